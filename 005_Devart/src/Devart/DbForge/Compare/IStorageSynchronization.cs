using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>A synchronization of a compared target with its source.</summary>
    public interface IStorageSynchronization
    {
        IMetadataProvider SourceProvider { get; }

        IMetadataProvider TargetProvider { get; }

        /// <summary>True: the target is changed to match the source.</summary>
        bool SourceToTargetDirection { get; }

        IOptionGroup Options { get; }

        /// <summary>Writes the script or runs the synchronization, as the options say.</summary>
        void Synchronize();
    }

    public interface IDataSynchronization : IStorageSynchronization
    {
    }
}
