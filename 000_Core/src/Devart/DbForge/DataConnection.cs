using System;
using System.Collections.Generic;
using System.Data.Common;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>A saved connection: a name, the provider's connection support, the stored settings and secrets.</summary>
    public class DataConnection : IDataConnection
    {
        private string displayConnectionString;

        public DataConnection(Guid provider, IDataConnectionSupport connectionSupport, string name)
        {
            Provider = provider;
            ConnectionSupport = connectionSupport;
            Name = name;
            connectionSupport.DataConnection = this;
        }

        public string Name { get; set; }

        public Guid Provider { get; }

        public IDataConnectionSupport ConnectionSupport { get; }

        public string ConnectionString
        {
            get { return ConnectionSupport.ConnectionString; }
            set { ConnectionSupport.ConnectionString = value; }
        }

        /// <summary>The connection string as stored: without the password unless the password is saved.</summary>
        public string DisplayConnectionString
        {
            get { return displayConnectionString ?? ConnectionString; }
            set { displayConnectionString = value; }
        }

        public bool SavePassword => SecurityInfo.TryGetValue("Password", out string password) && password != null;

        public bool ShowAllObjects { get; set; }

        public Dictionary<string, string> SecurityInfo { get; } = new Dictionary<string, string>();

        public Guid CategoryId { get; private set; }

        public void UpdateCategory(Guid categoryId)
        {
            CategoryId = categoryId;
        }

        public bool IsOpen => ConnectionSupport.IsOpen;

        /// <summary>
        /// Opens the connection, first asking the user for what the connection string lacks; when the open fails, the
        /// answers are dropped so that the next open asks again.
        /// </summary>
        public void Open()
        {
            if (ConnectionSupport.IsOpen)
                return;
            string unprompted = null;
            if (ConnectionSupport.PromptForPassword)
            {
                unprompted = ConnectionSupport.ConnectionString;
                var factory = ServiceManager.GetContainer(Provider).Resolve<IDatabaseProviderObjectFactory>();
                var dialog = factory.CreateObject("DataConnectionPromptDialog") as IDataConnectionPromptDialog;
                if (dialog != null)
                {
                    try
                    {
                        if (!dialog.Prompt(ServiceManager.MainWindow, ConnectionSupport))
                            throw new OperationCanceledException();
                    }
                    finally
                    {
                        (dialog as IDisposable)?.Dispose();
                    }
                }
            }
            try
            {
                ConnectionSupport.Open();
            }
            catch when (unprompted != null)
            {
                ConnectionSupport.ConnectionString = unprompted;
                throw;
            }
        }

        public void Close()
        {
            ConnectionSupport.Close();
        }

        /// <summary>The connection string to keep: the password only when it is saved.</summary>
        public string GetStoredConnectionString()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = DisplayConnectionString };
            builder.Remove("Password");
            if (SavePassword)
                builder["Password"] = SecurityInfo["Password"];
            return builder.ConnectionString;
        }

        public override string ToString() => Name;
    }
}
