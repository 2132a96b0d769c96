using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  /// <summary>Values read and written in PostgreSQL's own formats, checked against the server.</summary>
  public class ValueMendTests
  {
    private static object Prepared(PgSqlConnection connection, string sql, Func<PgSqlDataReader, object> read)
    {
      using (PgSqlCommand command = new PgSqlCommand(sql, connection))
      {
        command.Prepare();
        using (PgSqlDataReader r = command.ExecuteReader())
        {
          Assert.True(r.Read());
          return read(r);
        }
      }
    }

    [Fact]
    public void BinaryNumericsKeepInnerDigitGroups()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        // Eight base-10000 groups with inner groups below 1000 (0000, 0001, 0002 ...).
        Assert.Equal(10000000000000000000000000001m, Prepared(connection, "SELECT '10000000000000000000000000001'::numeric", r => r.GetDecimal(0)));
        Assert.Equal(1.0001000200030004000500060007m, Prepared(connection, "SELECT '1.0001000200030004000500060007'::numeric", r => r.GetDecimal(0)));
      }
    }

    [Fact]
    public void BinaryTimeWithZoneKeepsItsOffset()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        DateTimeOffset value = (DateTimeOffset)Prepared(connection, "SELECT '05:06:07+02'::timetz", r => r.GetDateTimeOffset(0));
        Assert.Equal(TimeSpan.FromHours(2), value.Offset);
        Assert.Equal(new TimeSpan(5, 6, 7), value.TimeOfDay);
        Assert.Equal(new DateTime(1, 1, 1, 3, 6, 7), (DateTime)(PgSqlTime)Prepared(connection, "SELECT '05:06:07+02'::timetz", r => r.GetPgSqlTime(0)));
        Assert.Equal(new DateTime(1, 1, 1, 23, 6, 7), (DateTime)(PgSqlTime)Prepared(connection, "SELECT '01:06:07+02'::timetz", r => r.GetPgSqlTime(0)));
      }
    }

    [Fact]
    public void TextValuesInServerFormats()
    {
      using (PgSqlConnection connection = Pg.Open("Unprepared Execute=true"))
      {
        Assert.Equal("25:30:00", Pg.Scalar(connection, "SELECT '25:30:00'::interval::text"));
        Assert.Equal(new TimeSpan(1, 1, 30, 0), Pg.Scalar(connection, "SELECT '25:30:00'::interval"));
        Assert.Equal(TimeSpan.FromDays(365 + 180), Pg.Scalar(connection, "SELECT '1 year 6 months'::interval"));
        using (PgSqlCommand command = new PgSqlCommand("SELECT '12:34:56.789+02'::timetz", connection))
        using (PgSqlDataReader reader = command.ExecuteReader())
        {
          Assert.True(reader.Read());
          Assert.Equal(789, reader.GetDateTimeOffset(0).Millisecond);
        }
        Assert.Equal("$30,000,000.25", Pg.Scalar(connection, "SELECT 30000000.25::money::text"));
        Assert.Equal(30000000.25m, Pg.Scalar(connection, "SELECT 30000000.25::money"));
      }
    }

    [Fact]
    public void EscapedByteaOutputReadsAsBytes()
    {
      using (PgSqlConnection admin = Pg.Open())
      {
        Pg.Exec(admin, "DROP ROLE IF EXISTS h006_escape");
        Pg.Exec(admin, "CREATE ROLE h006_escape LOGIN PASSWORD 'h006_escape'");
        Pg.Exec(admin, "ALTER ROLE h006_escape SET bytea_output = 'escape'");
        try
        {
          using (PgSqlConnection connection = Pg.Open("User Id=h006_escape;Password=h006_escape;Unprepared Execute=true"))
          {
            Assert.Equal(@"\000\012\377A", Pg.Scalar(connection, @"SELECT '\x000aff41'::bytea::text"));
            Assert.Equal(new byte[] { 0, 10, 255, 65 }, (byte[])Pg.Scalar(connection, @"SELECT '\x000aff41'::bytea"));
          }
        }
        finally
        {
          PgSqlConnection.ClearAllPools();
          Pg.Exec(admin, "DROP ROLE h006_escape");
        }
      }
    }

    [Fact]
    public void ArrayTextFromTheServerParsesToItsElements()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        string text = (string)Pg.Scalar(connection, @"SELECT ARRAY['a""b', 'c\d', 'e f']::text");
        Assert.Equal(@"{""a\""b"",""c\\d"",""e f""}", text);
        PgSqlArray array = PgSqlArray.Parse(text, PgSqlType.Text);
        Assert.Equal("a\"b", array[1]);
        Assert.Equal(@"c\d", array[2]);
        Assert.Equal("e f", array[3]);
      }
      Assert.Equal(0, PgSqlArray.Null.GetHashCode());
      Assert.Empty(PgSqlArray.Parse("{}", PgSqlType.Int));
    }

    [Fact]
    public void TwelveHourTimesParseAsTheServerWritesThem()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlDataReader r = new PgSqlCommand("SELECT to_char(time '12:30:00', 'HH12:MI:SS AM'), to_char(time '00:15:00', 'HH12:MI:SS AM')", connection).ExecuteReader())
      {
        Assert.True(r.Read());
        Assert.Equal("12:30:00 PM", r.GetString(0));
        Assert.Equal(12, PgSqlTime.Parse(r.GetString(0), "HH12:MI:SS AM").Hour);
        Assert.Equal("12:15:00 AM", r.GetString(1));
        Assert.Equal(0, PgSqlTime.Parse(r.GetString(1), "HH12:MI:SS AM").Hour);
      }
      Assert.Equal(new TimeSpan(1, 2, 3), ((DateTimeOffset)new PgSqlTime(1, 2, 3)).TimeOfDay);
    }

    [Fact]
    public void TimeWithZoneRoundTripsThroughXml()
    {
      XmlSerializer serializer = new XmlSerializer(typeof(PgSqlTime));
      PgSqlTime value = new PgSqlTime(10, 20, 30, TimeSpan.FromHours(3));
      StringWriter writer = new StringWriter();
      serializer.Serialize(writer, value);
      PgSqlTime read = (PgSqlTime)serializer.Deserialize(new StringReader(writer.ToString()));
      Assert.Equal(value, read);
    }

    [Fact]
    public void BlobWrittenInPiecesHoldsOnlyItsBytes()
    {
      PgSqlBlob blob = new PgSqlBlob();
      blob.Write(new byte[] { 1, 2, 3 }, 0, 3);
      Assert.Equal(new byte[] { 1, 2, 3 }, blob.Value);
      Assert.False(blob.Equals(null));
      using (PgSqlConnection connection = Pg.Open())
      foreach (object v in new object[] { new byte[] { 1, 2, 3 }, blob })
      using (PgSqlCommand command = new PgSqlCommand("SELECT length(:b::bytea)", connection))
      {
        command.Parameters.AddWithValue("b", v);
        Assert.Equal(3, command.ExecuteScalar());
      }
    }

    [Fact]
    public void ReopenedConnectionReadsTextInItsNewCharacterSet()
    {
      using (PgSqlConnection connection = Pg.Open("Pooling=false;Character Set=LATIN1"))
      {
        Assert.Equal("\u00e9", Pg.Scalar(connection, "SELECT '\u00e9'::text"));
        connection.Close();
        connection.ConnectionString = Pg.ConnectionString("Pooling=false;Character Set=WIN1251");
        connection.Open();
        Assert.Equal("\u0436", Pg.Scalar(connection, "SELECT '\u0436'::text"));
      }
    }

    [Fact]
    public void SingleElementRangeIsNotEmpty()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        PgSqlNumericRange range = (PgSqlNumericRange)Prepared(connection, "SELECT numrange(3, 3, '[]')", r => r.GetPgSqlNumericRange(0));
        Assert.False(range.IsEmpty);
        Assert.Equal("[3, 3]", range.ToString());
        Assert.True(((PgSqlNumericRange)Prepared(connection, "SELECT 'empty'::numrange", r => r.GetPgSqlNumericRange(0))).IsEmpty);
      }
      Assert.True(PgSqlNumericRange.Empty.IsEmpty);
      Assert.True(PgSqlTimeStampRange.Empty.IsEmpty);
      Assert.NotEqual(PgSqlNumericRange.Empty, new PgSqlNumericRange(3, 3));
    }

    [Fact]
    public void RowTextWithCommasParsesUnderACommaDecimalCulture()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "DROP TYPE IF EXISTS public.h006_ints");
        Pg.Exec(connection, "CREATE TYPE public.h006_ints AS (a int, b int)");
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        try
        {
          PgSqlRowType rowType = PgSqlRowType.GetRowType("h006_ints", connection);
          Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
          PgSqlRow row = PgSqlRow.Parse(rowType, "(1,2)");
          Assert.Equal(1, row["a"]);
          Assert.Equal(2, row["b"]);
        }
        finally
        {
          Thread.CurrentThread.CurrentCulture = culture;
          Pg.Exec(connection, "DROP TYPE public.h006_ints");
        }
      }
    }
  }
}
