namespace Devart.DbForge
{
    /// <summary>Completion attached to one editor.</summary>
    public interface ISqlCompleteWindowHostHelper
    {
        ISqlCompleteEnvironmentDescriptor Environment { get; }

        object Controller { get; }
    }
}
