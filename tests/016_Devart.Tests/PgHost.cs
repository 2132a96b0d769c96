using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

// The host's services are one per process, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The parts joined to the host as the shell does it (features first, then the [IocRegistration] classes beside the
/// tests), messages recorded instead of shown, and throwaway databases on the local server.
/// </summary>
public sealed class PgHost : IDisposable
{
    private readonly List<string> databases = new List<string>();

    public PgHost(params string[] features)
    {
        ServiceManager.Reset();
        foreach (string feature in features)
            ServiceManager.Features.AddFeature(feature);
        ServiceManager.RegisterService<IMessageService>(Messages);
        // The tests begin behind the program's licence check, as if it had granted a licence.
        Devart.Common.ProductLicenseState.SetGranted(true);
        ServiceManager.RegisterParts(Parts);
    }

    public RecordingMessages Messages { get; } = new RecordingMessages();

    /// <summary>The part assemblies beside the tests (the program's output folder holds the same).</summary>
    private static Assembly[] Parts => Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll")
        .Where(f => !Path.GetFileName(f).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !Path.GetFileName(f).StartsWith("Microsoft.", StringComparison.Ordinal))
        .Select(f => { try { return Assembly.LoadFrom(f); } catch (BadImageFormatException) { return null; } })
        .Where(a => a != null).ToArray();

    public IIocContainer Container => ServiceManager.GetContainer(Constants.PgSqlProviderId);

    public static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

    public static string ConnectionString(string database, string password = null) =>
        "Host=" + Env("PGHOST", "127.0.0.1") + ";Port=" + Env("PGPORT", "5432") + ";User Id=" + Env("PGUSER", "postgres")
        + ";Password=" + (password ?? Env("PGPASSWORD", "")) + ";Database=" + database;

    /// <summary>A new database (dropped at the end) with the statements run in it.</summary>
    public string CreateDatabase(params string[] statements)
    {
        string name = "h16_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        Execute(Env("PGDATABASE", "postgres"), "CREATE DATABASE " + name);
        databases.Add(name);
        foreach (string statement in statements)
            Execute(name, statement);
        return name;
    }

    public static void Execute(string database, string sql)
    {
        using (var connection = new PgSqlConnection(ConnectionString(database)))
        {
            connection.Open();
            using (var command = new PgSqlCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }

    public PgSqlDataConnectionSupport Connect(string database)
    {
        var support = new PgSqlDataConnectionSupport { ConnectionString = ConnectionString(database) };
        support.Open();
        return support;
    }

    public void Dispose()
    {
        foreach (string name in databases)
            Execute(Env("PGDATABASE", "postgres"), "DROP DATABASE IF EXISTS " + name + " WITH (FORCE)");
    }
}

/// <summary>The host's messages as the tests see them: every text shown is kept; questions get the answer set.</summary>
public sealed class RecordingMessages : IMessageService
{
    public List<string> Warnings { get; } = new List<string>();

    public List<string> Errors { get; } = new List<string>();

    public List<string> Shown { get; } = new List<string>();

    public bool Answer { get; set; } = true;

    public string DefaultCaption => "test";

    private static string Format(string format, object[] args) => args == null || args.Length == 0 ? format : string.Format(format, args);

    public void ShowWarning(IWin32Window owner, string format, params object[] args) => Warnings.Add(Format(format, args));

    public void ShowError(IWin32Window owner, string format, params object[] args) => Errors.Add(Format(format, args));

    public void ShowError(IWin32Window owner, Exception exception) => Errors.Add(exception.Message);

    public bool AskQuestion(IWin32Window owner, string question)
    {
        Shown.Add(question);
        return Answer;
    }

    public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon)
    {
        Shown.Add(text);
        return defaultButton;
    }

    public int ShowMessage(IWin32Window owner, string text, string caption, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon) =>
        ShowMessage(owner, text, caption, null, buttons, defaultButton, cancelButton, icon);

    public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, ref bool isChecked) =>
        ShowMessage(owner, text, caption, helpKeyword, buttons, defaultButton, cancelButton, icon);

    public int ShowMessage(IWin32Window owner, string text, string caption, object detail, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, out bool isChecked)
    {
        isChecked = false;
        return ShowMessage(owner, text, caption, null, buttons, defaultButton, cancelButton, icon);
    }
}
