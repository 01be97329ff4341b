/*
 * Shows the technical diagram and sound spectrum of a flow product, with one diagram tab for each
 * process the calculator reports for diagrams. display picks a process, lets init build or reuse
 * the tabs, re-applies the x clicked earlier for that process and renders in updateDiagram. A
 * click on the diagram stores a new operation point. Choosing another diagram tab runs the prId
 * setter, which moves the shared info field there and redraws. The chosen process and the clicked
 * points survive reset and carry over to later products.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QProductBrowse.Common
{
	class CFlowProductDiagram : CDiagramPicControl
	{
		private MagiQpdSrv.CFlowProductCalculator    m_fpc;

		// dedicated instance data
		private MagiQpdSrv.processId m_prId;	// shouldn't be default member since diagram control can be used for other data types
		private Dictionary<MagiQpdSrv.processId, float> m_operPoints;

		public CFlowProductDiagram(TabControl tab)
			:base(tab)
		{
			m_prId = MagiQpdSrv.processId.pidNone;
			m_operPoints = new Dictionary<MagiQpdSrv.processId, float>();
		}

		public override void display(QProductBrowse.Interfaces.IProductItem pi)
		{
			m_fpc = pi.processInfo.flowProduct;

			if (!pi.productItem.mayHasDiagram())
			{
				reset();
				return;
			}

			// The calculator's default process applies only before any process has been chosen;
			// after that the last choice carries over, and init picks a fallback if this product
			// lacks it.
			if (m_prId == MagiQpdSrv.processId.pidNone)
				m_prId = m_fpc.getDefaultProcessId();

			init(pi);

			// Re-applies the x clicked earlier for this process, with 0 as the second value.
			if (m_operPoints.ContainsKey(m_prId))
				m_fpc.setOperationPoint(m_prId, m_operPoints[m_prId], 0);

			updateDiagram();
		}

		public override bool supportsItem(QProductBrowse.Interfaces.IProductItem pi)
		{
			return isSupportedItem(pi);
		}

		/// <summary>
		/// A family or subfamily counts as supported when its first size node is a flow product; a
		/// failed lookup or an empty list gives false.
		/// </summary>
		public static bool isSupportedItem(QProductBrowse.Interfaces.IProductItem pi)
		{
			bool bSupported = pi.productItem.isFlowProductItem();

			if (!bSupported && (pi.productItem.isProductFamily() || pi.productItem.isProductSubFamily()))
			{
				// try to get via first size item; if with tech diagram display: OK
				MagiQpdSrv.CProductSearchItem psi = pi.productItem;
				MagiQpdSrv.CProductSearchItem[] aSizeNodes = new MagiQpdSrv.CProductSearchItem[0];
				if (!CProductSearchManager.instance.productSearcher.getSizeNodesOf(ref psi, ref aSizeNodes))
					return bSupported;

				foreach (MagiQpdSrv.CProductSearchItem sizeNode in aSizeNodes)
				{
					bSupported = sizeNode.isFlowProductItem();
					break;
				}
			}

			return bSupported;
		}

		public override void reset()
		{
			base.reset();
			m_fpc = null;
		}

		protected override void updateDiagram()
		{
			m_infoField.reset();
			m_infoField.soundGraphVisible = m_fpc.hasSoundData(m_prId);

			m_dgr = new MagiQpdSrv.CDiagram();

			System.Drawing.Size size = m_infoField.diagramSize;
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			// The sound value label is set on the calculator before each technical diagram is
			// drawn.
			m_fpc.setSoundValueLabel("Lp10A");
			if (m_fpc.drawTechDiagramPng(ref m_dgr, ref ms, m_prId, (short)size.Width, (short)size.Height))
			{
				m_infoField.diagramPicture = System.Drawing.Image.FromStream(ms);
			}

			ms = new System.IO.MemoryStream();
			size = m_infoField.soundGraphSize;
			if (m_fpc.drawSoundSpectrumPng(ref ms, m_prId, 255, 0, 0, (short)size.Width, (short)size.Height))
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
					// The tab Tag holds the process id set in init; the setter does nothing while
					// m_selfChange is set.
					prId = (MagiQpdSrv.processId)e.TabPage.Tag;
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
				// Clamps y into the range the calculator allows at this x before applying it; for
				// example, limits 50..200 and a click at 20 give 50.
				m_fpc.getDpTotLimits(m_prId, realX, ref minY, ref maxY);

				if (realY < minY) realY = minY;
				else if (realY > maxY) realY = maxY;

				m_operPoints[m_prId] = realX;	// store oper pt
				m_fpc.setOperationPoint(m_prId, realX, realY);

				updateDiagram();
			}
		}

		private MagiQpdSrv.processId prId
		{
			get { return m_prId; }
			set
			{
				if (m_selfChange) return;

				m_prId = value;
				if (m_operPoints.ContainsKey(m_prId))
					m_fpc.setOperationPoint(m_prId, m_operPoints[m_prId], 0);

				changeToProcess(m_prId);
				updateDiagram();
			}
		}

		/// <summary>
		/// Adding the info field to the matching page takes it off its previous page; if no page
		/// carries this Tag, the field is not moved.
		/// </summary>
		private void changeToProcess(MagiQpdSrv.processId prId)
		{
			m_prId = prId;

			foreach (TabPage tp in m_tab.Controls)
			{
				if (!(tp.Tag is MagiQpdSrv.processId)) continue;
				if ((MagiQpdSrv.processId)tp.Tag == prId)
				{
					tp.Controls.Add(m_infoField);
					break;
				}
			}
		}

		private void init(Interfaces.IProductItem pi)
		{
			m_selfChange = true;
			m_tab.SuspendLayout();

			MagiQpdSrv.processId[] aProcessIDs = new MagiQpdSrv.processId[0];
			// With no processes, the existing tabs are left as they are.
			m_fpc.getProcessIdsForDiagram(ref aProcessIDs);

			if (aProcessIDs.Length == 0)
			{
				m_tab.ResumeLayout();
				m_selfChange = false;
				return;
			}

			// Tabs are reused when their count matches the processes; otherwise they are rebuilt
			// at the end of the tab list.
			bool bResetTabs = (diagramTabCount() != aProcessIDs.Length);

			int firstTab = clearTabs(bResetTabs);

			int diagTab = firstTab;
			int tabIndex = 0;
			MagiQpdSrv.processId prId = MagiQpdSrv.processId.pidNone;
			bool bTabIndex = false;
			// The tab of the current m_prId wins; failing that, the only process or the default
			// process is taken. For example, processes [Heating, Cooling], m_prId Ventilation and
			// default Cooling select Cooling at firstTab+1. If nothing applies, prId stays pidNone
			// and tabIndex stays 0.
			foreach (MagiQpdSrv.processId pid in aProcessIDs)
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
				tabPage.Tag = pid;
				// Only the two flow device classes name tabs after the process; other products get
				// the general caption.
				if (pi.productItem.pcId() == MagiQpdSrv.productClassId.pcFlowInstallationDevice ||
						pi.productItem.pcId() == MagiQpdSrv.productClassId.pcFlowDevice)
					tabPage.Text = localizedProcessName(pid);
				else tabPage.Text = Properties.Resources.Process_General;

				if (m_prId == pid)
				{
					tabIndex = diagTab;
					prId = pid;
					bTabIndex = true;
				}
				else if ((aProcessIDs.Length == 1) || (!bTabIndex && m_fpc.getDefaultProcessId() == pid))
				{
					tabIndex = diagTab;
					prId = pid;
				}
				++diagTab;
			}

			changeToProcess(prId);
			if (m_diagramTabSelected)
				m_tab.SelectedIndex = tabIndex;

			m_tab.Visible = true;
			m_tab.ResumeLayout();
			m_selfChange = false;
		}
	}
}
