namespace QProductBrowse.QProductBrowserForm
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.tabBrowse = new System.Windows.Forms.TabControl();
            this.tpBrowse = new System.Windows.Forms.TabPage();
            this.tvBrowse = new System.Windows.Forms.TreeView();
            this.tpSearch = new System.Windows.Forms.TabPage();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.clbPartClass = new System.Windows.Forms.CheckedListBox();
            this.splitProduct = new System.Windows.Forms.SplitContainer();
            this.pnlProductList = new System.Windows.Forms.Panel();
            this.splitDetails = new System.Windows.Forms.SplitContainer();
            this.pbModel = new System.Windows.Forms.PictureBox();
            this.cbGeomType = new System.Windows.Forms.ComboBox();
            this.productView = new QProductBrowse.QProductBrowserForm.CProductView();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.rbLocal = new System.Windows.Forms.RadioButton();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.rbCloud = new System.Windows.Forms.RadioButton();
            this.lblMarketArea = new System.Windows.Forms.Label();
            this.cbMarketArea = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.chkSize = new System.Windows.Forms.CheckBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.tabBrowse.SuspendLayout();
            this.tpBrowse.SuspendLayout();
            this.tpSearch.SuspendLayout();
            this.splitProduct.Panel1.SuspendLayout();
            this.splitProduct.Panel2.SuspendLayout();
            this.splitProduct.SuspendLayout();
            this.splitDetails.Panel1.SuspendLayout();
            this.splitDetails.Panel2.SuspendLayout();
            this.splitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModel)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 60);
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.tabBrowse);
            this.splitMain.Panel1.Controls.Add(this.clbPartClass);
            this.splitMain.Panel2.Controls.Add(this.splitProduct);
            this.splitMain.Size = new System.Drawing.Size(1000, 582);
            this.splitMain.SplitterDistance = 300;
            this.splitMain.TabIndex = 0;
            // 
            // tabBrowse
            // 
            this.tabBrowse.Controls.Add(this.tpBrowse);
            this.tabBrowse.Controls.Add(this.tpSearch);
            this.tabBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBrowse.Location = new System.Drawing.Point(0, 0);
            this.tabBrowse.Name = "tabBrowse";
            this.tabBrowse.SelectedIndex = 0;
            this.tabBrowse.Size = new System.Drawing.Size(300, 482);
            this.tabBrowse.TabIndex = 0;
            this.tabBrowse.SelectedIndexChanged += new System.EventHandler(this.tabBrowse_SelectedIndexChanged);
            // 
            // tpBrowse
            // 
            this.tpBrowse.Controls.Add(this.tvBrowse);
            this.tpBrowse.Name = "tpBrowse";
            this.tpBrowse.TabIndex = 0;
            this.tpBrowse.Text = "Browse";
            // 
            // tvBrowse
            // 
            this.tvBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBrowse.HideSelection = false;
            this.tvBrowse.Name = "tvBrowse";
            this.tvBrowse.TabIndex = 0;
            // 
            // tpSearch
            // 
            this.tpSearch.Controls.Add(this.pnlSearch);
            this.tpSearch.Name = "tpSearch";
            this.tpSearch.TabIndex = 1;
            this.tpSearch.Text = "Search";
            // 
            // pnlSearch
            // 
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.TabIndex = 0;
            // 
            // clbPartClass
            // 
            this.clbPartClass.CheckOnClick = true;
            this.clbPartClass.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.clbPartClass.Location = new System.Drawing.Point(0, 482);
            this.clbPartClass.Name = "clbPartClass";
            this.clbPartClass.Size = new System.Drawing.Size(300, 100);
            this.clbPartClass.TabIndex = 1;
            this.clbPartClass.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbPartClass_ItemCheck);
            // 
            // splitProduct
            // 
            this.splitProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitProduct.Name = "splitProduct";
            this.splitProduct.Panel1.Controls.Add(this.pnlProductList);
            this.splitProduct.Panel2.Controls.Add(this.splitDetails);
            this.splitProduct.Size = new System.Drawing.Size(696, 582);
            this.splitProduct.SplitterDistance = 300;
            this.splitProduct.TabIndex = 0;
            this.splitProduct.Visible = false;
            // 
            // pnlProductList
            // 
            this.pnlProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProductList.Name = "pnlProductList";
            this.pnlProductList.TabIndex = 0;
            // 
            // splitDetails
            // 
            this.splitDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitDetails.Name = "splitDetails";
            this.splitDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitDetails.Panel1.Controls.Add(this.pbModel);
            this.splitDetails.Panel1.Controls.Add(this.cbGeomType);
            this.splitDetails.Panel2.Controls.Add(this.productView);
            this.splitDetails.Size = new System.Drawing.Size(392, 582);
            this.splitDetails.SplitterDistance = 220;
            this.splitDetails.TabIndex = 0;
            // 
            // pbModel
            // 
            this.pbModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbModel.Name = "pbModel";
            this.pbModel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbModel.TabIndex = 1;
            this.pbModel.TabStop = false;
            // 
            // cbGeomType
            // 
            this.cbGeomType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbGeomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGeomType.Items.AddRange(new object[] {
            "Fit to view",
            "Preview size"});
            this.cbGeomType.Name = "cbGeomType";
            this.cbGeomType.TabIndex = 0;
            this.cbGeomType.SelectedIndexChanged += new System.EventHandler(this.cbGeomType_SelectedIndexChanged);
            // 
            // productView
            // 
            this.productView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productView.Name = "productView";
            this.productView.TabIndex = 0;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.rbLocal);
            this.pnlTop.Controls.Add(this.txtFolder);
            this.pnlTop.Controls.Add(this.btnBrowse);
            this.pnlTop.Controls.Add(this.rbCloud);
            this.pnlTop.Controls.Add(this.lblMarketArea);
            this.pnlTop.Controls.Add(this.cbMarketArea);
            this.pnlTop.Controls.Add(this.lblLanguage);
            this.pnlTop.Controls.Add(this.cbLanguage);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 60);
            this.pnlTop.TabIndex = 1;
            // 
            // rbLocal
            // 
            this.rbLocal.AutoSize = true;
            this.rbLocal.Location = new System.Drawing.Point(12, 8);
            this.rbLocal.Name = "rbLocal";
            this.rbLocal.TabIndex = 0;
            this.rbLocal.Text = "Local folder";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(110, 6);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(300, 20);
            this.txtFolder.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(415, 5);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 22);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // rbCloud
            // 
            this.rbCloud.AutoSize = true;
            this.rbCloud.Location = new System.Drawing.Point(12, 33);
            this.rbCloud.Name = "rbCloud";
            this.rbCloud.TabIndex = 3;
            this.rbCloud.Text = "Cloud";
            this.rbCloud.CheckedChanged += new System.EventHandler(this.rbCloud_CheckedChanged);
            // 
            // lblMarketArea
            // 
            this.lblMarketArea.AutoSize = true;
            this.lblMarketArea.Location = new System.Drawing.Point(470, 9);
            this.lblMarketArea.Name = "lblMarketArea";
            this.lblMarketArea.Text = "Market area";
            // 
            // cbMarketArea
            // 
            this.cbMarketArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarketArea.Location = new System.Drawing.Point(560, 6);
            this.cbMarketArea.Name = "cbMarketArea";
            this.cbMarketArea.Size = new System.Drawing.Size(150, 21);
            this.cbMarketArea.TabIndex = 4;
            this.cbMarketArea.SelectionChangeCommitted += new System.EventHandler(this.cbMarketArea_SelectionChangeCommitted);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(470, 35);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Text = "Language";
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.Location = new System.Drawing.Point(560, 32);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(150, 21);
            this.cbLanguage.TabIndex = 5;
            this.cbLanguage.SelectionChangeCommitted += new System.EventHandler(this.cbLanguage_SelectionChangeCommitted);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chkSize);
            this.pnlBottom.Controls.Add(this.btnAccept);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 642);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1000, 36);
            this.pnlBottom.TabIndex = 2;
            // 
            // chkSize
            // 
            this.chkSize.AutoSize = true;
            this.chkSize.Checked = true;
            this.chkSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSize.Location = new System.Drawing.Point(12, 9);
            this.chkSize.Name = "chkSize";
            this.chkSize.TabIndex = 0;
            this.chkSize.Text = "Select size";
            this.chkSize.Visible = false;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Enabled = false;
            this.btnAccept.Location = new System.Drawing.Point(913, 6);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "OK";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip.TabIndex = 3;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Spring = true;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.statusStrip);
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.tabBrowse.ResumeLayout(false);
            this.tpBrowse.ResumeLayout(false);
            this.tpSearch.ResumeLayout(false);
            this.splitProduct.Panel1.ResumeLayout(false);
            this.splitProduct.Panel2.ResumeLayout(false);
            this.splitProduct.ResumeLayout(false);
            this.splitDetails.Panel1.ResumeLayout(false);
            this.splitDetails.Panel2.ResumeLayout(false);
            this.splitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbModel)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.SplitContainer splitMain;
        internal System.Windows.Forms.TabControl tabBrowse;
        internal System.Windows.Forms.TabPage tpBrowse;
        internal System.Windows.Forms.TreeView tvBrowse;
        internal System.Windows.Forms.TabPage tpSearch;
        internal System.Windows.Forms.Panel pnlSearch;
        internal System.Windows.Forms.CheckedListBox clbPartClass;
        internal System.Windows.Forms.SplitContainer splitProduct;
        internal System.Windows.Forms.Panel pnlProductList;
        internal System.Windows.Forms.SplitContainer splitDetails;
        internal System.Windows.Forms.PictureBox pbModel;
        internal System.Windows.Forms.ComboBox cbGeomType;
        internal QProductBrowse.QProductBrowserForm.CProductView productView;
        internal System.Windows.Forms.Panel pnlTop;
        internal System.Windows.Forms.RadioButton rbLocal;
        internal System.Windows.Forms.TextBox txtFolder;
        internal System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.RadioButton rbCloud;
        internal System.Windows.Forms.Label lblMarketArea;
        internal System.Windows.Forms.ComboBox cbMarketArea;
        internal System.Windows.Forms.Label lblLanguage;
        internal System.Windows.Forms.ComboBox cbLanguage;
        internal System.Windows.Forms.Panel pnlBottom;
        internal System.Windows.Forms.CheckBox chkSize;
        internal System.Windows.Forms.Button btnAccept;
        internal System.Windows.Forms.StatusStrip statusStrip;
        internal System.Windows.Forms.ToolStripStatusLabel statusLabel;
    }
}
