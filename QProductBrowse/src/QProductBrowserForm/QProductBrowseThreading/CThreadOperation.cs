using System;
using System.Threading;
using System.Windows.Forms;
using QProductBrowse.Common;
using QProductBrowse.Properties;
using MagiQpdSrv;

namespace QProductBrowse.QProductBrowserForm.QProductBrowseThreading {
    /// <summary>
    /// Class for handling and running a thread operation. After an operation has been completed and a result
    /// data structure has been built the supplied callback is called to pass the result back to the calling class.
    /// </summary>
    internal class CThreadOperation : IDisposable {
        /// <summary>
        /// Construct an operation handler. Select the type using operation parameter.
        /// </summary>
        /// <param name="opr">Type of the operation this handler is to handle.</param>
        public CThreadOperation (ThreadedOperation opr) {
            // Each operation owns its own product searcher and registers it at once, so it stays
            // registered for the whole life of this object until Dispose.
            this.operation = opr;
            this.m_ps = new CProductSearch();
            CQproductBrowser.registerProductSearcher(this.m_ps);
        }

#pragma warning disable 1591
        public ThreadedOperation operation {
            get { return this.m_threadOpr; }
            set { this.m_threadOpr = value; }
        }
        public Thread thread {
            get { return this.m_thread; }
        }
        public CProductSearch productSearcher {
            get { return this.m_ps; }
        }
#pragma warning restore 1591

        /// <summary>
        /// Aborts the thread if it is running and waits for it to end.
        /// </summary>
        public void stopRunningThread() {
            // Abort runs ThreadAbortException on the worker, which executeOperation catches; Join
            // then waits until the worker has really finished before a new thread replaces it.
            if (this.m_thread != null && this.m_thread.IsAlive) {
                this.m_thread.Abort();
                this.m_thread.Join();
            }
        }

        /// <summary>
        /// Start the operation.
        /// </summary>
        public void startOperation() {
            // Only one thread per operation object: any running one is stopped before starting
            // another.
            this.stopRunningThread();
            this.m_thread = new Thread(new ThreadStart(this.executeOperation));
            // Background threads do not keep the process alive when the UI closes.
            this.m_thread.IsBackground = true;
            this.m_thread.Name = "CThreadOperation: " + this.operation;
            // Workers copy the UI culture so that resource strings they report match the GUI
            // language.
            if (CThreadManager.instance.cultureInfo != null)
                this.m_thread.CurrentUICulture = CThreadManager.instance.cultureInfo;
            this.m_thread.Start();
        }

        /// <summary>
        /// Start the operation with an object.
        /// </summary>
        /// <param name="obj">Object containing the parameters to be passed to the thread operation.</param>
        public void startOperation(object obj) {
            this.stopRunningThread();
            // The parameterized overload runs executeOperation(object), which handles a different
            // set of operations than the parameterless one.
            this.m_thread = new Thread(new ParameterizedThreadStart(this.executeOperation));
            this.m_thread.IsBackground = true;
            this.m_thread.Name = "CThreadOperation: " + this.operation;
            if (CThreadManager.instance.cultureInfo != null)
                this.m_thread.CurrentUICulture = CThreadManager.instance.cultureInfo;
            this.m_thread.Start(obj);
        }

        /// <summary>
        /// Start the operation with a given delegate.
        /// </summary>
        /// <param name="deleg">The delegate to be run by the thread operation.</param>
        public void startOperation(MethodInvoker deleg) {
            // The invoker is stored before start so the worker thread finds it when it runs.
            this.m_methodInvoker = deleg;
            this.startOperation();
        }

        /// <summary>
        /// Starts the operation.
        /// </summary>
        /// <param name="deleg">the delegate to be called after the thread operation.</param>
        public void startOperation(psItemsHandler deleg) {
            // Callbacks stay stored after the run and are reused until replaced by a later start.
            this.m_fetchCallback = deleg;
            this.startOperation();
        }

        /// <summary>
        /// Start the operation with an object and a given item callback delegate.
        /// </summary>
        /// <param name="obj">Object containing the parameters to be passed to the thread operation.</param>
        /// <param name="deleg">the delegate to be called with the fetched items.</param>
        public void startOperation(object obj, psItemsHandler deleg) {
            this.m_fetchCallback = deleg;
            this.startOperation(obj);
        }

        /// <summary>
        /// Start the operation with an object and a given callback deletage.
        /// </summary>
        /// <param name="obj">Object containing the parameters to be passed to the thread operation.</param>
        /// <param name="deleg">A delegate to be called after the thread operation has completed to pass data on.</param>
        public void startOperation(object obj, EventHandler deleg) {
            this.m_callback = deleg;
            this.startOperation(obj);
        }

