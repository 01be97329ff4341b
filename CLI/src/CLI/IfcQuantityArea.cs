/*
 * Wraps a native entity pointer as an IfcBaseQuantity subclass with no fields of its own.
 * Construction keeps the pointer non-master, so disposal does not free it.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcQuantityArea : IfcBaseQuantity {
		public unsafe IfcQuantityArea(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcQuantityArea() {
		}
		private void __ClearIfcQuantityArea() {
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
