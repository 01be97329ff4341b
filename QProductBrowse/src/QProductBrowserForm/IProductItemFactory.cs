namespace QProductBrowse.QProductBrowserForm
{
    //! Creates the tree nodes and list items for search items
    interface IProductItemFactory
    {
        Interfaces.IProductBrowseItem           createProductBrowseItem(MagiQpdSrv.CProductSearchItem psi);
        Interfaces.IProductListItem             createProductListItem(MagiQpdSrv.CProductSearchItem psi);
    }
}
