/*
 * Sits under IfcRootEntity as the base of the property value wrappers, IfcPropertySingleValue and
 * IfcPropertyEnumeratedValue. It stores a borrowed pointer and only forwards disposal.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcRootPropertyValue : IfcRootEntity {
		public unsafe IfcRootPropertyValue(Native.IfcRootEntity *pEntity) : base(pEntity) {
		}
		private void __DestroyIfcRootPropertyValue() {
		}
		private void __ClearIfcRootPropertyValue() {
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
