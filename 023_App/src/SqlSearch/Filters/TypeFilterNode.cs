using System.Collections.Generic;
using System.Windows.Forms;

namespace SqlSearch.Filters
{
    /// <summary>An object type (or a group of types, holding its types as items) with its check state.</summary>
    internal class TypeFilterNode
    {
        private readonly string typeName;
        private readonly List<TypeFilterNode> items = new List<TypeFilterNode>();
        private CheckState checkState;

        public TypeFilterNode(string typeName, string displayName, int imageIndex, CheckState checkState)
        {
            this.typeName = typeName;
            DisplayName = displayName;
            ImageIndex = imageIndex;
            this.checkState = checkState;
        }

        public string DisplayName { get; }

        public int ImageIndex { get; }

        public string GetTypeName()
        {
            return typeName;
        }

        public CheckState GetTypeState()
        {
            return checkState;
        }

        public void SetCheckState(CheckState value)
        {
            checkState = value;
        }

        public ICollection<TypeFilterNode> GetItems()
        {
            return items;
        }
    }
}
