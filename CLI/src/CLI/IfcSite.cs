/*
 * Wraps a native site pointer as a geometry entity, clears m_bMasterInstance after base
 * construction, and gives access to the site's buildings by index through the native site
 * interface.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public partial class IfcSite : IfcGeometryEntity
	{
		public unsafe IfcSite(Native.IfcBaseSite* pSite)
			: base((Native.IfcRootEntity*)pSite)
		{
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

		public IfcBuilding getBuilding()
		{
			// Shorthand for the building at index 0.
			return getBuilding(0);
		}

		/// <summary>
		/// Past the last building the wrapper holds a null pointer, which isNull reports.
		/// </summary>
		public unsafe IfcBuilding getBuilding(int index)
		{
			// m_pRootEntity is read as the native site type, and each call builds a new
			// IfcBuilding wrapper around the returned pointer.
			return new IfcBuilding((Native.IfcBaseBuilding*)Module1.P21Site_getBuilding((Native.P21Site*)m_pRootEntity, index));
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
