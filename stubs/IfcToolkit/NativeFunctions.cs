// Stand-in for the native IFC toolkit: the entity functions that the CLI wrappers call through
// NativeFunctions. Objects live in unmanaged memory (Marshal.AllocHGlobal), laid out as below.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every toolkit object starts with the 56-byte root block that IfcRootEntity() allocates:
/// +0 tag (live root entity, STEP item or STEP instance), +8 instance number, +12 entity type,
/// +16 error text, +24 axis placement, +32 local placement (geometry entities). What a kind
/// holds beyond the block follows from +56 (see Module1 in IfcToolkit.cs).
/// </summary>
internal static unsafe class NativeFunctions
{
    internal const long EntityTag = 0x49464345, ItemTag = 0x50323149, InstanceTag = 0x49464349;
    internal const int RootSize = 56;

    private static uint lastInstanceNum;

    internal static void* @new(ulong size)
    {
        byte* block = (byte*)Marshal.AllocHGlobal((IntPtr)(long)size);
        for (ulong i = 0; i < size; i++)
        {
            block[i] = 0;
        }
        return block;
    }

    internal static void delete(void* block)
    {
        if (block != null)
        {
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }

    /// <summary>
    /// Builds a root entity in place: a new entity gets the next instance number, type unknown.
    /// </summary>
    internal static Native.IfcRootEntity* IfcRootEntity_Construct(Native.IfcRootEntity* entity)
    {
        return Construct(entity, EntityTag, Native.IFC_PartInstType.IFC__Unknown);
    }

    internal static Native.IfcRootEntity* Construct(void* block, long tag, Native.IFC_PartInstType type)
    {
        *(long*)block = tag;
        *(uint*)((byte*)block + 8) = ++lastInstanceNum;
        *(int*)((byte*)block + 12) = (int)type;
        return (Native.IfcRootEntity*)block;
    }

    /// <summary>
    /// The type test: true only for a live root entity of this toolkit.
    /// </summary>
    internal static bool IfcRootEntity_IsA(Native.IfcRootEntity* entity)
    {
        return entity != null && *(long*)entity == EntityTag;
    }

    internal static sbyte* IfcRootEntitygetErrorStr(Native.IfcRootEntity* entity)
    {
        return entity == null ? null : *(sbyte**)((byte*)entity + 16);
    }

    internal static uint IfcRootEntity_getInstanceNum(Native.IfcRootEntity* entity)
    {
        return entity == null ? 0 : *(uint*)((byte*)entity + 8);
    }

    internal static Native.IFC_PartInstType IfcRootEntity_getType(Native.IfcRootEntity* entity)
    {
        return entity == null ? Native.IFC_PartInstType.IFC__Error : (Native.IFC_PartInstType)(*(int*)((byte*)entity + 12));
    }

    /// <summary>
    /// Replaces the entity's error text; null clears it.
    /// </summary>
    internal static void SetError(void* entity, string text)
    {
        sbyte** slot = (sbyte**)((byte*)entity + 16);
        delete(*slot);
        *slot = text == null ? null : (sbyte*)Marshal.StringToHGlobalAnsi(text);
    }

    internal static void IfcRootEntity_Destruct(Native.IfcRootEntity* entity)
    {
        Module1.DestructToolkitObject(entity);
    }

    internal static void P21Item_Destruct(Native.P21Item* item)
    {
        Module1.DestructToolkitObject(item);
    }

    internal static void IfcRootInstance_Destruct(Native.IfcRootInstance* instance)
    {
        Module1.DestructToolkitObject(instance);
    }

    /// <summary>
    /// Volume enclosed by the space's boundary faces (net) or by the faces moved out to the middle
    /// of their building elements (gross).
    /// </summary>
    internal static double IfcSpace_calcSpaceBoundaryVolume(Native.IfcBaseSpace* space, Native.SpaceBoundary.enumNaming naming)
    {
        return space == null ? 0.0 : Module1.SpaceVolume((byte*)space, naming == Native.SpaceBoundary.enumNaming.Gross);
    }
}
