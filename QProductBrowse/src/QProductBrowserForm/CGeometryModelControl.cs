using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MagiQpdSrv;
using Qdraw;
using QProductBrowse.Interfaces;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Shows the geometry model of a product as a picture drawn by the 3D renderer, on the
    /// background of the geometry control.
    /// </summary>
    internal class CGeometryModelControl : IPresentationControl
    {
        public CGeometryModelControl(PictureBox pb)
        {
            m_pb = pb;
            m_pb.BackColor = BrowserControlLib.CGeometryControl.gmBackgroundColor();
        }

        //! true draws the model at the size of the picture box, false at the list preview size
        public bool                 fitToView
        { get; set; }

        //! Draws the model with the searcher of the calling thread; without geometry the picture stays empty
        public void                 display(IProductItem pi)
        {
            reset();
            CProductSearchItem psi = pi.productItem;
            C3dGeometry geo = new C3dGeometry();
            MemoryStream ms = new MemoryStream();
            CProductSearch ps = CThreadManager.instance.productSearcherByThread(Thread.CurrentThread);
            if (!ps.getProductGeometry(ref psi, ref geo)) return;

            Size size = fitToView ? m_pb.ClientSize : new Size(128, 128);
            geo.setRenderBkgColor(m_pb.BackColor.R, m_pb.BackColor.G, m_pb.BackColor.B);
            if (geo.drawPng(ref ms, (short)size.Width, (short)size.Height)) m_pb.Image = Image.FromStream(ms);
        }

        public void                 reset()
        {
            m_pb.Image = null;
        }

        private PictureBox          m_pb;
    }
}
