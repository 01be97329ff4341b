/*
 * Shows the technical diagram and sound spectrum of an air handling unit, with one diagram tab for
 * each air system it has (supply, extract). display picks a system, lets init build or reuse the
 * tabs, re-applies any operation point stored for that system and renders both images in
 * updateDiagram. A click on the diagram sets a new operation point. Choosing another diagram tab
 * runs the systemId setter, which moves the shared info field onto that tab and redraws. The
 * chosen system and the stored points are not cleared by reset, so they carry over to the next
 * unit shown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QProductBrowse.Common
{
	class CAHUProductDiagram : CDiagramPicControl
	{
		private MagiQpdSrv.CAHUCalculator m_apc;

		// dedicated instance data
		private MagiQpdSrv.systemTypeId m_sysId;
		/// <summary>
		/// Remembers only the clicked x value for each system; when it is re-applied, 0 is passed
		/// as the second value.
		/// </summary>
		private Dictionary<MagiQpdSrv.systemTypeId, float> m_operPoints;

		public CAHUProductDiagram(TabControl tab)
			:base(tab)
		{
			m_sysId = MagiQpdSrv.systemTypeId.stDefault;
			m_operPoints = new Dictionary<MagiQpdSrv.systemTypeId, float>();
		}

		public override void display(QProductBrowse.Interfaces.IProductItem pi)
		{
			m_apc = pi.processInfo.ahuProduct;

			if (!pi.productItem.mayHasDiagram())
			{
				reset();
				return;
			}

			// m_sysId is stDefault only until a system has been chosen; after that the previous
			// choice is kept, and init falls back when this unit lacks that system.
			if (m_sysId == MagiQpdSrv.systemTypeId.stDefault)
			{
				m_sysId = m_apc.hasSupplyAir() ? MagiQpdSrv.systemTypeId.stSupplyAir
											   : MagiQpdSrv.systemTypeId.stExhAir;
			}

			init(m_apc);

			// Re-applies the x clicked earlier for this system, with 0 as the second value.
			if (m_operPoints.ContainsKey(m_sysId))
				m_apc.setOperationPoint(m_sysId, m_operPoints[m_sysId], 0);

			updateDiagram();
		}

		public override bool supportsItem(QProductBrowse.Interfaces.IProductItem pi)
		{
			return pi.productItem.isAHUItem();
		}

		public override void reset()
		{
			base.reset();
			m_apc = null;
		}

		protected override void updateDiagram()
		{
			m_infoField.reset();

			if (m_sysId == MagiQpdSrv.systemTypeId.stExhAir)
				m_infoField.soundGraphVisible = m_apc.hasExtractAirSoundData();
			else if (m_sysId == MagiQpdSrv.systemTypeId.stSupplyAir)
				m_infoField.soundGraphVisible = m_apc.hasSupplyAirSoundData();
			else
				m_infoField.soundGraphVisible = false;

			// A fresh CDiagram is filled by drawTechDiagramPng and kept in m_dgr, so
			// processDiagramClick maps pixels of this very rendering to real values.
			m_dgr = new MagiQpdSrv.CDiagram();

			System.Drawing.Size size = m_infoField.diagramSize;
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			// Images are drawn at the info field's current pixel size, and a picture is only
			// replaced when drawing succeeds.
			if (m_apc.drawTechDiagramPng(ref m_dgr, ref ms, m_sysId, (short)size.Width, (short)size.Height))
			{
				m_infoField.diagramPicture = System.Drawing.Image.FromStream(ms);
			}

			ms = new System.IO.MemoryStream();
			size = m_infoField.soundGraphSize;
			if (m_apc.drawSoundSpectrumPng(ref ms, m_sysId, 255, 0, 0, (short)size.Width, (short)size.Height))
			{
				m_infoField.soundGraphPicture = System.Drawing.Image.FromStream(ms);
			}
		}

		protected override void onTabSelected(object sender, TabControlEventArgs e)
		{
			if (e.Action == TabControlAction.Selected && e.TabPageIndex >= 0)
			{
				if (isDiagramTab(e.TabPage))
				{
					m_diagramTabSelected = true;
					// The tab Tag holds the system id set in init; the setter ignores it while
					// m_selfChange is set, so tab changes made by init and reset do not switch
					// systems.
					systemId = (MagiQpdSrv.systemTypeId)e.TabPage.Tag;
				}
				else if (!m_selfChange) m_diagramTabSelected = false;
			}
		}

		protected override void processDiagramClick(int x, int y)
		{
			if (m_dgr.isPixelInsideDiagram(x, y))
			{
				float realX = m_dgr.xPixelToReal(x);
				float realY = m_dgr.yPixelToReal(y);

				float minY = 0.0f;
				float maxY = 0.0f;
				// Asks the calculator for the allowed y range at the clicked x and clamps y into
				// it; for example, limits 100..400 and a click at 450 give 400.
				m_apc.getDpTotLimitsStepless(m_sysId, realX, ref minY, ref maxY);

				if (realY < minY) realY = minY;
				else if (realY > maxY) realY = maxY;

				m_apc.setOperationPoint(m_sysId, realX, realY);

				m_operPoints[m_sysId] = realX;	// store oper pt

				updateDiagram();
			}
		}

		private MagiQpdSrv.systemTypeId systemId
		{
			get { return m_sysId; }
			set
			{
				// Ignored while init or reset rearranges the tabs, because selecting a tab there
				// raises onTabSelected.
				if (m_selfChange) return;

				m_sysId = value;
				if (m_operPoints.ContainsKey(m_sysId))
					m_apc.setOperationPoint(m_sysId, m_operPoints[m_sysId], 0);

				changeToSystem(m_sysId);
				updateDiagram();
			}
		}

		private void changeToSystem(MagiQpdSrv.systemTypeId sysId)
		{
			m_sysId = sysId;

			// Moves the single info field onto the page whose Tag equals sysId; a WinForms control
			// has one parent, so adding it there takes it off its previous page.
			foreach (TabPage tp in m_tab.Controls)
			{
				if (!(tp.Tag is MagiQpdSrv.systemTypeId)) continue;
				if ((MagiQpdSrv.systemTypeId)tp.Tag == sysId)
				{
					tp.Controls.Add(m_infoField);
					break;
				}
			}
		}

		private void init(MagiQpdSrv.CAHUCalculator apc)
		{
			m_apc = apc;
			// m_selfChange stays set to the end, so the tab events raised while clearing, adding
			// and selecting tabs neither switch systems nor clear m_diagramTabSelected.
			m_selfChange = true;

			m_tab.SuspendLayout();

			List<MagiQpdSrv.systemTypeId> aSystemIDs = new List<MagiQpdSrv.systemTypeId>();
			if (m_apc.hasSupplyAir()) aSystemIDs.Add(MagiQpdSrv.systemTypeId.stSupplyAir);
			if (m_apc.hasExtractAir()) aSystemIDs.Add(MagiQpdSrv.systemTypeId.stExhAir);

			if (aSystemIDs.Count == 0)
			{
				m_tab.ResumeLayout();
				m_selfChange = false;
				return;
			}

			// Diagram tabs are reused when their count matches the systems and are otherwise all
			// removed and rebuilt; for example, two tabs and a unit with only supply air cause a
			// rebuild.
			bool bResetTabs = (diagramTabCount() != aSystemIDs.Count);

			// firstTab is the index of the first diagram tab, or the end of the tab list after a
			// rebuild.
			int firstTab = clearTabs(bResetTabs);

			int diagTab = firstTab;
			int tabIndex = firstTab;
			// If m_sysId matches no tab, the first system of this unit is shown.
			MagiQpdSrv.systemTypeId sysId = aSystemIDs[0];
			foreach (MagiQpdSrv.systemTypeId curSysId in aSystemIDs)
			{	
				TabPage tabPage;
				if (bResetTabs || (diagTab >= m_tab.Controls.Count))
				{
					tabPage = new TabPage();
					m_tab.Controls.Add(tabPage);

					tabPage.BackColor = System.Drawing.Color.Transparent;
					tabPage.Location = new System.Drawing.Point(4, 25);
					tabPage.Padding = new System.Windows.Forms.Padding(3);
					tabPage.Size = m_tab.ClientSize;
				}
				else tabPage = m_tab.Controls[diagTab] as TabPage;

				tabPage.Name = TAB_NAME_PREFIX + diagTab.ToString();
				tabPage.TabIndex = diagTab;
				tabPage.Text = localizedSystemName(curSysId);
				tabPage.Tag = curSysId;
				if (m_sysId == curSysId)
				{
					tabIndex = diagTab;
					sysId = curSysId;
				}
				++diagTab;
			}

			changeToSystem(sysId);
			// The diagram tab is selected only if a diagram tab was active before; otherwise the
			// other selected page stays.
			if (m_diagramTabSelected)
				m_tab.SelectedIndex = tabIndex;

			m_tab.Visible = true;
			m_tab.ResumeLayout();
			m_selfChange = false;
		}

		private static string localizedSystemName(MagiQpdSrv.systemTypeId sysId)
		{
			switch (sysId)
			{
				case MagiQpdSrv.systemTypeId.stSupplyAir:
					return Properties.Resources.System_SupplyAir;
				case MagiQpdSrv.systemTypeId.stExhAir:
					return Properties.Resources.System_Exhaust;
			}
			// Any other system id gets the default caption.
			return Properties.Resources.System_default;
		}
	}
}
