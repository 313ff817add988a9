/*
 * Exposes a set of 3D shape types whose settings are typed properties that read and write through
 * inherited Primitive3d accessors, so none of these classes holds fields of its own. Each property
 * is keyed by an iv.eValue3d identifier, and each getter and its setter pass the same key, so a
 * value written through a property is read back from that same slot. Several properties on
 * different classes reuse one key under different names, while some similar-sounding ones use
 * separate keys. Glob maps native object addresses to weak references of their managed wrappers,
 * and get3d returns the live wrapper for an address or null.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0067 // event not used
#pragma warning disable 162  // Unreachable code
#pragma warning disable 108  // Member hides inherited member; missing new keyword
#pragma warning disable 109  // Member does not hide inherited member; new keyword is not required
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
namespace IV {
    /// <summary>
    /// Names "Item" as the default member that reflection reports for this type, for example
    /// through Type.GetDefaultMembers. The class adds no state: every property below forwards to a
    /// base accessor with a fixed iv.eValue3d key, so the base object decides where the value is
    /// stored and whether it is checked.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Cylinder3d : IV.Primitive3d {
        public double  Radius {
            // The double is read from and written to the base object's Radius slot; Tube3d,
            // Cone3d, Capsule3d, Disc3d and OilTank3d also use the Radius key, under the same or a
            // different property name.
            get { return getValueF64(iv.eValue3d.Radius); } 
            set { setValueF64(iv.eValue3d.Radius, value); } 
        }
        public double  Height {
            get { return getValueF64(iv.eValue3d.Height); } 
            set { setValueF64(iv.eValue3d.Height, value); } 
        }
        public uint  RotationSegments {
            // Segment counts are stored as 32-bit unsigned values through the UI32 accessors, so a
            // negative count cannot be passed in; zero is passed through as given.
            get { return getValueUI32(iv.eValue3d.RotationSegments); } 
            set { setValueUI32(iv.eValue3d.RotationSegments, value); } 
        }
        public uint  HeightSegments {
            get { return getValueUI32(iv.eValue3d.HeightSegments); } 
            set { setValueUI32(iv.eValue3d.HeightSegments, value); } 
        }
        public uint  CapSegments {
            get { return getValueUI32(iv.eValue3d.CapSegments); } 
            set { setValueUI32(iv.eValue3d.CapSegments, value); } 
        }
        public bool  UV {
            // Declares the bool as a one-byte value when the accessor is marshaled, instead of the
            // default four-byte Win32 BOOL; the getter and setter use the same U1 form so a round
            // trip keeps the value.
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.UV); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.UV, value); } 
        }
        /// <summary>
        /// Top and bottom fillets use separate keys, so each end of the cylinder can be set on its
        /// own; Tube3d reads and writes this same TopFilletRadius key through FilletRadius.
        /// </summary>
        public double  TopFilletRadius {
            get { return getValueF64(iv.eValue3d.TopFilletRadius); } 
            set { setValueF64(iv.eValue3d.TopFilletRadius, value); } 
        }
        public uint  TopFilletSegments {
            get { return getValueUI32(iv.eValue3d.TopFilletSegments); } 
            set { setValueUI32(iv.eValue3d.TopFilletSegments, value); } 
        }
        public double  BottomFilletRadius {
            get { return getValueF64(iv.eValue3d.BottomFilletRadius); } 
            set { setValueF64(iv.eValue3d.BottomFilletRadius, value); } 
        }
        public uint  BottomFilletSegments {
            get { return getValueUI32(iv.eValue3d.BottomFilletSegments); } 
            set { setValueUI32(iv.eValue3d.BottomFilletSegments, value); } 
        }
        /// <summary>
        /// SliceStart and SliceEnd are plain doubles with matching SliceStartCap and SliceEndCap
        /// flags; each of the four has its own key, so setting a slice bound does not change its
        /// cap flag.
        /// </summary>
        public double  SliceStart {
            get { return getValueF64(iv.eValue3d.SliceStart); } 
            set { setValueF64(iv.eValue3d.SliceStart, value); } 
        }
        public bool  SliceStartCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceStartCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceStartCap, value); } 
        }
        public double  SliceEnd {
            get { return getValueF64(iv.eValue3d.SliceEnd); } 
            set { setValueF64(iv.eValue3d.SliceEnd, value); } 
        }
        public bool  SliceEndCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceEndCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceEndCap, value); } 
        }
        public IV.eAxis  Axis {
            // The enum travels as a uint: the setter casts the enum to its number and the getter
            // casts the stored number back. C# casts do not validate, so a stored number with no
            // named eAxis member comes back as an unnamed enum value rather than failing.
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// Shares most keys with Cylinder3d, but names two of them differently: the outer radius is the
    /// Radius slot and the fillet is the TopFilletRadius slot.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Tube3d : IV.Primitive3d {
        /// <summary>
        /// RadiusOuter is only a name over the Radius key, so on a Tube3d object writing 2.0 here
        /// stores it where a radius read through the Radius key would also find 2.0.
        /// </summary>
        public double  RadiusOuter {
            get { return getValueF64(iv.eValue3d.Radius); } 
            set { setValueF64(iv.eValue3d.Radius, value); } 
        }
        /// <summary>
        /// The inner radius has its own RadiusInner key, which Disc3d also uses; the setters pass
        /// the values on as given and do not compare inner against outer.
        /// </summary>
        public double  RadiusInner {
            get { return getValueF64(iv.eValue3d.RadiusInner); } 
            set { setValueF64(iv.eValue3d.RadiusInner, value); } 
        }
        public double  Height {
            get { return getValueF64(iv.eValue3d.Height); } 
            set { setValueF64(iv.eValue3d.Height, value); } 
        }
        public uint  RotationSegments {
            get { return getValueUI32(iv.eValue3d.RotationSegments); } 
            set { setValueUI32(iv.eValue3d.RotationSegments, value); } 
        }
        public uint  HeightSegments {
            get { return getValueUI32(iv.eValue3d.HeightSegments); } 
            set { setValueUI32(iv.eValue3d.HeightSegments, value); } 
        }
        public uint  CapSegments {
            get { return getValueUI32(iv.eValue3d.CapSegments); } 
            set { setValueUI32(iv.eValue3d.CapSegments, value); } 
        }
        public bool  UV {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.UV); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.UV, value); } 
        }
        /// <summary>
        /// Maps to the TopFilletRadius key, and FilletSegments below to TopFilletSegments; this
        /// class uses neither of the bottom-fillet keys.
        /// </summary>
        public double  FilletRadius {
            get { return getValueF64(iv.eValue3d.TopFilletRadius); } 
            set { setValueF64(iv.eValue3d.TopFilletRadius, value); } 
        }
        public uint  FilletSegments {
            get { return getValueUI32(iv.eValue3d.TopFilletSegments); } 
            set { setValueUI32(iv.eValue3d.TopFilletSegments, value); } 
        }
        public double  SliceStart {
            get { return getValueF64(iv.eValue3d.SliceStart); } 
            set { setValueF64(iv.eValue3d.SliceStart, value); } 
        }
        public bool  SliceStartCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceStartCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceStartCap, value); } 
        }
        public double  SliceEnd {
            get { return getValueF64(iv.eValue3d.SliceEnd); } 
            set { setValueF64(iv.eValue3d.SliceEnd, value); } 
        }
        public bool  SliceEndCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceEndCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceEndCap, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// Has two sizes, two counts, an axis and the enabled flag; SizeX and SizeY share keys with
    /// Pyramid3d.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Plane3d : IV.Primitive3d {
        public double  SizeX {
            get { return getValueF64(iv.eValue3d.SizeX); } 
            set { setValueF64(iv.eValue3d.SizeX, value); } 
        }
        public double  SizeY {
            get { return getValueF64(iv.eValue3d.SizeY); } 
            set { setValueF64(iv.eValue3d.SizeY, value); } 
        }
        /// <summary>
        /// CountX and CountY are unsigned counts stored through the UI32 accessors, each under its
        /// own key, so they can differ.
        /// </summary>
        public uint  CountX {
            get { return getValueUI32(iv.eValue3d.CountX); } 
            set { setValueUI32(iv.eValue3d.CountX, value); } 
        }
        public uint  CountY {
            get { return getValueUI32(iv.eValue3d.CountY); } 
            set { setValueUI32(iv.eValue3d.CountY, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// Exposes separate radii for the two ends: RadiusTop has its own key, while RadiusBottom
    /// reuses the common Radius slot.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Cone3d : IV.Primitive3d {
        public double  RadiusTop {
            get { return getValueF64(iv.eValue3d.RadiusTop); } 
            set { setValueF64(iv.eValue3d.RadiusTop, value); } 
        }
        /// <summary>
        /// Writing RadiusBottom = 3.5 stores 3.5 under Radius; RadiusTop keeps its own value
        /// because it reads the RadiusTop key.
        /// </summary>
        public double  RadiusBottom {
            get { return getValueF64(iv.eValue3d.Radius); } 
            set { setValueF64(iv.eValue3d.Radius, value); } 
        }
        public double  Height {
            get { return getValueF64(iv.eValue3d.Height); } 
            set { setValueF64(iv.eValue3d.Height, value); } 
        }
        public uint  RotationSegments {
            get { return getValueUI32(iv.eValue3d.RotationSegments); } 
            set { setValueUI32(iv.eValue3d.RotationSegments, value); } 
        }
        public uint  HeightSegments {
            get { return getValueUI32(iv.eValue3d.HeightSegments); } 
            set { setValueUI32(iv.eValue3d.HeightSegments, value); } 
        }
        /// <summary>
        /// TopSegments is the CapSegments slot under another name, and BottomSegments uses a
        /// separate BottomSegments key, so the two ends can be given different counts.
        /// </summary>
        public uint  TopSegments {
            get { return getValueUI32(iv.eValue3d.CapSegments); } 
            set { setValueUI32(iv.eValue3d.CapSegments, value); } 
        }
        public uint  BottomSegments {
            get { return getValueUI32(iv.eValue3d.BottomSegments); } 
            set { setValueUI32(iv.eValue3d.BottomSegments, value); } 
        }
        public bool  UV {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.UV); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.UV, value); } 
        }
        public double  TopFilletRadius {
            get { return getValueF64(iv.eValue3d.TopFilletRadius); } 
            set { setValueF64(iv.eValue3d.TopFilletRadius, value); } 
        }
        public uint  TopFilletSegments {
            get { return getValueUI32(iv.eValue3d.TopFilletSegments); } 
            set { setValueUI32(iv.eValue3d.TopFilletSegments, value); } 
        }
        /// <summary>
        /// The bottom fillet pair uses its own keys, independent of the top fillet radius and
        /// segment count above.
        /// </summary>
        public double  BottomFilletRadius {
            get { return getValueF64(iv.eValue3d.BottomFilletRadius); } 
            set { setValueF64(iv.eValue3d.BottomFilletRadius, value); } 
        }
        public uint  BottomFilletSegments {
            get { return getValueUI32(iv.eValue3d.BottomFilletSegments); } 
            set { setValueUI32(iv.eValue3d.BottomFilletSegments, value); } 
        }
        public double  SliceStart {
            get { return getValueF64(iv.eValue3d.SliceStart); } 
            set { setValueF64(iv.eValue3d.SliceStart, value); } 
        }
        public bool  SliceStartCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceStartCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceStartCap, value); } 
        }
        public double  SliceEnd {
            get { return getValueF64(iv.eValue3d.SliceEnd); } 
            set { setValueF64(iv.eValue3d.SliceEnd, value); } 
        }
        public bool  SliceEndCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceEndCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceEndCap, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// The two radii use torus-specific keys, TorusRadius1 and TorusRadius2, not the Radius key
    /// used by the round shapes.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Torus3d : IV.Primitive3d {
        public double  Radius1 {
            get { return getValueF64(iv.eValue3d.TorusRadius1); } 
            set { setValueF64(iv.eValue3d.TorusRadius1, value); } 
        }
        public double  Radius2 {
            get { return getValueF64(iv.eValue3d.TorusRadius2); } 
            set { setValueF64(iv.eValue3d.TorusRadius2, value); } 
        }
        public uint  RotationSegments {
            get { return getValueUI32(iv.eValue3d.RotationSegments); } 
            set { setValueUI32(iv.eValue3d.RotationSegments, value); } 
        }
        /// <summary>
        /// PipeSegments has its own key, separate from RotationSegments, so the two counts are set
        /// independently.
        /// </summary>
        public uint  PipeSegments {
            get { return getValueUI32(iv.eValue3d.PipeSegments); } 
            set { setValueUI32(iv.eValue3d.PipeSegments, value); } 
        }
        public bool  UV {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.UV); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.UV, value); } 
        }
        /// <summary>
        /// Slice settings use the same four keys as the cylinder, cone, tube and tank.
        /// </summary>
        public double  SliceStart {
            get { return getValueF64(iv.eValue3d.SliceStart); } 
            set { setValueF64(iv.eValue3d.SliceStart, value); } 
        }
        public bool  SliceStartCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceStartCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceStartCap, value); } 
        }
        public double  SliceEnd {
            get { return getValueF64(iv.eValue3d.SliceEnd); } 
            set { setValueF64(iv.eValue3d.SliceEnd, value); } 
        }
        public bool  SliceEndCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceEndCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceEndCap, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// SizeX, SizeY and SizeZ each have their own key; SizeX and SizeY are the same keys that
    /// Plane3d uses.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Pyramid3d : IV.Primitive3d {
        public double  SizeX {
            get { return getValueF64(iv.eValue3d.SizeX); } 
            set { setValueF64(iv.eValue3d.SizeX, value); } 
        }
        public double  SizeY {
            get { return getValueF64(iv.eValue3d.SizeY); } 
            set { setValueF64(iv.eValue3d.SizeY, value); } 
        }
        public double  SizeZ {
            get { return getValueF64(iv.eValue3d.SizeZ); } 
            set { setValueF64(iv.eValue3d.SizeZ, value); } 
        }
        /// <summary>
        /// PivotBottom is a boolean stored under its own key with one-byte marshaling.
        /// </summary>
        public bool  PivotBottom {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.PivotBottom); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.PivotBottom, value); } 
        }
        /// <summary>
        /// Only this class uses the point-valued accessors: TopOffset travels as an IV.point2d
        /// through getValueP2D and setValueP2D, rather than as two separate doubles.
        /// </summary>
        public IV.point2d  TopOffset {
            get { return getValueP2D(iv.eValue3d.TopOffset); } 
            set { setValueP2D(iv.eValue3d.TopOffset, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// Uses the same radius, height, segment, UV, axis and enabled keys as Cylinder3d, with no
    /// fillet or slice properties.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Capsule3d : IV.Primitive3d {
        public double  Radius {
            get { return getValueF64(iv.eValue3d.Radius); } 
            set { setValueF64(iv.eValue3d.Radius, value); } 
        }
        public double  Height {
            get { return getValueF64(iv.eValue3d.Height); } 
            set { setValueF64(iv.eValue3d.Height, value); } 
        }
        public uint  RotationSegments {
            get { return getValueUI32(iv.eValue3d.RotationSegments); } 
            set { setValueUI32(iv.eValue3d.RotationSegments, value); } 
        }
        public uint  HeightSegments {
            get { return getValueUI32(iv.eValue3d.HeightSegments); } 
            set { setValueUI32(iv.eValue3d.HeightSegments, value); } 
        }
        /// <summary>
        /// CapSegments here is the shared CapSegments key, also read by Cylinder3d, Tube3d, Disc3d
        /// and Cone3d.TopSegments.
        /// </summary>
        public uint  CapSegments {
            get { return getValueUI32(iv.eValue3d.CapSegments); } 
            set { setValueUI32(iv.eValue3d.CapSegments, value); } 
        }
        public bool  UV {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.UV); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.UV, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// Offers an outer radius on the shared Radius key and an inner radius on RadiusInner, the same
    /// two keys as Tube3d, without height settings.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Disc3d : IV.Primitive3d {
        public double  RadiusOuter {
            get { return getValueF64(iv.eValue3d.Radius); } 
            set { setValueF64(iv.eValue3d.Radius, value); } 
        }
        public double  RadiusInner {
            get { return getValueF64(iv.eValue3d.RadiusInner); } 
            set { setValueF64(iv.eValue3d.RadiusInner, value); } 
        }
        public uint  RotationSegments {
            get { return getValueUI32(iv.eValue3d.RotationSegments); } 
            set { setValueUI32(iv.eValue3d.RotationSegments, value); } 
        }
        public uint  CapSegments {
            get { return getValueUI32(iv.eValue3d.CapSegments); } 
            set { setValueUI32(iv.eValue3d.CapSegments, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// Mostly shares keys with Cylinder3d, but its cap settings go to tank-specific keys.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class OilTank3d : IV.Primitive3d {
        public double  Radius {
            get { return getValueF64(iv.eValue3d.Radius); } 
            set { setValueF64(iv.eValue3d.Radius, value); } 
        }
        public double  Height {
            get { return getValueF64(iv.eValue3d.Height); } 
            set { setValueF64(iv.eValue3d.Height, value); } 
        }
        /// <summary>
        /// CapHeight maps to TankCapHeight; no other class here writes that key.
        /// </summary>
        public double  CapHeight {
            get { return getValueF64(iv.eValue3d.TankCapHeight); } 
            set { setValueF64(iv.eValue3d.TankCapHeight, value); } 
        }
        public uint  RotationSegments {
            get { return getValueUI32(iv.eValue3d.RotationSegments); } 
            set { setValueUI32(iv.eValue3d.RotationSegments, value); } 
        }
        public uint  HeightSegments {
            get { return getValueUI32(iv.eValue3d.HeightSegments); } 
            set { setValueUI32(iv.eValue3d.HeightSegments, value); } 
        }
        /// <summary>
        /// Despite its name this property uses TankCapSegments, not the CapSegments key, so it does
        /// not share a value with the CapSegments properties of the other classes.
        /// </summary>
        public uint  CapSegments {
            get { return getValueUI32(iv.eValue3d.TankCapSegments); } 
            set { setValueUI32(iv.eValue3d.TankCapSegments, value); } 
        }
        public bool  UV {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.UV); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.UV, value); } 
        }
        public double  SliceStart {
            get { return getValueF64(iv.eValue3d.SliceStart); } 
            set { setValueF64(iv.eValue3d.SliceStart, value); } 
        }
        public bool  SliceStartCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceStartCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceStartCap, value); } 
        }
        public double  SliceEnd {
            get { return getValueF64(iv.eValue3d.SliceEnd); } 
            set { setValueF64(iv.eValue3d.SliceEnd, value); } 
        }
        public bool  SliceEndCap {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.SliceEndCap); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.SliceEndCap, value); } 
        }
        public IV.eAxis  Axis {
            get { return (IV.eAxis)getValueUI32(iv.eValue3d.Axis); } 
            set { setValueUI32(iv.eValue3d.Axis, (uint)value); } 
        }
        public bool  Enabled {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Enabled); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Enabled, value); } 
        }
    }
    /// <summary>
    /// Unlike the other shapes it has no Axis or Enabled property; its strings go through
    /// getValueStr and setValueStr, and its numbers and flags through the usual double and bool
    /// accessors.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Text3d : IV.Primitive3d {
        public string  Text {
            get { return getValueStr(iv.eValue3d.Text); } 
            // Text and FontName are passed straight to the string setter; what an empty or null
            // string does is up to the base accessor.
            set { setValueStr(iv.eValue3d.Text, value); } 
        }
        public string  FontName {
            get { return getValueStr(iv.eValue3d.FontName); } 
            set { setValueStr(iv.eValue3d.FontName, value); } 
        }
        /// <summary>
        /// FontSize, Extrude, HorizontalSpacing and Quality are doubles, each under its own key.
        /// </summary>
        public double  FontSize {
            get { return getValueF64(iv.eValue3d.FontSize); } 
            set { setValueF64(iv.eValue3d.FontSize, value); } 
        }
        public double  Extrude {
            get { return getValueF64(iv.eValue3d.Extrude); } 
            set { setValueF64(iv.eValue3d.Extrude, value); } 
        }
        public bool  Bold {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Bold); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Bold, value); } 
        }
        /// <summary>
        /// Horizontal and LeftToRight are separate flags with separate keys, so setting one leaves
        /// the other as it was.
        /// </summary>
        public bool  Horizontal {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.Horizontal); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.Horizontal, value); } 
        }
        public bool  LeftToRight {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.LeftToRight); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.LeftToRight, value); } 
        }
        public double  HorizontalSpacing {
            get { return getValueF64(iv.eValue3d.HorizontalSpacing); } 
            set { setValueF64(iv.eValue3d.HorizontalSpacing, value); } 
        }
        /// <summary>
        /// PolygonalMesh is stored like the other flags, one byte when marshaled, under its own
        /// key.
        /// </summary>
        public bool  PolygonalMesh {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return getValueBool(iv.eValue3d.PolygonalMesh); } 
            [param:  MarshalAs(UnmanagedType.U1)] 
            set { setValueBool(iv.eValue3d.PolygonalMesh, value); } 
        }
        public double  Quality {
            get { return getValueF64(iv.eValue3d.Quality); } 
            set { setValueF64(iv.eValue3d.Quality, value); } 
        }
    }
    /// <summary>
    /// Holds the shared lookup from native object addresses to their managed wrappers; the map is
    /// static, so one instance serves every thread in the process.
    /// </summary>
    internal class Glob {
        /// <summary>
        /// Returns the wrapper registered for a native pointer, or null when there is no entry, its
        /// wrapper has been collected, or the wrapper's m_Ptr is null. It only reads the map and
        /// does not add, remove or prune entries.
        /// </summary>
        internal static unsafe ivRefSource get3d(iv.Unknown* p){
            ivRefSource source;
            // The pointer's numeric address is the map key, so lookups match by address only, and
            // any two pointers with the same address find the same entry.
            IntPtr remoteHandle = (IntPtr)p;
            System.WeakReference reference = null;

            // TryGetValue on the ConcurrentDictionary is safe to call while other threads add or
            // remove entries.
            if(refDic.TryGetValue(remoteHandle, out reference)){
                // A weak reference's Target is null once its wrapper has been collected, and
                // casting null keeps it null; a live target of any type other than ivRefSource
                // would raise InvalidCastException here.
                source = (ivRefSource)reference.Target;
                // Both checks are needed: a collected target gives null, and a live wrapper whose
                // m_Ptr is null is not returned either, so callers get a wrapper only when it
                // still points at a native object.
                if(source != null  && source.m_Ptr != null) {
                    return (source);
                }
            }

            // Reached for a missing key, a collected wrapper, or a null m_Ptr; callers cannot tell
            // these cases apart.
            return null;
        }

        /// <summary>
        /// Values are weak references, so this map does not keep wrappers alive; entries whose
        /// wrapper has been collected stay in the map, and get3d returns null for them.
        /// </summary>
        internal static ConcurrentDictionary<IntPtr, System.WeakReference> refDic = 
            new ConcurrentDictionary<IntPtr, System.WeakReference>();
    }
} // IV
