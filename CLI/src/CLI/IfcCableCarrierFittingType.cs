/*
 * Typed IfcTypeElementEntity wrapper over a native entity pointer, adding no fields of its own.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcCableCarrierFittingType : IfcTypeElementEntity {
		public unsafe IfcCableCarrierFittingType(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcCableCarrierFittingType() {
		}
		private void __ClearIfcCableCarrierFittingType() {
		}

		/// <summary>
		/// Forwarding the same flag in both branches keeps the base rule: the native object is
		/// freed only when this wrapper is a master instance.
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
