/*
 * Supplies the four default document categories for the PostgreSQL provider. Each category gets a
 * fixed GUID, a localized name, a shape and a color.
 */
using System.Collections.Generic;
using System.Drawing;

using Devart.Shell;
using Devart.Shell.Common.Category;
using Devart.Shell.Common;

namespace Devart.DbForge.PostgreSql
{
	internal class PgSqlCategoryProvider : DbForgeCategoryProvider
	{
		/// <summary>
		/// The four GUIDs are distinct fixed values, so each default category keeps the same
		/// identity every time the list is created.
		/// </summary>
		private System.Guid DevelopmentCategoryGuid = new System.Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B1}");
		private System.Guid ProductionCategoryGuid = new System.Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B2}");
		private System.Guid SandboxCategoryGuid = new System.Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B3}");
		private System.Guid TestCategoryGuid = new System.Guid("{02F94B89-0B27-4FEF-8284-E4C5DD9AF3B4}");
		
		public PgSqlCategoryProvider() : 
			base(Constants.PgSqlProviderId)
		{
		}

		/// <summary>
		/// Builds a new list on each call, in the order Development, Production, Sandbox, Test, so
		/// callers may change it without affecting later calls.
		/// </summary>
		protected override IList<ICategory> CreateDefaultCategories()
		{

			List<ICategory> list = new List<ICategory>();
			list.Add(new Category(DevelopmentCategoryGuid, ProviderSR.CategoryDevelopment, CategoryShape.Circle, Color.LimeGreen));
            list.Add(new Category(ProductionCategoryGuid, ProviderSR.CategoryProduction, CategoryShape.Square, Color.Tomato));
            list.Add(new Category(SandboxCategoryGuid, ProviderSR.CategorySandbox, CategoryShape.Rectangle, Color.DodgerBlue));
            list.Add(new Category(TestCategoryGuid, ProviderSR.CategoryTest, CategoryShape.Triangle, Color.Orange));
            return list;
		}
	}
}
