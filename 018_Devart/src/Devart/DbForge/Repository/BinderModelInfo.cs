using System.Collections.Generic;

namespace Devart.DbForge.Repository
{
    /// <summary>A model in the binder's pass: the references its resolver could not resolve, and its parent reference.</summary>
    public class BinderModelInfo
    {
        public BinderModelInfo(IDbObjectModel model)
        {
            Model = model;
            ParentReference = model.Parent;
        }

        public IDbObjectModel Model { get; }

        public IList<IDbObjectReference> References { get; } = new List<IDbObjectReference>();

        public IDbObjectReference ParentReference { get; }

        public BindStatus Status { get; set; }
    }
}
