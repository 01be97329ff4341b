using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MagiQpdSrv;
using QProductBrowse;
using QProductBrowse.Interfaces;
using QProductBrowse.Properties;
using QProductBrowse.QProductBrowserForm;
using Xunit;

namespace QpbTests
{
    //! the dialog's jobs, through frmMain and its director
    [Collection("QPB")]
    public class DialogTests
    {
        [Fact]
        public void Open_FillsChoicesAndBuildsTreeOfLocalFolderAfterIndexUpdate()
        {
            // With index: false, the index is updated while opening. Part classes 2 and 3 are the
            // checked ones.
            var s = Env.Setup(index: false, pcs: new[] { 2, 3 });
            using (var d = new Dlg(s))
            {
                var pcl = d.Ctl<CheckedListBox>("clbPartClass");
                Assert.Equal(partClassId.Dampers, pcl.SelectedItem);
                Assert.NotEqual(-1, pcl.TopIndex);
                Assert.Equal(new object[] { partClassId.Dampers, partClassId.Radiators }, pcl.CheckedItems.Cast<object>());
                Assert.Equal(Resources.Settings_MarketArea_All, d.F.MarketAreaControl.SelectedItem);
                // The expected language name is read from QpdSrv for the id the setup uses.
                string en = ""; QpdSrv.getUILanguageName(1512, ref en);
                Assert.Equal(en, d.Ctl<ComboBox>("cbLanguage").SelectedItem);
                Assert.True(d.Ctl<RadioButton>("rbLocal").Checked);
                Assert.Equal(s.localFolder, d.Ctl<TextBox>("txtFolder").Text);

                Assert.Equal("Acme Air Systems", d.Roots());
                Assert.Contains(Env.Log, l => l.StartsWith(Resources.Status_IndexUpdate));
                d.Tree.SelectedNode = d.Tree.Nodes[0];
                Assert.Equal(new[] { "Dampers", "Radiators" }, d.Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void BrowseGroup_ListsFamiliesWithSizesAndPreviews_ShowsFirstSize()
        {
            string preview;
            using (var d = new Dlg(Env.Setup()))
            {
                d.Roots();
                d.Tree.SelectedNode = d.Tree.Nodes[0];
                d.Tree.SelectedNode = d.Tree.Nodes[0].Nodes[0];    // Acme, Air terminals
                var pv = d.Ctl<CProductView>("productView");
                // Previews and size lists arrive from a worker, so the test waits until both list
                // items have their image file and the view has two tabs.
                Env.WaitFor(() => d.List.Items.Count == 2 && d.List.Items.All(i => File.Exists(i.ProductImage))
                                  && pv.tabControl.TabPages.Count == 2, "list");
                Assert.Equal(new[] { "RDF", "WGR" }, d.List.Items.Select(i => i.Code));
                using (var img = Image.FromFile(d.List.Items[0].ProductImage)) Assert.Equal(new Size(100, 100), img.Size);
                var sizes = d.List.Items[0].SizeTreeItems.Single();
                Assert.Equal("RDF", sizes.Name);
                Assert.Equal(new[] { "100", "160", "250" }, sizes.Items.Select(i => i.Name));
                Assert.True(sizes.Items[0].IsSelected);

                // the first size is shown: properties, its diagram tab and its 3D picture; it may be accepted
                var props = TypeDescriptor.GetProperties(pv.propertyGrid.SelectedObject);
                Assert.Equal("100 mm", props.Cast<PropertyDescriptor>().Single(p => p.DisplayName == "Diameter").GetValue(null));
                Assert.Equal(Resources.Process_Ventilation, pv.tabControl.TabPages[1].Text);
                var pb = d.Ctl<PictureBox>("pbModel");
                Assert.NotEqual(new Size(128, 128), pb.Image.Size);     // drawn to fit the view
                d.Ctl<ComboBox>("cbGeomType").SelectedIndex = 1;
                Assert.Equal(new Size(128, 128), pb.Image.Size);
                Assert.True(d.F.productSelectionControl.Enabled);
                Assert.True(d.F.sizeSelectionControl.Visible);
                preview = d.List.Items[0].ProductImage;
            }
            Assert.False(File.Exists(preview));     // the previews go when the dialog closes
        }

        [Fact]
        public void FirstShow_WithoutLocalFolder_SearchesTheCloud()
        {
            // Clearing the flag makes show run its first-time setup again.
            Env.Set(typeof(QpdSrv), "sm_initialized", false);
            var s = new CBrowseSettings(new List<int> { 1, 2, 3, 4, 5 }, false) { webFolder = Env.Cloud, languageId = 1512 };
            var ps = QProductBrowse.Common.CProductSearchManager.instance.productSearcher;
            // the dialog itself cannot open here (showDialog names WPF's MessageBox), what show set up before stays
            Assert.ThrowsAny<FileNotFoundException>(() => CQproductBrowser.show(s));
            // The searcher is unregistered before any assert, so a failing assert cannot leave it
            // registered for later tests.
            CQproductBrowser.unRegisterProductSearcher(ps);
            // The settings name no local folder, so show switched the source to the cloud.
            Assert.True(s.useCloud);
            var fams = new CProductSearchItem[0];
            int n = 0;
            ps.getFamiliesInCriterias(ref fams, 100, ref n);
            Assert.Equal("CLD", string.Join(",", fams.Select(f => f.code)));
        }

        //! the tree control's building blocks: the owner chain of a node, and a copy of a tree
        [Fact]
        public void TreeControl_OwnerChainAndCopy_KeepTheirNodes()
        {
            Env.Setup();
            var node = new CProductTreeNode(Env.Item("RDF"));
            // The returned node is the top of the owner chain, and find from it reaches the
            // original node.
            var root = (CProductTreeNode)CProductTreeControl.createPreviousBrowseNode(node, false);
            Assert.Same(node, root.find(node.Name));
            using (TreeView a = new TreeView(), b = new TreeView())
            {
                a.Nodes.Add(root);
                var copy = new CProductTreeControl(b);
                copy.copyFrom(new CProductTreeControl(a));
                Assert.Equal(root.Text, b.Nodes[0].Text);
                Assert.Equal(node.Text, copy.find(node.Name).Text);
            }
        }

        /// <summary>
        /// A sized product comes back as itself (family false) only when sizes are allowed and the
        /// size box is checked. Otherwise the family's id comes back.
        /// </summary>
        [Theory]
        [InlineData("RDF", true, true, "111", true)]
        [InlineData("WGR-A", true, false, "1121", true)]
        [InlineData("RDF-160", true, true, "1112;5100160", false)]
        [InlineData("RDF-160", true, false, "111", true)]
        [InlineData("RDF-160", false, true, "111", true)]
        public void Accept_HandsBackProductOrItsFamily(string code, bool sizesAllowed, bool sizeBox, string id, bool family)
        {
            var s = Env.Setup();
            s.sizeSelectionAllowed = sizesAllowed;
            using (var d = new Dlg(s))
            {
                d.D.handleProductSelected(new CProductItem(Env.Item(code)));
                d.F.sizeSelectionControl.Checked = sizeBox;
                d.Ctl<Button>("btnAccept").PerformClick();
                IBrowserDialog bd = d.D;
                Assert.Equal(id, bd.selectedProductId);
                Assert.Equal(family, bd.familySelected);
            }
        }

        [Fact]
        public void Reopen_ShowsTheLastAcceptedProduct()
        {
            var s = Env.Setup();
            using (var d = new Dlg(s))
            {
                d.Roots();
                d.Tree.SelectedNode = d.Tree.Nodes[0];
                d.Tree.SelectedNode = d.Tree.Nodes[0].Nodes[0];
                Env.WaitFor(() => d.List.Items.Count == 2, "list");
                d.List.SelectedListItem = d.List.Items[1];      // as the list view's bindings do
                d.List.Items[1].ListItemIsSelected = true;
                Env.WaitFor(() => d.List.Items[1].SizeTreeItems.Count > 0, "sizes");
                d.Ctl<Button>("btnAccept").PerformClick();
                Assert.Equal("1121", d.D.selectedProductId);
            }
            // With keepLastSelection, the new dialog reselects the accepted product and its tree
            // path without any clicks.
            using (var d = new Dlg(s, keepLastSelection: true))
            {
                Env.WaitFor(() => d.List.selectedItem != null, "selection");
                Assert.Equal("WGR", d.List.selectedItem.productItem.code);
                Assert.Equal(@"Acme Air Systems\Air terminals", d.Tree.SelectedNode.FullPath);
            }
        }

        [Theory]
        [InlineData("IRD", "IRD")]
        [InlineData("XYZ", "notice")]
        [InlineData("", "too many")]
        [InlineData("RDF", "no source")]
        public void Search_ListsFamiliesOrTellsWhyNot(string code, string expected)
        {
            string local = Env.NewLocal();
            // 300 extra families in one group, added to those of the setup, give 308 matches
            // against a limit of 300.
            if (expected == "too many")
            {
                var x = new StringBuilder("<manufacturer id='900' code='MANY'><group id='910' code='MG' partClass='1' productClass='pcFlowDevice'>");
                for (int i = 0; i < 300; i++) x.AppendFormat("<family id='9{0}' code='M{0}'/>", i);
                File.WriteAllText(Path.Combine(local, "many.xml"), x.Append("</group></manufacturer>").ToString());
            }
            using (var d = new Dlg(Env.Setup(local: local)))
            {
                d.Roots();
                // Deleting the folder after the tree is built makes the search itself fail.
                if (expected == "no source") Directory.Delete(local, true);
                d.D.handleProductSearch(new CProductSearchFilter(code, ""));
                // A null status means a result list is expected instead of a message.
                string status = expected == "notice" ? Resources.Search_No_Products_Found
                              : expected == "too many" ? Resources.Search_Too_Many_Results + " (308/300)"
                              : expected == "no source" ? Resources.Search_Error + " 1" : null;
                if (status == null)
                {
                    Env.WaitFor(() => d.List.Items.Count > 0, "list");
                    Assert.Equal(expected, string.Join(",", d.List.Items.Select(i => i.Code)));
                }
                else
                {
                    Env.WaitFor(() => d.Status == status, status);
                    Assert.Empty(d.List.Items);
                }
            }
        }

        [Theory]
        [InlineData("cloud", "Cloud Components", "", "CLD")]
        [InlineData("market", "Acme Air Systems,Nordic Flow", "", "AHX,CP,IRD,NCB,NSV,PRAD,RDF")]
        [InlineData("part class", "Nordic Flow", "", "CP")]
        [InlineData("language", "Acme Luftsysteme,Nordic Flow", "Kühl", "NCB")]
        public void ChangedChoice_RebuildsTreeAndRestrictsSearch(string change, string roots, string desc, string codes)
        {
            using (var d = new Dlg(Env.Setup()))
            {
                d.Roots();
                // The tree is cleared so that Roots can only report nodes rebuilt after the
                // change.
                d.Tree.Nodes.Clear();
                if (change == "cloud") d.Ctl<RadioButton>("rbCloud").Checked = true;
                if (change == "market")
                {
                    d.F.MarketAreaControl.SelectedItem = Resources.Settings_MarketArea_Finland;
                    d.D.handleMarketAreaChange();
                }
                if (change == "part class")
                {
                    var pcl = d.Ctl<CheckedListBox>("clbPartClass");
                    for (int i = 0; i < pcl.Items.Count; i++)
                        pcl.SetItemChecked(i, (partClassId)pcl.Items[i] == partClassId.Pumps);
                }
                if (change == "language")
                {
                    string de = ""; QpdSrv.getUILanguageName(1513, ref de);
                    d.Ctl<ComboBox>("cbLanguage").SelectedItem = de;
                    d.D.handleLanguageChange(de);
                }
                Assert.Equal(roots, d.Roots());
                d.D.handleProductSearch(new CProductSearchFilter("", desc));
                Env.WaitFor(() => d.List.Items.Count > 0, "list");
                // The codes are sorted so the order of search results does not matter.
                Assert.Equal(codes, string.Join(",", d.List.Items.Select(i => i.Code).OrderBy(c => c)));
            }
        }

        [Fact]
        public void WorkerFailure_IsReportedInStatusBar()
        {
            using (var d = new Dlg(Env.Setup()))
            {
                d.Roots();
                QProductBrowse.QProductBrowserForm.QProductBrowseThreading.CThreadManager.instance
                    .fetchListItems(Env.Item("RDF"), items => { throw new IOException("disk gone"); });
                Env.WaitFor(() => d.Status == Resources.Status_OprFailed, "status");
                Assert.Contains(Env.Log, l => l.Contains("disk gone"));
            }
        }

        //! a form that only records on which thread the status text is set
        class StatusForm : IBrowserForm
        {
            public readonly Form form = new Form();
            public readonly List<int> threads = new List<int>();
            public Form mainForm { get { return form; } }
            public IBrowseControl browseControl { get { return null; } }
            public IProductListControl productListControl { get { return null; } }
            public IPresentationControl productInfoControl { get { return null; } }
            public IPresentationControl gmModelControl { get { return null; } }
            public CheckBox sizeSelectionControl { get { return null; } }
            public Control productSelectionControl { get { return null; } }
            public ComboBox MarketAreaControl { get { return null; } }
            public CheckedListBox partClassControl { get { return null; } }
            public void setStatusText(string text) { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); }
            public void setProductControlsVisibility(bool visible) { }
            public void refreshProductList() { }
            public void setDataSourceSettings(string folderOrWebAddress, bool useCloud) { }
            public void setTabControlState(bool enabled) { }
            public void setDescriptionLanguages(Dictionary<int, string> languages, int selectedId) { }
        }

        [Theory]
        [InlineData("showStatus")]
        [InlineData("showError")]
        public void MessageFromWorker_IsShownOnceOnUiThread(string handler)
        {
            var f = new StatusForm();
            // Reading Handle creates the window, which cross-thread calls to the form need.
            var h = f.form.Handle;
            var dir = new CFormDirector();
            Env.Set(dir, "m_frmBrowser", f);
            var worker = new Thread(() => Env.Call(dir, handler, "text"));
            worker.Start();
            Env.WaitFor(() => !worker.IsAlive, "worker");
            // Exactly one entry, with the test thread's id, shows the worker's call was marshalled
            // to the form's thread, not run on the worker.
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, f.threads);
            f.form.Dispose();
        }
    }
}
