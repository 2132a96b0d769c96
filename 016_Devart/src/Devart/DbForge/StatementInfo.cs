namespace Devart.DbForge
{
    /// <summary>A statement of a script as the executor runs it: its text and where it starts in the script (0-based).</summary>
    public class StatementInfo
    {
        public string StatementText { get; set; }

        public int StartLine { get; set; }

        public int StartColumn { get; set; }

        public int StartOffset { get; set; }

        /// <summary>Whether the status of DML statements is told apart (inserted / updated / deleted) rather than "rows affected".</summary>
        public bool DistinctDmlStatus { get; set; } = true;
    }
}
