/*
 * Declares an attribute that can be placed on types and most kinds of members to carry two flags,
 * Required and Visible; it has no logic of its own and is excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;

namespace Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface | System.AttributeTargets.Delegate), System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal sealed class FeatureFlagAttribute : System.Attribute
    {
        public FeatureFlagAttribute()
            : base()
        {
        }

        /// <summary>
        /// Both flags stay false unless set by a named argument where the attribute is applied.
        /// </summary>
        public bool Required;

        public bool Visible;
    }
}
