/*
 * Wraps a native root-entity pointer as an element entity with no state of its own.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcZone : IfcElementEntity
	{
		public unsafe IfcZone(Native.IfcRootEntity* pZone)
			: base(pZone)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// base.Dispose runs from finally in both branches, with the same flag.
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
