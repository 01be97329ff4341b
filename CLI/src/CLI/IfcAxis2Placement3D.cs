/*
 * Wraps a native axis placement pointer, which IfcGeometryEntity.setAxis2Placement3D reads back
 * through getPtr, and defines two plain three-double classes. The placement borrows its pointer,
 * so disposing it frees nothing native. Vector and Point hold no native resources; they follow the
 * dispose pattern with an empty Dispose(bool) that subclasses can override.
 */
namespace CLI {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public class IfcAxis2Placement3D : IfcRootEntity {
		public unsafe IfcAxis2Placement3D(Native.IfcBaseAxis2Placement3D *pA2P) : base((Native.IfcRootEntity *) pA2P) {
			// Sets the pointer and the non-master flag again after the base constructor. If these
			// steps throw, the finally block disposes through the base before the exception
			// leaves.
			bool constructed = false;
			try {
				m_bMasterInstance = false;
				m_pRootEntity = (Native.IfcRootEntity *) pA2P;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}
		private void __DestroyIfcAxis2Placement3D() {
		}
		private void __ClearIfcAxis2Placement3D() {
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

	public class Vector : System.IDisposable {
		public double x;

		public double y;

		public double z;
		private void __DestroyVector() {
		}
		private void __ClearVector() {
		}

		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) {
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs only when Dispose() was never called, because Dispose() suppresses finalization.
		/// </summary>
		~Vector() {
			Dispose(false);
		}
	}

	public class Point : System.IDisposable {
		public double x;

		public double y;

		public double z;
		private void __DestroyPoint() {
		}
		private void __ClearPoint() {
		}

		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing) {
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~Point() {
			Dispose(false);
		}
	}
}
