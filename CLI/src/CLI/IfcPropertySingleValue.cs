/*
 * Typed IfcRootPropertyValue wrapper around a borrowed native entity pointer.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcPropertySingleValue : IfcRootPropertyValue {
		public unsafe IfcPropertySingleValue(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcPropertySingleValue() {
		}
		private void __ClearIfcPropertySingleValue() {
		}

		/// <summary>
		/// Both branches run the base Dispose in finally. IfcRootEntity frees native memory only
		/// for a master instance.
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
