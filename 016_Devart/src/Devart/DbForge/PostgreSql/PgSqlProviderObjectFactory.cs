/*
 * Maps object-type names to PostgreSQL implementations: the connection string builder, data
 * connection support, server information, connection editor and connect dialog. Each is created
 * through the base Instantiate helper. Names it does not handle go to the base factory.
 */
using System;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.Shell;
using ConnectionSettings;

namespace Devart.DbForge.PostgreSql
{
    [System.Runtime.InteropServices.Guid(ProviderGuid)]
    public class PgSqlProviderObjectFactory : DatabaseProviderObjectFactory
    {
        private readonly IIocContainer container;

        private const string ProviderGuid = "77A9B459-6F15-4675-8E18-CDD88F58E376";

        public PgSqlProviderObjectFactory()
        {
            // Looks up the container registered under the PostgreSQL provider id when the factory
            // is constructed.
            container = ServiceManager.GetContainer(Devart.DbForge.Constants.PgSqlProviderId);
        }

        public override string Name
        {
            get
            {
                return "PostgreSql";
            }
        }

        public override Guid ObjectEditorFactoryId
        {
            get
            {
                return Guid.Empty;
            }
        }

        public override Guid EditorFactoryId
        {
            get
            {
                return Constants.PgSqlDocumentFactoryGuid;
            }
        }

        public override object CreateObject(string objectType)
        {
            if (objectType == "ConnectionString")
            {
                return Instantiate(() => new PgSqlConnectionStringBuilder());
            }
            else if(objectType == "DataConnectionSupport")
            {
                return Instantiate(() => new PgSqlDataConnectionSupport());
            }
            else if(objectType == "LanguageService")
            {
                // Unlike the other branches, this returns the ILanguageService already held by the
                // service manager instead of constructing a new object.
                return Instantiate(() => ServiceManager.GetService<ILanguageService>() );
            }
            else if(objectType == "ServerInformation")
            {
                // Created without a data connection support, so its PostGIS check answers false
                // until a support is copied in through CopyTo.
                return Instantiate(() => new PgSqlServerInformation());
            }
            else if(objectType == "DataConnectionEditor")
            {
                return Instantiate(() => new PgSqlDataConnectionEditor());
            }
            else if(objectType == "DataConnectionPromptDialog")
            {
                return Instantiate(() => new PgSqlConnectForm());
            }
            else
            {
                return base.CreateObject(objectType);
            }
        }
    }
}
