using System.Text;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Collects the statements of a synchronization script; providers write their own transaction brackets through
    /// <see cref="ProcessCustomStatement"/>.
    /// </summary>
    public class ScriptBuilder : IScriptBuilder
    {
        private readonly StringBuilder text = new StringBuilder();
        protected bool inTransaction;

        public ScriptBuilder(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        /// <summary>The data statements written so far.</summary>
        public int RecordsProcessed { get; private set; }

        public bool OptionExcludeComments { get; set; }

        public string Text => text.ToString();

        public virtual void StartTransaction()
        {
            inTransaction = true;
        }

        public virtual void Commit()
        {
            RecordsProcessed = 0;
        }

        public virtual void Rollback()
        {
            RecordsProcessed = 0;
        }

        /// <summary>Writes a data statement.</summary>
        public virtual void ProcessStatement(string statement)
        {
            ProcessCustomStatement(statement, 1);
        }

        /// <summary>Writes a statement ended by ";" on its own line; <paramref name="recordsAffected"/> counts as processed records.</summary>
        public virtual void ProcessCustomStatement(string statement, int recordsAffected)
        {
            text.Append(statement.TrimEnd().TrimEnd(';')).Append(';').AppendLine();
            RecordsProcessed += recordsAffected;
        }

        /// <summary>Writes a comment block ("--", "-- comment", "--") after a blank line, unless comments are excluded.</summary>
        public virtual void ProcessComment(string comment)
        {
            if (OptionExcludeComments)
                return;
            text.AppendLine().AppendLine("--").AppendLine("-- " + comment).AppendLine("--");
        }

        public virtual void BuildNewLine()
        {
            text.AppendLine();
        }
    }
}
