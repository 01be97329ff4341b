/*
 * Wraps a native building pointer, cast to the root-entity type, as a geometry entity, and clears
 * m_bMasterInstance once the base constructor has run.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcBuilding : IfcGeometryEntity
	{
		public unsafe IfcBuilding(Native.IfcBaseBuilding* pBuilding)
			: base((Native.IfcRootEntity*)pBuilding)
		{
			// If the assignment throws, base.Dispose(true) is called before the exception is
			// rethrown unchanged.
			try
			{
				m_bMasterInstance = false;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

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
