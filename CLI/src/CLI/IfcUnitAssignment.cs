/*
 * Wraps a native unit assignment pointer under IfcRootEntity without taking ownership. The
 * constructor casts the pointer to the root entity type, records it and the non-master flag, and
 * disposal passes straight to the base, so the native object is left for its owner to free.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcUnitAssignment : IfcRootEntity {
		/// <summary>
		/// Constructor which sets an IFCBaseUnitAssignment instance to this intance.
		/// </summary>
		/// <param name="pUnitAssignment">A native unit assignment.</param>
		public unsafe IfcUnitAssignment(Native.IfcBaseUnitAssignment *pUnitAssignment) : base((Native.IfcRootEntity *) pUnitAssignment) {
			// Tracks whether the assignments finished. If they did not, the finally block disposes
			// through the base before the exception leaves the constructor.
			bool constructed = false;
			try {
				m_bMasterInstance = false;
				m_pRootEntity = (Native.IfcRootEntity *) pUnitAssignment;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}
		private void __DestroyIfcUnitAssignment() {
		}
		private void __ClearIfcUnitAssignment() {
		}

		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) {
			if (bDisposing) {
				try {
				} finally {
					base.Dispose(true);
				}
			} else {
				try {
				} finally {
					base.Dispose(false);
				}
			}
		}
	}
}
