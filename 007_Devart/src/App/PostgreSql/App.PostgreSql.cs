/*
 * Lets DevExpress date and time editors edit PostgreSQL PgSqlTimeStamp and PgSqlTime values.
 * PgSqlTimeStampEdit supplies mask properties. These create a mask manager that wraps a core
 * manager built with a PgSqlTimeStampController, whose getters and setters read and rebuild a
 * value one field at a time. The controller also turns .NET date format strings into the template
 * tokens passed to PgSqlTimeStamp.ToString. On conversion to the provider, DateTime values become
 * PgSqlTimeStamp. The popup's time part uses PgSqlTimeEdit, whose conversions yield the PgSqlTime
 * that SetTime casts to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.Shell.Controls;

namespace App.PostgreSql {
	/// <summary>
	/// Every setter builds a new timestamp from the old one's fields with one field replaced, and
	/// keeps WithTimeZone. The new value is not range-checked here.
	/// </summary>
	internal class PgSqlTimeStampController : DateTimeControllerBase<PgSqlTimeStamp> {
		public override PgSqlTimeStamp Create(DateTime date) {
			return new PgSqlTimeStamp(date);
		}
		/// <summary>
		/// Two nulls are equal and a null never equals a value; otherwise the timestamps are
		/// compared with ==.
		/// </summary>
		public override bool Equals(PgSqlTimeStamp? timeSpan1, PgSqlTimeStamp? timeSpan2) {
			if (timeSpan1.HasValue != timeSpan2.HasValue) {
				return false;
			}
			if (!timeSpan1.HasValue) {
				return true;
			}
			return timeSpan1.GetValueOrDefault() == timeSpan2.GetValueOrDefault();
		}
		/// <summary>
		/// formatInfo is ignored. The .NET-style pattern is first translated by ConvertFormat, so
		/// "dd.MM.yyyy" is passed on as "DD.MM.YYYY".
		/// </summary>
		public override string Format(PgSqlTimeStamp value, string format, DateTimeFormatInfo formatInfo) {
			return value.ToString(ConvertFormat(format));
		}
		public override int GetDays(PgSqlTimeStamp value) {
			return value.Day;
		}
		public override int GetHours(PgSqlTimeStamp value) {
			return value.Hour;
		}
		public override int GetMicroseconds(PgSqlTimeStamp value) {
			return value.Microsecond;
		}
		public override int GetMilliseconds(PgSqlTimeStamp value) {
			// Truncates toward zero: 123456 microseconds gives 123.456 and then 123 milliseconds.
			return (int)(value.Microsecond/1000.0);
		}
		public override int GetMinutes(PgSqlTimeStamp value) {
			return value.Minute;
		}
		public override int GetMonths(PgSqlTimeStamp value) {
			return value.Month;
		}
		public override int GetSeconds(PgSqlTimeStamp value) {
			return value.Second;
		}
		public override int GetYears(PgSqlTimeStamp value) {
			return value.Year;
		}
		public override PgSqlTimeStamp Parse(string value, IFormatProvider formatProvider) {
			return PgSqlTimeStamp.Parse(value);
		}
		public override PgSqlTimeStamp SetDays(int value, PgSqlTimeStamp timeSpan) {
			return new PgSqlTimeStamp(timeSpan.Year, timeSpan.Month, value, timeSpan.Hour, timeSpan.Minute, timeSpan.Second, timeSpan.Microsecond, timeSpan.WithTimeZone);
		}
		public override PgSqlTimeStamp SetHours(int value, PgSqlTimeStamp timeSpan) {
			return new PgSqlTimeStamp(timeSpan.Year, timeSpan.Month, timeSpan.Day, value, timeSpan.Minute, timeSpan.Second, timeSpan.Microsecond, timeSpan.WithTimeZone);
		}
		public override PgSqlTimeStamp SetMicroseconds(int value, PgSqlTimeStamp timeSpan) {
			return new PgSqlTimeStamp(timeSpan.Year, timeSpan.Month, timeSpan.Day, timeSpan.Hour, timeSpan.Minute, timeSpan.Second, value, timeSpan.WithTimeZone);
		}
		public override PgSqlTimeStamp SetMilliseconds(int value, PgSqlTimeStamp timeSpan) {
			// Replaces the whole fractional part, so microseconds below a millisecond are lost:
			// 123 becomes 123000 microseconds.
			return new PgSqlTimeStamp(timeSpan.Year, timeSpan.Month, timeSpan.Day, timeSpan.Hour, timeSpan.Minute, timeSpan.Second, value * 1000, timeSpan.WithTimeZone);
		}
		public override PgSqlTimeStamp SetMinutes(int value, PgSqlTimeStamp timeSpan) {
			return new PgSqlTimeStamp(timeSpan.Year, timeSpan.Month, timeSpan.Day, timeSpan.Hour, value, timeSpan.Second, timeSpan.Microsecond, timeSpan.WithTimeZone);
		}
		public override PgSqlTimeStamp SetMonths(int value, PgSqlTimeStamp timeSpan) {
			return new PgSqlTimeStamp(timeSpan.Year, value, timeSpan.Day, timeSpan.Hour, timeSpan.Minute, timeSpan.Second, timeSpan.Microsecond, timeSpan.WithTimeZone);
		}
		public override PgSqlTimeStamp SetSeconds(int value, PgSqlTimeStamp timeSpan) {
			return new PgSqlTimeStamp(timeSpan.Year, timeSpan.Month, timeSpan.Day, timeSpan.Hour, timeSpan.Minute, value, timeSpan.Microsecond, timeSpan.WithTimeZone);
		}
		public override PgSqlTimeStamp SetYears(int value, PgSqlTimeStamp timeSpan) {
			return new PgSqlTimeStamp(value, timeSpan.Month, timeSpan.Day, timeSpan.Hour, timeSpan.Minute, timeSpan.Second, timeSpan.Microsecond, timeSpan.WithTimeZone);
		}
		/// <summary>
		/// Walks the pattern once; each format letter consumes its whole run through CountRepeated
		/// before emitting one token. Characters without a case, such as '.', ':' or spaces, are
		/// copied as they are. Example: "dd.MM.yyyy HH:mm" becomes "DD.MM.YYYY HH24:MI".
		/// </summary>
		public static string ConvertFormat(string format) {
			StringBuilder stringBuilder=new StringBuilder();
			for (int i=0; i<format.Length; i++) {
				char c=format[i];
				switch (c) {
				// '%' only marks a single-letter .NET specifier, so it is dropped.
				case '%': break;
				case 'd':
					// A run of 1 or 2 gives DD, 3 gives Dy, and 4 or more gives Day.
					switch (CountRepeated(format, ref i, 0)) {
					case 1:
					case 2:
					stringBuilder.Append("DD");
					break;
					default:
					stringBuilder.Append("Day");
					break;
					case 3:
					stringBuilder.Append("Dy");
					break;
					}
					break;
				case 'F':
				case 'f':
					// One to three fraction letters map to MS (milliseconds), four or more to US
					// (microseconds).
					if (CountRepeated(format, ref i, 0)<4) {
						stringBuilder.Append("MS");
					}
					else {
						stringBuilder.Append("US");
					}
					break;
				case 'g':
					CountRepeated(format, ref i);
					stringBuilder.Append("BC");
					break;
				case 'h':
					CountRepeated(format, ref i);
					stringBuilder.Append("HH");
					break;
				case 'H':
					CountRepeated(format, ref i);
					stringBuilder.Append("HH24");
					break;
				// K reads no run, so "KK" yields "TZTZ".
				case 'K':
					stringBuilder.Append("TZ");
					break;
				case 'z':
					CountRepeated(format, ref i);
					stringBuilder.Append("TZ");
					break;
				case 'm':
					CountRepeated(format, ref i);
					stringBuilder.Append("MI");
					break;
				case 'M':
					// The run is capped at four, so "MMMMM" yields "Month" for the first four
					// letters and "MM" for the fifth.
					switch (CountRepeated(format, ref i, 4)) {
					case 1:
					case 2:
					stringBuilder.Append("MM");
					break;
					default:
					stringBuilder.Append("Month");
					break;
					case 3:
					stringBuilder.Append("Mon");
					break;
					}
					break;
				case 's':
					CountRepeated(format, ref i);
					stringBuilder.Append("SS");
					break;
				case 't':
					CountRepeated(format, ref i);
					stringBuilder.Append("AM");
					break;
				case 'y':
					// One y gives YY. Two to four copy the run upper-cased, so yyy becomes YYY.
					// Five or more give YYYY.
					int count=CountRepeated(format, ref i);
					switch (count) {
					case 1:
					stringBuilder.Append("YY");
					break;
					case 2:
					case 3:
					case 4:
					stringBuilder.Append(format.Substring(i-count+1, count).ToUpperInvariant());
					break;
					default:
					stringBuilder.Append("YYYY");
					break;
					}
					break;
				default:
					stringBuilder.Append(c);
					break;
				}
			}
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Measures the run of the character at i, stopping after j characters when j is not 0. It
		/// leaves i on the run's last character so the caller's i++ steps past it; i must lie
		/// inside h. For "ddd." at i = 0 it returns 3 and sets i to 2.
		/// </summary>
		private static int CountRepeated(string h, ref int i, int j=0) {
			char c=h[i];
			int j2=i+1;
			for (; j2<h.Length && (j==0 || j2-i<j); j2++) {
				if (h[j2]!=c) {
					break;
				}
			}
			int count=j2-i;
			i=j2-1;
			return count;
		}
	}
	internal class PgSqlTimeStampMaskProperties : MaskProperties {
		public override MaskManager CreateDefaultMaskManager() {
			// Uses the current culture, with saveLiteral and useFormatting both false.
			return new PgSqlTimeStampMaskManager(EditMask, false, CultureInfo.CurrentCulture, false);
		}
	}
	internal class PgSqlTimeStampCoreMaskManager : DbDateTimeMaskManagerCore<PgSqlTimeStamp> {
		public PgSqlTimeStampCoreMaskManager(string mask, bool saveLiteral, CultureInfo culture, bool useFormatting)
			: base(mask, saveLiteral, culture, useFormatting, new PgSqlTimeStampController()) {
		}
		public override string DisplayText {
			get {
				// A value whose IsFinite is false is shown through its own ToString rather than
				// the masked text. Null and finite values use the base display.
				return base.CurrentValue==null||base.CurrentValue.Value.IsFinite ? base.DisplayText : base.CurrentValue.Value.ToString();
			}
		}
	}
	internal class PgSqlTimeStampMaskManager : DbDateTimeMaskManager<PgSqlTimeStamp> {
		public PgSqlTimeStampMaskManager(string mask, bool saveLiteral, CultureInfo culture, bool useFormatting)
			: base(new PgSqlTimeStampCoreMaskManager(mask, saveLiteral, culture, useFormatting)) {
		}
	}
	internal class TimeMaskProperties : DateTimeMaskProperties {
		public TimeMaskProperties() {
			// Default mask of 24-hour hours, minutes and seconds.
			fEditMask="HH:mm:ss";
		}
		public override MaskManager CreateDefaultMaskManager() {
			return new DateTimeMaskManager(EditMask, false, CultureInfo.CurrentCulture, false);
		}
	}
	internal class PgSqlTimeStampEdit : RepositoryItemDateTimeEdit, IProviderValueConverter {
		#region IProviderValueConverter Members

		public object ConvertToProviderValue(object value) {
			return GetServerSpecificValue(value);
		}
		#endregion
		/// <summary>
		/// Only DateTime is converted to PgSqlTimeStamp. Every other value, including null or a
		/// value that is already a PgSqlTimeStamp, is returned unchanged.
		/// </summary>
		public override object GetServerSpecificValue(object value) {
			DateTime dateTime;
			if (value is DateTime) {
				dateTime=(DateTime)value;
			}
			else {
				return value;
			}
			return new PgSqlTimeStamp(dateTime);
		}
		/// <summary>
		/// A PgSqlTimeStamp yields its DateTime Value; any other value goes to the base conversion.
		/// </summary>
		public override DateTime GetStandardValue(object value) {
			PgSqlTimeStamp pgSqlTimeStamp;
			if (value is PgSqlTimeStamp) {
				pgSqlTimeStamp=(PgSqlTimeStamp)value;
			}
			else {
				return base.GetStandardValue(value);
			}
			return pgSqlTimeStamp.Value;
		}
		public override object SetTime(object date, object time) {
			// The arguments must be a boxed PgSqlTimeStamp and a boxed PgSqlTime, or the casts
			// throw. Year, month and day come from the first. Hour through microsecond, and
			// WithTimeZone, come from the second.
			PgSqlTimeStamp pgSqlTimeStamp=(PgSqlTimeStamp)date;
			PgSqlTime pgSqlTime=(PgSqlTime)time;
			return new PgSqlTimeStamp(pgSqlTimeStamp.Year, pgSqlTimeStamp.Month, pgSqlTimeStamp.Day, pgSqlTime.Hour, pgSqlTime.Minute, pgSqlTime.Second, pgSqlTime.Microsecond, pgSqlTime.WithTimeZone);
		}
		protected override EditorClassInfo CreateEditorClassInfo() {
			// Registers under the name DateTimeEdit with a popup view info, while keeping this
			// class as the properties type.
			return new EditorClassInfo("DateTimeEdit", typeof(DateTimeEdit), typeof(PgSqlTimeStampEdit), typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), false, null);
		}
		protected override MaskProperties CreateMaskProperties() {
			return new PgSqlTimeStampMaskProperties();
		}
		protected override RepositoryItemTimeEdit CreateTimeProperties() {
			// The popup's time part uses PgSqlTimeEdit, whose conversions produce the PgSqlTime
			// that SetTime casts to.
			return new PgSqlTimeEdit();
		}
	}
	internal class PgSqlTimeEdit : RepositoryItemTimeEdit {
		public override object ConvertToProviderValue(object value) {
			// DateTime and PgSqlTimeStamp keep only their time of day, and a TimeSpan is taken
			// whole. Other values, null included, pass through unchanged.
			if (value is DateTime) {
				return new PgSqlTime(((DateTime)value).TimeOfDay);
			}
			if (value is PgSqlTimeStamp) {
				return new PgSqlTime(((PgSqlTimeStamp)value).TimeOfDay);
			}
			if (value is TimeSpan) {
				return new PgSqlTime((TimeSpan)value);
			}
			return value;
		}
		protected override EditorClassInfo CreateEditorClassInfo() {
			return new EditorClassInfo("TimeEdit", typeof(TimeEdit), typeof(PgSqlTimeEdit), typeof(BaseSpinEditViewInfo), new ButtonEditPainter(), false, null);
		}
		protected override MaskProperties CreateMaskProperties() {
			// Edits the time with the HH:mm:ss mask from TimeMaskProperties.
			return new TimeMaskProperties();
		}
	}
}
