using System;
using CLI;
using IfcToolkit;
using Xunit;

namespace CliTests
{
    // Instance numbers are global to the toolkit, so the CLI tests run one at a time.
    [CollectionDefinition("CLI")]
    public class CliCollection { }

    [Collection("CLI")]
    public unsafe class EntityTests
    {
        [Fact]
        public void NewPoint_IsValidWithNextInstanceNumber_UntilDisposed()
        {
            var a = new IfcCartesianPoint();
            var b = new IfcCartesianPoint();
            Assert.True(b.isValid());
            Assert.False(b.isNull());
            // Instance numbers are consecutive across the toolkit, so a point made right after
            // another gets its number plus one. This is why the CLI tests share one serial
            // collection.
            Assert.Equal(a.getInstanceNum() + 1, b.getInstanceNum());
            Assert.Equal(IFC_PartInstType.IFC__Unknown, b.getType());
            Assert.Equal("", b.getErrorString());
            a.Dispose();
            b.Dispose();
            // Disposing a wrapper that created its own entity frees it, so the wrapper then reads
            // as null and no longer as valid.
            Assert.True(b.isNull());
            Assert.False(b.isValid());
        }

        [Fact]
        public void NullOrForeignPointer_IsNotValid()
        {
            using (var none = new IfcBuilding(null))
            {
                Assert.True(none.isNull());
                Assert.False(none.isValid());
                Assert.Equal(0u, none.getInstanceNum());
                Assert.Equal("", none.getErrorString());
            }
            var step = Host.CreateInstance("#1=IFCSPACE()", IFC_PartInstType.IFC_Space);
            try
            {
                // A non-null pointer to an instance made by Host.CreateInstance, not by the
                // wrapper's own kind, is not null, yet is not valid either.
                var foreign = new IfcSpace((Native.IfcRootEntity*)step);
                Assert.False(foreign.isNull());
                Assert.False(foreign.isValid());
            }
            finally { Host.Free(step); }
        }

        [Fact]
        public void DisposingBorrowedWrapper_LeavesNativeObjectToItsOwner()
        {
            var p = Host.CreateBuilding();
            var borrowed = new IfcBuilding(p);
            // A wrapper over a pointer it was handed does not free it on Dispose. The entity stays
            // valid and still has to go through Host.Free.
            borrowed.Dispose();
            Assert.False(borrowed.isNull());
            Assert.True(borrowed.isValid());
            Assert.Equal(IFC_PartInstType.IFC_Building, borrowed.getType());
            Host.Free(p);

            // wrapping a placement allocates no entity of its own
            var l = Host.CreateLocalPlacement();
            var a = Host.CreateAxis2Placement3D(new[] { 0.0, 0, 0 }, new[] { 0.0, 0, 1 }, new[] { 1.0, 0, 0 });
            // Two points made around the placement wrappers differ by exactly one. This proves
            // that wrapping and disposing a placement took no instance number.
            using (var before = new IfcCartesianPoint())
            {
                new IfcLocalPlacement(l).Dispose();
                new IfcAxis2Placement3D(a).Dispose();
                using (var after = new IfcCartesianPoint())
                    Assert.Equal(before.getInstanceNum() + 1, after.getInstanceNum());
            }
            Host.Free(l);
            Host.Free(a);
        }
    }
}
