/*
 * Wraps a native root-entity pointer as an element entity that adds no members beyond construction
 * and disposal.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcRelDefinesByProperties : IfcElementEntity
	{
		public unsafe IfcRelDefinesByProperties(Native.IfcRootEntity* pRelDefinesByProperties)
			: base(pRelDefinesByProperties)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// A throwing hook still lets base.Dispose run, since that call sits in finally.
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
