/*
 * Sits between IfcElementEntity and the type wrappers that derive from it.
 */
namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcTypeElementEntity : IfcElementEntity {
		public unsafe IfcTypeElementEntity(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcTypeElementEntity() {
		}
		private void __ClearIfcTypeElementEntity() {
		}

		/// <summary>
		/// Adds no cleanup. The flag reaches IfcRootEntity, which frees native memory only for a
		/// master instance, and this constructor chain does not create one.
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
