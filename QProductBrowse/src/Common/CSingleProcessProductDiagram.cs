/*
 * Base for views with at most one diagram tab, named with the prefix plus 0 and captioned by the
 * subclass through tabProcessHeader. init reuses or rebuilds that tab, puts the info field on it
 * and restores the selection. onTabSelected only tracks whether a diagram tab was chosen last.
 */
using System.Windows.Forms;

namespace QProductBrowse.Common
{
	abstract class CSingleProcessProductDiagram : CDiagramPicControl
	{
		protected abstract string tabProcessHeader { get; }

		protected CSingleProcessProductDiagram(TabControl tab)
			:base(tab)
		{}

		protected void init(int requiredDiagTabs)
		{
			m_selfChange = true;

			m_tab.SuspendLayout();

			// A request for 0 tabs removes any existing diagram tab; with 1 requested and exactly
			// one present, that tab is reused.
			bool bResetTabs = (diagramTabCount() != requiredDiagTabs);
			int firstTab = clearTabs(bResetTabs);

			if (requiredDiagTabs > 0)
			{
				TabPage tabPage;
				if (bResetTabs || (firstTab >= m_tab.Controls.Count))
				{
					tabPage = new TabPage();
					m_tab.Controls.Add(tabPage);

					tabPage.BackColor = System.Drawing.Color.Transparent;
					tabPage.Location = new System.Drawing.Point(4, 25);
					tabPage.Padding = new System.Windows.Forms.Padding(3);
					tabPage.Size = m_tab.ClientSize;
				}
				else tabPage = m_tab.Controls[firstTab] as TabPage;

				tabPage.Name = TAB_NAME_PREFIX + "0";
				tabPage.TabIndex = firstTab;
				tabPage.Text = tabProcessHeader;
				// The info field was detached by clearTabs, so it is put back on the tab here.
				tabPage.Controls.Add(m_infoField);

				if (m_diagramTabSelected) m_tab.SelectedIndex = 1;
				else m_tab.SelectedIndex = 0;

				m_tab.Visible = true;
				m_tab.ResumeLayout();

				m_selfChange = false;
			}
			else
			{
				m_tab.ResumeLayout();
				m_selfChange = false;
			}
		}

		protected override void onTabSelected(object sender, TabControlEventArgs e)
		{
			if (e.Action == TabControlAction.Selected && e.TabPageIndex >= 0)
				if (isDiagramTab(e.TabPage)) m_diagramTabSelected = true;
				else if (!m_selfChange) m_diagramTabSelected = false;
		}
	}
}
