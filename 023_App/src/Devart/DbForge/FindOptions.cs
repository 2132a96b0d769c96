namespace Devart.DbForge
{
    /// <summary>How the search text is matched.</summary>
    public class FindOptions
    {
        public bool MatchCase { get; set; }

        public bool MatchWholeWord { get; set; }

        public bool UseWildCards { get; set; }

        public bool OutputAsText { get; set; }

        public bool CheckAllOwners { get; set; }
    }
}
