namespace Devart.DbForge
{
    public class ModelScriptAction : IScriptAction
    {
        public ModelScriptAction(int type, IDbObjectModel model)
        {
            Type = type;
            Model = model;
        }

        public int Type { get; }

        public IDbObjectModel Model { get; }
    }
}
