/*
 * Wraps a native entity pointer as an IfcBaseQuantity subclass.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcQuantityWeight : IfcBaseQuantity {
		public unsafe IfcQuantityWeight(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcQuantityWeight() {
		}
		private void __ClearIfcQuantityWeight() {
		}

		/// <summary>
		/// Forwards the flag unchanged. The base frees native memory only for a master instance,
		/// which this constructor does not create.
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
