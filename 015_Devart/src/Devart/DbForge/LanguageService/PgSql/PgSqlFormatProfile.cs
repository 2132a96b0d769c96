using System;
using System.Reflection;
using Devart.Shell;

namespace Devart.DbForge.LanguageService.PgSql
{
	/// <summary>
	/// A PostgreSQL formatting profile: its options are its properties, read and written by name.
	/// </summary>
	public class PgSqlFormatProfile : IOptionGroup
	{
		public PgSqlFormatProfile()
		{
			SetDefaults();
		}

		public void SetDefaults()
		{
			TextCase_Keywords = TextCase.AsIs;
			IndentSize = 2;
			CreateTable_ColumnList_Stack = true;
		}

		/// <summary>
		/// The case keywords are written in.
		/// </summary>
		public TextCase TextCase_Keywords { get; set; }

		/// <summary>
		/// Spaces of indent for each open parenthesis.
		/// </summary>
		public int IndentSize { get; set; }

		/// <summary>
		/// The column list of CREATE TABLE has one column or constraint a line.
		/// </summary>
		public bool CreateTable_ColumnList_Stack { get; set; }

		public bool IsOptionSupported(string name)
		{
			return GetOption(name) != null;
		}

		public object GetValue(string name)
		{
			return GetRequiredOption(name).GetValue(this, null);
		}

		public T GetValue<T>(string name)
		{
			return (T)GetValue(name);
		}

		public void SetValue(string name, object value)
		{
			GetRequiredOption(name).SetValue(this, value, null);
		}

		private PropertyInfo GetOption(string name)
		{
			return string.IsNullOrEmpty(name) ? null : GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
		}

		private PropertyInfo GetRequiredOption(string name)
		{
			PropertyInfo option = GetOption(name);
			if (option == null)
				throw new ArgumentException("No formatting option " + name, "name");
			return option;
		}
	}
}
