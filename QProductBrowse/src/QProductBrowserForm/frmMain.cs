/*
 * Builds the modal product browser dialog and turns each user action into a call on the
 * CFormDirector it is given. The director drives the dialog back through the IBrowserForm members.
 * The constructor wraps the tree view, product tab view and model picture box in control objects,
 * creates the product list view model, and then hosts two WPF views in ElementHosts. The event
 * handlers pass on what the director needs, such as the new browse state, the chosen source or the
 * checked part classes. The director also reads and sets several plain WinForms controls, which
 * the interface properties hand out directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QProductBrowse.Common;
using QProductBrowse.Interfaces;
using QProductBrowse.Properties;

namespace QProductBrowse.QProductBrowserForm
{
    //! The modal product browser dialog; its controls call the handlers of the form director
    internal partial class frmMain : Form, IBrowserForm
    {
                                                                                        #region// con-/de-structing
        public frmMain(CFormDirector director)
        {
            // The director is stored before anything else because events raised during
            // construction end in director calls.
            m_director = director;
            InitializeComponent();
            Text = Resources.DlgTopicMC;

            // Tree selections go through browseControl_itemSelected to the director.
            m_browseControl = new CProductTreeControl(tvBrowse);
            m_browseControl.itemSelected += new TreeViewEventHandler(browseControl_itemSelected);
            // This one view model is both the WPF list's DataContext and productListControl, so
            // the director can fill it even when the WPF view could not be created.
            m_productList = new CPicProductListVM(director);
            m_productInfo = new CProductTabControl(productView);
            m_gmModel = new CGeometryModelControl(pbModel);
            // If the index changes and its handler is attached, cbGeomType_SelectedIndexChanged
            // runs here and uses m_gmModel and m_director, so both must already be set.
            cbGeomType.SelectedIndex = 0;

            // The WPF views are created apart, so a failure to load WPF is reported and leaves
            // the WinForms part working.
            try { createWpfHosts(); }
            catch (Exception ex)
            {
                CCommonUtils.logException(ex);
                // InitializeComponent has already run, so statusLabel exists when the failure is
                // shown.
                setStatusText(Resources.Status_OprFailed);
            }
        }

        //! Hosts the WPF product list and search panel; the search view model reads the director's settings
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void createWpfHosts()
        {
            ProductListUC list = new ProductListUC();
            list.DataContext = m_productList;
            m_productListView = list;
            ElementHost listHost = new ElementHost();
            listHost.Dock = DockStyle.Fill;
            listHost.Child = list;
            pnlProductList.Controls.Add(listHost);

            SearchParamsUC search = new SearchParamsUC();
            CSearchParamsVM searchVM = new CSearchParamsVM(m_director);
            // The search panel starts out with the content filter from the director's settings.
            searchVM.setPredefinedSearchParams(m_director.settings.contentFilter);
            search.DataContext = searchVM;
            ElementHost searchHost = new ElementHost();
            searchHost.Dock = DockStyle.Fill;
            searchHost.Child = search;
            pnlSearch.Controls.Add(searchHost);
        }
                                                                                        #endregion
                                                                                        #region// IBrowserForm
        public Form                 mainForm
        { get { return this; } }

        public IBrowseControl       browseControl
        { get { return m_browseControl; } }

        public IProductListControl  productListControl
        { get { return m_productList; } }

        public IPresentationControl productInfoControl
        { get { return m_productInfo; } }

        public IPresentationControl gmModelControl
        { get { return m_gmModel; } }

        /// <summary>
        /// From here on the plain controls are handed out as they are, so the director reads and
        /// sets their state itself.
        /// </summary>
        public CheckBox             sizeSelectionControl
        { get { return chkSize; } }

        public Control              productSelectionControl
        { get { return btnAccept; } }

        public ComboBox             MarketAreaControl
        { get { return cbMarketArea; } }

        public CheckedListBox       partClassControl
        { get { return clbPartClass; } }

        public void                 setStatusText(string text)
        {
            statusLabel.Text = text;
        }

        public void                 setProductControlsVisibility(bool visible)
        {
            splitProduct.Visible = visible;
        }

        //! Lets the list view show the items added to the unchanged item list
        public void                 refreshProductList()
        {
            // The view is null when createWpfHosts failed, and then there is nothing to refresh.
            if (m_productListView != null) refreshListView();
        }

        public void                 setDataSourceSettings(string folderOrWebAddress, bool useCloud)
        {
            txtFolder.Text = folderOrWebAddress;
            // Changing rbCloud.Checked raises CheckedChanged, which reaches rbCloud_CheckedChanged
            // and so handleSourceChange when that handler is attached.
            rbCloud.Checked = useCloud;
            rbLocal.Checked = !useCloud;
        }

        public void                 setTabControlState(bool enabled)
        {
            tabBrowse.Enabled = enabled;
        }

        public void                 setDescriptionLanguages(Dictionary<int, string> languages, int selectedId)
        {
            // Names are appended to whatever the box holds, in the dictionary's enumeration order.
            foreach (string name in languages.Values) cbLanguage.Items.Add(name);
            string selected;
            // If selectedId is not a key, the selection is left as it was.
            if (languages.TryGetValue(selectedId, out selected)) cbLanguage.SelectedItem = selected;
        }
                                                                                        #endregion
                                                                                        #region// private methods
        /// <summary>
        /// The view field is typed object, and the only cast to the WPF type sits in this
        /// non-inlined method. The JIT therefore loads WPF types only when this method is compiled,
        /// which refreshProductList does only after the view was created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void                refreshListView()
        {
            ((ProductListUC)m_productListView).lvProducts.Items.Refresh();
        }
                                                                                        #endregion
                                                                                        #region// private event process methods
        private void browseControl_itemSelected(object sender, TreeViewEventArgs e)
        {
            // Every node of the tree must implement IProductBrowseItem; a plain TreeNode makes
            // this cast throw InvalidCastException.
            m_director.handleBrowseSelected((IProductBrowseItem)e.Node);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            m_director.handleAccept();
            // The director handles the accept first; setting DialogResult on a modal form then
            // closes it.
            DialogResult = DialogResult.OK;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_director.handleClosing();
            // This runs on every close, accepted or not, and the image manager singleton is closed
            // after the director is done.
            CImageManager.Instance.Close();
        }

        private void tabBrowse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab other than tpSearch counts as normal browsing.
            m_director.handleBrowseStateChange(tabBrowse.SelectedTab == tpSearch ? BrowseState.Search : BrowseState.Normal);
        }

        private void cbGeomType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 turns fitToView on and any other entry turns it off, before the director
            // reacts.
            m_gmModel.fitToView = cbGeomType.SelectedIndex == 0;
            m_director.handleGeomTypeChange();
        }

        //! A chosen folder becomes the local data source; cancelling the folder dialog changes nothing
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                m_director.handleLocalFolderBrowse();
                // This is reached only when the folder browse did not throw
                // OperationCanceledException; false selects the local source.
                m_director.handleSourceChange(false);
            }
            catch (OperationCanceledException) { }
        }

        //! Checking either radio button unchecks the other, so the cloud button reports every choice
        private void rbCloud_CheckedChanged(object sender, EventArgs e)
        {
            m_director.handleSourceChange(rbCloud.Checked);
        }

        //! ItemCheck comes before the change, so the new state of the item is taken from the event
        private void clbPartClass_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Example: items "10", "20", "30" with "20" checked; checking item 2 gives a new value
            // of Checked for index 2, so the list becomes 20, 30. Items must convert to int, or
            // Convert.ToInt32 throws.
            List<int> partClasses = new List<int>();
            for (int i = 0; i < clbPartClass.Items.Count; i++)
                if (i == e.Index ? e.NewValue == CheckState.Checked : clbPartClass.GetItemChecked(i))
                    partClasses.Add(Convert.ToInt32(clbPartClass.Items[i]));
            m_director.handlePartClassChange(partClasses);
        }

        private void cbMarketArea_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, not when code sets the
            // selection.
            m_director.handleMarketAreaChange();
        }

        private void cbLanguage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With no selection this passes null.
            m_director.handleLanguageChange(cbLanguage.SelectedItem as string);
        }
                                                                                        #endregion
                                                                                        #region// members
        /// <summary>
        /// Set once in the constructor; every handler calls into it.
        /// </summary>
        private CFormDirector                       m_director;
        private CProductTreeControl                 m_browseControl;
        private CPicProductListVM                   m_productList;
        private CProductTabControl                  m_productInfo;
        private CGeometryModelControl               m_gmModel;
        //! the WPF product list view, null while WPF is not loaded
        private object                              m_productListView;
                                                                                        #endregion
    }
}
