using System;
using CLI;
using IfcToolkit;
using Xunit;

namespace CliTests
{
    [Collection("CLI")]
    public unsafe class StepTests
    {
        [Fact]
        public void Item_CountAndTextAt_EmptyPastEitherEnd()
        {
            var p = Host.CreateItem("IFCWALL", "#12", "'Wall 1'");
            try
            {
                using (var item = new IfcItem(p))
                {
                    // The count covers the keyword and both arguments.
                    Assert.Equal(3, item.count());
                    Assert.Equal("IFCWALL", item.at(0));
                    Assert.Equal("'Wall 1'", item.at(2));
                    // An index past either end gives an empty string, not an exception.
                    Assert.Equal("", item.at(3));
                    Assert.Equal("", item.at(-1));
                }
            }
            finally { Host.Free(p); }
        }

        [Fact]
        public void Instance_DataAndTypeTest()
        {
            var p = Host.CreateInstance("#5=IFCWALL('2O2Fr$t4X7Zf8NOew3FLOH',$,'Wall 1')", IFC_PartInstType.IFC_Wall);
            try
            {
                using (var instance = new IfcRootInstance(p))
                {
                    // getData gives back the whole line as stored, including the instance number.
                    Assert.Equal("#5=IFCWALL('2O2Fr$t4X7Zf8NOew3FLOH',$,'Wall 1')", instance.getData());
                    Assert.True(instance.@is(IFC_PartInstType.IFC_Wall));
                    Assert.False(instance.@is(IFC_PartInstType.IFC_Door));
                }
            }
            finally { Host.Free(p); }
        }
    }
}
