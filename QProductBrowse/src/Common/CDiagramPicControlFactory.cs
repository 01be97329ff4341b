/*
 * Chooses the diagram view for a product item by asking the flow, radiator and pump views in that
 * order; any item none of them supports gets the AHU view.
 */
using System.Windows.Forms;

namespace QProductBrowse.Common
{
	class CDiagramPicControlFactory
	{
		public static CDiagramPicControl createDiagramPicControl(TabControl tab, QProductBrowse.Interfaces.IProductItem pi)
		{
			if (CFlowProductDiagram.isSupportedItem(pi)) return new CFlowProductDiagram(tab);
			else if (CRadiatorProductDiagram.isSupportedItem(pi)) return new CRadiatorProductDiagram(tab);
			else if (CPumpProductDiagram.isSupportedItem(pi)) return new CPumpProductDiagram(tab);
			return new CAHUProductDiagram(tab);
		}
	}
}
