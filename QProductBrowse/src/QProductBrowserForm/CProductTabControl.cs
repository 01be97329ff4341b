/*
 * Shows a product in a view with a property grid and a diagram tab. It fetches the product's
 * properties through the searcher of the calling thread and reuses the diagram control while that
 * control supports the item.
 */
using System.Collections.Generic;
using MagiQpdSrv;
using BrowserControlLib;
using QProductProperties;
using System.Threading;
using QProductBrowse.Interfaces;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;
using QProductBrowse.Common;

namespace QProductBrowse.QProductBrowserForm
{
	/// <summary>
	/// A suitable presentation control for products according
	/// to a presentation style.
	/// </summary>
	internal class CProductTabControl : IPresentationControl {
	    private CProductView m_prView;
	    private CDiagramPicControl m_diagrCtrl;

	    public CProductTabControl(CProductView pv)
		{
	        this.m_prView = pv;
			m_diagrCtrl = null;
		}
 
		public void display(IProductItem pi)
		{
            CPropertyProduct prProp = new CPropertyProduct();
			
			CProductSearchItem psi = pi.productItem;
			CPropertyItem[] prProps = new CPropertyItem[0];
            var search = CThreadManager.instance.productSearcherByThread(Thread.CurrentThread);
			// If no searcher exists for this thread or the lookup fails, the grid still gets an
			// empty property product.
			if ((search != null) && search.getProductPropertiesInfo(ref psi, out prProps))
			{
				List<CPropertyItem> prsProps = new List<CPropertyItem>(prProps);
				prProp.addProperties(prsProps);
			}
		    this.m_prView.propertyGrid.SelectedObject = prProp;

		    // An unsupported item disposes the old control before the factory builds a replacement
		    // on the tab control.
		    if (m_diagrCtrl == null || !m_diagrCtrl.supportsItem(pi))
		    {
		        if (m_diagrCtrl != null)
					m_diagrCtrl.Dispose();
		        this.m_diagrCtrl = CDiagramPicControlFactory.createDiagramPicControl(this.m_prView.tabControl, pi);
			}
			m_diagrCtrl.display(pi);
		    this.m_prView.Visible = true;
        }
 
		public void reset()
		{
			// The diagram control is kept and only reset, so the next display can reuse it.
			if (m_diagrCtrl != null)
				m_diagrCtrl.reset();
            m_prView.propertyGrid.SelectedObject = null;
		}
	}
}
