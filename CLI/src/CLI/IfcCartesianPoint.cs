/*
 * Holds three public doubles on top of IfcRootEntity. It declares no constructor, so the base
 * default constructor runs; that constructor allocates a fresh native entity, and this wrapper
 * owns it, so disposal later frees it.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcCartesianPoint : IfcRootEntity {
		public double x;

		public double y;

		public double z;
		private void __DestroyIfcCartesianPoint() {
		}
		private void __ClearIfcCartesianPoint() {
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
