/*
 * Presents a PlanNode to property grids: its component name is the node type, its class name is
 * blank, and its properties are the public readable instance properties not marked
 * Browsable(false). Each of these properties becomes a read-only PlanPropertyDescriptor bound to
 * the wrapped instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace QueryPlanViews
{
	internal sealed class PlanCustomTypeDescriptor : CustomTypeDescriptor
	{
		private readonly object PlanItem;

		public PlanCustomTypeDescriptor(ICustomTypeDescriptor descriptor, object instance) : base(descriptor)
		{
			this.PlanItem = instance;
		}

		public override string GetComponentName()
		{
			// Assumes the described instance is a PlanNode; the profiler registers the provider
			// only for that type.
			return ((PlanNode)this.PlanItem).NodeType();
		}

		public override string GetClassName()
		{
			return string.Empty;
		}

		public override PropertyDescriptorCollection GetProperties()
		{
			List<PropertyDescriptor> descriptors = new List<PropertyDescriptor>();
			foreach (var propertyInfo in this.PlanItem.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))
			{
				if (propertyInfo.CanRead && this.IsBrowsable(propertyInfo))
				{
					descriptors.Add(new PlanPropertyDescriptor(this.PlanItem, propertyInfo.Name));
				}
			}

			// The collection is created read-only, so grid code cannot add or remove entries.
			return new PropertyDescriptorCollection(descriptors.ToArray(), true);
		}

		private bool IsBrowsable(PropertyInfo propertyInfo)
		{
			var customAttribute = propertyInfo.GetCustomAttribute<BrowsableAttribute>();
			return customAttribute == null || customAttribute.Browsable;
		}
	}
}
