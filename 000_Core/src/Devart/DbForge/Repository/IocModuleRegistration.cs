using Devart.Shell;

namespace Devart.DbForge.Repository
{
    /// <summary>The repository and the server describe runner the providers' readers and mappers work in.</summary>
    [IocRegistration]
    public class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            builder.Register<ServerObjectSourceConnection, IDbObjectSourceConnection>("ServerSource");
            builder.Register<ObjectRepository, IObjectRepository>();
            builder.Register<ServerObjectMapper, IServerObjectMapper>();
            builder.Register<ScriptDataTypeMapper, IObjectMapper>("ScriptMapper");
            builder.Register<ScriptSourceConnection, IScriptSourceConnection>();
        }
    }
}
