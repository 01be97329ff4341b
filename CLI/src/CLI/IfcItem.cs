using System;
using System.Runtime.InteropServices;

namespace CLI {
    public partial class IfcItem : IDisposable {
        /// <summary>
        /// Wraps a native P21Item. Both dispose paths end in IfcItem_Destroy, so the native cleanup
        /// runs whether disposing is true or false.
        /// </summary>
        protected unsafe Native.P21Item* m_pItem;

        protected bool m_bMasterInstance;

        protected unsafe Native.P21Item* getPtr() {
            return m_pItem;
        }

        /// <summary>
        /// The pointer is stored as given, null included, and this wrapper starts as non-master.
        /// </summary>
        public unsafe IfcItem(Native.P21Item* pItem) {
            this.m_pItem = pItem;
            m_bMasterInstance = false;
        }

        private void ReleaseManaged() {
            IfcItem_Destroy();
        }

        /// <summary>
        /// Frees the native item only when this wrapper is its master instance.
        /// </summary>
        private unsafe void IfcItem_Destroy() {
            if (m_bMasterInstance && m_pItem != null) {
                NativeFunctions.P21Item_Destruct(m_pItem);
                NativeFunctions.delete(m_pItem);
                m_pItem = null;
            }
        }

        public unsafe int count() {
            return Module1.P21Item_count(this.m_pItem);
        }

        /// <summary>
        /// The native text is copied into a new string; a null pointer from P21Item_at yields an empty
        /// string.
        /// </summary>
        public unsafe string at(int i) {
            return new string(Module1.P21Item_at(this.m_pItem, i));
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseManaged();
            } else {
                IfcItem_Destroy();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class IfcRootInstance : IDisposable {
        /// <summary>
        /// Wraps a native root instance; IfcRootInstance_Destroy is the cleanup on both dispose
        /// paths.
        /// </summary>
        protected unsafe Native.IfcRootInstance* m_pRootInstance;

        protected bool m_bMasterInstance;

        protected unsafe Native.IfcRootInstance* getPtr() {
            return m_pRootInstance;
        }

        /// <summary>
        /// The pointer is stored as given, null included, and this wrapper starts as non-master.
        /// </summary>
        public unsafe IfcRootInstance(Native.IfcRootInstance* pInstance) {
            this.m_pRootInstance = pInstance;
            m_bMasterInstance = false;
        }

        private void ReleaseManaged() {
            IfcRootInstance_Destroy();
        }

        /// <summary>
        /// Frees the native instance only when this wrapper is its master instance.
        /// </summary>
        private unsafe void IfcRootInstance_Destroy() {
            if (m_bMasterInstance && m_pRootInstance != null) {
                NativeFunctions.IfcRootInstance_Destruct(m_pRootInstance);
                NativeFunctions.delete(m_pRootInstance);
                m_pRootInstance = null;
            }
        }

        public unsafe string getData() {
            return new string(Module1.IfcRootInstance_getData(m_pRootInstance));
        }

        /// <summary>
        /// The managed enum is cast straight to the native one, so both enums must keep identical
        /// numeric values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool @is(IFC_PartInstType enType) {
            return Module1.IfcRootInstance_is(m_pRootInstance, (Native.IFC_PartInstType)enType);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseManaged();
            } else {
                IfcRootInstance_Destroy();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
