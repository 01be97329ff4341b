// Stand-in for the native IFC toolkit: bodies for the natives that the public CLI classes reach
// (STEP items and instances, sites, spaces and their boundaries, placements). Every answer is
// computed from the objects that the host put into unmanaged memory.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// One face of a space boundary: a planar polygon of count corners (x, y, z each), the building
/// element behind it and that element's thickness. Corners run counter-clockwise seen from
/// outside the space, so the face normal points away from the space.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct ToolkitFace
{
    public int element;
    public int count;
    public double thickness;
    public double* corners;
}

/// <summary>
/// Layouts after the 56-byte root block: item +56 count, +64 texts; instance +56 data text;
/// site +56 building count, +64 buildings; space +56 face count, +64 faces, +72 count and +80
/// array of the boundaries it made, +88 volume, +96 floor area, +104 envelope area; boundary +56
/// face count, +64 faces, +72 area, +80 element; axis placement +56 location, +80 axis, +104
/// reference direction; local placement +56 relative placement.
/// </summary>
unsafe partial class Module1
{
    internal const int SpaceSize = 112, BoundarySize = 88, AxisSize = 128, LocalPlacementSize = 64, BoundaryStride = 240;
    private const double Tolerance = 1e-6;

    internal static byte* NewToolkitObject(int size, long tag, Native.IFC_PartInstType type)
    {
        return (byte*)NativeFunctions.Construct(NativeFunctions.@new((ulong)size), tag, type);
    }

    private static bool IsKind(void* entity, Native.IFC_PartInstType type)
    {
        return NativeFunctions.IfcRootEntity_IsA((Native.IfcRootEntity*)entity) && NativeFunctions.IfcRootEntity_getType((Native.IfcRootEntity*)entity) == type;
    }

    internal static int P21Item_count(Native.P21Item* item)
    {
        return item == null ? 0 : *(int*)((byte*)item + 56);
    }

    /// <summary>
    /// Null past either end, which the wrapper turns into an empty string.
    /// </summary>
    internal static sbyte* P21Item_at(Native.P21Item* item, int i)
    {
        if (i < 0 || i >= P21Item_count(item))
        {
            return null;
        }
        return (*(sbyte***)((byte*)item + 64))[i];
    }

    internal static sbyte* IfcRootInstance_getData(Native.IfcRootInstance* instance)
    {
        return instance == null ? null : *(sbyte**)((byte*)instance + 56);
    }

    internal static bool IfcRootInstance_is(Native.IfcRootInstance* instance, Native.IFC_PartInstType type)
    {
        return instance != null && *(int*)((byte*)instance + 12) == (int)type;
    }

    internal static Native.P21Building* P21Site_getBuilding(Native.P21Site* site, int index)
    {
        if (!IsKind(site, Native.IFC_PartInstType.IFC_Site))
        {
            return null;
        }
        int count = *(int*)((byte*)site + 56);
        if (index < 0 || index >= count)
        {
            NativeFunctions.SetError(site, "Building index " + index + " is out of range; the site has " + count + " building(s).");
            return null;
        }
        NativeFunctions.SetError(site, null);
        return (*(Native.P21Building***)((byte*)site + 64))[index];
    }

    /// <summary>
    /// Sets the placement when the axis and the reference direction span a coordinate system;
    /// otherwise the geometry keeps its placement and gets an error text.
    /// </summary>
    internal static bool IfcGeometryEntity_setAxis2Placement3D(Native.IfcGeometryEntity* geometry, Native.IfcBaseAxis2Placement3D* axis2Placement3D, Native.IfcBaseLocalPlacement* localPlacement)
    {
        byte* target = (byte*)geometry, axis = (byte*)axis2Placement3D, local = (byte*)localPlacement;
        if (!NativeFunctions.IfcRootEntity_IsA((Native.IfcRootEntity*)target))
        {
            return false;
        }
        string error = null;
        double* normal = stackalloc double[3];
        if (!IsKind(axis, Native.IFC_PartInstType.IFC_Axis2Placement3D))
        {
            error = "No axis placement given.";
        }
        else if (local != null && !IsKind(local, Native.IFC_PartInstType.IFC_LocalPlacement))
        {
            error = "The relative placement is not a local placement.";
        }
        else
        {
            Cross((double*)(axis + 80), (double*)(axis + 104), normal);
            if (Math.Sqrt(Dot(normal, normal)) <= Tolerance)
            {
                error = "The axis and the reference direction are zero or parallel.";
            }
        }
        NativeFunctions.SetError(target, error);
        if (error != null)
        {
            return false;
        }
        *(byte**)(target + 24) = axis;
        *(byte**)(target + 32) = local;
        if (local != null)
        {
            *(byte**)(local + 56) = axis;
        }
        return true;
    }

