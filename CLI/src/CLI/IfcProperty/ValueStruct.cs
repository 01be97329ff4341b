/*
 * Holds one property value in typed public fields next to its measure, and nothing here records
 * which field carries the value. Dispose releases nothing, since ReleaseManaged is empty.
 */
using System;
using System.Runtime.InteropServices;

namespace CLI.IfcProperty {
    public class ValueStruct : IDisposable {
        public IfcUnit.enumMeasure m_enMeasure;

        public double m_dValue;

        public string m_strValue;

        public int m_nValue;

        public bool m_bValue;

        public logical m_lValue;

        private void ReleaseManaged() {

        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseManaged();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
