/*
 * Wraps a borrowed native entity pointer directly under IfcRootEntity with no added state. Dispose
 * forwards both branches, so the native object is not freed here.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcRootUnit : IfcRootEntity {
		public unsafe IfcRootUnit(Native.IfcRootEntity *pEntity) : base(pEntity) {
		}
		private void __DestroyIfcRootUnit() {
		}
		private void __ClearIfcRootUnit() {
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
