/*
 * Wraps a borrowed native entity pointer directly under IfcRootEntity with no added state.
 * Disposal only forwards to the base, which does not free non-master pointers.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcCircle : IfcRootEntity {
		public unsafe IfcCircle(Native.IfcRootEntity *pCircle) : base(pCircle) {
		}
		private void __DestroyIfcCircle() {
		}
		private void __ClearIfcCircle() {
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
