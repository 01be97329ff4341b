// Stand-in for the native IFC toolkit: the host's calls that put objects into the toolkit
// (buildings and sites, spaces with boundary faces, placements, STEP items and instances) and
// return the native pointers that the CLI wrappers' constructors take. Not part of the CLI API.
using System;
using System.Runtime.InteropServices;

namespace IfcToolkit
{
    public static unsafe class Host
    {
        public static Native.IfcBaseBuilding* CreateBuilding()
        {
            return (Native.IfcBaseBuilding*)Module1.NewToolkitObject(NativeFunctions.RootSize, NativeFunctions.EntityTag, Native.IFC_PartInstType.IFC_Building);
        }

        /// <summary>
        /// The site takes the buildings over, in this order; Free(site) frees them too.
        /// </summary>
        public static Native.IfcBaseSite* CreateSite(params IntPtr[] buildings)
        {
            byte* site = Module1.NewToolkitObject(72, NativeFunctions.EntityTag, Native.IFC_PartInstType.IFC_Site);
            IntPtr* list = (IntPtr*)NativeFunctions.@new((ulong)(8 * buildings.Length));
            for (int i = 0; i < buildings.Length; i++)
            {
                list[i] = buildings[i];
            }
            *(int*)(site + 56) = buildings.Length;
            *(IntPtr**)(site + 64) = list;
            return (Native.IfcBaseSite*)site;
        }

        public static Native.IfcRootEntity* CreateSpace()
        {
            return (Native.IfcRootEntity*)Module1.NewToolkitObject(Module1.SpaceSize, NativeFunctions.EntityTag, Native.IFC_PartInstType.IFC_Space);
        }

        /// <summary>
        /// Adds a planar boundary face: corners as x, y, z triples, counter-clockwise seen from
        /// outside the space; element names the building element behind it, thickness its
        /// thickness (gross naming moves the face out by half of it).
        /// </summary>
        public static void AddSpaceFace(Native.IfcRootEntity* space, int element, double thickness, params double[] corners)
        {
            if (corners.Length < 9 || corners.Length % 3 != 0)
            {
                throw new ArgumentException("A face needs at least three corners of three coordinates each.", nameof(corners));
            }
            byte* s = (byte*)space;
            int count = *(int*)(s + 56);
            ToolkitFace* faces = *(ToolkitFace**)(s + 64);
            faces = (ToolkitFace*)Marshal.ReAllocHGlobal((IntPtr)(faces == null ? NativeFunctions.@new(8) : faces), (IntPtr)((count + 1) * sizeof(ToolkitFace)));
            faces[count].element = element;
            faces[count].count = corners.Length / 3;
            faces[count].thickness = thickness;
            faces[count].corners = (double*)NativeFunctions.@new((ulong)(8 * corners.Length));
            Marshal.Copy(corners, 0, (IntPtr)faces[count].corners, corners.Length);
            *(ToolkitFace**)(s + 64) = faces;
            *(int*)(s + 56) = count + 1;
        }

        /// <summary>
        /// What updateThermalProperties stored last (zero before).
        /// </summary>
        public static void GetThermalProperties(Native.IfcRootEntity* space, out double volume, out double floorArea, out double envelopeArea)
        {
            volume = *(double*)((byte*)space + 88);
            floorArea = *(double*)((byte*)space + 96);
            envelopeArea = *(double*)((byte*)space + 104);
        }

        /// <summary>
        /// Area of a space boundary (an IfcRelSpaceBoundary's pointer): the sum of its faces.
        /// </summary>
        public static double GetBoundaryArea(Native.IfcRootEntity* boundary)
        {
            return *(double*)((byte*)boundary + 72);
        }

        public static Native.IfcBaseAxis2Placement3D* CreateAxis2Placement3D(double[] location, double[] axis, double[] refDirection)
        {
            byte* placement = Module1.NewToolkitObject(Module1.AxisSize, NativeFunctions.EntityTag, Native.IFC_PartInstType.IFC_Axis2Placement3D);
            Marshal.Copy(location, 0, (IntPtr)(placement + 56), 3);
            Marshal.Copy(axis, 0, (IntPtr)(placement + 80), 3);
            Marshal.Copy(refDirection, 0, (IntPtr)(placement + 104), 3);
            return (Native.IfcBaseAxis2Placement3D*)placement;
        }

        public static Native.IfcBaseLocalPlacement* CreateLocalPlacement()
        {
            return (Native.IfcBaseLocalPlacement*)Module1.NewToolkitObject(Module1.LocalPlacementSize, NativeFunctions.EntityTag, Native.IFC_PartInstType.IFC_LocalPlacement);
        }

        /// <summary>
        /// The axis placement that setAxis2Placement3D set on a geometry entity (null before).
        /// </summary>
        public static Native.IfcBaseAxis2Placement3D* GetAxis2Placement3D(Native.IfcRootEntity* geometry)
        {
            return *(Native.IfcBaseAxis2Placement3D**)((byte*)geometry + 24);
        }

        public static Native.P21Item* CreateItem(params string[] texts)
        {
            byte* item = Module1.NewToolkitObject(72, NativeFunctions.ItemTag, Native.IFC_PartInstType.IFC__Unknown);
            IntPtr* list = (IntPtr*)NativeFunctions.@new((ulong)(8 * texts.Length));
            for (int i = 0; i < texts.Length; i++)
            {
                list[i] = Marshal.StringToHGlobalAnsi(texts[i]);
            }
            *(int*)(item + 56) = texts.Length;
            *(IntPtr**)(item + 64) = list;
            return (Native.P21Item*)item;
        }

        public static Native.IfcRootInstance* CreateInstance(string data, CLI.IFC_PartInstType type)
        {
            byte* instance = Module1.NewToolkitObject(64, NativeFunctions.InstanceTag, (Native.IFC_PartInstType)type);
            *(IntPtr*)(instance + 56) = Marshal.StringToHGlobalAnsi(data);
            return (Native.IfcRootInstance*)instance;
        }

        /// <summary>
        /// Frees an object made here, with what it owns (a site's buildings, a space's boundaries).
        /// </summary>
        public static void Free(void* toolkitObject)
        {
            Module1.DestructToolkitObject(toolkitObject);
            NativeFunctions.delete(toolkitObject);
        }
    }
}
