/*
 * Wraps a native space pointer as a geometry entity and offers space-boundary queries, a thermal
 * update and a boundary volume, each by forwarding to a native function. The two boundary queries
 * have native code fill a vector held in stack memory; addSpaceBoundaries then wraps the entity
 * pointer of each entry in an IfcRelSpaceBoundary, adds it to the caller's ArrayList and releases
 * the vector. The shorter overloads set merge to false and naming to Net.
 */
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

		public unsafe bool updateThermalProperties()
		{
			return Module1.P21Space_updateThermalProperties((Native.P21Space*)m_pRootEntity);
		}

		public int getSimplifiedSpaceBoundaries(ArrayList spaceboundaries)
		{
			return getSimplifiedSpaceBoundaries(spaceboundaries, CLI.SpaceBoundary.enumNaming.Net);
		}

		/// <summary>
		/// Adds one IfcRelSpaceBoundary per simplified boundary (the faces of one plane taken
		/// together) and returns their number. The wrappers borrow boundaries the native space owns.
		/// </summary>
		public unsafe int getSimplifiedSpaceBoundaries(ArrayList spaceboundaries, CLI.SpaceBoundary.enumNaming enNaming)
		{
			// Three 8-byte slots on the stack hold the native vector object; the walk reads its
			// first slot as the start and its second as the end.
			long* boundaries = stackalloc long[3];
			int result = Module1.IfcGeometryEntity_getSimplifiedSpaceBoundaries((Native.IfcGeometryEntity*)m_pRootEntity, (std.vector_SimplifiedSpaceBoundary*)boundaries, (Native.SpaceBoundary.enumNaming)enNaming);
			// The vector lives in this stack frame, so it must be walked and released before the
			// method returns.
			addSpaceBoundaries(spaceboundaries, (std.vector_SimplifiedSpaceBoundary*)boundaries);
			return result;
		}

		/// <summary>
		/// One boundary per face, or with merge one per plane and building element.
		/// </summary>
		public unsafe int get2ndLevelSpaceboundaries(ArrayList spaceboundaries, bool merge, CLI.SpaceBoundary.enumNaming enNaming)
		{
			long* boundaries = stackalloc long[3];
			// Unlike the simplified query, this one reads m_pRootEntity as the native space type
			// rather than the native geometry entity.
			int result = Module1.IfcBaseSpace_get2ndLevelSpaceBoundaries((Native.IfcBaseSpace*)m_pRootEntity, (std.vector_SimplifiedSpaceBoundary*)boundaries, merge, (Native.SpaceBoundary.enumNaming)enNaming);
			addSpaceBoundaries(spaceboundaries, (std.vector_SimplifiedSpaceBoundary*)boundaries);
			return result;
		}

		/// <summary>
		/// Walks the native vector of 240-byte simplified boundaries, wraps each one's entity and
		/// destroys the vector.
		/// </summary>
		private unsafe void addSpaceBoundaries(ArrayList spaceboundaries, std.vector_SimplifiedSpaceBoundary* boundaries)
		{
			// For example, if the end pointer is 720 bytes past the start, the loop visits three
			// entries and adds three wrappers.
			for (byte* boundary = *(byte**)boundaries; boundary != *(byte**)((byte*)boundaries + 8); boundary += 240)
			{
				spaceboundaries.Add(new IfcRelSpaceBoundary(*(Native.IfcRootEntity**)boundary));
			}
			// Release comes after the loop, because the walk reads the vector's storage.
			Module1.Release(boundaries);
		}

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

		public double calcSpaceBoundaryVolume()
		{
			return calcSpaceBoundaryVolume(CLI.SpaceBoundary.enumNaming.Net);
		}

		public unsafe double calcSpaceBoundaryVolume(CLI.SpaceBoundary.enumNaming enNaming)
		{
			return NativeFunctions.IfcSpace_calcSpaceBoundaryVolume((Native.IfcBaseSpace*)m_pRootEntity, (Native.SpaceBoundary.enumNaming)enNaming);
		}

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
