/*
 * Holds one parsed type: name entries, up to two numeric modifiers kept as strings, an array flag,
 * and dimension, serial and system flags that Parse does not set. FormattedTypeParser.Parse fills
 * FullName, both digits and IsArray, and GetName and ToParameters read them back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Devart.SytaTor.DbObjectModels.PostgreSql.Describe
{
	public class ServerDataTypeInfo
	{
		private IList<string> _fullName;
		private string _firstDigit;
		private string _secondDigit;
		private bool _isArray;
		private int _dimensions;
		private bool _isSerial;
		private bool _isSystem;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServerDataTypeInfo()
		{
			// The list is created only here and its setter is private, so callers add to it rather
			// than replace it. GetName needs at least one entry, because Last throws on an empty
			// list.
			FullName = new List<string>();
		}

		public IList<string> FullName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fullName; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set { _fullName = value; }
		}

		public string FirstDigit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _firstDigit; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set { _firstDigit = value; }
		}

		public string SecondDigit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _secondDigit; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set { _secondDigit = value; }
		}

		public bool IsArray
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isArray; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set { _isArray = value; }
		}

		public int Dimensions
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _dimensions; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _dimensions = value; }
		}

		public bool IsSerial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isSerial; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isSerial = value; }
		}

		public bool IsSystem
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _isSystem; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _isSystem = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetName()
		{
			return FullName.Last();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string> ToParameters()
		{
			List<string> parameters = new List<string>();
			// IsNullOrEmpty handles both null on a fresh instance and "" from an unmatched group.
			// For example, "numeric(10,2)" yields ["10","2"], "varchar(20)" yields ["20"], and
			// "text" yields an empty list.
			if (!string.IsNullOrEmpty(FirstDigit))
			{
				parameters.Add(FirstDigit);
			}
			if (!string.IsNullOrEmpty(SecondDigit))
			{
				parameters.Add(SecondDigit);
			}
			return parameters;
		}
	}
}
