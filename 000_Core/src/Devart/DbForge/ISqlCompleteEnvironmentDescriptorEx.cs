namespace Devart.DbForge
{
    /// <summary>The environment of an editor of a provider's document (the providers adapt it).</summary>
    public interface ISqlCompleteEnvironmentDescriptorEx : ISqlCompleteEnvironmentDescriptor
    {
    }
}
