/*
 * Adapts a WinForms ListBox to IProductListControl by storing IProductListItem objects directly as
 * list entries. Each CProductSearchItem is wrapped in a CSizeListItem, whose ToString supplies the
 * text shown in the list. The list box is made visible when an item is added and hidden again on
 * reset. Several interface members (previews, selection by id, images, copyFrom) throw
 * InvalidOperationException, so callers may use only the supported paths.
 */
using QProductBrowse.Interfaces;
using MagiQpdSrv;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QProductBrowse.Common
{
	internal class CSizeList : IProductListControl
	{
		private ListBox m_lstBox;

		public CSizeList(ListBox lb)
		{
			m_lstBox = lb;
		}

		/// <summary>
		/// Reading returns null when nothing is selected or when the selected entry is not an
		/// IProductListItem.
		/// </summary>
		public IProductListItem selectedItem { get { return m_lstBox.SelectedItem as IProductListItem; } set { m_lstBox.SelectedItem = value; } }

		public int itemCount { get { return m_lstBox.Items.Count; } }

		public void initializeList()
		{

		}

		public void addItem(IProductListItem pi)
		{
			// Shows the list box again for the first item added after reset hid it.
			if(!m_lstBox.Visible) m_lstBox.Visible = true;
			m_lstBox.Items.Add(pi);
		}

		public void generatePreviews()
		{
			throw new InvalidOperationException("CSizeList doesn't have implementation for generatePreviews()");
		}

		public void reset()
		{
			m_lstBox.Items.Clear();
			m_lstBox.Visible = false;
		}

		public void selectAt(int index)
		{
			// ListBox.SetSelected throws ArgumentOutOfRangeException for an index outside 0 to
			// itemCount - 1.
			m_lstBox.SetSelected(index, true);
		}

		public void setSelected(string id)
		{
			throw new InvalidOperationException("setSelected() not properly implemented in CSizeList");
		}
	}

	internal class CSizeListItem : IProductListItem, IProductItem
	{
		private CProductSearchItem m_psi;
		private CProductProcessInfo m_processInfo;
		public CSizeListItem(CProductSearchItem psi)
		{ 
			m_psi = psi;
			// Each item gets its own process info, built from CProcessInfo.empty with this item
			// passed in.
			m_processInfo = new CProductProcessInfo(this, CProcessInfo.empty);
		}

		public Image productImage { get { throw new InvalidOperationException("productImage not implemented for CSizeListItem"); } }
		public Image previewImage { get { throw new InvalidOperationException("previewImage not implemented for CSizeListItem"); } set { throw new InvalidOperationException("previewImage not implemented for CSizeListItem"); } }
		public CProductSearchItem productItem { get { return m_psi; } }
		public CProductProcessInfo processInfo { get { return m_processInfo; } }

		private IProductItem m_owner;
		public IProductItem owner
		{
			get
			{
				return m_owner;
			}
			set
			{
				m_owner = value;
			}
		}

		public void copyFrom(IProductItem pi)
		{
			throw new InvalidOperationException("copyFrom() not implemented for CSizeListItem");
		}

        public override string ToString() {
            // Text shown in the ListBox is the search item's code, or its desc when code is null
            // or empty; for example, code "" with desc "X" shows "X".
            return String.IsNullOrEmpty(m_psi.code) ? m_psi.desc : m_psi.code;
        }
	}
}
