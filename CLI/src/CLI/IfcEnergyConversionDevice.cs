/*
 * Wraps a native root-entity pointer as a surface entity with no state beyond what the base class
 * keeps.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcEnergyConversionDevice : IfcSurfaceEntity
	{
		public unsafe IfcEnergyConversionDevice(Native.IfcRootEntity* pEntity)
			: base(pEntity)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// The local hook runs first, then base.Dispose follows from a finally with the same flag.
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
