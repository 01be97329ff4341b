// Stand-in for BrowserControlLib.CDiagramInfoField (the original cannot be had): a technical diagram
// picture over an optional sound graph; a click on the diagram is reported in picture pixels.
using System.Drawing;
using System.Windows.Forms;

namespace BrowserControlLib
{
    public class CDiagramInfoField : UserControl
    {
        readonly PictureBox m_diagram = new PictureBox { Dock = DockStyle.Fill };
        readonly PictureBox m_sound = new PictureBox { Dock = DockStyle.Bottom, Visible = false };

        public event MouseEventHandler diagramClicked;

        public CDiagramInfoField()
        {
            Controls.Add(m_diagram);
            Controls.Add(m_sound);
            // the picture is drawn at diagramSize and shown unscaled from the top left, so the
            // box's pixels are the picture's pixels
            m_diagram.MouseClick += (s, e) => diagramClicked?.Invoke(this, e);
            SizeChanged += (s, e) => m_sound.Height = Height / 3;
            m_sound.Height = Height / 3;
        }

        public Size diagramSize { get { return m_diagram.ClientSize; } }
        public Image diagramPicture { set { m_diagram.Image = value; } }
        public bool soundGraphVisible { set { m_sound.Visible = value; } }
        public Size soundGraphSize { get { return m_sound.ClientSize; } }
        public Image soundGraphPicture { set { m_sound.Image = value; } }

        public void reset()
        {
            m_diagram.Image = null;
            m_sound.Image = null;
        }
    }
}
