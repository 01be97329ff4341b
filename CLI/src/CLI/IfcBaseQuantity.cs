/*
 * Wraps a borrowed native entity pointer directly under IfcRootEntity and serves as the common
 * base of the IfcQuantity classes. Disposal adds nothing of its own and defers to IfcRootEntity.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcBaseQuantity : IfcRootEntity {
		public unsafe IfcBaseQuantity(Native.IfcRootEntity *pEntity) : base(pEntity) {
		}
		private void __DestroyIfcBaseQuantity() {
		}
		private void __ClearIfcBaseQuantity() {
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
