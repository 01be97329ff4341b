using MagiQpdSrv;
using QProductBrowse.Interfaces;
using QProductBrowse.Common;
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using QProductBrowse.Properties;
using System.Linq;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;


namespace QProductBrowse.QProductBrowserForm
{
    //! Implements the IBrowserDialog interface as modal dialog form director
    internal class CFormDirector :
        IBrowserDialog
    {
                                                                                        #region// types
        /// <summary>
        /// These statics outlive a single dialog, so the next showDialog call reopens with the same
        /// data source and language the user last chose.
        /// </summary>
        static private bool                         m_firstRun = true;
        static private bool                         m_lastCloudState = false;
        static private int                          m_lastLng = -1;

        //! raised when settings were changed in the dialog
        public event MethodInvoker                  settingsUpdated;
                                                                                        #endregion
                                                                                        #region// con-/de-structing
        public CFormDirector()
        {
            m_initialSelItem = null;
        }
                                                                                        #endregion
                                                                                        #region// shared methods
        //! returns the settings of the dialog
        public CBrowseSettings     settings
        { get { return m_settings; } }

        //! Shows the browser as modal dialog, returns true if a product was selected
        public bool                showDialog(CBrowseSettings settings)
        {
            m_settings = settings;
            m_browseState = BrowseState.Normal;
            if (m_lastSelection == null) m_lastSelection = new Dictionary<partClassId, CProductSearchItem>();

            // switch the ui culture to the description language while the dialog is open
            CultureInfo prevCulture = Thread.CurrentThread.CurrentUICulture;
            // Every resource lookup made while the dialog is open uses the description language.
            // The finally block puts the previous culture back even when ShowDialog throws.
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            Application.ThreadException += new ThreadExceptionEventHandler(onThreadException);

            // The thread manager is a shared instance. Its handlers are attached on every call and
            // are not detached here.
            m_threadManager = CThreadManager.instance;
            m_threadManager.cultureInfo = cultureInfo;
            m_threadManager.errorMessage += new stringHandler(showError);
            m_threadManager.noticeMessage += new stringHandler(showError);
            m_threadManager.statusMessage += new stringHandler(showStatus);
            m_threadManager.unhandledException += new threadExceptionHandler(receiveOtherThreadException);

            frmMain frm = new frmMain(this);
            m_frmBrowser = frm;
            frm.Shown += new EventHandler(onFormShown);
            m_selfChange = false;

            DialogResult result;
            try
            {
                result = frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Background work is stopped before the error is reported, so no worker thread
                // calls back into a form that failed.
                CThreadManager.instance.Dispose();
                CCommonUtils.logException(ex);
                System.Windows.MessageBox.Show(Resources.Msg_UnexpectedError, Resources.DlgTopicMC,
                                               System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                return false;
            }
            finally
            {
                // The handler must be removed with the same delegate target; otherwise a later
                // dialog would still route exceptions to this director.
                Application.ThreadException -= new ThreadExceptionEventHandler(onThreadException);
                Thread.CurrentThread.CurrentUICulture = prevCulture;
                frm.Dispose();
            }

            // OK alone is not enough. handleAccept must also have set a product id, which happens
            // only when it resolved a result item.
            if (result == DialogResult.OK) return !string.IsNullOrEmpty(selectedProductId);
            return false;
        } //< showDialog()

        //! Handles a Accept command from the form
        public void                handleAccept()
        {
            if (m_currentItem == null) return;
            bool ok = false;
            CProductSearchItem si = null;

            bool returnFamily = false;
            // A selected size is returned as its family when sizes may not be returned at all.
            // When both kinds are allowed, an unchecked size box also means the family.
            if (!m_settings.sizeSelectionAllowed) returnFamily = true;
            else
                if (m_settings.familySelectionAllowed && m_settings.sizeSelectionAllowed &&
                    !m_frmBrowser.sizeSelectionControl.Checked) returnFamily = true;

            // if the selected item is a size item and family->use-family-if-technically-suitable option is enabled
            if (m_currentItem.productItem.isProductSize() && returnFamily)
            {
                // strip the size node from the search result but keep the family node with attributes and geometry names
                CProductSearchItem sizeItem = m_currentItem.productItem;
                // This builds the owning family of the chosen size, with its attributes and
                // geometry names. si stays null when no family can be built, and then nothing is
                // buffered.
                CProductSearchManager.instance.productSearcher.buildFamilyNodeOf(ref sizeItem, ref si);
                // if size node not unique
                if (si != null)
                {
                    // try to store the family in the buffer, so returning to caller CProductSearch can access and return it
                    ok = CProductSearchManager.instance.productSearcher.saveFamilyToSelectionBuffer(ref si);
                    familySelected = true;
                }
            }
            else
            {
                // simply get the result item
                si = m_currentItem.productItem;
                // if sensible store in buffer, so caller CProductSearch can access and return it
                familySelected = si != null && (m_currentItem.productItem.isProductFamily() ||
                                   m_currentItem.productItem.isProductSubFamily());
                if (familySelected)
                    ok = CProductSearchManager.instance.productSearcher.saveFamilyToSelectionBuffer(ref si);
                else if (si != null)
                    ok = CProductSearchManager.instance.productSearcher.saveSizeToSelectionBuffer(ref si);
            }

            // remember the selected id, fetch the last error if storing failed
            if (si != null)
            {
                // The id is set only when buffering succeeded, so the caller can fetch the product.
                if (ok) selectedProductId = si.id;
                else
                {
                    string errstr = "";
                    CProductSearchManager.instance.productSearcher.getLastError(ref errstr);
                }
            }

            // store the item in the initial selection
            if (si != null && m_frmBrowser.productListControl.selectedItem != null)
                m_lastSelection[(partClassId)m_settings.partClassIds[0]] = m_frmBrowser.productListControl.selectedItem.productItem;
        } //< handleAccept()

        //! Handles form closing
        public void                handleClosing()
        {
            CThreadManager.instance.Dispose();
        }

        //! Fetches contents of node, when open meanwhile
        public void                handleBrowseSelected(IProductBrowseItem pi)
        {
            // deadend the call on open nodes other than products
            if (pi.subNodeCount() > 0) return;

            // prevent concurrent load of info content
            m_frmBrowser.productInfoControl.reset();
            // invalidate current black model
            m_frmBrowser.gmModelControl.reset();
            m_frmBrowser.setStatusText(Resources.Status_Fetching_Products);

            m_frmBrowser.productListControl.initializeList();
            m_frmBrowser.setProductControlsVisibility(true);

            m_threadManager.fetchListItems(pi.productItem, new psItemsHandler(addToProductList));
        }

        //! Handles tab change in browse control
        public void                handleBrowseStateChange(BrowseState state)
        {
            m_browseState = state;
        }

        //! Handles geometry model type change
        public void                handleGeomTypeChange()
        {
            if (m_currentItem != null) m_frmBrowser.gmModelControl.display(m_currentItem);
        }

        //! Opens a folder browse dialog
        public void                handleLocalFolderBrowse()
        {
            m_openfolder.Description = Resources.DlgTopic_Browse_LocalDB;
            m_openfolder.ShowNewFolderButton = false;
            if (m_openfolder.ShowDialog() == DialogResult.OK) m_settings.localFolder = m_openfolder.SelectedPath;
            else throw new OperationCanceledException();
        }

        //! Retrieves product search results in a new thread
        public void                handleProductSearch(CProductSearchFilter psf)
        {
            m_frmBrowser.productListControl.reset();
            m_frmBrowser.productInfoControl.reset();
            // invalidate current black model
            m_frmBrowser.gmModelControl.reset();
            m_currentItem = null;

            m_frmBrowser.setProductControlsVisibility(true);

            m_frmBrowser.setStatusText(Resources.Status_Searching);
            m_threadManager.fetchSearchResults(psf, new psItemsHandler(addToProductList));
        }

        //! Handles product selection in list
        public void                handleProductSelected(IProductItem pi)
        {
            CProductSearchItem si = pi.productItem;
            if (si == null) return;
            // Selecting the product that is already current does nothing, which avoids reloading
            // previews and info.
            if (m_currentItem != null && m_currentItem.productItem.id == si.id) return;
            // m_currentItemSafe is the copy read by the parameterless overload after the call has
            // been marshalled to the UI thread.
            m_currentItemSafe = m_currentItem = pi;
            if (m_frmBrowser.mainForm.InvokeRequired) m_frmBrowser.mainForm.Invoke(new MethodInvoker(handleProductSelected));
            else handleProductSelected();
        }

        //! Handles changes to part class list box by reinitializing tree
        public void                handlePartClassChange(List<int> partClasses)
        {
            // Events raised while the director fills the controls itself are ignored, so filling
            // the list does not rebuild the tree.
            if (m_selfChange) return;
            m_settings.partClassIds.Clear();
            m_settings.partClassIds.AddRange(partClasses);
            settingsUpdated.Invoke();
            initTree();
        }

        //! Handles changes to market area code by reinitiliazing tree
        public void                handleMarketAreaChange()
        {
            // The list shows names, and the settings store the matching code.
            string code = m_settings.marketAreaCodeByName(m_frmBrowser.MarketAreaControl.SelectedItem as string);
            m_settings.marketArea = code;
            settingsUpdated.Invoke();
            initTree();
        }

        //! Handles changes to description language by reinitializing tree
        public void                handleLanguageChange(string selectedLng)
        {
            // find the language in the list
            foreach (KeyValuePair<int, string> lng in m_lngs)
            {
                if (lng.Value == selectedLng)
                {
                    // set it
                    m_lastLng = m_settings.languageId = (short)lng.Key;
                    settingsUpdated.Invoke();
                    // store initial selection
                    if (m_frmBrowser.productListControl.selectedItem != null)
                        m_initialSelItem = m_frmBrowser.productListControl.selectedItem.productItem;
                    // reinit the tree
                    initTree();
                    break;
                }
            }
        }

        //! Handles changes to data source directory and type by reinitializing tree and content control
        public void                handleSourceChange(bool useCloud)
        {
            if (m_selfChange) return;
            // The previous flag is saved and restored, so a nested call cannot clear a guard that
            // an outer caller set.
            bool prevSelfChange = m_selfChange;
            try
            {
                // request a folder from the user if switching to local and there is none or the current one is not existing
                if (!useCloud && !Directory.Exists(m_settings.localFolder)) handleLocalFolderBrowse();
            }
            catch (OperationCanceledException) { useCloud = true; }
            // if cancelled, return to setting cloud data source

            m_selfChange = true;
            // update settings in control
            m_frmBrowser.setDataSourceSettings(useCloud ? m_settings.webFolder : m_settings.localFolder, useCloud);
            // restore self change
            m_selfChange = prevSelfChange;

            // commit the changes to cloud (=server) or local folder (=server/instance) state variables
            m_settings.useCloud = m_lastCloudState = useCloud;
            // recreates search instance, reinitializes control and raises settings updated event
            settingsUpdated.Invoke();

            // For a local source, tabs and the market area stay disabled until contentUpdateEnd
            // re-enables them and builds the tree.
            if (!useCloud)
            {
                m_frmBrowser.setTabControlState(false);
                m_frmBrowser.MarketAreaControl.Enabled = false;
                // local database is always current
                CThreadManager.instance.contentIndexUpdate(new EventHandler(contentUpdateEnd));
            }
            // update search tree if switching to cloud
            else initTree();
        }
                                                                                        #endregion
                                                                                        #region// protected methods
        /// <summary>
        /// A new CultureInfo is built on every read from the current language id, so it always
        /// follows the latest language change.
        /// </summary>
        protected CultureInfo      cultureInfo
        { get {
            string lngcd = CCommonUtils.getLanguageCode(m_settings.languageId);
            return new CultureInfo(lngcd);
        } } //! returns the culture of the description language

        //! Helper ui for handling product selection
        protected void             handleProductSelected()
        {
            CProductSearchItem si = m_currentItemSafe.productItem;
            m_frmBrowser.productSelectionControl.Enabled = false;
            m_frmBrowser.sizeSelectionControl.Visible = false;

            // Only families, subfamilies and sizes are shown. For any other item, accept and the
            // size option stay disabled.
            if (si.isProductFamily() || si.isProductSubFamily() || si.isProductSize())
            {
                showProduct(m_currentItemSafe);
                if (si.isProductFamily() || si.isProductSubFamily())
                {
                    m_frmBrowser.productSelectionControl.Enabled = m_settings.familySelectionAllowed;
                }
                else if (si.isProductSize())
                {
                    m_frmBrowser.productSelectionControl.Enabled = true;
                    // The size-or-family choice is offered only when both selection kinds are
                    // allowed.
                    m_frmBrowser.sizeSelectionControl.Visible =
                        m_settings.familySelectionAllowed && m_settings.sizeSelectionAllowed;
                }                
            }
        }

        //! Handles any thread exception. This is fallback method is called if no custom delegate was provided by the calling form
        protected void             onThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The UI-thread exception is rethrown wrapped, so it reaches the catch around
            // ShowDialog, which disposes the threads and returns false.
            throw new Exception("Default unhandled exception handling override", e.Exception);
        } 

        //! Initializes the first level browse tree depending mainly on class and market choice
        protected void             initTree()
        {
            if (m_selfChange) return;
            m_threadManager.fetchTreeItems(new psItemsHandler(addToTree));
        }

        //! Called  once after start of modal dialog 
        protected void             startUpInit()
        {
            // The guard stays on while the lists are filled, so the filter controls do not trigger
            // tree rebuilds. It must be cleared before handleSourceChange, because that method
            // returns at once while the guard is set.
            m_selfChange = true;
            //initialize lists and dictionaries
            m_listItems = new List<IProductListItem>();
            m_lngs = new Dictionary<int, string>();

            short[] idList = new short[0];
            QpdSrv.getAvailableUILanguageIds(ref idList);
            int n;
            string name;
            // populate languages dictionary with ids and names
            for( n = 0; n < idList.Length; ++n) {
                name = ""; QpdSrv.getUILanguageName(idList[n], ref name);
                if (!string.IsNullOrEmpty(name)) m_lngs.Add(idList[n], name);
            }
            // The language last chosen in this process wins over the language passed in the
            // settings.
            m_frmBrowser.setDescriptionLanguages(m_lngs,
                                                 m_lastLng != -1 ? m_lastLng : m_settings.languageId);

            // populates partclass settings with ids and flags
            foreach (partClassId pc in Enum.GetValues(typeof(partClassId)))
                m_frmBrowser.partClassControl.Items.Add(pc, m_settings.partClassIds.Contains((int)pc));
            // This requires at least one part class in the settings. The first one decides the
            // initial selection and scroll position.
            m_frmBrowser.partClassControl.SelectedItem = (partClassId)m_settings.partClassIds[0];
            m_frmBrowser.partClassControl.TopIndex = m_frmBrowser.partClassControl.SelectedIndex;

            // populates the market areas control
            m_frmBrowser.MarketAreaControl.DataSource = m_settings.marketAreaNames;
            m_frmBrowser.MarketAreaControl.SelectedItem = m_settings.marketAreaNameByCode(m_settings.marketArea);
            
            // init flags
            m_selfChange = false;
            m_initialSelItem = null;
            // TryGetValue sets m_initialSelItem to null when this part class has no remembered
            // product.
            m_lastSelection.TryGetValue((partClassId)m_settings.partClassIds[0], out m_initialSelItem);

            // initializes container for detail data sourced from configuration data
            if (m_firstRun) handleSourceChange(m_settings.useCloud);
            else handleSourceChange(m_lastCloudState);
            m_firstRun = false;
        } //< startUpInit()

        //! Shows a product in the right tabs
        protected void             showProduct(IProductItem pi)
        {
            m_frmBrowser.gmModelControl.display(pi);
            m_frmBrowser.productInfoControl.display(pi);
        }

        //! helper to add product list items to list when app is busy
        protected void             updateProductLists()
        {
            foreach (IProductListItem pli in m_listItems) {
                m_frmBrowser.productListControl.addItem(pli);
            }
            m_frmBrowser.refreshProductList();
            // The UI thread pumps messages here, so each batch is painted while the worker keeps
            // delivering.
            Application.DoEvents();
        }


        //! Adds a set of new search results to the search list, called from another thread with arguments requested by threadmanager
        protected void             addToProductList(CProductSearchItem[] subItems)
        {
            // The work is done only when called from a worker thread. A call made on the UI thread
            // adds nothing.
            if (m_frmBrowser.mainForm.InvokeRequired) {
                // reinitialize the form
                m_frmBrowser.mainForm.Invoke(
                    new MethodInvoker(m_frmBrowser.productListControl.reset) );
                m_currentItem = null;

                // Results are passed to the UI in batches of 100. For example, 250 items arrive as
                // 100, 100 and 50, and the last count is cut to the remainder.
                const int batchSize = 100;
                int n = 0, count = batchSize;
                CProductSearchItem[] si;
                int i;
                IProductListItem pli;

                while (n < subItems.Length)
                {
                    if (subItems.Length - n < count) count = subItems.Length - n;

                    si = new CProductSearchItem[count];
                    Array.Copy(subItems, n, si, 0, count);

                    m_listItems.Clear();
                    for (i = 0; i < si.Length; i++)
                    {
                        // Null entries and items that are neither families nor sizes are left out
                        // of the list.
                        if (si[i] == null || (!si[i].isProductFamily() && !si[i].isProductSize())) continue;
                        pli = CQproductBrowser.prItemFactory.createProductListItem(si[i]);
                        m_listItems.Add(pli);
                    }
                    m_frmBrowser.mainForm.Invoke(new MethodInvoker(updateProductLists));
                    // A short pause between batches gives the UI thread time to handle input.
                    Thread.Sleep(10);

                    n += count;
                }
                // calls generate previews in a separate worker thread while geomcontrol remember this thread's dispatcher
                m_frmBrowser.mainForm.Invoke(new stringHandler(m_frmBrowser.setStatusText),Resources.Status_Generating_previews);
                // This runs on the worker thread on purpose. The geometry control keeps this
                // thread's dispatcher for the preview work.
                m_frmBrowser.productListControl.generatePreviews();
                m_frmBrowser.mainForm.Invoke(new stringHandler(m_frmBrowser.setStatusText), Resources.Status_Empty);

                // after the initial addToTree, while the tree is empty, fetch the productlist of the previously selected item, hence populating the productlist control early
                if (m_initialSelItem!= null) m_frmBrowser.mainForm.Invoke(new MethodInvoker(setInitialListSelection));
            }
        } //< addToProductList


        //! Adds a set of new search results to the search list, called from another thread with arguments requested by threadmanager
        protected void              addToTree(CProductSearchItem[] nodes)
        {
            // On a worker thread this resets the views and sends the nodes back to the UI thread
            // in pairs. Each pair lands in the else branch below.
            if (m_frmBrowser.mainForm.InvokeRequired) {
                // reinitialize the form to show a spinner
                m_frmBrowser.mainForm.Invoke( new MethodInvoker(m_frmBrowser.browseControl.reset) );
                m_frmBrowser.mainForm.Invoke( new MethodInvoker(m_frmBrowser.productListControl.reset) );
                m_frmBrowser.mainForm.Invoke( new MethodInvoker(m_frmBrowser.productInfoControl.reset) );
                m_frmBrowser.mainForm.Invoke( new MethodInvoker(m_frmBrowser.gmModelControl.reset) );
                
                // Two nodes per batch. For example, 5 nodes arrive as 2, 2 and 1.
                const int batchSize = 2;
                int n = 0, count = batchSize;

                while (n < nodes.Length)
                {
                    if (nodes.Length - n < count) count = nodes.Length - n;

                    CProductSearchItem[] si = new CProductSearchItem[count];
                    Array.Copy(nodes, n, si, 0, count);

                    m_frmBrowser.mainForm.Invoke(new psItemsHandler(addToTree), new object[] { si });

                    n += count;
                }
                // With a remembered product, the tree opens its path, which also sorts. Otherwise
                // the tree is only sorted.
                if (m_initialSelItem != null) m_frmBrowser.mainForm.Invoke(new MethodInvoker(setInitialBrowseSelection));
                else m_frmBrowser.mainForm.Invoke(new MethodInvoker(m_frmBrowser.browseControl.sort));

                // The last call passes an empty array. Its only effect is to re-enable the tree
                // once all nodes are added.
                m_frmBrowser.mainForm.Invoke(new psItemsHandler(addToTree), new object[] { new CProductSearchItem[0] });
        }
            // add items to treecontrol
            else
            {
                // The tree stays disabled while non-empty batches arrive. Only the final empty
                // call enables it.
                m_frmBrowser.browseControl.enabled = nodes.Length == 0;
                foreach (CProductSearchItem psi in nodes)
                {
                    if (psi == null) continue;
                    CProductTreeNode node = new CProductTreeNode(psi);
                    // Nodes are added as drafts.
                    node.draft = true;
                    m_frmBrowser.browseControl.addNode(node);
                }
                Application.DoEvents();
        }
        }

        //! Shows current progress in parent form
        protected void              showStatus(string msgStr)
        {
            if (m_frmBrowser.mainForm.InvokeRequired) {
                m_frmBrowser.mainForm.Invoke(new stringHandler(showStatus), new object[] { msgStr });
                return;
            }
            m_frmBrowser.setStatusText(msgStr);
        }

        //! Shows an error in parent form
        protected void              showError(string errStr)
        {
            if (m_frmBrowser.mainForm.InvokeRequired) {
                m_frmBrowser.mainForm.Invoke(new stringHandler(showError), new object[] { errStr });
                return;
            }
            m_frmBrowser.setStatusText(errStr);
        }

        //! Called when local database has finished checking for content updates
        protected void              contentUpdateEnd(object sender, EventArgs e)
        {
            // BeginInvoke is used, so the worker that reports the end does not wait for the UI.
            if (m_frmBrowser.mainForm.InvokeRequired) m_frmBrowser.mainForm.BeginInvoke(new EventHandler(contentUpdateEnd));
            else
            {
                m_frmBrowser.setTabControlState(true);
                m_frmBrowser.MarketAreaControl.Enabled = true;
                initTree();
            }
        }

        //! Called when a thread has unhandled exceptions
        protected void              receiveOtherThreadException(CUnhandledThreadException ex)
        {
            try
            {
                //reentrant call request via main dispatcher
                if (m_frmBrowser.mainForm.InvokeRequired)
                {
                    // BeginInvoke is used, so the failing worker thread does not block on the UI
                    // thread.
                    m_frmBrowser.mainForm.BeginInvoke(new threadExceptionHandler(receiveOtherThreadException), new object[] { ex });
                    return;
                }
            }
            catch (System.ObjectDisposedException)
            {
                // happens at closing while having exceptions in threads
                CCommonUtils.logException(ex);
                return;
            }
                CCommonUtils.logException(ex);
                showError(Resources.Status_OprFailed);
            } //< receiveOtherThreadException()
                                                                                        #endregion
                                                                                        #region// protected methods (initial browse view)

        //! open the tree path to the current product item selection
        protected void          setInitialBrowseSelection()
        {
            if (m_initialSelItem == null) return;

            CProductSearchItem currentPi = m_initialSelItem;
            CProductSearchItem ownerPi = new CProductSearchItem();

            CProductSearch ps = CThreadManager.instance.productSearcherByThread(Thread.CurrentThread);
            CProductSearchItem [] nodes = new CProductSearchItem[0];
            // If the owner lookup fails, the tree is left as it is.
            if (!ps.getOwnerAndSiblingNodesOf(ref currentPi, ref ownerPi, ref nodes)) return;
            // get products owner
            while (!currentPi.isProductFamily())
            {
                if (ownerPi.isProductGroup() || ownerPi.isDatabase() || ownerPi.isProductClass()) break;
                currentPi = ownerPi;
                ownerPi = new CProductSearchItem();
                if (!ps.getOwnerAndSiblingNodesOf(ref currentPi, ref ownerPi, ref nodes)) return;
            }

            // replace this by a user node, so opening it leaves the initial state unchanged, if we leave it by closing
            IProductBrowseItem piBr = CQproductBrowser.prItemFactory.createProductBrowseItem(ownerPi);
            IProductBrowseItem piNode;
            // A database owner is shown as it is. Any other owner is swapped for a previous-browse
            // node, so opening it and then closing leaves the initial state intact.
            if (piBr.productItem.isDatabase()) piNode = piBr;
            else
            {
                piNode = CProductTreeControl.createPreviousBrowseNode(piBr, true);
                m_frmBrowser.browseControl.replaceNode(piNode);
            }            

            m_frmBrowser.browseControl.sort();
            m_frmBrowser.browseControl.showNode(piBr.productItem.id);
        } //< setInitialBrowseSelection()

        //! set selection in product list to previous search result's product item
        protected void          setInitialListSelection()
        {
            if (m_initialSelItem == null) return; 
            m_frmBrowser.productListControl.setSelected(m_initialSelItem.id);
            // The remembered item is cleared, so the selection is restored only once.
            m_initialSelItem = null;
        } //< setInitialListSelection()
                                                                                        #endregion
                                                                                        #region// private event process methods
        //! Handles form shown event
        protected virtual void
                                    onFormShown(object sender, EventArgs e)
        {
            // additional event needed to assure proper state of renderer controls
            startUpInit();
                    } //< onFormShown
                                                                                        #endregion
                                                                                        #region// members
        private IBrowserForm                        m_frmBrowser;
        private CBrowseSettings                     m_settings;
        private BrowseState                         m_browseState;
        private IProductItem                        m_currentItem;
        private IProductItem                        m_currentItemSafe;
        private CThreadManager                      m_threadManager;
        private CProductSearchItem                  m_initialSelItem;
        private Dictionary<int, string>             m_lngs;
        private List<IProductListItem>              m_listItems;
        static private Dictionary<partClassId, CProductSearchItem>
                                                    m_lastSelection;
        /// <summary>
        /// While true, the handlers ignore changes the director makes to the controls itself.
        /// </summary>
        private bool                                m_selfChange = false;
        private FolderBrowserDialog                 m_openfolder = new FolderBrowserDialog();
                                                                                        #endregion
                                                                                        #region// properties
        public string               selectedProductId
                                    { get; private set; }
        public bool                 familySelected
                                    { get; private set; }
        
        
        #endregion
    }
}
