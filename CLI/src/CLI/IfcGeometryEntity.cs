namespace CLI {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	public partial class IfcGeometryEntity : IfcElementEntity {
		public unsafe IfcGeometryEntity(Native.IfcRootEntity* pEntity) : base(pEntity) {
		}
		private void __DestroyIfcGeometryEntity() {
		}
		private void __ClearIfcGeometryEntity() {
		}

		/// <summary>
		/// Set axis 2 placement 3D to this geometry.
		/// </summary>
		/// <param name="axis2Placement3d"><see cref="CLI.IfcAxis2Placement3D"/> that specifies an axis 2 placement 3d.</param>
		/// <returns><see langword="true"/> if the axis is set, <see langword="false"/> if not.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool setAxis2Placement3D(IfcAxis2Placement3D axis2Placement3d) { return setAxis2Placement3D(axis2Placement3d, null); }

		/// <summary>
		/// Set axis 2 placement 3D to this geometry, relative to a local placement when one is given.
		/// </summary>
		/// <returns><see langword="true"/> if the axis is set, <see langword="false"/> if not.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool setAxis2Placement3D(IfcAxis2Placement3D axis2Placement3d, IfcLocalPlacement localPlacement) {
			Native.IfcBaseAxis2Placement3D *pAxis = (axis2Placement3d == null) ? null : (Native.IfcBaseAxis2Placement3D *) axis2Placement3d.getPtr();
			Native.IfcBaseLocalPlacement *pLocal = (localPlacement == null) ? null : (Native.IfcBaseLocalPlacement *) localPlacement.getPtr();
			return Module1.IfcGeometryEntity_setAxis2Placement3D((Native.IfcGeometryEntity *) m_pRootEntity, pAxis, pLocal);
		}

		/// <summary>
		/// Empty cleanup here; base disposal in finally still runs if cleanup throws, and the
		/// one-argument setAxis2Placement3D forwards with null as its second argument.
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
