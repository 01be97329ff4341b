/*
 * Checks how one product is presented: its property grid, its per-process diagram tabs, clicks on
 * a diagram, its preview image, and the size tree of a list item. View hosts a CProductView in a
 * shown form and drives it through CProductTabControl; Show resolves a sample code through
 * Env.Item and displays it. The diagram helpers read the tab control's private diagram control and
 * CDiagram by reflection and use CDiagram's pixel-to-value mapping to find pixels for given
 * values. Every test calls Env.Setup first, because looking up items and drawing diagrams depend
 * on the settings, units and server it prepares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MagiQpdSrv;
using QProductBrowse;
using QProductBrowse.Common;
using QProductBrowse.Properties;
using QProductBrowse.QProductBrowserForm;
using Xunit;

namespace QpbTests
{
    //! a product's properties, diagrams, previews and sizes
    [Collection("QPB")]
    public class PresentationTests
    {
        //! the product tabs in a shown form, as frmMain holds them
        sealed class View : IDisposable
        {
            public readonly Form F = new Form { ClientSize = new Size(700, 600) };
            public readonly CProductView V = new CProductView { Dock = DockStyle.Fill };
            public readonly CProductTabControl T;
            /// <summary>
            /// The form is shown before the tab control is built on the view, so the view's
            /// controls already exist and are laid out.
            /// </summary>
            public View() { F.Controls.Add(V); F.Show(); T = new CProductTabControl(V); }
            public void Show(string code) { T.display(new CProductItem(Env.Item(code))); }
            public CDiagramPicControl Diagrams { get { return (CDiagramPicControl)Env.Get(T, "m_diagrCtrl"); } }
            public CDiagram Dgr { get { return (CDiagram)Env.Get(Diagrams, "m_dgr"); } }
            /// <summary>
            /// Index 0 is the diagram that Px, Dgr and RedAt work on. DiagramClick expects index 1
            /// to hold an image only for products that have sound data.
            /// </summary>
            public PictureBox Picture(int i) { return Diagrams.infoField.Controls.OfType<PictureBox>().ElementAt(i); }
            /// <summary>
            /// The first tab page is skipped, so only the process tabs remain.
            /// </summary>
            public string[] Tabs { get { return V.tabControl.TabPages.Cast<TabPage>().Skip(1).Select(p => p.Text).ToArray(); } }
            //! the pixel of the diagram nearest to the values
            public Point Px(double x, double y)
            {
                // Every column and every row is converted to a real value, and the one nearest the
                // target is chosen; a tie goes to the lowest index, because OrderBy is stable.
                Size s = Picture(0).Image.Size;
                return new Point(Enumerable.Range(0, s.Width).OrderBy(i => Math.Abs(Dgr.xPixelToReal(i) - x)).First(),
                                 Enumerable.Range(0, s.Height).OrderBy(j => Math.Abs(Dgr.yPixelToReal(j) - y)).First());
            }
            /// <summary>
            /// A pixel counts as red when R &gt; 200 and both G and B are &lt; 80: (255, 0, 0)
            /// passes, (180, 0, 0) does not.
            /// </summary>
            public bool RedAt(Point p) { Color c = ((Bitmap)Picture(0).Image).GetPixel(p.X, p.Y); return c.R > 200 && c.G < 80 && c.B < 80; }
            public void Dispose() { F.Dispose(); }
        }

        /// <summary>
        /// Looks up each comma-separated resource name, so "Process_Ventilation,Process_Heating"
        /// becomes the two localized titles joined by a comma. An unknown name yields null, which
        /// joins as an empty entry.
        /// </summary>
        static string Res(string names) { return string.Join(",", names.Split(',').Select(Resources.ResourceManager.GetString)); }

        [Theory]
        [InlineData("RDF-160", "Diameter=160 mm", "Process_Ventilation")]
        [InlineData("NCB-2400", "Length=1200 or 2400 mm", "Process_Ventilation,Process_Heating")]
        [InlineData("PRAD-22-600x1000", "Type=22", "TabTopic_HeatingPower")]
        [InlineData("CP-25-40", "Supply=230 V", "Process_General")]
        [InlineData("AHX-1", "Heat recovery=Rotary wheel", "System_SupplyAir,System_Exhaust")]
        public void Display_ShowsPropertiesAndADiagramTabPerProcess(string code, string property, string tabs)
        {
            Env.Setup();
            using (var v = new View())
            {
                v.Show(code);
                // The property is matched by the display name before '=' and must match exactly
                // once, because Single throws otherwise. Its value is read with a null component
                // and compared to the text after '='.
                var p = TypeDescriptor.GetProperties(v.V.propertyGrid.SelectedObject).Cast<PropertyDescriptor>()
                                      .Single(d => d.DisplayName == property.Split('=')[0]);
                Assert.Equal(property.Split('=')[1], p.GetValue(null));
                Assert.Equal(Res(tabs), string.Join(",", v.Tabs));
                Assert.NotNull(v.Picture(0).Image);
            }
        }

        [Fact]
        public void Display_OfAnotherProductClass_ReplacesTheDiagramTabs()
        {
            Env.Setup();
            using (var v = new View())
            {
                // Each step is "code:tabs". Moving between product classes must replace the whole
                // tab set, never add to it.
                foreach (var step in new[] { "NCB-2400:Process_Ventilation,Process_Heating", "PRAD-22-600x1000:TabTopic_HeatingPower",
                                             "RDF-160:Process_Ventilation" })
                {
                    v.Show(step.Split(':')[0]);
                    Assert.Equal(Res(step.Split(':')[1]), string.Join(",", v.Tabs));
                    Assert.NotNull(v.Picture(0).Image);
                }
                // After reset, both the property grid and the process tabs are empty.
                v.T.reset();
                Assert.Null(v.V.propertyGrid.SelectedObject);
                Assert.Empty(v.Tabs);
            }
        }

        [Fact]
        public void Display_OfAUnitWithoutTheChosenAirSystem_ShowsItsOwn()
        {
            Env.Setup();
            using (var v = new View())
            {
                v.Show("AHX-1");
                // Page 2 is the second process tab, because page 0 is not a process tab.
                v.V.tabControl.SelectedIndex = 2;   // exhaust air
                v.Show("AHX-2");                    // supply air only
                Assert.Equal(Res("System_SupplyAir"), string.Join(",", v.Tabs));
                // AHX-2 has no exhaust tab, so the diagram area must have moved into the first
                // process page instead of staying with the earlier choice.
                Assert.Same(v.V.tabControl.TabPages[1], v.Diagrams.infoField.Parent);
                Assert.NotNull(v.Picture(0).Image);
            }
        }

        /// <summary>
        /// The expected operating point differs from the click in every case. For RDF-160, a click
        /// at 50, 40 must leave the red marker at 50, 30: the same flow at a lower pressure.
        /// </summary>
        [Theory]
        [InlineData("RDF-160", 50, 40, 50, 30, true)]
        [InlineData("CP-25-40", 0.5, 20000, 0.53, 22456, false)]
        [InlineData("AHX-1", 200, 500, 200, 333.3, true)]
        public void DiagramClick_MovesTheOperationPointWherePossible(string code, double q, double dp, double opQ, double opDp, bool sound)
        {
            Env.Setup();
            using (var v = new View())
            {
                v.Show(code);
                Assert.Equal(sound, v.Picture(1).Image != null);
                Point click = v.Px(q, dp), op = v.Px(opQ, opDp);
                Assert.False(v.RedAt(op));
                // OnMouseClick is protected, so it is invoked by reflection; GetMethod finds it
                // because inherited protected methods are included.
                Env.Call(v.Picture(0), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, click.X, click.Y, 0));
                Assert.True(v.RedAt(op));
                Assert.False(v.RedAt(click));
            }
        }

        /// <summary>
        /// The value is the diagram's x value at its rightmost column, compared to one decimal
        /// place.
        /// </summary>
        [Theory]
        [InlineData("ventilation", "RDF-160", unitId.SI_M3H, 345.6)]
        [InlineData("ventilation", "AHX-1", unitId.SI_M3H, 1296)]
        [InlineData("piping", "CP-25-40", unitId.SI_M3H, 3.456)]
        [InlineData("radiator", "PRAD-22-600x1000", unitId.IP_FAHR, 90)]
        public void PresentationUnits_ReachTheDiagrams(string process, string code, unitId unit, double right)
        {
            Env.Setup();
            if (process == "ventilation") CQproductBrowser.setVentilationPresentationUnits(unit, unitId.SI_PA, unitId.SI_MS);
            if (process == "piping") CQproductBrowser.setPipingPresentationUnits(unit, unitId.SI_PA, unitId.SI_MS);
            // For radiators, it is the third unit that is replaced, the slot Setup fills with
            // SI_CELS.
            if (process == "radiator") CQproductBrowser.setRadiatorPresentationUnits(unitId.SI_KGS, unitId.SI_W, unit, unitId.SI_L);
            using (var v = new View())
            {
                v.Show(code);
                // Row 40 is assumed to lie inside the diagram; if no column there is inside, Last
                // throws.
                int x = Enumerable.Range(0, v.Picture(0).Image.Width).Last(i => v.Dgr.isPixelInsideDiagram(i, 40));
                Assert.Equal(right, v.Dgr.xPixelToReal(x), 1);
            }
        }

        [Theory]
        [InlineData("RDF-160", false, "drawn")]
        [InlineData("CLD", true, "downloaded")]
        [InlineData("CLD-125", true, "none")]
        public void Preview_IsDrawnFromGeometryOrDownloaded(string code, bool cloud, string kind)
        {
            // "drawn" expects a preview built from geometry, "downloaded" a copy of a file from
            // the cloud sample folder, and "none" the built-in no-preview image.
            Env.Setup(cloud: cloud);
            var item = new CListItemVM(new CProductListItem(Env.Item(code)));
            CImageManager.Instance.LoadProductImages(new List<CListItemVM> { item });
            // The preview is written to a file asynchronously, so the test waits for the file to
            // exist.
            Env.WaitFor(() => File.Exists(item.ProductImage), "preview");
            // The Bitmap is disposed at the end of the block, which releases its lock on the file.
            using (var img = new Bitmap(item.ProductImage))
            {
                if (kind == "downloaded")
                    using (var org = new Bitmap(Path.Combine(Env.Cloud, "previews", "311.png")))
                        Assert.Equal(Pixels(org), Pixels(img));
                else
                {
                    // Drawn previews and the no-preview image are both 100 × 100. The corner pixel
                    // must be the background colour of the drawn preview, or the no-preview
                    // image's colour at 64, 64.
                    Assert.Equal(new Size(100, 100), img.Size);
                    Color c = kind == "none" ? images.no_preview_available.GetPixel(64, 64) : BrowserControlLib.CGeometryControl.gmBackgroundColor();
                    Assert.Equal(c.ToArgb(), img.GetPixel(0, 0).ToArgb());
                    // Only the no-preview case may be a single colour throughout; a drawn preview
                    // must contain at least one pixel that differs from the background.
                    Assert.Equal(kind == "none", Pixels(img).All(p => p == c.ToArgb()));
                }
            }
        }

        static int[] Pixels(Bitmap b)
        {
            // Pixels are listed row by row: with width 100, index 250 is x 50, y 2.
            return Enumerable.Range(0, b.Width * b.Height).Select(i => b.GetPixel(i % b.Width, i / b.Width).ToArgb()).ToArray();
        }

        [Fact]
        public void ListItem_ReportsItselfOrBuildsASizeTreeAndReportsTheChosenSize()
        {
            Env.Setup();
            var shown = new List<string>();
            // CP-25-40 is itself a size, so selecting it reports it at once, without building a
            // size tree.
            var cp = new CListItemVM(new CProductListItem(Env.Item("CP-25-40"))) { ProductChangeDelegate = p => shown.Add(p.productItem.code) };
            cp.ListItemIsSelected = true;
            Assert.Equal(new[] { "CP-25-40" }, shown);

            var rdf = new CListItemVM(new CProductListItem(Env.Item("RDF"))) { ProductChangeDelegate = p => shown.Add(p.productItem.code) };
            int rebinds = 0;
            rdf.PropertyChanged += (s, e) => rebinds += e.PropertyName == "SizeTreeItems" ? 1 : 0;
            // Selecting the family RDF builds its size tree in the background, so the test waits
            // for the first size to be reported.
            rdf.ListItemIsSelected = true;
            Env.WaitFor(() => shown.Count == 2, "sizes");
            Assert.True(rdf.SizeTreeVisible);
            var root = rdf.SizeTreeItems.Single();
            Assert.Equal("RDF:100,160,250", root.Name + ":" + string.Join(",", root.Items.Select(i => i.Name)));
            // Selecting the third size must clear the first one.
            root.Items[2].IsSelected = true;
            Assert.False(root.Items[0].IsSelected);
            rebinds = 0;
            root.IsSelected = true;      // a node without a size selects its first size
            // The report order is CP-25-40, then the first size when the tree was built, then the
            // chosen third size, and the first size again when the root is selected.
            Assert.Equal(new[] { "CP-25-40", "RDF-100", "RDF-250", "RDF-100" }, shown);
            Assert.True(root.Items[0].IsSelected);
            Assert.True(rebinds > 0);
        }
    }
}
