using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Shell;
using Devart.Shell;
using Devart.Shell.Studio;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The shell as the program starts it (features, the [IocRegistration] classes and the [Module] classes of the parts
/// beside the tests), saved connections to the local server, throwaway databases.
/// </summary>
public sealed class PgHost : IDisposable
{
    private readonly List<string> databases = new List<string>();
    private readonly string folder = Path.Combine(Path.GetTempPath(), "h020_" + Guid.NewGuid().ToString("N"));

    public PgHost()
    {
        Directory.CreateDirectory(folder);
        ServiceManager.Reset();
        ServiceManager.Features.AddFeature("ExecuteScript");
        Devart.Common.ProductLicenseState.SetGranted(true);
        Shell = new DbForgeShell(new StudioInitParameters(null));
        ServiceManager.RegisterService<IShell>(Shell);
        ServiceManager.RegisterService<IDatabaseProviderService>(new DatabaseProviderService());
        Connections = new DataConnectionService(Constants.PgSqlProviderId, folder);
        ServiceManager.RegisterService<IDataConnectionService>(Connections);
        Assembly[] parts = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll")
            .Where(f => !Path.GetFileName(f).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !Path.GetFileName(f).StartsWith("Microsoft.", StringComparison.Ordinal))
            .Select(f => { try { return Assembly.LoadFrom(f); } catch (BadImageFormatException) { return null; } })
            .Where(a => a != null).ToArray();
        ServiceManager.RegisterParts(parts);
        Shell.StartModules(parts);
    }

    public DbForgeShell Shell { get; }

    public DataConnectionService Connections { get; }

    public static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

    public static string ConnectionString(string database) =>
        "Host=" + Env("PGHOST", "127.0.0.1") + ";Port=" + Env("PGPORT", "5432") + ";User Id=" + Env("PGUSER", "postgres")
        + ";Password=" + Env("PGPASSWORD", "") + ";Database=" + database;

    /// <summary>A name for a database the test creates (dropped at the end).</summary>
    public string NewDatabaseName()
    {
        string name = "h20_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        databases.Add(name);
        return name;
    }

    public static object Scalar(string database, string sql)
    {
        using (var connection = new PgSqlConnection(ConnectionString(database)))
        {
            connection.Open();
            using (var command = new PgSqlCommand(sql, connection))
                return command.ExecuteScalar();
        }
    }

    /// <summary>The failure of the last WhenShown action.</summary>
    public static Exception Failure { get; private set; }

    /// <summary>Runs the action on the first form of the type once it is shown (inside its modal loop), then closes it.</summary>
    public static void WhenShown<T>(Action<T> action) where T : Form
    {
        Failure = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (form == null || !form.Visible)
                return;
            timer.Stop();
            try
            {
                action(form);
            }
            catch (Exception failure)
            {
                Failure = failure;
            }
            finally
            {
                form.Close();
            }
        };
        timer.Start();
    }

    /// <summary>Pumps messages until the condition holds (or the time is out).</summary>
    public static bool Wait(Func<bool> condition, int seconds = 60)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return condition();
    }

    public void Dispose()
    {
        foreach (string name in databases)
        {
            using (var connection = new PgSqlConnection(ConnectionString(Env("PGDATABASE", "postgres"))))
            {
                connection.Open();
                using (var command = new PgSqlCommand("DROP DATABASE IF EXISTS " + name + " WITH (FORCE)", connection))
                    command.ExecuteNonQuery();
            }
        }
        Directory.Delete(folder, true);
    }
}
