/*
 * Wraps a native entity pointer directly under IfcRootEntity with no added state. The constructor
 * records the pointer as borrowed, and disposal defers to the base, which leaves borrowed pointers
 * unfreed.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcPresentationStyleAssignment : IfcRootEntity {
		public unsafe IfcPresentationStyleAssignment(Native.IfcRootEntity *pPresentationStyleAssignment) : base(pPresentationStyleAssignment) {
		}
		private void __DestroyIfcPresentationStyleAssignment() {
		}
		private void __ClearIfcPresentationStyleAssignment() {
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
