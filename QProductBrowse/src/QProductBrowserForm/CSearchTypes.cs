namespace QProductBrowse.QProductBrowserForm
{
    #region enums

    /// <summary>
    /// Kinds of search criteria.
    /// </summary>
    public enum ePropertyTypes
    {
        None,
        Code,
        Description,
        Manufacturer,
        AirFlow,
        AirDpRange,
        AirMaxSoundLevel,
        LiquidFlow,
        LiquidDpRange,
        AdjustableDp,
        ConnectionSize,
        Dimensions,
        InstallationPosition,
        IpClass
    }

    /// <summary>
    /// Installation positions; Ceiling to Wall follow the order of the position list (index + 1).
    /// </summary>
    public enum InstallationTypes
    {
        None = 0,
        Ceiling = 1,
        Floor = 2,
        Sill = 3,
        Wall = 4,
        Any = 5
    }

    /// <summary>
    /// Connection shapes; a size without a shape list is rectangular.
    /// </summary>
    public enum ConnectionShape
    {
        Rect,
        Round
    }

    #endregion

    #region delegates

    //! a product or size was selected in the list
    internal delegate void DHandleProductChange(Interfaces.IProductItem pProductItem);
    //! the size tree asks its list row to rebind
    internal delegate void DRefreshNeeded(CSizeItemVM pSender);
    //! the delete button of a search criterion was pressed
    internal delegate void DDeleteParam(ISearchPropertyModel pModel);
    //! a dimension field asks to update its model
    internal delegate void DUpdateModel();

    #endregion
}
