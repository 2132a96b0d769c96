/*
 * Supplies one shared type-description provider that wraps the default descriptors, so property
 * grids see plan objects through PlanCustomTypeDescriptor. RegisterComponent attaches the provider
 * to a type, and after that every TypeDescriptor lookup for that type's instances goes through
 * GetTypeDescriptor.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using Devart.DbForge;
using QueryPlanViews;

namespace Devart.DbForge.QueryProfiler.PostgreSql
{
	public sealed class PlanDescriptionProvider : TypeDescriptionProvider
	{
		private static PlanDescriptionProvider instance;

		static PlanDescriptionProvider()
		{
			PlanDescriptionProvider.Instance = new PlanDescriptionProvider();
		}

		/// <summary>
		/// Chaining to the object provider keeps the default metadata available as the parent
		/// descriptor.
		/// </summary>
		private PlanDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(object)))
		{
		}

		public static PlanDescriptionProvider Instance
		{
			get => PlanDescriptionProvider.instance;
			private set => PlanDescriptionProvider.instance = value;
		}

		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			return new PlanCustomTypeDescriptor(base.GetTypeDescriptor(objectType, instance), instance);
		}

		public static void RegisterComponent<T>()
		{
			TypeDescriptor.AddProvider(PlanDescriptionProvider.Instance, typeof(T));
		}
	}
}
