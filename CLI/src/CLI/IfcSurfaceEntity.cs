/*
 * Serves as the base of the surface-entity wrappers in this document, and passes a native
 * root-entity pointer unchanged to IfcGeometryEntity.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcSurfaceEntity : IfcGeometryEntity
	{
		public unsafe IfcSurfaceEntity(Native.IfcRootEntity* pEntity)
			: base(pEntity)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// Subclass disposal chains into this method, which reaches IfcGeometryEntity from a
		/// finally.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeManaged();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					DisposeNative();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
