/*
 * Wraps a native local placement pointer without owning it. IfcGeometryEntity.setAxis2Placement3D
 * reads the pointer back through getPtr, and disposal frees nothing native because the wrapper
 * stays non-master.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcLocalPlacement : IfcRootEntity {
		public unsafe IfcLocalPlacement(Native.IfcBaseLocalPlacement *pLocalPlacement) : base((Native.IfcRootEntity *) pLocalPlacement) {
			// Stores the cast pointer and the non-master flag again after the base constructor. If
			// this throws, the finally block disposes through the base before the exception
			// escapes.
			bool constructed = false;
			try {
				m_bMasterInstance = false;
				m_pRootEntity = (Native.IfcRootEntity *) pLocalPlacement;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}
		private void __DestroyIfcLocalPlacement() {
		}
		private void __ClearIfcLocalPlacement() {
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
