/*
 * Explorer node for functions, procedures and table-valued functions, drawn by
 * FunctionNodeController, with a parameter-count label for overloaded names.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;

namespace PgSqlUiExtensions
{
    [NodeController(typeof(FunctionNodeController))]
    internal class FunctionNode : DbStoredProcedureNode
    {
        public FunctionNode(IContainerObject objController)
            : base(objController)
        {
        }

        public string GetParameterSummary()
        {
            // With at most one overload the result is null, so the controller falls back to
            // default drawing.
            if(Function.Overloads <= 1)
                return null;
            // Examples: 2 parameters gives "2 parameters", 1 gives "1 parameter" and 0 gives "0
            // parameters".
            return $"{Function.ParametersNumber} parameter{(Function.ParametersNumber != 1 ? "s" : string.Empty)}";
        }

        private PgSqlFunction Function => (PgSqlFunction) NodeObject;
    }
}
