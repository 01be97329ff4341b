/*
 * Binds a product item to a CProcessInfo and turns them into calculators ready for use. Each
 * calculator property fetches a fresh calculator for the item through CProductItemUtils, stores it
 * in its field and then applies the stored operation points in model units, so every read repeats
 * the work and the field holds the latest result. The CProcessInfo is kept by reference, so
 * changes made through copyProcessFrom are visible to anyone else holding it.
 */
using MagiQpdSrv;
using QProductBrowse.Interfaces;
using Threading = QProductBrowse.QProductBrowserForm.QProductBrowseThreading;
using System.Threading;

namespace QProductBrowse.Common
{
	public class CProductProcessInfo {

        private IProductItem m_prItem = null;
        private CProcessInfo m_processInfo;

        private CFlowProductCalculator m_fpc;
        private CRadiatorCalculator m_rpc;
        private CAHUCalculator m_apc;
        private CPumpCalculator m_ppc;

        #region ctor
        public CProductProcessInfo(IProductItem pi, CProcessInfo prInfo)
		{
			m_prItem = pi;
			m_processInfo = prInfo;
        }
        #endregion

        #region public properties

        public CAHUCalculator ahuProduct {
            get {
                CProductItemUtils.getAhuProductOf(m_prItem.productItem, out m_apc);

                // Only inlet and inSan points are applied, to the AHU inlet and outlet system
                // types; other processes in the info are ignored here.
                if (m_processInfo.hasOperationPoint(processId.idInlet))
                {
                    COperationPoint op = m_processInfo[processId.idInlet];
                    m_apc.setOperationPointInModelUnits(systemTypeId.idAHUInlet, op.qv_ls, op.dpTot_pa);
                }

                if (m_processInfo.hasOperationPoint(processId.idInSan))
                {
                    COperationPoint op = m_processInfo[processId.idInSan];
                    m_apc.setOperationPointInModelUnits(systemTypeId.idAHUOutlet, op.qv_ls, op.dpTot_pa);
                }

                return m_apc;
            }
        }
        public CFlowProductCalculator flowProduct {
            get {
                CProductItemUtils.getFlowProductOf(m_prItem.productItem, out m_fpc);
                if (m_processInfo.isEmpty)
                    return m_fpc;
         
                for (int i = 0; i < m_processInfo.operationPointCount; i++)
                {
                    COperationPoint op = m_processInfo.operationPointAt(i);

                    CProductSearchItem psi = m_prItem.productItem;
                    CConnectionSize cs = new CConnectionSize();
                    // The product searcher is looked up for the calling thread once per point;
                    // when the item has a connection size, the point is set with it, otherwise
                    // without.
                    var search = Threading.CThreadManager.instance.productSearcherByThread(Thread.CurrentThread);  
                    if ((psi != null) && search.getConnectionSizeOf(ref psi, out cs))
                        m_fpc.setOperationPointInModelUnitsCs(op.processId, op.qv_ls, op.dpTot_pa, cs);
                    else
                        m_fpc.setOperationPointInModelUnits(op.processId, op.qv_ls, op.dpTot_pa);
                }
                return m_fpc;
            }
        }
        public CPumpCalculator pumpProduct {
            get {
                CProductItemUtils.getPumpProductOf(m_prItem.productItem, out m_ppc);
                if (!m_processInfo.isEmpty)
                {
                    // Only the first point in insertion order is used; a pump takes a single flow
                    // and pressure pair without a process id.
                    COperationPoint op = m_processInfo.operationPointAt(0);
                    m_ppc.setOperationPointInModelUnits(op.qv_ls, op.dpTot_pa);
                }
                return m_ppc;

            } 
        }
        public CRadiatorCalculator radiatorProduct {
            get {
                // Radiators take no operation points from the process info.
                CProductItemUtils.getRadiatorProductOf(m_prItem.productItem, out m_rpc);
                return m_rpc;
            }
        }
        #endregion
        

        public void copyProcessFrom(CProductProcessInfo other)
        {
            // A copied point replaces this info's point of the same process.
            m_processInfo.copyFrom(other.m_processInfo);
        }
    }
}
