namespace QProductBrowse.Interfaces
{
    //! The browse tree of databases, manufacturers and product groups
    public interface IBrowseControl
    {
        bool                                    enabled { set; }
        //! adds a root node, or merges it into the root of the same id
        void                                    addNode(IProductBrowseItem bi);
        //! replaces the root node of the same id, returns false if there is none
        bool                                    replaceNode(IProductBrowseItem bi);
        void                                    reset();
        void                                    sort();
        //! selects and shows the node of the given id
        void                                    showNode(string id);
    }
}
