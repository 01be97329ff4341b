using System;
using System.Collections.Generic;
using MagiQpdSrv;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Node of the size tree below a row of the picture list. Selecting a node that holds a size
    /// reports that size; selecting any other node selects its first size instead.
    /// </summary>
    internal class CSizeItemVM : CBaseViewModel
    {
        #region Fields
        private CSizeItem m_Model;
        private CSizeItemVM m_Root;
        private List<CSizeItemVM> m_Items;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the view model of a tree root and of all its sub items.
        /// </summary>
        public CSizeItemVM(CSizeItem pModel)
            : this(pModel, null)
        {
        }

        private CSizeItemVM(CSizeItem pModel, CSizeItemVM pRoot)
        {
            m_Model = pModel;
            m_Root = pRoot ?? this;
            m_Items = pModel.Items.ConvertAll(item => new CSizeItemVM(item, m_Root));
        }
        #endregion

        #region Properties
        //! set on the root; called when the row must rebind the tree
        internal DRefreshNeeded RefreshTreeDelegate { get; set; }

        //! set on the root; called with the selected size
        internal DHandleProductChange ProductChangeDelegate { get; set; }

        public string Name
        {
            get { return m_Model.Name; }
        }

        public List<CSizeItemVM> Items
        {
            get { return m_Items; }
        }

        public bool IsExpanded
        {
            get { return m_Model.IsExpanded; }
            set
            {
                m_Model.IsExpanded = value;
                OnPropertyChanged("IsExpanded");
            }
        }

        public bool IsSelected
        {
            get { return m_Model.IsSelected; }
            set
            {
                if (m_Model.IsSelected == value)
                    return;
                if (value)
                    m_Root.DeselectAll();
                // a node without a size passes the selection on to its first size
                if (value && m_Model.Product == null)
                {
                    if (SelectFirst())
                        m_Root.RefreshTreeDelegate(this);
                    return;
                }
                m_Model.IsSelected = value;
                OnPropertyChanged("IsSelected");
                if (value)
                    m_Root.ProductChangeDelegate(new CProductItem(m_Model.Product));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the size tree of a family's sizes: each code is split on CSizeItem.SEPARATOR into
        /// a path, chains of only children are merged, each size is attached to the node of its
        /// code, and the sub items are sorted. The returned root itself is not shown.
        /// </summary>
        public static CSizeItem GetSizeTree(CProductSearchItem[] pItems, CProductListItem pOwner)
        {
            CSizeItem root = new CSizeItem(string.Empty);
            foreach (CProductSearchItem psi in pItems)
            {
                CSizeItem node = root;
                foreach (string part in psi.code.Split(new string[] { CSizeItem.SEPARATOR }, StringSplitOptions.None))
                {
                    CSizeItem sub = node.Items.Find(item => item.Name == part);
                    if (sub == null)
                        node.Items.Add(sub = new CSizeItem(part));
                    node = sub;
                }
            }
            // the items below the root have no parent, so their full names start at their own names
            List<CProductSearchItem> products = new List<CProductSearchItem>(pItems);
            foreach (CSizeItem item in root.Items)
            {
                item.Minimize();
                item.AttachProducts(products, pOwner);
            }
            SortTree(root);
            return root;
        }

        private static void SortTree(CSizeItem pItem)
        {
            pItem.Items.Sort();
            foreach (CSizeItem item in pItem.Items)
                SortTree(item);
        }

        public void DeselectAll()
        {
            IsSelected = false;
            foreach (CSizeItemVM item in m_Items)
                item.DeselectAll();
        }

        /// <summary>
        /// Selects the first size below this node and expands the path to it. Returns false if
        /// there is none.
        /// </summary>
        public bool SelectFirst()
        {
            if (m_Model.Product != null)
            {
                IsSelected = true;
                return true;
            }
            foreach (CSizeItemVM item in m_Items)
            {
                if (item.SelectFirst())
                {
                    IsExpanded = true;
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
