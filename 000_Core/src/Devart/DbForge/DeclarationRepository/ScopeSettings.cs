namespace Devart.DbForge.DeclarationRepository
{
    public class ScopeSettings : IServerScopeSettings, IScriptScopeSettings
    {
        public ScopeSettings(ILocation location)
        {
            Location = location;
        }

        public ILocation Location { get; }

        public IDataConnectionSupport ConnectionSupport { get; set; }

        public bool UseConnectionPool { get; set; }

        public string Text { get; set; }
    }
}
