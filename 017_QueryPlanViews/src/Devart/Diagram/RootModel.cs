using System;
using System.Collections.Generic;

namespace Devart.Diagram
{
	public class RootModel : ModelBase, IRootModel
	{
		private readonly List<ModelBase> children = new List<ModelBase>();
		private int updateCount;
		private bool changed;

		public IList<ModelBase> Children => this.children.AsReadOnly();

		public bool GridEnabled { get; set; } = true;

		public event EventHandler Changed;

		public void AddChild(ModelBase child)
		{
			child.Parent = this;
			this.children.Add(child);
			this.OnChanged();
		}

		public void RemoveChild(ModelBase child, bool dispose)
		{
			if (this.children.Remove(child))
			{
				child.Parent = null;
				if (dispose && child is IDisposable disposable)
				{
					disposable.Dispose();
				}
				this.OnChanged();
			}
		}

		public void BeginUpdate(object sender)
		{
			this.updateCount++;
		}

		public void EndUpdate()
		{
			if (this.updateCount > 0 && --this.updateCount == 0 && this.changed)
			{
				this.OnChanged();
			}
		}

		private void OnChanged()
		{
			if (this.updateCount > 0)
			{
				this.changed = true;
				return;
			}
			this.changed = false;
			this.Changed?.Invoke(this, EventArgs.Empty);
		}
	}
}
