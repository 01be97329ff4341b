/*
 * Typed wrapper that adds nothing to IfcTypeElementEntity beyond a distinct managed type.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcCableSegmentType : IfcTypeElementEntity {
		public unsafe IfcCableSegmentType(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcCableSegmentType() {
		}
		private void __ClearIfcCableSegmentType() {
		}

		/// <summary>
		/// The finally blocks ensure the base Dispose runs. For a non-master wrapper, which this
		/// constructor creates, the base frees no native memory.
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
