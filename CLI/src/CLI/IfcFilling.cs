/*
 * Wraps a native entity pointer as a filling, the common base of IfcDoor and IfcWindow, and
 * inherits setAxis2Placement3D from IfcGeometryEntity; it holds no resources, so disposal only
 * forwards.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcFilling : IfcGeometryEntity {
		public unsafe IfcFilling(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcFilling() {
		}
		private void __ClearIfcFilling() {
		}

		/// <summary>
		/// No own resources; base disposal in finally always runs.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) {
			// The two branches differ only in the flag passed to the base.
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
