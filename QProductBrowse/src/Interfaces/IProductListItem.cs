using MagiQpdSrv;

namespace QProductBrowse.Interfaces
{
    //! An entry of the product list
    public interface IProductListItem
    {
        //! the wrapped search item
        CProductSearchItem                      productItem { get; }
    }
}
