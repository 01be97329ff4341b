/*
 * Wraps a native owner-history pointer, cast to the root-entity type, as an IfcRootEntity built
 * through the parameterless base constructor.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcOwnerHistory : IfcRootEntity
	{
		public unsafe IfcOwnerHistory(Native.IfcBaseOwnerHistory* pOwnerHistory)
		{
			try
			{
				// The fields are set after base construction; if this throws, base.Dispose(true)
				// runs before the rethrow.
				m_bMasterInstance = false;
				m_pRootEntity = (Native.IfcRootEntity*)pOwnerHistory;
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
