using Devart.Shell;

namespace Devart.DbForge.Base.Core
{
    /// <summary>Checks the names given to connections.</summary>
    internal static class ConnectionNameUtils
    {
        /// <summary>The name without surrounding blanks; an empty name is refused.</summary>
        public static string Validate(string name)
        {
            string result = name?.Trim();
            if (string.IsNullOrEmpty(result))
                throw new MessageException("The connection name cannot be empty.");
            return result;
        }
    }
}