    /// <summary>
    /// Stores the net volume, floor area (faces whose outward normal points down) and envelope
    /// area of the space; fails when the faces enclose no volume.
    /// </summary>
    internal static bool P21Space_updateThermalProperties(Native.P21Space* space)
    {
        byte* s = (byte*)space;
        if (!IsKind(s, Native.IFC_PartInstType.IFC_Space))
        {
            return false;
        }
        ToolkitFace* faces = *(ToolkitFace**)(s + 64);
        double* normal = stackalloc double[3];
        double floor = 0.0, envelope = 0.0;
        for (int i = 0; i < *(int*)(s + 56); i++)
        {
            double area = Newell(faces + i, normal);
            envelope += area;
            if (normal[2] < -0.7)
            {
                floor += area;
            }
        }
        double volume = SpaceVolume(s, false);
        *(double*)(s + 88) = volume;
        *(double*)(s + 96) = floor;
        *(double*)(s + 104) = envelope;
        NativeFunctions.SetError(s, volume > Tolerance ? null : "The boundary faces of the space enclose no volume.");
        return volume > Tolerance;
    }

    /// <summary>
    /// Simplified boundaries: the faces of one plane make one boundary.
    /// </summary>
    internal static int IfcGeometryEntity_getSimplifiedSpaceBoundaries(Native.IfcGeometryEntity* space, std.vector_SimplifiedSpaceBoundary* boundaries, Native.SpaceBoundary.enumNaming naming)
    {
        return MakeBoundaries((byte*)space, boundaries, 2, naming == Native.SpaceBoundary.enumNaming.Gross);
    }

    /// <summary>
    /// 2nd-level boundaries: one per face, or merged per plane and building element.
    /// </summary>
    internal static int IfcBaseSpace_get2ndLevelSpaceBoundaries(Native.IfcBaseSpace* space, std.vector_SimplifiedSpaceBoundary* boundaries, bool merge, Native.SpaceBoundary.enumNaming naming)
    {
        return MakeBoundaries((byte*)space, boundaries, merge ? 1 : 0, naming == Native.SpaceBoundary.enumNaming.Gross);
    }

    /// <summary>
    /// Destroys a vector of simplified boundaries; the boundary entities stay with their space.
    /// </summary>
    internal static void Destruct(std.vector_SimplifiedSpaceBoundary* boundaries)
    {
        NativeFunctions.delete(*(void**)boundaries);
        ((long*)boundaries)[0] = ((long*)boundaries)[1] = ((long*)boundaries)[2] = 0;
    }

    /// <summary>
    /// Groups the space's faces (0: none, 1: same plane and element, 2: same plane), makes one
    /// boundary entity per group and fills the vector (begin, end, capacity end) with one
    /// 240-byte record per boundary whose first field is the entity.
    /// </summary>
    private static int MakeBoundaries(byte* space, std.vector_SimplifiedSpaceBoundary* boundaries, int grouping, bool gross)
    {
        long* vector = (long*)boundaries;
        vector[0] = vector[1] = vector[2] = 0;
        if (!IsKind(space, Native.IFC_PartInstType.IFC_Space))
        {
            return 0;
        }
        int count = *(int*)(space + 56);
        ToolkitFace* faces = *(ToolkitFace**)(space + 64);
        int[] group = new int[count];
        int groups = 0;
        for (int i = 0; i < count; i++)
        {
            group[i] = groups;
            for (int j = 0; j < i && grouping > 0; j++)
            {
                if (SamePlane(faces + i, faces + j) && (grouping == 2 || faces[i].element == faces[j].element))
                {
                    group[i] = group[j];
                    break;
                }
            }
            if (group[i] == groups)
            {
                groups++;
            }
        }
        byte* records = (byte*)NativeFunctions.@new((ulong)(groups * BoundaryStride));
        double* normal = stackalloc double[3];
        for (int g = 0; g < groups; g++)
        {
            int members = 0;
            for (int i = 0; i < count; i++)
            {
                members += group[i] == g ? 1 : 0;
            }
            byte* boundary = NewToolkitObject(BoundarySize, NativeFunctions.EntityTag, Native.IFC_PartInstType.IFC_RelSpaceBoundary);
            ToolkitFace* parts = (ToolkitFace*)NativeFunctions.@new((ulong)(members * sizeof(ToolkitFace)));
            double area = 0.0;
            for (int i = 0, m = 0; i < count; i++)
            {
                if (group[i] == g)
                {
                    parts[m] = faces[i];
                    parts[m].corners = Corners(space, i, gross);
                    area += Newell(parts + m, normal);
                    if (m++ == 0)
                    {
                        *(int*)(boundary + 80) = faces[i].element;
                    }
                }
            }
            *(int*)(boundary + 56) = members;
            *(ToolkitFace**)(boundary + 64) = parts;
            *(double*)(boundary + 72) = area;
            Own(space, boundary);
            *(byte**)(records + g * BoundaryStride) = boundary;
        }
        vector[0] = (long)records;
        vector[1] = vector[2] = (long)(records + groups * BoundaryStride);
        return groups;
    }

