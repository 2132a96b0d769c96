namespace Devart.DbForge.DbObjectModels
{
    /// <summary>UID = parent identity + "." + kind[base token]; the base token is the name unless a provider says more.</summary>
    public class DbObjectUIDGenerator : IDbObjectUIDGenerator
    {
        public string Generate(IDbObjectModel model)
        {
            string own = DbObjectType.ToString(model.Type, true) + "[" + GenerateBaseToken(model) + "]";
            string parent = model.ParentUID;
            return string.IsNullOrEmpty(parent) ? own : parent + "." + own;
        }

        protected virtual string GenerateBaseToken(IDbObjectModel model) => model.Name;
    }
}
