namespace Devart.DbForge
{
    /// <summary>Writes a synchronization script: statements, transaction brackets, line breaks.</summary>
    public interface IScriptBuilder
    {
        int RecordsProcessed { get; }

        bool OptionExcludeComments { get; set; }

        string Text { get; }

        void StartTransaction();

        void Commit();

        void Rollback();

        void ProcessStatement(string statement);

        void ProcessCustomStatement(string statement, int recordsAffected);

        void ProcessComment(string comment);

        void BuildNewLine();
    }
}
