using System.Windows.Controls;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Editor of a text or number criterion with a comparison; shows CSearchParamCommonVM.
    /// </summary>
    public partial class SearchParamCommonUC : UserControl
    {
        public SearchParamCommonUC()
        {
            InitializeComponent();
        }
    }
}
