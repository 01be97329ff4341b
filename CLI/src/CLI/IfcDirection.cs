/*
 * Holds three public doubles on top of IfcRootEntity. With no declared constructor, it gets the
 * base default constructor, which allocates a native entity that disposal frees.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcDirection : IfcRootEntity {
		public double x;

		public double y;

		public double z;
		private void __DestroyIfcDirection() {
		}
		private void __ClearIfcDirection() {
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
