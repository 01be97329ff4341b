namespace QProductBrowse.Interfaces
{
    //! A node of the browse tree; while draft, its sub nodes are still to be loaded
    public interface IProductBrowseItem : IProductItem
    {
        bool                                    draft { get; set; }
        int                                     subNodeCount();
        void                                    removeNodeAt(int index);
        void                                    addSubNode(IProductBrowseItem subNode);
    }
}
