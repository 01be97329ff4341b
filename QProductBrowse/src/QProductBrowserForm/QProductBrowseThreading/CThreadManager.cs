using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using MagiQpdSrv;
using QProductBrowse.Common;

namespace QProductBrowse.QProductBrowserForm.QProductBrowseThreading {
    /// <summary>
    /// Singleton class to create and manage worker threads.
    /// </summary>
    internal class CThreadManager : IDisposable {
        /// <summary>
        /// Created lazily without locking, so the first access is expected from one thread only.
        /// </summary>
        private static CThreadManager m_instance;

        public static CThreadManager instance {
            get {
                if (m_instance == null)
                    m_instance = new CThreadManager();

                return m_instance;
            }
        }

        private CThreadOperation m_generalOperation;
        private CThreadOperation m_browseOperation;
        private CThreadOperation m_listViewOperation;
        private CThreadOperation m_listViewSubOperation;
        private CThreadOperation m_searchOperation;

        /// <summary>
        /// Subscribing here subscribes to all five operations at once, so a handler gets messages
        /// from every worker.
        /// </summary>
        public event stringHandler statusMessage {
            add {
                this.m_generalOperation.statusMessage += value;
                this.m_browseOperation.statusMessage += value;
                this.m_listViewOperation.statusMessage += value;
                this.m_listViewSubOperation.statusMessage += value;
                this.m_searchOperation.statusMessage += value;
            }
            remove {
                this.m_generalOperation.statusMessage -= value;
                this.m_browseOperation.statusMessage -= value;
                this.m_listViewOperation.statusMessage -= value;
                this.m_listViewSubOperation.statusMessage -= value;
                this.m_searchOperation.statusMessage -= value;
            }
        }

        public event stringHandler errorMessage {
            add {
                this.m_generalOperation.errorMessage += value;
                this.m_browseOperation.errorMessage += value;
                this.m_listViewOperation.errorMessage += value;
                this.m_listViewSubOperation.errorMessage += value;
                this.m_searchOperation.errorMessage += value;
            }
            remove {
                this.m_generalOperation.errorMessage -= value;
                this.m_browseOperation.errorMessage -= value;
                this.m_listViewOperation.errorMessage -= value;
                this.m_listViewSubOperation.errorMessage -= value;
                this.m_searchOperation.errorMessage -= value;
            }
        }

        public event stringHandler noticeMessage {
            add {
                this.m_generalOperation.noticeMessage += value;
                this.m_browseOperation.noticeMessage += value;
                this.m_listViewOperation.noticeMessage += value;
                this.m_listViewSubOperation.noticeMessage += value;
                this.m_searchOperation.noticeMessage += value;
            }
            remove {
                this.m_generalOperation.noticeMessage -= value;
                this.m_browseOperation.noticeMessage -= value;
                this.m_listViewOperation.noticeMessage -= value;
                this.m_listViewSubOperation.noticeMessage -= value;
                this.m_searchOperation.noticeMessage -= value;
            }
        }

        /// <summary>
        /// Attach a handler before starting work, since CThreadOperation raises this event without
        /// a null check.
        /// </summary>
        public event threadExceptionHandler unhandledException {
            add {
                this.m_generalOperation.unhandledException += value;
                this.m_browseOperation.unhandledException += value;
                this.m_listViewOperation.unhandledException += value;
                this.m_listViewSubOperation.unhandledException += value;
                this.m_searchOperation.unhandledException += value;
            }
            remove {
                this.m_generalOperation.unhandledException -= value;
                this.m_browseOperation.unhandledException -= value;
                this.m_listViewOperation.unhandledException -= value;
                this.m_listViewSubOperation.unhandledException -= value;
                this.m_searchOperation.unhandledException -= value;
            }
        }

        /// <summary>
        /// Null means worker threads keep their default UI culture.
        /// </summary>
        public CultureInfo cultureInfo { get; set; }

        /// <summary>
        /// Releases all thread operation data and sets singleton instance to null.
        /// </summary>
        public void Dispose() {
            this.m_generalOperation.Dispose();
            this.m_browseOperation.Dispose();
            this.m_listViewOperation.Dispose();
            this.m_listViewSubOperation.Dispose();
            this.m_searchOperation.Dispose();
            // Clearing the instance lets the next access build a fresh manager with new
            // operations.
            m_instance = null;
        }

        public void contentIndexUpdate(EventHandler deleg) {
            this.m_generalOperation.operation = ThreadedOperation.ContentIndexUpdate;
            // Runs on the general operation, so it stops any preview loading that is running.
            this.m_generalOperation.startOperation(null, deleg);
        }

        public void fetchTreeItems(psItemsHandler deleg) {
            // Will stop the list views from fetching the subitems
            this.m_listViewOperation.stopRunningThread();
            this.m_listViewSubOperation.stopRunningThread();

            // Also stops the general operation, which cancels a running index update or preview
            // load.
            this.m_generalOperation.stopRunningThread();

            // Tree browsing runs without the search filter, so it is cleared before the fetch
            // starts.
            CProductSearchManager.instance.activeFilter = null;

            this.m_browseOperation.operation = ThreadedOperation.FetchTreeItems;
            this.m_browseOperation.startOperation(null, deleg);
        }

        /// <summary>
        /// Fetch list items of top level.
        /// </summary>
        /// <param name="psi">The item whose subnodes are fetched.</param>
        /// <param name="deleg">The delegate to be called with the fetched items.</param>
        public void fetchListItems(CProductSearchItem psi, psItemsHandler deleg) {
            // Only the sublist fetch is stopped; the top-level list operation itself is restarted
            // by startOperation.
            this.m_listViewSubOperation.stopRunningThread();
            this.m_generalOperation.stopRunningThread();

            // The filter is cleared, so list browsing shows unfiltered items.
            CProductSearchManager.instance.activeFilter = null;

            this.m_listViewOperation.operation = ThreadedOperation.FetchListItems;
            this.m_listViewOperation.startOperation(psi, deleg);
        }