    private static void Own(byte* space, byte* boundary)
    {
        int owned = *(int*)(space + 72);
        byte** list = *(byte***)(space + 80);
        list = (byte**)Marshal.ReAllocHGlobal((IntPtr)(list == null ? NativeFunctions.@new(8) : list), (IntPtr)(8 * (owned + 1)));
        list[owned] = boundary;
        *(byte***)(space + 80) = list;
        *(int*)(space + 72) = owned + 1;
    }

    /// <summary>
    /// Divergence theorem over the closed faces: V = 1/3 * sum of (a corner . outward area vector).
    /// Gross uses the faces moved out to the middle of their elements.
    /// </summary>
    internal static double SpaceVolume(byte* space, bool gross)
    {
        if (!IsKind(space, Native.IFC_PartInstType.IFC_Space))
        {
            return 0.0;
        }
        ToolkitFace* faces = *(ToolkitFace**)(space + 64);
        double* normal = stackalloc double[3];
        double volume = 0.0;
        for (int i = 0; i < *(int*)(space + 56); i++)
        {
            ToolkitFace face = faces[i];
            face.corners = gross ? Corners(space, i, true) : faces[i].corners;
            volume += Newell(&face, normal) * Dot(normal, face.corners) / 3.0;
            if (gross)
            {
                NativeFunctions.delete(face.corners);
            }
        }
        return volume;
    }

    /// <summary>
    /// A copy of the face's corners; for gross naming each corner moves so that every face plane
    /// through it (up to three independent ones) moves out by half its element's thickness.
    /// </summary>
    private static double* Corners(byte* space, int index, bool gross)
    {
        int count = *(int*)(space + 56);
        ToolkitFace* faces = *(ToolkitFace**)(space + 64);
        ToolkitFace* face = faces + index;
        double* result = (double*)NativeFunctions.@new((ulong)(24 * face->count));
        double* n = stackalloc double[9];
        double* shift = stackalloc double[3];
        double* offset = stackalloc double[3];
        for (int v = 0; v < face->count; v++)
        {
            double* corner = face->corners + 3 * v;
            int planes = 0;
            for (int j = -1; j < count && planes < 3 && gross; j++)
            {
                ToolkitFace* other = j < 0 ? face : faces + j;
                double* candidate = n + 3 * planes;
                Newell(other, candidate);
                if (Math.Abs(Dot(candidate, corner) - Dot(candidate, other->corners)) <= Tolerance && InBox(other, corner) && Independent(n, planes))
                {
                    shift[planes++] = other->thickness / 2.0;
                }
            }
            Offset(n, shift, planes, offset);
            for (int c = 0; c < 3; c++)
            {
                result[3 * v + c] = corner[c] + offset[c];
            }
        }
        return result;
    }

    /// <summary>
    /// The smallest move d with n_k . d = shift_k for the given planes.
    /// </summary>
    private static void Offset(double* n, double* shift, int planes, double* d)
    {
        double* cross = stackalloc double[9];
        for (int c = 0; c < 3; c++)
        {
            d[c] = 0.0;
        }
        if (planes == 1)
        {
            for (int c = 0; c < 3; c++)
            {
                d[c] = shift[0] * n[c];
            }
        }
        else if (planes == 2)
        {
            double cos = Dot(n, n + 3), a = (shift[0] - cos * shift[1]) / (1 - cos * cos), b = (shift[1] - cos * shift[0]) / (1 - cos * cos);
            for (int c = 0; c < 3; c++)
            {
                d[c] = a * n[c] + b * n[3 + c];
            }
        }
        else if (planes == 3)
        {
            Cross(n + 3, n + 6, cross);
            Cross(n + 6, n, cross + 3);
            Cross(n, n + 3, cross + 6);
            double det = Dot(n, cross);
            for (int c = 0; c < 3; c++)
            {
                d[c] = (shift[0] * cross[c] + shift[1] * cross[3 + c] + shift[2] * cross[6 + c]) / det;
            }
        }
    }

