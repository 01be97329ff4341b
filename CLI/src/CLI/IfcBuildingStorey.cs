/*
 * Wraps a native root-entity pointer as a geometry entity that adds nothing beyond the base class
 * and forwards the pointer unchanged.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcBuildingStorey : IfcGeometryEntity
	{
		public unsafe IfcBuildingStorey(Native.IfcRootEntity* pBuildingStorey)
			: base(pBuildingStorey)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// Whatever the flag, the matching local hook runs first and base.Dispose follows with the
		/// same flag.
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