        /// <summary>
        /// Stops the thread and releases the product searcher.
        /// </summary>
        public void Dispose() {
            // The thread is stopped before the searcher is unregistered and disposed, so no worker
            // still uses it afterwards.
            this.stopRunningThread();
            CQproductBrowser.unRegisterProductSearcher(this.m_ps);
            this.m_ps.Dispose();
            this.m_ps = null;
        }

        #region Events

#pragma warning disable 1591
        public event stringHandler statusMessage;
        public event stringHandler errorMessage;
        public event stringHandler noticeMessage;
        public event threadExceptionHandler unhandledException;
#pragma warning restore 1591

        #endregion Events

        #region Private fields

        private Thread m_thread;
        private psItemsHandler m_fetchCallback;
        private EventHandler m_callback;
        private MethodInvoker m_methodInvoker;
        private CProductSearch m_ps;
        private ThreadedOperation m_threadOpr;

        #endregion

        #region protected methods

        /// <summary>
        /// Calls methods according to the type of the thread operation.
        /// </summary>
        /// <param name="obj">Parameter object of the operation.</param>
        protected void executeOperation(object obj) {
            // Handles only the operations that carry a parameter object; any other operation value
            // does nothing here.
            try {
                switch (this.operation) {
                    case ThreadedOperation.ContentIndexUpdate:
                        this.contentIndexUpdate();
                        break;

                    case ThreadedOperation.FetchListItems:
                    case ThreadedOperation.FetchListSubItems:
                        // A parameter that is not a CProductSearchItem arrives as null.
                        this.fetchSubnodes(obj as CProductSearchItem);
                        break;

                    case ThreadedOperation.FetchTreeItems:
                        this.fetchManufacturers();
                        break;
                }

            } catch (ThreadAbortException) {
                // Exception is thrown when the thread is aborted. Simply return
                return;
            } catch (Exception e) {
                this.handleException(e);
            }
        }

        /// <summary>
        /// Calls methods according to the type of the thread operation.
        /// </summary>
        protected void executeOperation() {
            try {
                // Handles only preview loading and search results; other operation values do
                // nothing here.
                switch (this.operation) {
                    case ThreadedOperation.LoadListPreviewImages:
                        this.loadListPreviewImages();
                        break;
                    case ThreadedOperation.FetchSearchResults:
                        this.fetchSearchResults();
                        break;    
                }

            } catch (ThreadAbortException) {
                // Exception is thrown when the thread is aborted. Simply return
                return;
            } catch (Exception e) {
                this.handleException(e);
            }
        }

        /// <summary>
        /// Fires an unhandledException containing the given exception object.
        /// </summary>
        /// <param name="ex">The exception that was caught.</param>
        protected void handleException(Exception ex) {
            // The event is raised without a null check, so a handler must be attached before any
            // operation runs. After raising it the thread aborts itself, which ends it through a
            // ThreadAbortException.
            this.unhandledException(new CUnhandledThreadException("Unhandled exception while operation \"" + m_thread.Name + "\"", ex));
            this.stopRunningThread();
        }

        #endregion

        #region Dynamic tree methods

        /// <summary>
        /// Updates the local content index: removed entries are deleted and changed entries updated.
        /// </summary>
        private void contentIndexUpdate() {
            // The check and update run only once; when already checked, the callback is still
            // called so the caller always continues.
            if (!QpdSrv.isContentIndexUpdateChecked()) {
                String statusText = Resources.Status_IndexUpdate + " ";
                String[] changedFiles = new String[1];
                String[] removedFiles = new String[1];
                // Spinner frames shown after the status text while the index updates.
                String[] spinnerFrames = new String[] { "/", "--", "\\", "|" };

                if (QpdSrv.checkContentIndexUpdate(ref changedFiles, ref removedFiles)) {
                    // Status messages are sent only when something changed, so an up-to-date index
                    // does not flicker the status bar.
                    if (changedFiles.Length > 0 || removedFiles.Length > 0) {

                        this.statusMessage(statusText + "|");

                        // i counts over both loops together, so the spinner keeps its pace across
                        // removed and changed entries.
                        Int32 i = 0;
                        Int32 frame = 0;

                        // Removed entries are deleted before changed ones are updated.
                        for (Int32 ir = 0; ir < removedFiles.Length; ++ir, ++i) {
                            QpdSrv.deleteContentIndexOf(removedFiles[ir]);

                            // The spinner moves on every fifth entry, e.g. entries 0, 5, 10
                            // advance it, cycling / -- \ | and back.
                            if (i % 5 == 0) {
                                this.statusMessage(statusText + spinnerFrames[frame]);

                                if (frame == spinnerFrames.Length - 1)
                                    frame = 0;
                                else
                                    frame++;

                            }

                        }

                        for (Int32 ic = 0; ic < changedFiles.Length; ++ic, ++i) {
                            QpdSrv.updateContentIndexOf(changedFiles[ic]);

                            if (i % 5 == 0) {
                                this.statusMessage(statusText + spinnerFrames[frame]);

                                if (frame == spinnerFrames.Length - 1)
                                    frame = 0;
                                else
                                    frame++;
                            }

                        }
                    }

                    // Clears the status once the update succeeds, even when nothing changed.
                    this.statusMessage(Resources.Status_Empty);
                } else
                    this.errorMessage(Resources.Status_IndexingFailed);

                // The callback runs on the worker thread, not the UI thread, whether the update
                // failed or not.
                m_callback(this, new EventArgs());
            } else
                m_callback(this, new EventArgs());
        }

