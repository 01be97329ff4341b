/*
 * Typed IfcRootEntity wrapper around a native entity pointer.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcClosedShell : IfcRootEntity {
		public unsafe IfcClosedShell(Native.IfcRootEntity *pEntity) : base(pEntity) {
		}
		private void __DestroyIfcClosedShell() {
		}
		private void __ClearIfcClosedShell() {
		}

		/// <summary>
		/// Base disposal frees the native object only for a master instance, and the pointer
		/// constructor creates non-master wrappers, so nothing native is freed here.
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
