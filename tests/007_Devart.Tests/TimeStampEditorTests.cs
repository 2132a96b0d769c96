using System;
using System.Globalization;
using System.Reflection;
using Devart.Data.PostgreSql;
using Devart.Shell.Controls;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Mask;
using Xunit;

// The 007 editor classes are internal: they are created here the way the data editor's repository would create them.
public class TimeStampEditorTests
{
    private static readonly Assembly Part = Assembly.Load("007_Devart");

    private static object Create(string name) => Activator.CreateInstance(Part.GetType("App.PostgreSql." + name), true);

    [Fact]
    public void ConvertsPatternsAndShowsAndEditsTimeStamps()
    {
        var convert = Part.GetType("App.PostgreSql.PgSqlTimeStampController").GetMethod("ConvertFormat");
        Assert.Equal("DD.MM.YYYY HH24:MI:SS", convert.Invoke(null, new object[] { "dd.MM.yyyy HH:mm:ss" }));
        Assert.Equal("YYYY-Mon-DD HH:MI:SS.MS", convert.Invoke(null, new object[] { "yyyy-MMM-dd hh:mm:ss.fff" }));

        var mask = (MaskProperties)Create("PgSqlTimeStampMaskProperties");
        mask.EditMask = "dd.MM.yyyy HH:mm:ss";
        var manager = (DbDateTimeMaskManager<PgSqlTimeStamp>)mask.CreateDefaultMaskManager();
        manager.SetInitialEditValue(new DateTime(2024, 5, 6, 7, 8, 9));
        Assert.Equal("06.05.2024 07:08:09", manager.DisplayText);
        manager.SetInitialEditValue(PgSqlTimeStamp.PositiveInfinity);
        Assert.Equal(PgSqlTimeStamp.PositiveInfinity.ToString(), manager.DisplayText);

        var edit = (RepositoryItemDateTimeEdit)Create("PgSqlTimeStampEdit");
        var stamp = (PgSqlTimeStamp)edit.GetServerSpecificValue(new DateTime(2024, 5, 6));
        Assert.Equal(new DateTime(2024, 5, 6), edit.GetStandardValue(stamp));
        var combined = (PgSqlTimeStamp)edit.SetTime(stamp, new PgSqlTime(new TimeSpan(0, 13, 14, 15, 16)));
        Assert.Equal(new DateTime(2024, 5, 6, 13, 14, 15, 16), combined.Value);
        var time = (PgSqlTime)edit.TimeProperties.ConvertToProviderValue(new DateTime(2024, 5, 6, 1, 2, 3));
        Assert.Equal(new PgSqlTime(new TimeSpan(1, 2, 3)), time);
    }
}
