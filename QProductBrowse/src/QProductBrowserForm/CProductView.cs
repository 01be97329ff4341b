/*
 * Builds a 400 by 400 user control whose tab control fills it, with the property grid filling the
 * one designed page and its help pane and toolbar hidden.
 */
using System.Windows.Forms;

namespace QProductBrowse.QProductBrowserForm
{
    /// <summary>
    /// Product info panel: a tab control whose first tab holds the property grid. The diagram
    /// tabs are added after it by the diagram controls.
    /// </summary>
    internal class CProductView : UserControl
    {
        public CProductView()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpProperties = new System.Windows.Forms.TabPage();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tabControl.SuspendLayout();
            this.tpProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpProperties);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            // 
            // tpProperties
            // 
            this.tpProperties.Controls.Add(this.propertyGrid);
            this.tpProperties.Name = "tpProperties";
            this.tpProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tpProperties.TabIndex = 0;
            this.tpProperties.Text = "Properties";
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.ToolbarVisible = false;
            // 
            // CProductView
            // 
            this.Controls.Add(this.tabControl);
            this.Name = "CProductView";
            this.Size = new System.Drawing.Size(400, 400);
            this.tabControl.ResumeLayout(false);
            this.tpProperties.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Internal, like propertyGrid, so other classes in the assembly can reach it; the
        /// properties page itself stays private.
        /// </summary>
        internal System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpProperties;
        internal System.Windows.Forms.PropertyGrid propertyGrid;
    }
}
