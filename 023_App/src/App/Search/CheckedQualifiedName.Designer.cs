namespace App.Search
{
    class CheckedQualifiedName
    {
        private string qualifiedName;
        private System.Windows.Forms.CheckState state;

        public CheckedQualifiedName(string database, string schema)
        {
            SetState(System.Windows.Forms.CheckState.Checked);
            SetQualifiedName(
                string.Format("{0}.{1}", database, schema)
                );
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Windows.Forms.CheckState GetState()
        {
            return state;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetState(System.Windows.Forms.CheckState value)
        {
            state = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetQualifiedName()
        {
            return qualifiedName;
        }

        [System.Runtime.CompilerServices.SpecialName]
        private void SetQualifiedName(string value)
        {
            qualifiedName = value;
        }

    }

}
