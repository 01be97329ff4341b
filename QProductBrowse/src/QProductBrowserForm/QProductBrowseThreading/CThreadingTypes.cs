namespace QProductBrowse.QProductBrowserForm.QProductBrowseThreading
{
    /// <summary>
    /// Operations a CThreadOperation runs; the name also names its thread.
    /// </summary>
    internal enum ThreadedOperation
    {
        None,
        ContentIndexUpdate,
        FetchTreeItems,
        FetchListItems,
        FetchListSubItems,
        FetchSearchResults,
        LoadListPreviewImages
    }

    //! passes a status or error text
    internal delegate void stringHandler(string str);
    //! passes an exception caught in a worker thread
    internal delegate void threadExceptionHandler(CUnhandledThreadException ex);
    //! passes the search items fetched by a worker thread
    internal delegate void psItemsHandler(MagiQpdSrv.CProductSearchItem[] items);
}
