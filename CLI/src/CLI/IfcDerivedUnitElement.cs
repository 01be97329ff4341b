/*
 * Wraps a native root-entity pointer as an IfcRootEntity through the parameterless base
 * constructor, and stores the pointer in m_pRootEntity itself.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcDerivedUnitElement : IfcRootEntity
	{
		public unsafe IfcDerivedUnitElement(Native.IfcRootEntity* pDerivedUnitElement)
		{
			try
			{
				// Both fields are written after the base constructor has run, so these values take
				// the place of whatever it set; on failure base.Dispose(true) runs before the
				// rethrow.
				m_bMasterInstance = false;
				m_pRootEntity = pDerivedUnitElement;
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
