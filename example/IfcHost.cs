// The host's part for the CLI library: puts a site with a building and a space with its boundary faces into
// the toolkit, wraps them in the CLI classes and prints what each public call returns.
using System;
using System.Collections;
using CLI;
using CLI.SpaceBoundary;
using IfcToolkit;

/// <summary>
/// It is unsafe because the toolkit objects are handled through raw native pointers.
/// </summary>
static unsafe class IfcHost
{
    internal static int run()
    {
        var point = new IfcCartesianPoint();
        Console.WriteLine("point: #" + point.getInstanceNum() + ", type " + point.getType() + ", valid " + point.isValid());
        point.Dispose();
        // This shows what the wrapper reports after Dispose.
        Console.WriteLine("point disposed: valid " + point.isValid() + ", null " + point.isNull());

        // The building pointer is passed as IntPtr because CreateSite takes a params IntPtr array;
        // the site takes it over as its only building.
        Native.IfcBaseSite* pSite = Host.CreateSite((IntPtr)Host.CreateBuilding());
        var site = new IfcSite(pSite);
        IfcBuilding building = site.getBuilding();
        Console.WriteLine("site #" + site.getInstanceNum() + ": building #" + building.getInstanceNum() + ", type " + building.getType());
        // The site holds one building, at index 0, so index 1 is past its list; the line shows
        // what the wrapper returns and what error it reports then.
        IfcBuilding none = site.getBuilding(1);
        Console.WriteLine("building 1: valid " + none.isValid() + ", site error '" + site.getErrorString() + "'");

        // a 4 x 5 x 3 m room: walls 0.2 m, floor and ceiling 0.3 m thick
        Native.IfcRootEntity* pSpace = Host.CreateSpace();
        // Face 1 is the floor at z = 0 and face 2 is the ceiling at z = 3; faces 3 to 6 are the
        // walls, each naming its own element.
        Host.AddSpaceFace(pSpace, 1, 0.3, 0, 0, 0, 0, 5, 0, 4, 5, 0, 4, 0, 0);
        Host.AddSpaceFace(pSpace, 2, 0.3, 0, 0, 3, 4, 0, 3, 4, 5, 3, 0, 5, 3);
        Host.AddSpaceFace(pSpace, 3, 0.2, 0, 0, 0, 4, 0, 0, 4, 0, 3, 0, 0, 3);
        Host.AddSpaceFace(pSpace, 4, 0.2, 4, 0, 0, 4, 5, 0, 4, 5, 3, 4, 0, 3);
        Host.AddSpaceFace(pSpace, 5, 0.2, 4, 5, 0, 0, 5, 0, 0, 5, 3, 4, 5, 3);
        Host.AddSpaceFace(pSpace, 6, 0.2, 0, 5, 0, 0, 0, 0, 0, 0, 3, 0, 5, 3);
        var space = new IfcSpace(pSpace);
        Console.WriteLine("space #" + space.getInstanceNum() + ": thermal update " + space.updateThermalProperties());
        var boundaries = new ArrayList();
        Console.WriteLine("2nd level boundaries: " + space.get2ndLevelSpaceboundaries(boundaries) + ", simplified: " + space.getSimplifiedSpaceBoundaries(new ArrayList()));
        // The faces enclose 4 × 5 × 3 = 60 m³. Moved out by half their thicknesses, they would
        // span 4.2 × 5.2 × 3.3 m.
        Console.WriteLine("volume net " + space.calcSpaceBoundaryVolume() + ", gross " + space.calcSpaceBoundaryVolume(enumNaming.Gross));

        Native.P21Item* pItem = Host.CreateItem("IFC2X3", "Example");
        var item = new IfcItem(pItem);
        Console.WriteLine("STEP item: " + item.count() + " entries, first '" + item.at(0) + "'");
        Native.IfcRootInstance* pInstance = Host.CreateInstance("#1=IFCSPACE('room',$);", IFC_PartInstType.IFC_Space);
        var instance = new IfcRootInstance(pInstance);
        // The method is called as @is because is is a C# keyword.
        Console.WriteLine("STEP instance: '" + instance.getData() + "', is space " + instance.@is(IFC_PartInstType.IFC_Space));

        Host.Free(pInstance);
        Host.Free(pItem);
        Host.Free(pSpace);
        // The building is not freed separately, because Free(site) frees the buildings the site
        // took over.
        Host.Free(pSite);
        return 0;
    }
}
