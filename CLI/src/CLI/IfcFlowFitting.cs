/*
 * Wraps a native root-entity pointer as a surface entity, and leaves storage and cleanup to the
 * base class.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcFlowFitting : IfcSurfaceEntity
	{
		public unsafe IfcFlowFitting(Native.IfcRootEntity* pEntity)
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
		/// base.Dispose runs from finally, so it is reached even if the hook throws.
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
