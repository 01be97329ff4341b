/*
 * Serves as the common base of the material wrappers in this document, and forwards a native
 * root-entity pointer unchanged to IfcRootEntity.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcMaterialSelect : IfcRootEntity
	{
		public unsafe IfcMaterialSelect(Native.IfcRootEntity* pMaterialSelect)
			: base(pMaterialSelect)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// The subclasses' Dispose overrides chain into this one, which in turn chains to
		/// IfcRootEntity from a finally.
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
