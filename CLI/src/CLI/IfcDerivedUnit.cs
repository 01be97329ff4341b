/*
 * Wraps a native root-entity pointer as an IfcRootUnit subtype; the pointer goes to the base
 * constructor and nothing else is stored.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcDerivedUnit : IfcRootUnit
	{
		public unsafe IfcDerivedUnit(Native.IfcRootEntity* pDerivedUnit)
			: base(pDerivedUnit)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// The local hooks run before base.Dispose, which follows in a finally block.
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
