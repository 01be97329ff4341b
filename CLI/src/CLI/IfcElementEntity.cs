/*
 * Sits between IfcRootEntity and the element wrappers, including IfcTypeElementEntity,
 * IfcElementQuantity and IfcGeometryEntity. It stores a borrowed pointer and adds nothing beyond
 * forwarding disposal.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcElementEntity : IfcRootEntity {
		public unsafe IfcElementEntity(Native.IfcRootEntity *pEntity) : base(pEntity) {
		}
		private void __DestroyIfcElementEntity() {
		}
		private void __ClearIfcElementEntity() {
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
