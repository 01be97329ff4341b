namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	/// <summary>
	/// A class which manages a property set object.
	/// </summary>
	public partial class IfcPropertySet : IfcElementEntity {
		public unsafe IfcPropertySet(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcPropertySet() {
		}
		private void __ClearIfcPropertySet() {
		}

		/// <summary>
		/// Dispose method.
		/// </summary>
		/// <param name="bDisposing">Specify whether dispose is called or not.</param>
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) {
			// Both branches only forward the flag; the native object is released further up the
			// chain.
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
