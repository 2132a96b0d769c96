using System.Collections.Generic;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// One result element of a profiling run: its type selects the view, its data is what the
	/// view shows; it may hold child elements.
	/// </summary>
	public class ProfilerElement : IQueryProfilerElement
	{
		private readonly List<ProfilerElement> elements = new List<ProfilerElement>();

		public ProfilerElement(ProfilerElementType elementType, object data) : this(elementType, data, null)
		{
		}

		public ProfilerElement(ProfilerElementType elementType, object data, IEnumerable<ProfilerElement> elements)
		{
			this.ElementType = elementType;
			this.Data = data;
			if (elements != null)
			{
				foreach (ProfilerElement element in elements)
				{
					element.Parent = this;
					this.elements.Add(element);
				}
			}
		}

		public string Name { get; set; }

		public ProfilerElementType ElementType { get; }

		public object Data { get; }

		public IQueryProfilerElement Parent { get; set; }

		public IList<IQueryProfilerElement> GetElements()
		{
			return this.elements.ConvertAll(e => (IQueryProfilerElement)e);
		}
	}
}
