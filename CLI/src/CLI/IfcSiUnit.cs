/*
 * Wraps a native root-entity pointer as an IfcRootUnit subtype, with no state beyond the base
 * class.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcSiUnit : IfcRootUnit
	{
		public unsafe IfcSiUnit(Native.IfcRootEntity* pSiUnit)
			: base(pSiUnit)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// base.Dispose is reached from finally even if the local hook throws.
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
