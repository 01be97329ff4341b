using MagiQpdSrv;

namespace QProductBrowse.Interfaces
{
    //! A product entry: the search item, its owner and its process info
    public interface IProductItem
    {
        //! the wrapped search item
        CProductSearchItem                      productItem { get; }
        //! the owning item, e.g. the tree node above
        IProductItem                            owner { get; set; }
        //! operation points and calculators of the product
        QProductBrowse.Common.CProductProcessInfo processInfo { get; }
    }
}
