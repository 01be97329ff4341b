using System.Windows.Controls;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Frame of one search criterion: its name, sub name and delete button around its editor.
    /// </summary>
    public partial class SearchParamContainerUC : UserControl
    {
        //! The editor may be null, which leaves the frame empty
        public SearchParamContainerUC(Control pEditor)
        {
            InitializeComponent();
            ccEditor.Content = pEditor;
        }
    }
}
