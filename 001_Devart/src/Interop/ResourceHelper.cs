using System;

namespace Interop
{
    /// <summary>
    /// Type handles by metadata token of the original assembly; the tokens do not name types of this build, so every
    /// handle is empty (Type.GetTypeFromHandle gives null).
    /// </summary>
    internal static class ResourceHelper
    {
        internal static RuntimeTypeHandle GetTypeHandle(int token) => default(RuntimeTypeHandle);

        internal static RuntimeTypeHandle e53w34m968awCm9P85taUZe(int token) => default(RuntimeTypeHandle);
    }
}
