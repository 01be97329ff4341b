using System.Windows.Controls;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Editor of a connection size or dimensions criterion; shows CSizeParamVM.
    /// </summary>
    public partial class ShapeSizeParamUC : UserControl
    {
        public ShapeSizeParamUC()
        {
            InitializeComponent();
        }
    }
}
