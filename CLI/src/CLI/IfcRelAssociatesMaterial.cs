/*
 * Wraps a native root-entity pointer as an element entity, and passes the pointer to the base
 * constructor unchanged.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcRelAssociatesMaterial : IfcElementEntity
	{
		public unsafe IfcRelAssociatesMaterial(Native.IfcRootEntity* pRelAssociatesMaterial)
			: base(pRelAssociatesMaterial)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// The local hook runs first, and the finally makes sure base.Dispose follows with the same
		/// flag.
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
