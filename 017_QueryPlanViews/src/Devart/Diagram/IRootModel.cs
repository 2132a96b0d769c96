using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	/// <summary>
	/// The root of a diagram model: the items drawn on the diagram.
	/// </summary>
	public interface IRootModel
	{
		IList<ModelBase> Children { get; }

		bool GridEnabled { get; set; }

		void AddChild(ModelBase child);

		void RemoveChild(ModelBase child, bool dispose);

		/// <summary>Holds change notifications until the matching EndUpdate.</summary>
		void BeginUpdate(object sender);

		void EndUpdate();

		/// <summary>Raised after a change, or after the last EndUpdate when changes were held.</summary>
		event EventHandler Changed;
	}
}
