using System.Windows.Controls;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Search panel: quick search text, the criteria to add, the added criteria and the search command; shows CSearchParamsVM.
    /// </summary>
    public partial class SearchParamsUC : UserControl
    {
        public SearchParamsUC()
        {
            InitializeComponent();
        }
    }
}
