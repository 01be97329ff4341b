// Opaque layouts of the standard-library types that Module1 and its container, string and
// iterator helpers walk. Sizes follow the offsets and strides that code uses (strings, vectors,
// tree nodes); a type it only passes on or reads through its first pointer takes 8 bytes, an empty
// one (allocator) 1 byte. The container helpers come from another build of the library, which gives
// some names different meanings: one size covers both.
namespace std
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// No layout here declares a field, so Size alone fixes sizeof and the step of pointer
    /// arithmetic: for an 8-byte type, p + 3 lands 24 bytes past p. Changing a Size moves every
    /// offset and stride computed from it. Where the two library builds disagree, the larger size
    /// is kept (fk 32 over 8, fq 32 over 24), so the smaller view still fits inside it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Container_base0 { }
    /// <summary>
    /// The 8-byte types here without a nested _Node follow the rule above. Any read beyond offset 8
    /// falls outside the layout, so reading deeper means raising the size first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Anchor { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Axle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bad_cast { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Batch { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Beacon { }
    /// <summary>
    /// Iterators take 8 bytes, one pointer in these layouts, as every *_iterator type here does. A
    /// field read past offset 8 would fall outside them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_uint_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Bolt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct br { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bt { }
    /// <summary>
    /// 32 bytes per string. A layout holding three strings in a row spans 96 bytes, and the next
    /// member starts at offset 96. The wstring view of fk takes the same 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct basic_string_char { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Bucket { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_enumConductorFunction_const_iterator { }
    /// <summary>
    /// One byte marks an empty type. It still occupies a byte of its own, so an array of four such
    /// types takes 4 bytes, not 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bv { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct bw { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct bx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_wstring_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Cell { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Chunk { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Clamp { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Cotter { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_Point_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Crate { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct string_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Dial { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Dowel { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ec { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ed { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Edge { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ee { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ei { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ej { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ek { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct el { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct em { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Emitter { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eo { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ep { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct er { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct es { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct et { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eu { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ev { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ew { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ex { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct exception { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ey { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ez { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fa { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fd { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fe { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Ferrule { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ff { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fi { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fj { }
    /// <summary>A wstring (32 bytes) in most of Module1; an 8-byte set iterator in the container helpers.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct fk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct fl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Flange { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fm { }
    /// <summary>
    /// Nesting _Node adds no field, so fo stays 8 bytes. Node strides come from fo._Node's 40, not
    /// from fo. The same split holds for iu, iw, iy, ja, jc, je, jg, ji and jk.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fo
    {
        /// <summary>
        /// 40 bytes per tree node. An offset read inside a node must stay below 40, or it runs past
        /// the node.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fp { }
    /// <summary>A vector&lt;Point&gt; (24 bytes) in most of Module1; a set in the container helpers, whose containers take 32 bytes.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct fq { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Frame { }
    /// <summary>A vector&lt;IfcRootEntity*&gt; in most of Module1; an allocator in the container helpers.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fs { }
    /// <summary>
    /// 24 bytes, like vector_SimplifiedSpaceBoundary and the vectors described at fs and gr. fq
    /// takes 32 only because the container helpers' view of it is larger.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct vector_IfcRootInstance { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Fuse { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fv { }
    /// <summary>A stream buffer in most of Module1; an allocator in the container helpers.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fy { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ga { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Gasket { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Gauge { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gb { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gd { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ge { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gf { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gg { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gi { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gj { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct gk { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gl { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gn { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct go { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct gp { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gq { }
    /// <summary>A vector&lt;vector&lt;Point&gt;&gt; in most of Module1; an allocator in the container helpers.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_IfcRootInstance_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gs { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gt { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct vector_SimplifiedSpaceBoundary { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gw { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gy { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ha { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Handle { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hd { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct he { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hh { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hi { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hk { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct hl { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct hm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Hook { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hx { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hy { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ic { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ie { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ig { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ih { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ii { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ij { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ik { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct il { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct im { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Index { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Inlet { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct io { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ios_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ip { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ir { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iu
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    /// <summary>A node allocator in most of Module1; the container helpers read a set through it.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iw
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ix { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iy
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    /// <summary>A node allocator in most of Module1; the container helpers read a set through it.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ja
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Jack { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jc
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    /// <summary>A node allocator in most of Module1; the container helpers read a set through it.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jd { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct je
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jf { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jg
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    /// <summary>A node allocator in most of Module1; the container helpers read a set through it.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ji
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jk
    {
        [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct _Node { }
    }
    /// <summary>A node allocator in most of Module1; the container helpers read a set through it.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jl { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Joint { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct jp { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct jt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Jumper { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct jx { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct jz { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kb { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kd { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Keel { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kf { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kh { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kl { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Knob { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ko { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kp { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ks { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ku { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ky { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct la { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Lane { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Latch { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Lever { }
    /// <summary>
    /// locale stays 8 bytes. id, _Locimp and facet are separate 8-byte types, not members, so they
    /// add nothing to it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct id { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Locimp { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Lug { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Manifold { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct wstring_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Mover { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Nib { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Node { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Nozzle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ob { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Orbit { }
    /// <summary>
    /// Only 8 bytes, unlike the 24-byte vector layouts. Embedding it by value or stepping through
    /// an array of it advances 8 bytes, and reading past offset 8 leaves the layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_wstring { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ou { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Outlet { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Packet { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_int_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Piston { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Pivot { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Plug { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Pool { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Port { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Probe { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Quill { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Quota { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_SimplifiedSpaceBoundary_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Record { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Relay { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Ring { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_Clipping_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Rotor { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Route { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Sample { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_IfcBaseGeometricRepresentationSubContext_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Seal { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Segment { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Shim { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Signal { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Sink { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_vector_Point_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Source { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_vector_Point_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Spindle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_Clipping_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Spool { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_Point_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Stripe { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Tag { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Tether { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Throttle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_IfcRootEntity_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_SimplifiedSpaceBoundary_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_IfcRootEntity_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Valve { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Vertex { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct vector_IfcRootInstance_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Wedge { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Yoke { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Zipper { }
}
