/*
 * Wraps a native root-entity pointer as a geometry entity, and passes the pointer straight to the
 * base constructor.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcRoofSlab : IfcGeometryEntity
	{
		public unsafe IfcRoofSlab(Native.IfcRootEntity* pRoofSlab)
			: base(pRoofSlab)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// The flag selects the hook and is passed unchanged to base.Dispose in a finally.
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
