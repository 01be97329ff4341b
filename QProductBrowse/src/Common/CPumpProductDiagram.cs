/*
 * Shows the pump curve diagram in a single diagram tab when the pump calculator has curve data,
 * and lets a click pick an operation point on the curve. Tab handling comes from
 * CSingleProcessProductDiagram.init, which receives 0 or 1 as the number of tabs needed.
 */
using System.Windows.Forms;

namespace QProductBrowse.Common
{
	class CPumpProductDiagram : CSingleProcessProductDiagram
	{
		private MagiQpdSrv.CPumpCalculator    m_ppc;

		public CPumpProductDiagram(TabControl tab)
			:base(tab)
		{}

		public override void display(QProductBrowse.Interfaces.IProductItem pi)
		{
			m_ppc = pi.processInfo.pumpProduct;

			if (!pi.productItem.mayHasDiagram())
			{
				reset();
				return;
			}

			int reqTabCount = 0;
			// Without a calculator or without curve data, init(0) removes any diagram tab;
			// updateDiagram still runs whenever a calculator exists.
			if (null != m_ppc && m_ppc.hasCurveData())
				reqTabCount = 1;

			init(reqTabCount);
			if (null != m_ppc) updateDiagram();
		}

		public override bool supportsItem(QProductBrowse.Interfaces.IProductItem pi)
		{
			return isSupportedItem(pi);
		}

		public static bool isSupportedItem(QProductBrowse.Interfaces.IProductItem pi)
		{
			bool bSupported = pi.productItem.isPumpItem();

			// A family node is judged by its first size node; a failed or empty lookup gives
			// false.
			if (!bSupported && (pi.productItem.isProductFamily() || pi.productItem.isProductSubFamily()))
			{
				// try to get via first size item; if with tech diagram display: OK
				MagiQpdSrv.CProductSearchItem psi = pi.productItem;
				MagiQpdSrv.CProductSearchItem[] aSizeNodes = new MagiQpdSrv.CProductSearchItem[0];
				if (!CProductSearchManager.instance.productSearcher.getSizeNodesOf(ref psi, ref aSizeNodes))
					return bSupported;

				foreach (MagiQpdSrv.CProductSearchItem sizeNode in aSizeNodes)
				{
					bSupported = sizeNode.isPumpItem();
					break;
				}
			}

			return bSupported;
		}

		public override void reset()
		{
			base.reset();
			m_ppc = null;
		}

		protected override string tabProcessHeader
		{
			get { return Properties.Resources.Process_General; }
		}

		protected override void processDiagramClick(int x, int y)
		{
			if (m_dgr.isPixelInsideDiagram(x, y))
			{
				float realX = m_dgr.xPixelToReal(x);
				float realY = m_dgr.yPixelToReal(y);

				// Clicks at or near the zero axes are ignored; otherwise findCurvePointForNetwork
				// maps the click, and only a point it finds becomes the operation point.
				if ((realX > 0.0001f) && (realY > 0.0001f))
				{
					float foundX = 0.0f;
					float foundY = 0.0f;

					if (m_ppc.findCurvePointForNetwork(realX, realY, ref foundX, ref foundY))
						m_ppc.setOperationPoint(foundX, foundY);
				}

				// Redrawn even when the click changed nothing.
				updateDiagram();
			}
		}

		protected override void updateDiagram()
		{
			m_infoField.reset();

			m_dgr = new MagiQpdSrv.CDiagram();

			System.Drawing.Size size = m_infoField.diagramSize;
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			// m_dgr is replaced on each redraw so click mapping follows the current image.
			if (m_ppc.drawTechDiagramPng(ref m_dgr, ref ms, (short)size.Width, (short)size.Height))
			{
				m_infoField.diagramPicture = System.Drawing.Image.FromStream(ms);
			}
		}
	}
}
