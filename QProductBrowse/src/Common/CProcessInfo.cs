/*
 * Holds operation points, each made of a flow rate, a total pressure difference and the process it
 * belongs to, and keeps at most one point per process. Adding a point for a process that already
 * has one removes the old point and appends the new one at the end, so list order follows the
 * latest additions. Lookups by process return the matching point or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MagiQpdSrv;

namespace QProductBrowse.Common
{
	public class COperationPoint {
        public COperationPoint()
        {
            // Without arguments a point belongs to idAirConditions with zero flow and pressure.
            processId = processId.idAirConditions;
        }

        public COperationPoint(float qvls , float dpTotpa, processId prId)
        {
            qv_ls = qvls;
            dpTot_pa = dpTotpa;
            processId = prId;
        }

        public float qv_ls { get; set; }
        public float dpTot_pa { get; set; }
        public processId processId { get; set; }

        public void copyFrom(COperationPoint op)
        {
            qv_ls = op.qv_ls;
            dpTot_pa = op.dpTot_pa;
            processId = op.processId;
        }  
    }

	public class CProcessInfo {

        private List<COperationPoint> m_operationPoints;
        private CProcessInfo()
        {
            m_operationPoints = new List<COperationPoint>();
        }

        public CProcessInfo(COperationPoint op)
            : this()
        {
            addOperationPoint(op);
        }
        public bool isEmpty { get { return (m_operationPoints.Count == 0); } }
        public int operationPointCount { get { return m_operationPoints.Count; } }
        public IEnumerable<COperationPoint> operationPoints { get { return m_operationPoints; } }
       
        public COperationPoint this[processId process]
        {
            get
            {
                var ops = (from op in m_operationPoints
                           where op.processId == process
                           select op);
                // Returns null when no point matches; since addOperationPoint keeps processes
                // unique, at most one point can match.
                if (ops.Count() > 0)
                    return ops.FirstOrDefault();
                return null;
            }
        }
        
        /// <summary>
        /// Builds a new instance on every read, so callers can add points without affecting one
        /// another.
        /// </summary>
        public static CProcessInfo empty { get { return new CProcessInfo(); } }

        public void addOperationPoint(COperationPoint op)
        {
            if (op == null) throw new ArgumentNullException("op");
            // Replacing rather than appending keeps one point per process; for example, adding
            // inlet, piping, then inlet again leaves the order piping, inlet.
            COperationPoint existing = this[op.processId];
            if (existing != null) m_operationPoints.Remove(existing);
            m_operationPoints.Add(op);
        }

        public void addOperationPoint(float qv_ls, float dp_pa, processId prId)
        {
            COperationPoint op = new COperationPoint(qv_ls, dp_pa, prId);
            addOperationPoint(op);
        }

        public void copyFrom(CProcessInfo prInfo)
        {
            // Adds deep copies; a copied point replaces this info's point of the same process.
            foreach (COperationPoint op in prInfo.m_operationPoints)
            {
                COperationPoint copy = new COperationPoint();
                copy.copyFrom(op);
                addOperationPoint(copy);
            }
        }

        public bool hasOperationPoint(processId process)
        {
            return (this[process]!=null);
        }

        public COperationPoint operationPointAt(int index)
        {
            // The index follows insertion order and must be in 0..operationPointCount-1, otherwise
            // the list throws.
            return (m_operationPoints[index]);
        }
    }
}
