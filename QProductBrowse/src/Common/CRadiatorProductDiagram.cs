/*
 * Shows the heating power diagram of a radiator in one diagram tab, which display always requests
 * through init(1).
 */
using System.Windows.Forms;

namespace QProductBrowse.Common
{
	class CRadiatorProductDiagram : CSingleProcessProductDiagram
	{
		private MagiQpdSrv.CRadiatorCalculator    m_rpc;

		public CRadiatorProductDiagram(TabControl tab)
			:base(tab)
		{}

		public override void display(QProductBrowse.Interfaces.IProductItem pi)
		{
			m_rpc = pi.processInfo.radiatorProduct;

			if (!pi.productItem.mayHasDiagram())
			{
				reset();
				return;
			}

			init(1);
			updateDiagram();
		}

		public override bool supportsItem(QProductBrowse.Interfaces.IProductItem pi)
		{
			return isSupportedItem(pi);
		}

		public static bool isSupportedItem(QProductBrowse.Interfaces.IProductItem pi)
		{
			return pi.productItem.isRadiatorItem();
		}

		protected override string tabProcessHeader
		{
			get { return Properties.Resources.TabTopic_HeatingPower; }
		}

		protected override void updateDiagram()
		{
			m_infoField.reset();

			m_dgr = new MagiQpdSrv.CDiagram();

			System.Drawing.Size size = m_infoField.diagramSize;
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			// The fixed values 30 and 50 are passed on every drawing; clicks are not handled, so
			// this diagram is display only.
			if (m_rpc.drawPowerDiagramPng(ref m_dgr, ref ms, 30.0f, 50.0f, (short)size.Width, (short)size.Height))
			{
				m_infoField.diagramPicture = System.Drawing.Image.FromStream(ms);
			}
		}
	}
}
