/*
 * Wraps a native project pointer, cast to the root-entity type, as an element entity with no state
 * of its own.
 */
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public class IfcProject : IfcElementEntity
	{
		public unsafe IfcProject(Native.IfcBaseProject* pProject)
			: base((Native.IfcRootEntity*)pProject)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// base.Dispose runs from finally in both branches, with the flag unchanged.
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
