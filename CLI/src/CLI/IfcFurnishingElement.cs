/*
 * Wraps a native root-entity pointer as a geometry entity, and clears m_bMasterInstance once the
 * base constructor has run.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcFurnishingElement : IfcGeometryEntity
	{
		public unsafe IfcFurnishingElement(Native.IfcRootEntity* pFurniture)
			: base(pFurniture)
		{
			// If the assignment throws, base.Dispose(true) is called on the partly built object
			// before the exception is rethrown.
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
