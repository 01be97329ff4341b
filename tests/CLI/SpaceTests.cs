using System;
using System.Collections;
using System.Linq;
using CLI;
using CLI.SpaceBoundary;
using IfcToolkit;
using Xunit;

namespace CliTests
{
    [Collection("CLI")]
    public unsafe class SpaceTests
    {
        // A 4 x 5 x 3 room: floor (element 1, 0.4 thick), ceiling (2, 0.2), walls 0.3 thick; the
        // front wall is two faces of element 3, the right wall two faces of elements 4 and 5.
        static void Room(Native.IfcRootEntity* s)
        {
            // The arguments are element, thickness, then four corners as x,y,z. The floor at z=0
            // is 4 x 5 = 20.
            Host.AddSpaceFace(s, 1, 0.4, 0, 0, 0, 0, 5, 0, 4, 5, 0, 4, 0, 0);
            Host.AddSpaceFace(s, 2, 0.2, 0, 0, 3, 4, 0, 3, 4, 5, 3, 0, 5, 3);
            // The front wall is split at x=2 into two 2 x 3 = 6 faces of the same element, 3.
            Host.AddSpaceFace(s, 3, 0.3, 0, 0, 0, 2, 0, 0, 2, 0, 3, 0, 0, 3);
            Host.AddSpaceFace(s, 3, 0.3, 2, 0, 0, 4, 0, 0, 4, 0, 3, 2, 0, 3);
            // The right wall is split at y=2.5 into two 2.5 x 3 = 7.5 faces of different elements,
            // 4 and 5.
            Host.AddSpaceFace(s, 4, 0.3, 4, 0, 0, 4, 2.5, 0, 4, 2.5, 3, 4, 0, 3);
            Host.AddSpaceFace(s, 5, 0.3, 4, 2.5, 0, 4, 5, 0, 4, 5, 3, 4, 2.5, 3);
            Host.AddSpaceFace(s, 6, 0.3, 0, 5, 0, 0, 5, 3, 4, 5, 3, 4, 5, 0);
            Host.AddSpaceFace(s, 7, 0.3, 0, 0, 0, 0, 0, 3, 0, 5, 3, 0, 5, 0);
        }

        /// <summary>
        /// The boundary getters append to the list, so from skips entries left by earlier calls.
        /// The areas are rounded and sorted so that the order of the boundaries does not matter.
        /// </summary>
        static double[] Areas(ArrayList boundaries, int from = 0)
        {
            var areas = new double[boundaries.Count - from];
            for (int i = from; i < boundaries.Count; i++)
            {
                var b = (IfcRelSpaceBoundary)boundaries[i];
                Assert.Equal(IFC_PartInstType.IFC_RelSpaceBoundary, b.getType());
                areas[i - from] = Math.Round(Host.GetBoundaryArea(b.getPtr()), 6);
            }
            Array.Sort(areas);
            return areas;
        }

        static void WithRoom(Action<IfcSpace> test)
        {
            var p = Host.CreateSpace();
            try
            {
                Room(p);
                using (var space = new IfcSpace(p)) test(space);
            }
            finally { Host.Free(p); }
        }

        [Fact]
        public void SimplifiedBoundaries_OnePerPlane_NetOrGrossFaces()
        {
            WithRoom(space =>
            {
                var list = new ArrayList();
                Assert.Equal(6, space.getSimplifiedSpaceBoundaries(list));
                // There is one net boundary per plane: walls 4 x 3 = 12 and 5 x 3 = 15, floor and
                // ceiling 20.
                Assert.Equal(new[] { 12.0, 12, 15, 15, 20, 20 }, Areas(list));
                Assert.Equal(6, space.getSimplifiedSpaceBoundaries(list, enumNaming.Gross));
                // Gross faces reach the middle of the elements around them. Walls add 0.15 a side,
                // floor 0.2 and ceiling 0.1, so the floor is 4.3 x 5.3 = 22.79 and a side wall 5.3
                // x 3.3 = 17.49.
                Assert.Equal(new[] { 14.19, 14.19, 17.49, 17.49, 22.79, 22.79 }, Areas(list, 6));
            });
        }

        [Fact]
        public void SecondLevelBoundaries_PerFace_OrMergedPerPlaneAndElement()
        {
            WithRoom(space =>
            {
                var list = new ArrayList();
                Assert.Equal(8, space.get2ndLevelSpaceboundaries(list));
                // There is one boundary per face, 8 in all, so the split walls show as 6, 6, 7.5
                // and 7.5.
                Assert.Equal(new[] { 6.0, 6, 7.5, 7.5, 12, 15, 20, 20 }, Areas(list));
                Assert.Equal(7, space.get2ndLevelSpaceboundaries(list, true));
                // Merging joins faces only when both plane and element match. The front wall
                // becomes 12, while the right wall stays 7.5 and 7.5 because elements 4 and 5
                // differ.
                Assert.Equal(new[] { 7.5, 7.5, 12, 12, 15, 20, 20 }, Areas(list, 8));
                Assert.Equal(7, space.get2ndLevelSpaceboundaries(list, true, enumNaming.Gross));
                // Only the sum is checked: 2 x 22.79 + 2 x 14.19 + 2 x 17.49 = 108.94.
                Assert.Equal(108.94, Areas(list, 15).Sum(), 6);
            });
        }

        [Fact]
        public void BoundaryVolume_NetOrToTheMiddleOfTheElements()
        {
            WithRoom(space =>
            {
                Assert.Equal(60.0, space.calcSpaceBoundaryVolume(), 9);
                // The net volume is 4 x 5 x 3 = 60. The gross volume uses the same mid-element
                // growth as the gross areas.
                Assert.Equal(4.3 * 5.3 * 3.3, space.calcSpaceBoundaryVolume(enumNaming.Gross), 9);
            });
        }

        [Fact]
        public void UpdateThermalProperties_FailsOnEmptySpace_ThenStoresVolumeAndAreas()
        {
            var p = Host.CreateSpace();
            try
            {
                using (var space = new IfcSpace(p))
                {
                    var list = new ArrayList();
                    // A space with no faces fails with an error. It also yields no boundaries and
                    // leaves the list untouched.
                    Assert.False(space.updateThermalProperties());
                    Assert.NotEqual("", space.getErrorString());
                    Assert.Equal(0, space.getSimplifiedSpaceBoundaries(list));
                    Assert.Empty(list);
                    // Faces added through the pointer after wrapping are seen by the existing
                    // wrapper.
                    Room(p);
                    Assert.True(space.updateThermalProperties());
                    Assert.Equal("", space.getErrorString());
                    Host.GetThermalProperties(p, out double volume, out double floor, out double envelope);
                    Assert.Equal(60.0, volume, 9);
                    Assert.Equal(20.0, floor, 9);
                    // The envelope is every face: 2 x 20 + 2 x 12 + 2 x 15 = 94.
                    Assert.Equal(94.0, envelope, 9);
                }
            }
            finally { Host.Free(p); }
        }
    }
}
