/*
 * Describes one column by name, size, precision and scale. The parameterless constructor leaves
 * the name empty and the three numbers at zero. The name is the only value checked for null, and
 * it is also what ToString returns.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data.Common;
using CryptoTransforms;

#endregion

namespace Devart.Common
{
	public class DbLoaderColumn: MarshalByRefObject
	{
		private int size = 0;
		private int precision = 0;
		private int scale = 0;
		private string name = string.Empty;

		public DbLoaderColumn()
		{
		}

		/// <summary>
		/// Accepts any integers, including negatives, and does not compare precision with scale.
		/// </summary>
		public DbLoaderColumn(string name, int size, int precision, int scale)
		{
			if (name == null)
				throw new ArgumentNullException("name");
			this.name = name;
			this.size = size;
			this.precision = precision;
			this.scale = scale;
		}

		public string Name {
			get {
				return name;	
			}
			set {
				if (value == null)
					throw new ArgumentNullException("name");
				name = value;
			}
		}

		/// <summary>
		/// DefaultValue(0) matches the field's initial value, so component designers treat zero as
		/// unchanged.
		/// </summary>
		[DefaultValue(0)]
		public virtual int Size {
			get {
				return size; 
			}
			set {
				size = value;
			}
		}

		[DefaultValue(0)]
		public virtual int Precision {
			get {
				return precision; 
			}
			set {
				precision = value;
			}
		}

		[DefaultValue(0)]
		public int Scale {
			get {
				return scale; 
			}
			set { 
				scale = value;
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
