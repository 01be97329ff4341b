/*
 * Backs the picture product list: it wraps each added product in a CListItemVM, tracks the
 * selected entry and passes product changes from any item on to the form director.
 * generatePreviews hands all current items to CImageManager for preview loading.
 */
namespace QProductBrowse.QProductBrowserForm
{
    using QProductBrowse.Interfaces;
    using System.Collections.Generic;

    internal class CPicProductListVM : CBaseViewModel, IProductListControl
    {
        #region Fields
        private CListItemVM m_SelectedItem;
        private CFormDirector m_FormDirector;
        private List<CListItemVM> m_Items = new List<CListItemVM>();
        private int m_SelectedIndex=0;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates an instance of CPicProductListVM.
        /// </summary>
        /// <param name="pFormDirector"></param>
        internal CPicProductListVM(CFormDirector pFormDirector)
        {
            m_FormDirector = pFormDirector;
        }
        #endregion

        #region Properties
        public int SelectedIndex
        {
            get
            {
                return m_SelectedIndex;
            }
            set
            {
                m_SelectedIndex = value;
                OnPropertyChanged("SelectedIndex");
            }
        }

        public List<CListItemVM> Items
        {
            get
            {
                return m_Items;
            }
            set
            {
                m_Items = value;
                OnPropertyChanged("Items");
            }
        }

        public object SelectedListItem
        {
            get
            {
                return m_SelectedItem;
            }
            set
            {
                // The change is announced only when the selection differs from the current one; a
                // value that is not a CListItemVM clears the selection.
                if( m_SelectedItem == null || m_SelectedItem != (value as CListItemVM))
                    m_SelectedItem = value as CListItemVM; 
                else
                    return;
                OnPropertyChanged("SelectedListItem");
            }
        }

        public IProductListItem selectedItem
        {
            get
            {
                // Returns the underlying product list item, or null when nothing is selected.
                if (m_SelectedItem != null)
                    return m_SelectedItem.Model;
                return null;
            }
            set
            {
                setSelected(value);
            }
        }

        public int itemCount
        {
            get
            {
                return m_Items.Count;
            }
        }
        #endregion

        #region Methods
        public void addItem(IProductListItem pi)
        {
            // Items added through the interface are expected to be CProductListItems; each gets
            // the list's ProductChanged as its callback.
            CListItemVM clvm = new CListItemVM(pi as CProductListItem);
            clvm.ProductChangeDelegate = new DHandleProductChange(ProductChanged);
            m_Items.Add(clvm);
            // The first item added is selected immediately, which runs its selection handling.
            if (Items.Count == 1)
            {
                clvm.ListItemIsSelected = true;
            }
            OnPropertyChanged("Items");
        }

        public void generatePreviews()
        {
            CImageManager.Instance.LoadProductImages(m_Items);
        }

        public void ProductChanged(IProductItem pProductItem)
        {
            m_FormDirector.handleProductSelected(pProductItem);
        }

        public void initializeList()
        {
            Items = new List<CListItemVM>();
        }
        public void reset()
        {
            // Clears the list in place, then sets null and the same list back, so Items is
            // announced twice and bindings re-read the now empty list.
            m_Items.Clear();
            var tmp = m_Items;
            Items = null;
            Items = tmp;
        }
        public void selectAt(int index)
        {
            // An index past the end is ignored.
            if (Items.Count > index)
            {
                SelectedListItem = Items[index];
                Items[index].ListItemIsSelected = true;
            }
        }
        public void setSelected(string id)
        {
            foreach(CListItemVM item in Items){
                // Selects the first item whose product id matches; with no match, the selection
                // stays unchanged.
                if (item.Model.productItem.id == id){
                    SelectedListItem = item;
                    item.ListItemIsSelected = true;
                    break;
                }
            }
        }

        void setSelected(IProductListItem pPlItem)
        {
            setSelected(pPlItem.productItem.id);
        }
        #endregion
    }
}
