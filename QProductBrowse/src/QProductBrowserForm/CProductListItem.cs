/*
 * A list view entry for one product search item, which also serves as the product item handed to
 * the diagram views through processInfo. Its caption is the product code, or the description when
 * the code is empty, and its Name is the item id. productImage renders a fresh 128 by 128 preview
 * on each read with the product searcher of the calling thread, falling back to a resized
 * placeholder. Equality and hashing go by item id, so two entries for the same product compare
 * equal.
 */
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace QProductBrowse.QProductBrowserForm
{
	public class CProductListItem : ListViewItem, Interfaces.IProductListItem, Interfaces.IProductItem
	{
		private Image m_pImage;
		private MagiQpdSrv.CProductSearchItem m_psItem;
		private Interfaces.IProductItem _owner;
		private Image _previewImage;
		private Common.CProductProcessInfo m_processInfo;

		public CProductListItem(MagiQpdSrv.CProductSearchItem psItem)
			: base(string.IsNullOrEmpty(psItem.code) ? psItem.desc : psItem.code)
		{
			Name = psItem.id;

			m_psItem = psItem;
			draft = false;

			// Starts with empty process info tied to this item.
			m_processInfo = new Common.CProductProcessInfo(this, Common.CProcessInfo.empty);
		}

		public void copyFrom(Interfaces.IProductItem pi)
		{
			// Copies only the image and the search item; owner, preview, draft and process info
			// stay unchanged.
			CProductListItem pli = pi as CProductListItem;
			m_pImage = pli.m_pImage;
			m_psItem = pli.m_psItem;
		}

		public Image productImage
		{
			get
			{
				MemoryStream ms = new MemoryStream();
				Qdraw.C3dGeometry g3d = new Qdraw.C3dGeometry();
				System.Drawing.Size imageSize = new System.Drawing.Size(128, 128);
				// The searcher is taken for the calling thread rather than shared.
				MagiQpdSrv.CProductSearch ps = QProductBrowseThreading.CThreadManager.instance.productSearcherByThread(Thread.CurrentThread);
				bool bSuccess = false;
				if (ps.getProductGeometry(ref m_psItem, ref g3d))
				{
					g3d.setRenderBkgColor(140, 215, 240);
					bSuccess = g3d.drawPng(ref ms, (short)imageSize.Width, (short)imageSize.Height);
				}
				Image image = null;
				if (bSuccess)
					image = Image.FromStream(ms);
				else
				{
					image = Properties.images.no_preview_available;
					image = BrowserControlLib.Utils.ImageUtils.CreateResizedBitmap(image, imageSize.Width, imageSize.Height, Color.Transparent);
				}
				return image;
			}
		}

		public Interfaces.IProductItem owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		public Image previewImage
		{
			get { return _previewImage; }
			set { _previewImage = value; }
		}

		public MagiQpdSrv.CProductSearchItem productItem
		{
			get { return m_psItem; }
		}

		public Common.CProductProcessInfo processInfo
		{
			get { return m_processInfo; }
		}

		private bool _draft;

		public bool draft
		{
			get { return _draft; }
			set { _draft = value; }
		}

		public void onPreviewUpdateRequest(object sender, System.EventArgs e)
		{
			ListView lv = sender as ListView;
			// Replaces the list image at this item's index only when that index exists in the
			// large image list.
			if (lv.LargeImageList.Images.Count > ImageIndex)
				lv.LargeImageList.Images[ImageIndex] = previewImage;
		}

		public override bool Equals(object obj)
		{
			if (obj is CProductListItem)
			{
				CProductListItem pli = obj as CProductListItem;
				return pli.productItem.id == m_psItem.id;
			}

			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			// Hashes the same id that Equals compares, keeping the two consistent.
			return m_psItem.id.GetHashCode();
		}
	}
}
