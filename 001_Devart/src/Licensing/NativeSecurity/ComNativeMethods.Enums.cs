namespace Licensing.NativeSecurity
{
    internal static partial class ComNativeMethods
    {
        /// <summary>RPC_C_AUTHN_LEVEL_*.</summary>
        public enum ComAuthnLevel : uint
        {
            Default = 0
        }

        /// <summary>RPC_C_IMP_LEVEL_*.</summary>
        public enum ComImpersonationLevel : uint
        {
            Identify = 2
        }

        /// <summary>EOAC_*.</summary>
        public enum ComAuthnCapabilities : uint
        {
            None = 0
        }
    }
}
