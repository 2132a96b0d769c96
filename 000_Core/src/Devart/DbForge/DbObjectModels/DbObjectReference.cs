namespace Devart.DbForge.DbObjectModels
{
    public class DbObjectReference : IDbObjectReference
    {
        public DbObjectReference()
        {
        }

        /// <summary>Copies the fields of another reference.</summary>
        public DbObjectReference(IDbObjectReference reference)
        {
            Name = reference.Name;
            Type = reference.Type;
            Description = reference.Description;
            Parent = reference.Parent;
            Location = reference.Location;
            Object = reference.Object;
            Data = reference.Data;
        }

        public string Name { get; set; }

        public DbObjectType Type { get; set; }

        public string Description { get; set; }

        public IDbObjectReference Parent { get; set; }

        public ILocation Location { get; set; }

        public IDbObjectModel Object { get; set; }

        public object Data { get; set; }

        public override string ToString() => Parent == null ? Name : Parent + "." + Name;
    }
}
