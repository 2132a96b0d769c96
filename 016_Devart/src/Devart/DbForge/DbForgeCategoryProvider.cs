using System;
using Devart.Shell.Common.Category;

namespace Devart.DbForge
{
    /// <summary>The category list of a provider of the program.</summary>
    public abstract class DbForgeCategoryProvider : CategoryProvider
    {
        protected DbForgeCategoryProvider(Guid providerId)
            : base(providerId)
        {
        }
    }
}
