namespace QProductBrowse.Interfaces
{
    //! The list of products of a browse node or search
    public interface IProductListControl
    {
        IProductListItem                        selectedItem { get; }
        //! starts a new, empty list
        void                                    initializeList();
        void                                    addItem(IProductListItem pi);
        //! creates the preview pictures of the listed products
        void                                    generatePreviews();
        void                                    reset();
        //! selects the product of the given id
        void                                    setSelected(string id);
    }
}
