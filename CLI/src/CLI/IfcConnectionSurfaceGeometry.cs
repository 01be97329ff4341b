/*
 * Gives a native entity pointer its own managed type directly under IfcRootEntity.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcConnectionSurfaceGeometry : IfcRootEntity {
		public unsafe IfcConnectionSurfaceGeometry(Native.IfcRootEntity *pEntity) : base(pEntity) {
		}
		private void __DestroyIfcConnectionSurfaceGeometry() {
		}
		private void __ClearIfcConnectionSurfaceGeometry() {
		}

		/// <summary>
		/// Forwards the flag unchanged, so explicit disposal and finalization both reach
		/// IfcRootEntity, which frees native memory only for a master instance.
		/// </summary>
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
