using System.Collections;
using System.Runtime.CompilerServices;
using CLI;

namespace CLI
{
	public partial class IfcSpace : IfcGeometryEntity
	{
		public unsafe IfcSpace(Native.IfcRootEntity* pSpace)
			: base(pSpace)
		{
		}

		private void DisposeManaged()
		{
		}

		private void DisposeNative()
		{
		}

		/// <summary>
		/// Reinterprets the root pointer as a space pointer, so the wrapped entity must really be a
		/// native space.
		/// </summary>
		public unsafe bool updateThermalProperties()
		{
			Native.P21Space* ptr = (Native.P21Space*)(void*)m_pRootEntity;
			return Module1.rch(ptr);
		}

		/// <summary>
		/// Uses the Net naming for simplified boundaries; the boundaries are written into the list
		/// the caller passes in.
		/// </summary>
		public int getSimplifiedSpaceBoundaries(ArrayList spaceboundaries)
		{
			return getSimplifiedSpaceBoundaries(spaceboundaries, CLI.SpaceBoundary.enumNaming.Net);
		}

		/// <summary>
		/// Overloads below fill in defaults of no merge and Net naming.
		/// </summary>
		public int get2ndLevelSpaceboundaries(ArrayList spaceboundaries, CLI.SpaceBoundary.enumNaming enNaming)
		{
			return get2ndLevelSpaceboundaries(spaceboundaries, false, enNaming);
		}

		public int get2ndLevelSpaceboundaries(ArrayList spaceboundaries, bool merge)
		{
			return get2ndLevelSpaceboundaries(spaceboundaries, merge, CLI.SpaceBoundary.enumNaming.Net);
		}

		public int get2ndLevelSpaceboundaries(ArrayList spaceboundaries)
		{
			return get2ndLevelSpaceboundaries(spaceboundaries, false, CLI.SpaceBoundary.enumNaming.Net);
		}

		/// <summary>
		/// The volume is computed from boundaries under the Net naming.
		/// </summary>
		public double calcSpaceBoundaryVolume()
		{
			return calcSpaceBoundaryVolume(CLI.SpaceBoundary.enumNaming.Net);
		}

		/// <summary>
		/// Both branches end in the base Dispose, so the base cleanup runs even if the local step
		/// throws.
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
