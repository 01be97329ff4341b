/*
 * Wraps a native root-entity pointer as a type-element entity, and passes the pointer unchanged to
 * the base constructor.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcUnitaryEquipmentType : IfcTypeElementEntity
	{
		public unsafe IfcUnitaryEquipmentType(Native.IfcRootEntity* pEntity)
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
		/// The flag picks the managed or the native hook, then goes to base.Dispose in a finally.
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