        /// <summary>
        /// Fetch sublist items.
        /// </summary>
        /// <param name="psi">The item whose subnodes are fetched.</param>
        /// <param name="deleg">The delegate to be called with the fetched items.</param>
        public void fetchListSubItems(CProductSearchItem psi, psItemsHandler deleg) {
            // Restarting aborts any sublist fetch already running.
            this.m_listViewSubOperation.operation = ThreadedOperation.FetchListSubItems;
            this.m_listViewSubOperation.startOperation(psi, deleg);
        }

        public void fetchSearchResults(CProductSearchFilter psf, psItemsHandler deleg) {
            // Will stop the list views from fetching the subitems
            this.m_listViewOperation.stopRunningThread();
            this.m_listViewSubOperation.stopRunningThread();

            // The filter is set before the thread starts, because fetchSearchResults reads it
            // through applyFiltersTo.
            CProductSearchManager.instance.activeFilter = psf;

            this.m_searchOperation.operation = ThreadedOperation.FetchSearchResults;
            // The general operation is not stopped here, so search can run alongside preview
            // loading.
            this.m_searchOperation.startOperation(deleg);
        }

        public void loadListPreviewImages(MethodInvoker deleg) {
            this.m_generalOperation.operation = ThreadedOperation.LoadListPreviewImages;
            this.m_generalOperation.startOperation(deleg);
        }

        /// <summary>
        /// Return the product searcher of the operation running on the given System.Threading.Thread,
        /// or the default product searcher if no operation runs on it.
        /// </summary>
        /// <param name="thread">The thread to look up.</param>
        /// <returns>The product searcher to be used on the thread.</returns>
        public CProductSearch productSearcherByThread(Thread thread) {
            // Each worker uses its own searcher; threads not owned by this manager fall back to
            // the shared default searcher.
            if (thread == null)
                throw new ArgumentNullException("thread");

            if (this.m_generalOperation.thread != null && this.m_generalOperation.thread.Equals(thread))
                return this.m_generalOperation.productSearcher;
            else if (this.m_browseOperation.thread != null && this.m_browseOperation.thread.Equals(thread))
                return this.m_browseOperation.productSearcher;
            else if (this.m_listViewOperation.thread != null && this.m_listViewOperation.thread.Equals(thread))
                return this.m_listViewOperation.productSearcher;
            else if (this.m_listViewSubOperation.thread != null && this.m_listViewSubOperation.thread.Equals(thread))
                return this.m_listViewSubOperation.productSearcher;
            else if (this.m_searchOperation.thread != null && this.m_searchOperation.thread.Equals(thread))
                return this.m_searchOperation.productSearcher;
            else
                return CProductSearchManager.instance.productSearcher;
        }

        private CThreadManager() {
            // Each operation has its own thread slot, so operations of different kinds can run at
            // once and restarting one stops only its own earlier run.
            this.m_generalOperation = new CThreadOperation(ThreadedOperation.None);
            this.m_browseOperation = new CThreadOperation(ThreadedOperation.None);
            this.m_listViewOperation = new CThreadOperation(ThreadedOperation.None);
            this.m_listViewSubOperation = new CThreadOperation(ThreadedOperation.None);
            this.m_searchOperation = new CThreadOperation(ThreadedOperation.None);
        }
    }

    /// <summary>
    /// Thread-Abort safe versions of List.Sort() methods.
    /// </summary>
    internal static class CListThreadingExtensionMethods {
        /// <summary>
        /// Sort a list on thread abort safe manner.
        /// </summary>
        /// <typeparam name="T">Type of the list items.</typeparam>
        /// <param name="list">The list to sort.</param>
        public static void threadAbortSafeSort<T>(this List<T> list) {
            // When the comparer throws, List.Sort wraps the exception in
            // InvalidOperationException, e.g. when the sorting thread is aborted; it is swallowed
            // so the list is left partly sorted and no error is reported.
            try {
                list.Sort();
            } catch (InvalidOperationException) {
            }
        }

        /// <summary>
        /// Sort a list on thread abort safe manner.
        /// </summary>
        /// <typeparam name="T">Type of the list items.</typeparam>
        /// <param name="list">The list to sort.</param>
        /// <param name="comparison">The comparison to use.</param>
        public static void threadAbortSafeSort<T>(this List<T> list, Comparison<T> comparison) {
            try {
                list.Sort(comparison);
            } catch (InvalidOperationException) {
            }
        }

        /// <summary>
        /// Sort a list on thread abort safe manner.
        /// </summary>
        /// <typeparam name="T">Type of the list items.</typeparam>
        /// <param name="list">The list to sort.</param>
        /// <param name="comparer">The comparer to use.</param>
        public static void threadAbortSafeSort<T>(this List<T> list, IComparer<T> comparer) {
            try {
                list.Sort(comparer);
            } catch (InvalidOperationException) {
            }
        }

        /// <summary>
        /// Sort a part of a list on thread abort safe manner.
        /// </summary>
        /// <typeparam name="T">Type of the list items.</typeparam>
        /// <param name="list">The list to sort.</param>
        /// <param name="index">Start index of the range to sort.</param>
        /// <param name="count">Length of the range to sort.</param>
        /// <param name="comparer">The comparer to use.</param>
        public static void threadAbortSafeSort<T>(this List<T> list, Int32 index, Int32 count, IComparer<T> comparer) {
            try {
                list.Sort(index, count, comparer);
            } catch (InvalidOperationException) {
            }
        }
    }
}
