/*
 * View model for one product in the picture list: it exposes the product's code, description and
 * preview image path, and a size tree of sub-items. Selecting the item either reports the product
 * at once through ProductChangeDelegate or, for a product with sub-nodes that is not a size, shows
 * the size tree and fetches it. The tree is requested once through CThreadManager, built in
 * setSubItems and reused on later selections. SizeTree changes are announced as SizeTreeItems.
 */
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;

namespace QProductBrowse.QProductBrowserForm
{
    internal class CListItemVM : CBaseViewModel
    {
        #region Fields
        private string m_ProductImage;
        private CProductListItem m_Model;
        private CSizeItemVM m_SizeTree;
        private DHandleProductChange m_ProductChangeDelegate;
        private bool m_SizeTreeVisible = false;
        private bool m_IsSelected = false;
        private string m_Code = "";
        private string m_Description = "";
        #endregion        

        #region Constructors
        public CListItemVM(CProductListItem pProductListItem)
        {
            m_Model = pProductListItem;
            var executingAssembly = Assembly.GetExecutingAssembly();
            string moduleName = executingAssembly.ManifestModule.Name;

            // Takes the module name up to its first dot, e.g. QProductBrowse.exe gives
            // QProductBrowse, to build a pack path to the placeholder image shown until a preview
            // is loaded.
            string assemblyName = moduleName.Substring(0, moduleName.IndexOf('.'));
            m_ProductImage = string.Format("/{0};component/Resources/generatingPreview.png", assemblyName);
            // With a description, code and description are shown apart; without one, the code
            // moves into Description and Code stays empty.
            if (pProductListItem.productItem.desc.Length > 0)
            {
                m_Code = pProductListItem.productItem.code;
                m_Description = pProductListItem.productItem.desc;
            }
            else
            {
                m_Code = "";
                m_Description = pProductListItem.productItem.code;
            }
            // The view model reacts to its own selection change through this handler.
            PropertyChanged += new PropertyChangedEventHandler(CListItemVM_PropertyChanged);
        }

        private void CListItemVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ListItemIsSelected")
            {
                if (m_IsSelected)
                {
                    // A size or a product without sub-nodes is final, so it is reported to the
                    // delegate at once; ProductChangeDelegate must be set before the item is
                    // selected.
                    if (m_Model.productItem.isProductSize() || !m_Model.productItem.hasSubNodes())
                        ProductChangeDelegate(new CProductItem(m_Model.productItem));
                    else{
                        SizeTreeVisible = true;
                        fetchSubItems();
                    }
                }
                else
                    SizeTreeVisible = false;
            }
        } 
        #endregion

        #region Properties
        internal DHandleProductChange ProductChangeDelegate
        {
            get { return m_ProductChangeDelegate; }
            set { m_ProductChangeDelegate = value; }
        }
        public string Code
        {
            get { return m_Code; }
        }
        public string Description
        {
            get { return m_Description; }
        }
        public string Id
        {
            get
            {
                return m_Model.productItem.id;
            }
            set
            {
                if (m_Model.productItem.id == value)
                    return;
                m_Model.productItem.id = value;
                OnPropertyChanged("Id");
            }
        }
        public bool ListItemIsSelected
        {
            get { return m_IsSelected; }
            // The event is raised on every set, even with an unchanged value, so setting it to
            // true again repeats the selection handling.
            set
            {
                m_IsSelected = value;
                OnPropertyChanged("ListItemIsSelected");
            }
        }
        public CProductListItem Model { get { return m_Model; } }

        public string ProductImage
        {
            get
            {
                return m_ProductImage;
            }
            set
            {
                m_ProductImage = value;
                OnPropertyChanged("ProductImage");
            }
        }
        public CSizeItemVM SizeTree
        {
            get { return m_SizeTree; }
            set
            {
                m_SizeTree = value;
                // The change is announced as SizeTreeItems, the list derived from the tree.
                OnPropertyChanged("SizeTreeItems");
            }
        }

        public List<CSizeItemVM> SizeTreeItems
        {
            get
            {
                // Before a tree exists, an empty list is returned.
                if (m_SizeTree == null)
                    return new List<CSizeItemVM>();

                return m_SizeTree.Items;
            }
        }
        public bool SizeTreeVisible
        {
            get
            {
                return m_SizeTreeVisible;
            }
            set
            {
                m_SizeTreeVisible = value;
                OnPropertyChanged("SizeTreeVisible");
            }
        }
        #endregion       
        
        #region Methods
        public void fetchSubItems()
        {
            // The first call asks CThreadManager to fetch the sub-items and hand them to
            // setSubItems; later calls reset the existing tree's selection to its first node.
            if (m_SizeTree == null)
                CThreadManager.instance.fetchListSubItems(m_Model.productItem, new psItemsHandler(setSubItems));
            else
            {
                SizeTree.DeselectAll();
                SizeTree.SelectFirst();
                RefreshSizesTree(SizeTree);
            }
        }

        private void setSubItems(MagiQpdSrv.CProductSearchItem[] psItems)
        {
            OnPropertyChanged("SizeTreeVisible");
            // The old tree is cleared before the new one is built.
            SizeTree = null;

            CSizeItemVM newTree = new CSizeItemVM(CSizeItemVM.GetSizeTree(psItems, m_Model));
            newTree.RefreshTreeDelegate = new DRefreshNeeded(RefreshSizesTree);
            newTree.ProductChangeDelegate = new DHandleProductChange(ProductChangeDelegate);
            // The first node is selected before the tree is published, so it arrives already
            // selected.
            newTree.SelectFirst();
            SizeTree = newTree;
        }

        public void RefreshSizesTree(CSizeItemVM pSender)
        {
            // Setting null and then the same tree raises SizeTreeItems twice, forcing bindings to
            // re-read the list although the instance has not changed.
            CSizeItemVM tmp = SizeTree;
            SizeTree = null;
            SizeTree = tmp;
        }
        #endregion
    }
}
