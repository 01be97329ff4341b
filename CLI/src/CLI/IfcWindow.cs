/*
 * Wraps a native entity pointer as a window; like IfcDoor it derives from IfcFilling and adds no
 * state, so the constructor and Dispose only pass the pointer and the disposing flag up to the
 * base.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcWindow : IfcFilling {
		public unsafe IfcWindow(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcWindow() {
		}
		private void __ClearIfcWindow() {
		}

		/// <summary>
		/// No own resources; base disposal in finally always runs.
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
