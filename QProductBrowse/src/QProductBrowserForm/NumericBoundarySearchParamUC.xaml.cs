using System.Windows.Controls;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Editor of an integer criterion with a comparison; shows CIntBoundaryParamVM.
    /// </summary>
    public partial class NumericBoundarySearchParamUC : UserControl
    {
        public NumericBoundarySearchParamUC()
        {
            InitializeComponent();
        }
    }
}
