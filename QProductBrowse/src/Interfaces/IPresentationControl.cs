namespace QProductBrowse.Interfaces
{
    //! A control presenting a product, e.g. its properties, diagrams or picture
    public interface IPresentationControl
    {
        //! shows the product
        void                                    display(IProductItem pi);
        //! clears the view
        void                                    reset();
    }
}
