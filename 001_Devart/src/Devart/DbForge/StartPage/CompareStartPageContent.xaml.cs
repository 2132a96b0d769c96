/*
 * Code-behind for a start page that routes clicks and keys from two list boxes to commands on the
 * StartPageViewModel found in DataContext. A left click on the session list opens the selected
 * session. In the file list, a click opens the selected file only when it lands on the TextBlock
 * named tbOpenFile. Space or Return opens the file whose title matches the focused TextBlock's
 * text.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace Devart.DbForge.StartPage
{
    public partial class CompareStartPageContent : UserControl, IContentHost
    {
        public CompareStartPageContent()
        {
            InitializeComponent();

            // With handledEventsToo set to false, these handlers are skipped when the list box has
            // already marked the event handled.
            lbxCommandItems.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler(StartPage_ItemMouseLeftButtonUp), false);
            lbxCommands.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler(Files_ItemMouseLeftButtonUp), false);
            lbxCommands.AddHandler(KeyUpEvent, new KeyEventHandler(Files_ItemKeyPress), false);
        }

        private void StartPage_ItemMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The cast throws if DataContext is not a StartPageViewModel. CanExecute is checked
            // with null, not with the selected item.
            StartPageViewModel content = (StartPageViewModel)DataContext;
            if (content.OpenSessionCommand.CanExecute(null) && lbxCommandItems.SelectedItem != null)
            {
                content.OpenSessionCommand.Execute(lbxCommandItems.SelectedItem);
            }
        }

        private void Files_ItemKeyPress(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space || e.Key == Key.Return)
            {
                TextBlock lbi = e.OriginalSource as TextBlock;
                if (lbi != null)
                {
                    var content = (StartPageViewModel)DataContext;
                    // Matches by title text, so duplicate titles resolve to the first item, and no
                    // match does nothing.
                    var item = content.FilesItems.Where(f => f.Title == lbi.Text).FirstOrDefault();
                    if (item != null)
                    {
                        if (content.OpenFileCommand.CanExecute(null))
                        {
                            content.OpenFileCommand.Execute(item);
                        }
                    }
                }
            }
        }

        private void Files_ItemMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The hit test returns the innermost element under the pointer, so clicks elsewhere in
            // the row are ignored.
            object item = lbxCommands.InputHitTest(e.GetPosition(lbxCommands));
            TextBlock textBlock = item as TextBlock;
            if (textBlock != null)
            {
                if (textBlock.Name == "tbOpenFile")
                {
                    var content = (StartPageViewModel)DataContext;
                    if (content.OpenFileCommand.CanExecute(null))
                    {
                        if (lbxCommands.SelectedItem != null)
                        {
                            // The command receives the selected item, not data taken from the
                            // clicked TextBlock.
                            content.OpenFileCommand.Execute(lbxCommands.SelectedItem);
                        }
                    }
                }
            }
        }
    }
}
