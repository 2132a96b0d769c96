/*
 * Turns a formatted type string into a ServerDataTypeInfo with a regex, and maps single-letter
 * type and category codes to enum values. Parse runs the shared static regex once per call.
 * ParseType and ParseCategory are plain case-sensitive lookups that return Unknown for any
 * unlisted letter. The class holds no instance state and cannot be instantiated.
 */
using System;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Devart.SytaTor.DbObjectModels.PostgreSql.Describe
{
	public class FormattedTypeParser
	{
		private static readonly Regex s_Regex;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		static FormattedTypeParser()
		{
			// Captures a base name, an optional parenthesised pair of numbers, a trailing name
			// part and an array suffix. For "numeric(10,2)", firstDigit is 10 and secondDigit is
			// 2, with \D* consuming the comma; "timestamp(3) with time zone" gives typeName2 "
			// with time zone".
			s_Regex = new Regex(@"(?<typeName>[^\(\[]+)(\((?<firstDigit>\d+)\D*(?<secondDigit>\d*)\))*(?<typeName2>[^\(\[]+)*(?<isArray>\[\])*");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private FormattedTypeParser()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ServerDataTypeInfo Parse(string formattedType)
		{
			Match match = s_Regex.Match(formattedType);
			// The match is unanchored, so it fails only when the input has no character other than
			// ( or [, such as an empty string.
			if (!match.Success)
			{
				throw new ApplicationException("Can't parse the type of data: " + formattedType);
			}

			ServerDataTypeInfo fullTypeInfo = new ServerDataTypeInfo();

			string typeName = match.Groups["typeName"].Value.Trim();
			string typeName2 = match.Groups["typeName2"].Value.Trim();
			
			// Parse adds exactly one entry, so GetName returns this combined name, for example
			// "timestamp with time zone".
			fullTypeInfo.FullName.Add(string.IsNullOrEmpty(typeName2) ? typeName : string.Format("{0} {1}", typeName, typeName2));
			
			fullTypeInfo.FirstDigit = match.Groups["firstDigit"].Value;
			fullTypeInfo.SecondDigit = match.Groups["secondDigit"].Value;
			// Unmatched groups yield "" rather than null, and IsArray is true only when "[]"
			// actually matched.
			fullTypeInfo.IsArray = match.Groups["isArray"].Success;

			return fullTypeInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ServerDataTypeTypes ParseType(char type)
		{
			switch (type)
			{
				case 'b':
					return ServerDataTypeTypes.Base;
				case 'c':
					return ServerDataTypeTypes.Composite;
				case 'd':
					return ServerDataTypeTypes.Domain;
				case 'e':
					return ServerDataTypeTypes.Enum;
				case 'p':
					return ServerDataTypeTypes.Pseudo;
				case 'r':
					return ServerDataTypeTypes.Range;
				default:
					return ServerDataTypeTypes.Unknown;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ServerDataTypeCategories ParseCategory(char category)
		{
			switch (category)
			{
				case 'A':
					return ServerDataTypeCategories.Array;
				case 'B':
					return ServerDataTypeCategories.Boolean;
				case 'C':
					return ServerDataTypeCategories.Composite;
				case 'D':
					return ServerDataTypeCategories.DateTime;
				case 'E':
					return ServerDataTypeCategories.Enum;
				case 'G':
					return ServerDataTypeCategories.Geometric;
				case 'I':
					return ServerDataTypeCategories.NetworkAddress;
				case 'N':
					return ServerDataTypeCategories.Numeric;
				case 'P':
					return ServerDataTypeCategories.PseudoTypes;
				case 'R':
					return ServerDataTypeCategories.Range;
				case 'S':
					return ServerDataTypeCategories.String;
				case 'T':
					return ServerDataTypeCategories.Timespan;
				case 'U':
					return ServerDataTypeCategories.UserDefined;
				case 'V':
					return ServerDataTypeCategories.BitString;
				default:
					return ServerDataTypeCategories.Unknown;
			}
		}
	}
}
