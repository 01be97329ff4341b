using System.Windows.Controls;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Picture list of products with the size tree of the selected product; shows CPicProductListVM.
    /// </summary>
    public partial class ProductListUC : UserControl
    {
        public ProductListUC()
        {
            InitializeComponent();
        }
    }
}
