// Opaque native toolkit objects that the CLI wrappers and Module1 pass on. IfcRootEntity is the
// 56-byte block that IfcRootEntity() allocates; the entities derived from it take at least that; a
// type the code only passes on by address takes 8 bytes.
namespace Native
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// An empty struct with sequential layout and an explicit Size is an opaque block. The runtime
    /// gives it exactly that many bytes, so sizeof, pointer arithmetic on a T* and any copy by
    /// value match the native object, while managed code can read no field. Without the Size
    /// argument, an empty struct takes 1 byte, so p[i] would step 1 byte instead of 56.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFace { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFaceOuterBound { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFanType { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFilling { }
    /// <summary>
    /// Each struct from IfcBaseFace down to IfcMaterialSelect has the same 56-byte size. Element i
    /// of an array of any of them starts at i * 56, so element 2 starts at byte 112.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFlowController { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFlowEntity { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFlowFitting { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFlowMovingDevice { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFlowSegment { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFlowStorageDevice { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseFlowTerminal { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseGeometricItem { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseGeometricRepresentationSubContext { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseJunctionBoxType { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseLightFixtureType { }
    /// <summary>
    /// This struct is public while most of its neighbours are internal. Any public member of the
    /// assembly may therefore name it in its signature. If such a member exists, making this struct
    /// internal is an inconsistent-accessibility compile error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] public struct IfcBaseLocalPlacement { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseMappedItem { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseMaterialLayer { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseMaterialLayerSet { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseOpenShell { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseOutletType { }
    /// <summary>
    /// This is public for the same reason as IfcBaseLocalPlacement. It is one of the eight public
    /// structs in the Native namespace; the others are IfcBaseLocalPlacement, IfcBaseProject,
    /// IfcBaseSite, IfcBaseUnitAssignment, IfcRootEntity, IfcRootInstance and P21Item.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] public struct IfcBaseOwnerHistory { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBasePolyline { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBasePolyloop { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBasePresentationStyleAssignment { }
    /// <summary>
    /// This is public and 56 bytes, so a public signature can carry it by pointer or by value. A
    /// by-value copy moves all 56 bytes, even though no field is visible.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] public struct IfcBaseProject { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBasePropertySet { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseProtectiveDeviceType { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBasePumpType { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseQuantity { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseRelAssociatesMaterial { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseRelDefinesByProperties { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseRelSpaceBoundary { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseShapeRepresentation { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseSiUnit { }
    /// <summary>
    /// This is public like IfcBaseProject. Its size matches the 56-byte root block, so reading it
    /// through an IfcRootEntity pointer covers the same span.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] public struct IfcBaseSite { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseSpace { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseSurfaceEntity { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseSwitchingDeviceType { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseSystem { }
    /// <summary>
    /// This is the last public 56-byte struct in the IfcBase group. Changing its Size or visibility
    /// affects public signatures as well as pointer strides.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] public struct IfcBaseUnitAssignment { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseWindowStyle { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcBaseZone { }
    /// <summary>
    /// These three structs carry no Base prefix, yet they keep the 56-byte root size. A cast of a
    /// pointer to one of them into an IfcRootEntity* therefore spans the same number of bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcElementEntity { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcGeometryEntity { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcMaterialSelect { }
    /// <summary>
    /// At 8 bytes, this matches a 64-bit pointer. The header rule makes it a pass-by-address type,
    /// so only its address carries meaning and sizeof reports 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IfcRootDocument { }
    /// <summary>
    /// Every other 56-byte entry in this file takes its size from this one. If it changes alone,
    /// the blocks sized to match it no longer line up with it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] public struct IfcRootEntity { }
    /// <summary>
    /// This is public and only 8 bytes, like P21Item. A public member can hand out its address
    /// without exposing any layout beyond that size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct IfcRootInstance { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcRootPropertyValue { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcRootUnit { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct IfcTypeProperty { }
    /// <summary>
    /// From P21Axis2Placement2D through P21Zone, every struct is 56 bytes except P21Document and
    /// P21Item, which are 8. Each 56-byte entry uses the same stride as the IfcBase group.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Axis2Placement2D { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Axis2Placement3D { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Building { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21BuildingStorey { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21CartesianPoint { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21CartesianTransformationOperator3D { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21CartesianTransformationOperator3DnonUniform { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Circle { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21CompositeCurve { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21CompositeCurveSegment { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21ConnectionSurfaceGeometry { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Covering { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21DerivedUnit { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21DerivedUnitElement { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Direction { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21DistributionChamberElement { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21DistributionChamberElementType { }
    /// <summary>
    /// At 8 bytes, like IfcRootDocument, this falls under the header rule for types passed on only
    /// by address. An array of them would step 8 bytes per element.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct P21Document { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Door { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21DoorStyle { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Face { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21FaceOuterBound { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Floor { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21FlowController { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21FlowFitting { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21FlowMovingDevice { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21FlowSegment { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21FlowTerminal { }
    /// <summary>
    /// This is the only public type with a P21 prefix, and it is 8 bytes. A public member can take
    /// or return its address while the 56-byte P21 entries stay internal.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct P21Item { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Line { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21LocalPlacement { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21MappedItem { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Material { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21MaterialLayer { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21MaterialLayerSet { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21MaterialLayerSetUsage { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21OpenShell { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21OwnerHistory { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Polyline { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Polyloop { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21PresentationStyleAssignment { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Project { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21PropertySet { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21PropertySingleValue { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21RelAssociatesMaterial { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21RelDefinesByProperties { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21RelSpaceBoundary { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21RoofSlab { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21SiUnit { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Site { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Space { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21System { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21UnitAssignment { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Wall { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Window { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21WindowStyle { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct P21Zone { }
    /// <summary>
    /// At 40 bytes, this falls outside the 56-byte entity rule. Stepping a Point* moves 40 bytes,
    /// so element 3 starts at byte 120, where a 56-byte stride would give 168.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Point { }
    /// <summary>
    /// 264 bytes, the stride of the container helpers; the space boundary vectors that the wrappers
    /// walk use 240-byte records, so the larger size covers both.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 264)] internal struct SimplifiedSpaceBoundary { }
    /// <summary>
    /// At 8 bytes, this is the same size as the pass-by-address types. A Vector value copied by
    /// value moves only those 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Vector { }
}

namespace Native.IfcUnitType
{
    using System.Runtime.InteropServices;

    // Same layouts as the CLI.IfcUnitType twins: one int per unit and prefix field.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct angle { }
    /// <summary>
    /// With 8 bytes, this holds two int fields by the rule stated above. Angle and temperature, at
    /// 4 bytes, hold one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Area { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct length { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct power { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct temperature { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct volume { }
    /// <summary>
    /// At 16 bytes, this holds four int fields by the same rule, the most of any type in this
    /// namespace. Element 1 of an array of them starts at byte 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct volumetricFlowrate { }
}

namespace Native.IfcProperty
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no fields and 8 bytes, a value of this struct is only a raw block moved by copy or
    /// through its address. Changing the size shifts every offset taken from a pointer to it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ValueStruct { }
}
