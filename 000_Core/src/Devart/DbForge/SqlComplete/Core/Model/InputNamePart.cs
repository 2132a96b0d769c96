namespace Devart.DbForge.SqlComplete.Core.Model
{
    /// <summary>A part of the dotted name typed before the caret (the last one is being typed).</summary>
    public class InputNamePart
    {
        public InputNamePart(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString() => Text;
    }
}
