using MagiQpdSrv;
using QProductBrowse.QProductBrowserForm;

namespace QProductBrowse.Common
{
    /// <summary>
    /// Owns the shared product searcher and the filters every query is run with: the common filter
    /// from the browse settings and the active filter of the current search.
    /// </summary>
    internal class CProductSearchManager
    {
        private static CProductSearchManager sm_instance;

        //! the single instance, created on first access
        public static CProductSearchManager instance
        {
            get
            {
                if (sm_instance == null) sm_instance = new CProductSearchManager();
                return sm_instance;
            }
        }

        private CProductSearchManager()
        {
            productSearcher = new CProductSearch();
        }

        //! searcher for threads that have none of their own
        public CProductSearch productSearcher { get; private set; }

        //! filter of the browse settings, null for none
        public CProductSearchFilter commonFilter { get; set; }

        //! filter of the current search, null while browsing
        public CProductSearchFilter activeFilter { get; set; }

        //! puts both filters on the searcher for its next query
        public void applyFiltersTo(CProductSearch ps)
        {
            if (commonFilter != null) commonFilter.applyTo(ps);
            if (activeFilter != null) activeFilter.applyTo(ps);
        }
    }
}
