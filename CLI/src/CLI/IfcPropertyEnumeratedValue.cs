/*
 * Wraps a native entity pointer under IfcRootPropertyValue. The pointer passes through
 * IfcRootPropertyValue to IfcRootEntity as a non-master reference, and disposal only forwards.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcPropertyEnumeratedValue : IfcRootPropertyValue {
		public unsafe IfcPropertyEnumeratedValue(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcPropertyEnumeratedValue() {
		}
		private void __ClearIfcPropertyEnumeratedValue() {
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
