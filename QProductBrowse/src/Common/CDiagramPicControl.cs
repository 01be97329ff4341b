/*
 * Base for the diagram views that render product curves into one shared info field, which moves
 * between diagram tabs of a host TabControl. The info field's click and resize events are wired to
 * processDiagramClick and updateDiagram, and the tab control's Selected event to onTabSelected;
 * subclasses override all three. Diagram tabs are recognised by a name prefix, and clearTabs and
 * diagramTabCount let subclasses reuse or rebuild them. m_selfChange marks tab changes made by the
 * code itself so that handlers can ignore them. m_diagramTabSelected records whether a diagram tab
 * was the last one chosen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace QProductBrowse.Common
{
	abstract class CDiagramPicControl : QProductBrowse.Interfaces.IPresentationControl, IDisposable
	{
		protected const string TAB_NAME_PREFIX = "m_tabPageDiagram";

		/// <summary>
		/// Layout of the last rendered diagram, used to map click pixels to real values; subclasses
		/// replace it on each redraw.
		/// </summary>
		protected MagiQpdSrv.CDiagram m_dgr;

		// instance data
		protected BrowserControlLib.CDiagramInfoField m_infoField;	// subclasses use their own tab control for diagram 
		protected TabControl m_tab;
		/// <summary>
		/// Starts true, so the first product shown opens on its diagram tab.
		/// </summary>
		protected bool m_diagramTabSelected;

		// subclass responsibility
		public abstract void display(QProductBrowse.Interfaces.IProductItem pi);
		public abstract bool supportsItem(QProductBrowse.Interfaces.IProductItem pi);
		protected abstract void updateDiagram();

		protected bool m_selfChange = false;

		public CDiagramPicControl(TabControl tab)
		{
			m_tab = tab;
			m_infoField = new BrowserControlLib.CDiagramInfoField();
			m_infoField.SuspendLayout();
			m_infoField.Dock = DockStyle.Fill;
			m_infoField.Location = new System.Drawing.Point(6, 6);
			m_infoField.Name = "m_diagnfoField";
			m_infoField.TabIndex = 0;
			m_infoField.ResumeLayout();

			m_infoField.diagramClicked += (this.onInfoFieldDiagClick);
			m_infoField.SizeChanged += (this.onInfoFieldSizeChange);
			
			m_tab.Selected += (this.onTabSelected);
			m_diagramTabSelected = true;
		}

		public void Dispose()
		{
			m_tab.Selected -= (this.onTabSelected);
		}

		public BrowserControlLib.CDiagramInfoField infoField
		{
			get { return m_infoField; }
		}

		public virtual void reset()
		{
			// Marked as a self change so the Selected events raised while tabs are removed do not
			// clear m_diagramTabSelected, which is then set back to true.
			m_selfChange = true;

			clearTabs(true);

			m_infoField.reset();
			m_selfChange = false;

			m_diagramTabSelected = true;
		}

		protected virtual void onInfoFieldDiagClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			processDiagramClick(e.X, e.Y);
		}

		protected virtual void onInfoFieldSizeChange(object sender, EventArgs e)
		{
			// Images are rendered at the info field's pixel size, so they are redrawn after a
			// resize, but only while a diagram tab is showing.
			if (isDiagramTab(m_tab.SelectedTab))
			{
				// recalc and paint
				updateDiagram();
			}
		}

		protected virtual void onTabSelected(object sender, TabControlEventArgs e)
		{
		}

		// protected helpers for subclasses
		protected virtual void processDiagramClick(int x, int y)
		{
		}

		/// <summary>
		/// Finds every diagram tab and detaches the info field from it. With remove set, it also
		/// deletes those tabs and returns the number of pages left, which is the append position;
		/// otherwise it returns the index of the first diagram tab. For example, pages [General,
		/// diag0, diag1] give 1 either way, and with no diagram tab both cases give Count.
		/// </summary>
		protected int clearTabs(bool remove)
		{
			if (null == m_tab) return -1;

			int iFirstTab = m_tab.Controls.Count;

			List<Control> tabsToDelete = new List<Control>();
			foreach (object o in m_tab.Controls)
			{
				Control c = o as Control;
				if (isDiagramTab(c as TabPage))
				{
					tabsToDelete.Add(c);
					if (m_tab.Controls.IndexOf(c) < iFirstTab)
						iFirstTab = m_tab.Controls.IndexOf(c);
				}
			}

			foreach (Control c in tabsToDelete)
			{
				c.Controls.Clear();	// remove the info field
				if (remove)
					m_tab.Controls.Remove(c);
			}

			if (remove)
				return m_tab.Controls.Count;	// end of array
			else
				return iFirstTab;
		}

		protected int diagramTabCount()
		{
			// assume problem with design, if number of diagram tabs too high, since diag tab is exchanged among tabs
			if (null == m_tab) return 0;

			int count = 0;
			foreach (Control c in m_tab.Controls)
				if (isDiagramTab(c as TabPage))
					count++;
			return count;
		}

		protected bool isDiagramTab(TabPage tp)
		{
			// Matching is by substring, so any page whose Name contains the prefix counts as a
			// diagram tab.
			return tp.Name.Contains(TAB_NAME_PREFIX);
		}

		protected static string localizedProcessName(MagiQpdSrv.processId prId)
		{
			switch (prId)
			{
				case MagiQpdSrv.processId.pidNone:
					return Properties.Resources.Process_None;
				case MagiQpdSrv.processId.pidVentilation:
					return Properties.Resources.Process_Ventilation;
				case MagiQpdSrv.processId.pidHeating:
					return Properties.Resources.Process_Heating;
				case MagiQpdSrv.processId.pidCooling:
					return Properties.Resources.Process_Cooling;
			}
			// Unknown process ids fall back to the same caption as pidNone.
			return Properties.Resources.Process_None;
		}
	}
}
