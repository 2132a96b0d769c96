using System;

namespace Devart.Diagram
{
	public class ModelService
	{
		private IRootModel rootModel;

		public IRootModel RootModel
		{
			get => this.rootModel;
			set
			{
				this.rootModel = value;
				this.RootModelChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public event EventHandler RootModelChanged;
	}
}
