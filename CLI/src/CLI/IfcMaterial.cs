/*
 * Wraps a native root-entity pointer as an IfcMaterialSelect subtype with no state of its own.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcMaterial : IfcMaterialSelect
	{
		public unsafe IfcMaterial(Native.IfcRootEntity* pMaterial)
			: base(pMaterial)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// base.Dispose is in finally, so a throwing hook still lets the base cleanup run.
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