    /// <summary>
    /// Whether the last of planes + 1 unit normals is independent of those before it.
    /// </summary>
    private static bool Independent(double* n, int planes)
    {
        double* cross = stackalloc double[3];
        Cross(n, n + 3, cross);
        if (planes == 1)
        {
            return Math.Sqrt(Dot(cross, cross)) > Tolerance;
        }
        return planes == 0 || Math.Abs(Dot(cross, n + 6)) > Tolerance;
    }

    private static bool InBox(ToolkitFace* face, double* point)
    {
        for (int c = 0; c < 3; c++)
        {
            double low = double.MaxValue, high = double.MinValue;
            for (int v = 0; v < face->count; v++)
            {
                low = Math.Min(low, face->corners[3 * v + c]);
                high = Math.Max(high, face->corners[3 * v + c]);
            }
            if (point[c] < low - Tolerance || point[c] > high + Tolerance)
            {
                return false;
            }
        }
        return true;
    }

    private static bool SamePlane(ToolkitFace* a, ToolkitFace* b)
    {
        double* na = stackalloc double[3];
        double* nb = stackalloc double[3];
        Newell(a, na);
        Newell(b, nb);
        return Dot(na, nb) > 1 - Tolerance && Math.Abs(Dot(na, a->corners) - Dot(nb, b->corners)) <= Tolerance;
    }

    /// <summary>
    /// Newell's method: returns the polygon's area and writes its unit normal.
    /// </summary>
    private static double Newell(ToolkitFace* face, double* normal)
    {
        normal[0] = normal[1] = normal[2] = 0.0;
        for (int v = 0; v < face->count; v++)
        {
            double* p = face->corners + 3 * v, q = face->corners + 3 * ((v + 1) % face->count);
            normal[0] += (p[1] - q[1]) * (p[2] + q[2]);
            normal[1] += (p[2] - q[2]) * (p[0] + q[0]);
            normal[2] += (p[0] - q[0]) * (p[1] + q[1]);
        }
        double length = Math.Sqrt(Dot(normal, normal));
        for (int c = 0; c < 3 && length > 0.0; c++)
        {
            normal[c] /= length;
        }
        return length / 2.0;
    }

    private static double Dot(double* a, double* b)
    {
        return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
    }

    /// <summary>
    /// The destructor behind every toolkit object: frees what it owns and clears its tag. The
    /// block itself is freed by the caller (NativeFunctions.delete).
    /// </summary>
    internal static void DestructToolkitObject(void* block)
    {
        byte* o = (byte*)block;
        if (o == null)
        {
            return;
        }
        long tag = *(long*)o;
        if (tag == NativeFunctions.ItemTag)
        {
            for (int i = 0; i < *(int*)(o + 56); i++)
            {
                NativeFunctions.delete((*(sbyte***)(o + 64))[i]);
            }
            NativeFunctions.delete(*(void**)(o + 64));
        }
        else if (tag == NativeFunctions.InstanceTag)
        {
            NativeFunctions.delete(*(void**)(o + 56));
        }
        else if (IsKind(o, Native.IFC_PartInstType.IFC_Site))
        {
            FreeAll(*(byte***)(o + 64), *(int*)(o + 56));
        }
        else if (IsKind(o, Native.IFC_PartInstType.IFC_Space) || IsKind(o, Native.IFC_PartInstType.IFC_RelSpaceBoundary))
        {
            ToolkitFace* faces = *(ToolkitFace**)(o + 64);
            for (int i = 0; i < *(int*)(o + 56); i++)
            {
                NativeFunctions.delete(faces[i].corners);
            }
            NativeFunctions.delete(faces);
            if (IsKind(o, Native.IFC_PartInstType.IFC_Space))
            {
                FreeAll(*(byte***)(o + 80), *(int*)(o + 72));
            }
        }
        NativeFunctions.SetError(o, null);
        *(long*)o = 0;
    }

    private static void FreeAll(byte** list, int count)
    {
        for (int i = 0; i < count; i++)
        {
            DestructToolkitObject(list[i]);
            NativeFunctions.delete(list[i]);
        }
        NativeFunctions.delete(list);
    }
}