        /// <summary>
        /// Reads the subnodes of the supplied CProductSearchItem from the search engine, sorts them
        /// and returns them by using the supplied callback.
        /// </summary>
        /// <param name="psi">The item whose subnodes are fetched.</param>
        private void fetchSubnodes(CProductSearchItem psi) {
            // Filters are applied to this operation's own searcher right before the query, so the
            // currently active filter is used.
            CProductSearchManager.instance.applyFiltersTo(this.m_ps);

            CProductSearchItem[] psi_arr = new CProductSearchItem[0];
            m_ps.getSubNodesOf(ref psi, ref psi_arr);

            CProductItemUtils comparer = new CProductItemUtils();
            Array.Sort(psi_arr, comparer);

            // The callback is called on the worker thread with the sorted subnodes.
            this.m_fetchCallback(psi_arr);
        }

        /// <summary>
        /// Fetches and handles search results.
        /// </summary>
        private void fetchSearchResults() {
            CProductSearchManager.instance.applyFiltersTo(this.m_ps);

            CProductSearchItem[] psi_arr = new CProductSearchItem[0];
            Int32 num_results = 0;
            // The database query is capped at maxResultsDb; num_results returns the real count, or
            // -1 on error.
            this.m_ps.getFamiliesInCriterias(ref psi_arr, QProductBrowserForm.CProductSearchFilter.maxResultsDb, ref num_results);

            // On error or too many results nothing is passed to the callback; only an error
            // message is sent.
            if(num_results == -1 || num_results > QProductBrowserForm.CProductSearchFilter.maxResultsDb) {

                if(num_results == -1) {
                    String errorText = "";
                    Int16 errorCode = this.m_ps.getLastError(ref errorText);
                    
                    this.errorMessage(Resources.Search_Error + " " + errorCode.ToString());
                } else {
                    String message = Resources.Search_Too_Many_Results;
                    message += " (>" + QProductBrowserForm.CProductSearchFilter.maxResultsDb.ToString() + ")";
                    this.errorMessage(message);
                }

                return;
            }

            CProductItemUtils comparer = new CProductItemUtils();
            Array.Sort(psi_arr, comparer);

            // Results are limited a second time by maxResultsUI, which can be stricter than the
            // database limit; an empty result gives a notice, not an error.
            if (psi_arr.Length > 0 && psi_arr.Length <= QProductBrowserForm.CProductSearchFilter.maxResultsUI)
                m_fetchCallback(psi_arr);
            else if (psi_arr.Length == 0)
        this.noticeMessage(Resources.Search_No_Products_Found);
            else {
                String message = Resources.Search_Too_Many_Results;
                this.errorMessage(message + " (" + psi_arr.Length + "/" + QProductBrowserForm.CProductSearchFilter.maxResultsUI + ")");
            }
        }

        /// <summary>
        /// Reads manufacturer nodes from the search engine and returns them to the main thread
        /// using the supplied callback.
        /// </summary>
        private void fetchManufacturers() {
            // Filters are applied first, so the manufacturer list follows the current filter
            // settings.
            CProductSearchManager.instance.applyFiltersTo(this.m_ps);

            this.statusMessage(Resources.Status_Reading_Database);

            CProductSearchItem[] manufacturers = new CProductSearchItem[0];
            m_ps.getManufacturerNodes(ref manufacturers);
            this.m_fetchCallback(manufacturers);

            this.statusMessage(Resources.Status_Empty);
        }

        #endregion

        #region Preview image list methods

        /// <summary>
        /// Loads list preview images.
        /// </summary>
        private void loadListPreviewImages() {
            // Runs the caller's delegate on the worker thread; the caller must marshal any UI
            // changes itself.
            this.m_methodInvoker();
        }

        #endregion
    }
}
