using System;

namespace Devart.DbForge.Repository
{
    [Flags]
    public enum BindStatus
    {
        None = 0,
        /// <summary>The model was put in place by the unresolved-reference pass.</summary>
        Bound = 1
    }
}
