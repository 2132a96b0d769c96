/*
 * Supplies the four default document categories for the PostgreSQL provider, each with a fixed
 * GUID, a localized name, a shape and a colour. The provider id passed to the base constructor
 * ties these categories to that provider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common.Category;

namespace ConnectionSettings
{
    internal class PgSqlCategoryProvider : DbForgeCategoryProvider
    {
        /// <summary>
        /// Fixed GUID literals give each default category the same identity every time the provider
        /// is built.
        /// </summary>
        private Guid CategoryDevelopmentId = new Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B1}");
        private Guid CategoryProductionId  = new Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B2}");
        private Guid CategorySandboxId     = new Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B3}");
        private Guid CategoryTestId        = new Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B4}");

        public PgSqlCategoryProvider()
            : base(Constants.PgSqlProviderId)
        {
        }

        protected override IList<ICategory> CreateDefaultCategories()
        {
            // Each category pairs a distinct shape with a distinct colour, so no two are alike
            // even in shape alone.
            var categories = new List<ICategory>
            {
                new Category(CategoryDevelopmentId, ProviderSR.CategoryDevelopment, CategoryShape.Circle,       Color.LimeGreen),
                new Category(CategoryProductionId,  ProviderSR.CategoryProduction,  CategoryShape.Square,       Color.Tomato),
                new Category(CategorySandboxId,     ProviderSR.CategorySandbox,     CategoryShape.Hexagon,      Color.DodgerBlue),
                new Category(CategoryTestId,        ProviderSR.CategoryTest,        CategoryShape.RightTriangle,Color.Orange)
            };
            return categories;
        }
    }
}
