using System;
using System.Runtime.InteropServices;

namespace CLI {
    public partial class IfcItem : IDisposable {
        /// <summary>
        /// Wraps a native P21Item. Both dispose paths end in rht, so the native cleanup runs
        /// whether disposing is true or false.
        /// </summary>
        protected unsafe Native.P21Item* m_pItem;

        protected bool m_bMasterInstance;

        protected unsafe Native.P21Item* getPtr() {
            Native.P21Item* result = m_pItem;
            return result;
        }

        private void ReleaseManaged() {
            rht();
        }

        public unsafe int count() {
            int result = Module1.muf(this.m_pItem);
            return result;
        }

        /// <summary>
        /// The native text is copied into a new string; a null pointer from muj yields an empty
        /// string.
        /// </summary>
        public unsafe string at(int i) {
            string result = new string(Module1.muj(this.m_pItem, i));
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseManaged();
            } else {
                rht();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class IfcRootInstance : IDisposable {
        /// <summary>
        /// Wraps a native root instance; rhv is the cleanup on both dispose paths.
        /// </summary>
        protected unsafe Native.IfcRootInstance* m_pRootInstance;

        protected bool m_bMasterInstance;

        protected unsafe Native.IfcRootInstance* getPtr() {
            Native.IfcRootInstance* result = m_pRootInstance;
            return result;
        }

        /// <summary>
        /// The pointer is stored as given, null included, and this wrapper starts as non-master.
        /// </summary>
        public unsafe IfcRootInstance(Native.IfcRootInstance* pInstance) {
            this.m_pRootInstance = pInstance;
            m_bMasterInstance = false;
        }

        private void ReleaseManaged() {
            rhv();
        }

        public unsafe string getData() {
            string result = new string(Module1.omx(m_pRootInstance));
            return result;
        }

        /// <summary>
        /// The managed enum is cast straight to the native one, so both enums must keep identical
        /// numeric values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool @is(IFC_PartInstType enType) {
            bool result = Module1.omw(m_pRootInstance, (Native.IFC_PartInstType)enType);
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseManaged();
            } else {
                rhv();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public abstract partial class IfcRootEntity : IDisposable {
        /// <summary>
        /// Base for every entity wrapper below. Derived classes only forward Dispose, so rhx is the
        /// one native cleanup step.
        /// </summary>
        protected unsafe Native.IfcRootEntity* m_pRootEntity;

        protected bool m_bMasterInstance;

        /// <summary>
        /// Looks only at the pointer, not at whether the native entity is usable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isNull() {
            bool result = this.m_pRootEntity == null;
            return result;
        }

        /// <summary>
        /// The &amp;&amp; keeps nqt from ever receiving a null pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isValid() {
            return this.m_pRootEntity != null && Module1.nqt(this.m_pRootEntity);
        }

        public unsafe Native.IfcRootEntity* getPtr() {
            Native.IfcRootEntity* result = m_pRootEntity;
            return result;
        }

        public unsafe IfcRootEntity(Native.IfcRootEntity* a) {
            this.m_pRootEntity = a;
            m_bMasterInstance = false;
        }

        private void ReleaseManaged() {
            rhx();
        }

        /// <summary>
        /// These accessors pass m_pRootEntity on as is; check isNull first when the wrapper may
        /// hold null.
        /// </summary>
        public unsafe string getErrorString() {
            string result = new string(Module1.pwz(this.m_pRootEntity));
            return result;
        }

        public unsafe uint getInstanceNum() {
            uint result = Module1.nqs(this.m_pRootEntity);
            return result;
        }

        public unsafe IFC_PartInstType getType() {
            IFC_PartInstType result = (IFC_PartInstType)((int)Module1.nqv(this.m_pRootEntity));
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseManaged();
            } else {
                rhx();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class IfcRootUnit : IfcRootEntity {
        public unsafe IfcRootUnit(Native.IfcRootEntity* pEntity) : base(pEntity) {

        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        /// <summary>
        /// The finally makes base.Dispose run with the same flag even if the derived release
        /// throws. Every subclass below follows this pattern.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Common base for the quantity wrappers; each passes its native pointer unchanged to
    /// IfcRootEntity.
    /// </summary>
    public class IfcBaseQuantity : IfcRootEntity {
        public unsafe IfcBaseQuantity(Native.IfcRootEntity* a) : base(a) { }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcQuantityArea : IfcBaseQuantity {
        public unsafe IfcQuantityArea(Native.IfcRootEntity* a) : base(a) {

        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcQuantityCount : IfcBaseQuantity {
        public unsafe IfcQuantityCount(Native.IfcRootEntity* a) : base(a) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcQuantityLength : IfcBaseQuantity {
        public unsafe IfcQuantityLength(Native.IfcRootEntity* a) : base(a) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcQuantityTime : IfcBaseQuantity {
        public unsafe IfcQuantityTime(Native.IfcRootEntity* a) : base(a) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcQuantityVolume : IfcBaseQuantity {
        public unsafe IfcQuantityVolume(Native.IfcRootEntity* a) : base(a) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcQuantityWeight : IfcBaseQuantity {
        public unsafe IfcQuantityWeight(Native.IfcRootEntity* a) : base(a) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Common base for the property value wrappers, which pass their pointer through unchanged.
    /// </summary>
    public class IfcRootPropertyValue : IfcRootEntity {
        public unsafe IfcRootPropertyValue(Native.IfcRootEntity* pEntity) : base(pEntity) {

        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcPropertySingleValue : IfcRootPropertyValue {
        public unsafe IfcPropertySingleValue(Native.IfcRootEntity* p) : base(p) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcPropertyEnumeratedValue : IfcRootPropertyValue {
        public unsafe IfcPropertyEnumeratedValue(Native.IfcRootEntity* p) : base(p) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcUnitAssignment : IfcRootEntity {
        /// <summary>
        /// The unit assignment pointer is reinterpreted as a root entity pointer. Every
        /// IfcRootEntity routine, rhx included, will receive it as one.
        /// </summary>
        public unsafe IfcUnitAssignment(Native.IfcBaseUnitAssignment* pUnitAssignment) {
            bool success = false;
            try {
                this.m_bMasterInstance = false;
                this.m_pRootEntity = (Native.IfcRootEntity*)pUnitAssignment;
                success = true;
            } finally {
                // If construction does not complete, the base dispose runs at once instead of
                // being left to the caller.
                if (!success) {
                    base.Dispose(true);
                }
            }
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }

    }

    public class IfcPresentationStyleAssignment : IfcRootEntity {
        public unsafe IfcPresentationStyleAssignment(Native.IfcRootEntity* pCP) : base(pCP) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// The coordinates live in managed fields; nothing in this class copies them to or from
    /// m_pRootEntity.
    /// </summary>
    public class IfcCartesianPoint : IfcRootEntity {
        public double x;

        public double y;

        public double z;

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Same managed-field arrangement as IfcCartesianPoint.
    /// </summary>
    public class IfcDirection : IfcRootEntity {
        public double x;

        public double y;

        public double z;

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public class IfcMappedItem : IfcRootEntity {
        public unsafe IfcMappedItem(Native.IfcRootEntity* pEntity) : base(pEntity) {
        }

        private void ReleaseManaged() {

        }

        private void ReleaseUnmanaged() {

        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseManaged();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanaged();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}
