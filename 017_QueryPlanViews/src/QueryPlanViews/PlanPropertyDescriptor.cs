/*
 * Exposes one named property of a plan object as a read-only grid entry. Values are read by
 * reflection from the instance captured at construction, and both reset and set are refused.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Devart.DbForge;
using Devart.DbForge.QueryProfiler;

namespace QueryPlanViews
{
	internal class PlanPropertyDescriptor : PropertyDescriptor
	{
		private readonly object Component;
		private readonly PropertyInfo PropertyInfo;

		public PlanPropertyDescriptor(object component, string name) : base(name, null)
		{
			this.Component = component;
			this.PropertyInfo = this.Component.GetType().GetProperty(name);
		}

		public override bool IsReadOnly => true;

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override void ResetValue(object component)
		{
			throw new NotSupportedException();
		}

		public override void SetValue(object component, object value)
		{
			throw new NotSupportedException();
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}

		public override Type ComponentType => this.PropertyInfo.DeclaringType;

		/// <summary>
		/// Enum properties are reported as string, so the grid treats their values as text.
		/// </summary>
		public override Type PropertyType => this.PropertyInfo.PropertyType.IsEnum ? typeof(string) : this.PropertyInfo.PropertyType;

		public override object GetValue(object component)
		{
			// The component argument is ignored: the value always comes from the captured
			// instance, so each descriptor serves only that one object.
			return this.PropertyInfo.GetValue(this.Component, null);
		}

		public override string ToString() => this.Name;
	}
}
