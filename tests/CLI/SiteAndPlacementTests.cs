using System;
using CLI;
using IfcToolkit;
using Xunit;

namespace CliTests
{
    [Collection("CLI")]
    public unsafe class SiteAndPlacementTests
    {
        [Fact]
        public void GetBuilding_ByIndex_NullPastTheLast()
        {
            // The buildings are made first so that their raw pointers can be compared with the
            // pointers getBuilding hands back.
            IntPtr first = (IntPtr)Host.CreateBuilding(), second = (IntPtr)Host.CreateBuilding();
            var p = Host.CreateSite(first, second);
            try
            {
                using (var site = new IfcSite(p))
                {
                    // With no argument, getBuilding gives index 0.
                    Assert.Equal(first, (IntPtr)site.getBuilding().getPtr());
                    Assert.Equal(second, (IntPtr)site.getBuilding(1).getPtr());
                    Assert.True(site.getBuilding(1).isValid());
                    Assert.Equal("", site.getErrorString());
                    // With two buildings, index 2 is past the end. It gives a null wrapper and
                    // sets an error naming the index; a negative index is null as well.
                    var past = site.getBuilding(2);
                    Assert.True(past.isNull());
                    Assert.False(past.isValid());
                    Assert.Contains("2", site.getErrorString());
                    Assert.True(site.getBuilding(-1).isNull());
                }
            }
            finally { Host.Free(p); }
        }

        /// <summary>
        /// The good placement sits at (1,2,3) with axis z and reference x, and the other sits at
        /// the origin with the given directions. The wrappers are disposed inside the try, before
        /// the Host.Free calls in finally.
        /// </summary>
        static void WithPlacements(double[] axis, double[] refDirection, Action<IfcBuilding, IntPtr, IfcAxis2Placement3D, IfcAxis2Placement3D, IfcLocalPlacement> test)
        {
            var g = Host.CreateBuilding();
            var good = Host.CreateAxis2Placement3D(new[] { 1.0, 2, 3 }, new[] { 0.0, 0, 1 }, new[] { 1.0, 0, 0 });
            var other = Host.CreateAxis2Placement3D(new[] { 0.0, 0, 0 }, axis, refDirection);
            var l = Host.CreateLocalPlacement();
            try
            {
                using (var geometry = new IfcBuilding(g))
                using (var a = new IfcAxis2Placement3D(good))
                using (var b = new IfcAxis2Placement3D(other))
                using (var local = new IfcLocalPlacement(l))
                    test(geometry, (IntPtr)g, a, b, local);
            }
            finally
            {
                Host.Free(g);
                Host.Free(good);
                Host.Free(other);
                Host.Free(l);
            }
        }

        [Fact]
        public void SetAxis2Placement3D_ValidAxisIsSet()
        {
            // The axis (0,1,1) is not parallel to the reference (1,0,0), so both calls succeed and
            // each replaces the building's placement.
            WithPlacements(new[] { 0.0, 1, 1 }, new[] { 1.0, 0, 0 }, (geometry, g, a, b, local) =>
            {
                Assert.True(geometry.setAxis2Placement3D(a, local));
                Assert.Equal((IntPtr)a.getPtr(), (IntPtr)Host.GetAxis2Placement3D((Native.IfcRootEntity*)g));
                Assert.True(geometry.setAxis2Placement3D(b));
                Assert.Equal((IntPtr)b.getPtr(), (IntPtr)Host.GetAxis2Placement3D((Native.IfcRootEntity*)g));
            });
        }

        [Fact]
        public void SetAxis2Placement3D_ParallelOrMissingAxis_KeepsOldPlacement()
        {
            // The axis (0,0,1) and the reference (0,0,-2) lie on one line. The call is refused
            // with an error, a null placement is refused too, and the earlier placement stays.
            WithPlacements(new[] { 0.0, 0, 1 }, new[] { 0.0, 0, -2 }, (geometry, g, a, b, local) =>
            {
                Assert.True(geometry.setAxis2Placement3D(a));
                Assert.False(geometry.setAxis2Placement3D(b, local));
                Assert.NotEqual("", geometry.getErrorString());
                Assert.False(geometry.setAxis2Placement3D(null));
                Assert.Equal((IntPtr)a.getPtr(), (IntPtr)Host.GetAxis2Placement3D((Native.IfcRootEntity*)g));
            });
        }
    }
}
