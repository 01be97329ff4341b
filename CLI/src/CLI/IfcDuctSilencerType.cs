/*
 * Typed IfcTypeElementEntity wrapper around a borrowed native entity pointer. Both construction
 * and disposal go straight to the base chain, which keeps the pointer without freeing it.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcDuctSilencerType : IfcTypeElementEntity {
		public unsafe IfcDuctSilencerType(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcDuctSilencerType() {
		}
		private void __ClearIfcDuctSilencerType() {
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
