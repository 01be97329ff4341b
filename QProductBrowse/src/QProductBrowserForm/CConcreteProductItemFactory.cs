/*
 * Creates the browser's tree nodes and list items, each wrapping the given search item.
 */
namespace QProductBrowse.QProductBrowserForm
{
	class CConcreteProductItemFactory : IProductItemFactory
	{
		public Interfaces.IProductBrowseItem createProductBrowseItem(MagiQpdSrv.CProductSearchItem psi)
		{
			return new QProductBrowse.QProductBrowserForm.CProductTreeNode(psi);
		}

		public Interfaces.IProductListItem createProductListItem(MagiQpdSrv.CProductSearchItem psi)
		{
			return new CProductListItem(psi);
		}
	}
}
