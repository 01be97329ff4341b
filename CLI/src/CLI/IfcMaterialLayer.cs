/*
 * Wraps a native root-entity pointer as an IfcMaterialSelect subtype; the pointer passes through
 * that class on to the root entity.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcMaterialLayer : IfcMaterialSelect
	{
		public unsafe IfcMaterialLayer(Native.IfcRootEntity* pMaterialLayer)
			: base(pMaterialLayer)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// The flag picks the hook and is then forwarded to base.Dispose.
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
