/*
 * Typed IfcBaseQuantity wrapper over a borrowed native entity pointer. Construction and disposal
 * pass unchanged through IfcBaseQuantity to IfcRootEntity.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcQuantityCount : IfcBaseQuantity {
		public unsafe IfcQuantityCount(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcQuantityCount() {
		}
		private void __ClearIfcQuantityCount() {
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
