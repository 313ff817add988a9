/*
 * Holds a fixed table of 190 `Guid` values, one for each public static field of `InterfaceIds3D`.
 * Other code reads them by name and compares them by value. The fields start out as `Guid.Empty`.
 * A single explicit static constructor then assigns each field once, in the same order the fields
 * are declared. Because that constructor runs before any code outside the class can read a field,
 * every outside reader sees the assigned values and never the empty default. The class has no
 * instance members and no methods that must be called in a set order.
 */
using System;

namespace IV
{

/// <summary>
/// The class is not declared static, so it can be instantiated, but an instance carries nothing;
/// all use goes through the static fields. C# allows no `const` of type `Guid`, so these are static
/// fields rather than constants. As a result they cannot appear as switch case labels or attribute
/// arguments. Callers compare them with `==` or `Equals`, and `Guid` equality checks all 16 bytes.
/// </summary>
public class InterfaceIds3D
{

/// <summary>
/// First of the 190 fields. `Guid` is a struct, so reading this or any other field here gives the
/// caller its own 16-byte copy. A copy taken earlier does not change if the field is assigned again
/// later.
/// </summary>
public static Guid IVT_ANIMATABLE;

public static Guid IVT_BASE3D;

public static Guid IVT_LAYER3D;

public static Guid IVT_FAVOURITE3D;

public static Guid IVT_FAVOURITENODEINFO3D;

public static Guid IVT_NODE;

/// <summary>
/// Named without the `IVT_` prefix that most of its neighbours use. The name is used as it stands.
/// The field is built and compared exactly like the rest and is assigned at its matching position
/// in the static constructor.
/// </summary>
public static Guid Xref;

public static Guid IVT_XXL_NODE;

public static Guid IVT_SPEAKER;

public static Guid IVT_TRAVERSE_CONTEXT;

public static Guid IVT_HIT_CONTEXT;

public static Guid IVT_RENDER_CONTEXT;

public static Guid IVT_BUFFER_FLOAT;

public static Guid IVT_BUFFER_DOUBLE;

public static Guid IVT_BUFFER_DATA;

public static Guid IVT_SELECTIONINFO;

public static Guid IVT_NODE_BILLBOARD;

/// <summary>
/// One of the fields with the `pe_IID_` prefix. The prefix has no effect on how the value is
/// constructed or how it compares; only the constructor arguments matter.
/// </summary>
public static Guid pe_IID_TESSELATOR;

public static Guid IVT_TESSELATOR2;

public static Guid IVT_SAVE_FLAT;

public static Guid IVT_SAVE_TEXTURES;

/// <summary>
/// Another field without the `IVT_` prefix. It is declared and initialised in the same way as the
/// others.
/// </summary>
public static Guid Tcb3D;

public static Guid IVT_OBJ_BOOLEAN;

public static Guid IVT_BOOLEAN_CUT;

public static Guid IVT_REDUCE;

public static Guid IVT_POLYGON;

public static Guid IVT_REDUCE_PROCESS;

public static Guid IVT_VALIDATE_MESH;

public static Guid IVT_OBJ_IPARTS;

public static Guid IVT_OBJ_FIXORIENTATION;

public static Guid IVT_OBJ_COMBINER;

public static Guid IVT_COMBINER_IMP;

public static Guid IVT_SAVE_HIERARCHY;

public static Guid IVT_APPEARANCEMAP;

public static Guid IVT_OBJECT;

public static Guid pe_IID_REFSOURCE;

public static Guid IVT_LINK;

public static Guid pe_IID_DEVICE;

public static Guid IVT_CONTROLLER;

public static Guid IVT_CNT_3D_TCB;

public static Guid IVT_CNT_STD;

public static Guid IVT_CNT_3D_LINEAR;

public static Guid IVT_CNT_QUAT;

public static Guid IVT_CNT_AXIS;

public static Guid IVT_CNT_FLOAT;

public static Guid IVT_CNT_INT;

public static Guid IVT_CNT_BOOL;

/// <summary>
/// This field and the next are separate values with no built-in relation. Code that should accept
/// either one has to test against both, because `Guid` equality is all-or-nothing over the 16
/// bytes.
/// </summary>
public static Guid IVT_DRV_OPENGL;

public static Guid IVT_DRV_OPENGL2;

public static Guid pe_IID_LENS3D;

public static Guid IVT_SPACE3D;

public static Guid IVT_MATERIAL;

public static Guid IVT_MTL_PIN;

public static Guid IVT_MTL_NODE;

public static Guid IVT_MTL_MIXER;

public static Guid IVT_MTL_COLOR;

public static Guid IVT_MTL_AMOUNT;

public static Guid IVT_MTL_TXT;

public static Guid IVT_ANIM_SEQUENCE;

/// <summary>
/// The class offers no lookup from a `Guid` back to the name of the field holding it. Turning a
/// value into a name means comparing it against fields such as this one, one by one.
/// </summary>
public static Guid IVT_MESH;

public static Guid IVT_LIGHT;

public static Guid IVT_OBJ_PLANETOID;

public static Guid IVT_OBJ_TERRAIN;

public static Guid IVT_CAMERA;

public static Guid IVT_VIEWPORT3D;

public static Guid IVT_CONTROLLER3D;

public static Guid IVT_APPEARANCE3D;

public static Guid IVT_BUFFER3D;

public static Guid IVT_HEAVYOBJECT;

public static Guid IVT_PROCEDURAL;

public static Guid IVT_SPLINE;

public static Guid IVT_MODIFIER;

public static Guid IVT_GENERATOR;

public static Guid IVT_OBJ_CUBE;

public static Guid IVT_OBJ_PYRAMID;

public static Guid IVT_NODE_MARKUP;

public static Guid IVT_NODE_PMI;

public static Guid IVT_NODE_PMI_GROUP;

public static Guid IVT_NODE_PMI_MODELVIEW;

public static Guid IVT_NODE_BOXDIMENSIONS;

public static Guid IVT_OBJ_DISC;

public static Guid IVT_OBJ_TUBE;

public static Guid IVT_OBJ_CYLINDER;

public static Guid IVT_OBJ_SPHERE;

public static Guid IVT_OBJ_GEOSPHERE;

public static Guid IVT_OBJ_CONE;

public static Guid IVT_OBJ_TEXT;

public static Guid IVT_OBJ_RICHTEXT;

public static Guid IVT_OBJ_PLANE;

public static Guid IVT_OBJ_SUBD;

public static Guid IVT_OBJ_TRINGULATOR;

public static Guid IVT_OBJ_SUBD_LIN;

public static Guid IVT_OBJ_FFD;

public static Guid IVT_OBJ_MIRROR;

public static Guid IVT_OBJ_BEND;

/// <summary>
/// `Guid` overrides `GetHashCode` consistently with `Equals`. These fields can therefore serve as
/// keys in a `Dictionary` or `HashSet`, where two equal values land on the same key.
/// </summary>
public static Guid IVT_OBJ_SHEAR;

public static Guid IVT_TWIST;

public static Guid IVT_OBJ_RANDOMIZER;

public static Guid IVT_OBJ_BULGE;

public static Guid IVT_OBJ_MORPH;

public static Guid IVT_TAPER;

public static Guid IVT_EXTRUDE;

public static Guid IVT_OBJ_CAPSULE;

public static Guid IVT_OBJ_ARRAY;

public static Guid IVT_OBJ_ARRAY_GRID;

public static Guid IVT_OBJ_ARRAY_OBJECT;

public static Guid IVT_OBJ_SKIN;

public static Guid IVT_OBJ_EDGEFY;

public static Guid pe_IID_BONE3D;

public static Guid IVT_MESH_CONVERT;

public static Guid pe_IID_OBJ_BEZSPLINE;

public static Guid pe_IID_NODELIST;

public static Guid IVT_OBJ_OILTANK;

public static Guid IVT_OBJ_ARRAY_RADIAL;

public static Guid IVT_OBJ_SQUASH_AND_ST;

public static Guid IVT_OBJ_UVMAPPER;

public static Guid IVT_UVMAPPER_INTERNAL;

public static Guid pe_IID_RENDERHQ;

public static Guid pe_IID_RAYTRACER;

public static Guid IVT_SVG_RENDERER;

public static Guid IVT_AMBIENTOCCLUSION;

/// <summary>
/// Boxing one of these values to `object` and comparing with `==` on `object` compares references,
/// not contents. Two boxes of the same value then compare unequal, so comparisons should stay on
/// the `Guid` type or use `Equals`.
/// </summary>
public static Guid IVT_NURBS_CURVE;

public static Guid IVT_NURBS_SURFACE;

public static Guid IVT_NURBS_PRIMITIVE;

public static Guid IVT_NURBS_BREP;

public static Guid IVT_NURBS_ELLIPSE;

public static Guid IVT_NURBS_ARC;

public static Guid IVT_NURBS_SPHERE;

public static Guid IVT_NURBS_CONE;

public static Guid IVT_NURBS_CYLINDER;

public static Guid IVT_NURBS_TUBE;

public static Guid IVT_NURBS_CUBE;

public static Guid IVT_NURBS_DISK;

public static Guid IVT_NURBS_PLANE;

public static Guid IVT_NURBS_TORUS;

public static Guid IVT_NURBS_VIEW;

public static Guid IVT_SPLINE_ELLIPSE;

public static Guid IVT_SPLINE_RECTANGLE;

public static Guid IVT_SPLINE_COGWHEEL;

public static Guid IVT_SPLINE_HELIX;

public static Guid IVT_SPLINE_PROFILE;

public static Guid IVT_OBJ_SPLINE_DEFORMER;

public static Guid IVT_OBJ_SPLINE_WRAP;

public static Guid IVT_SPLINE_SPLINE;

public static Guid IVT_OBJ_TORUS;

public static Guid IVT_LATHE;

public static Guid IVT_LOFT;

public static Guid IVT_EDITLINE3D;

public static Guid IVT_EDIT_NAME3D;

public static Guid IVT_MORE_BUTTON;

public static Guid IVT_PROP_COLOR;

public static Guid IVT_SPL_CNT;

public static Guid IVT_SPL_CNT_LINEAR;

public static Guid IVT_SPL_CNT_BEZIER;

public static Guid IVT_SPL_CNT_BSPLINE;

/// <summary>
/// Like every field in the class, this one reads as `Guid.Empty` only while the static constructor
/// is still running. No code outside the class can observe that state.
/// </summary>
public static Guid IVT_FILE3D_JSON;

public static Guid IVT_FILE3D_JSON_H;

public static Guid IVT_FILE3D_WEBGL_MESH;

public static Guid IVT_FILE3D_VRML;

public static Guid IVT_FILE3D_STL;

public static Guid IVT_FILE3D_FMESH;

public static Guid IVT_FILE3D_JTOPEN;

public static Guid IVT_FILE3D_ASE;

public static Guid IVT_FILE3D_PRC;

public static Guid IVT_FILE3D_E57;

public static Guid IVT_FILE3D_VTK;

public static Guid IVT_FILE3D_3DS;

public static Guid IVT_FILE3D_U3D;

public static Guid IVT_FILE3D_C4D;

public static Guid IVT_FILE3D_VBO;

public static Guid IVT_FILE3D_JSON_ONLY;

public static Guid IVT_FILE3D_IV3D;

public static Guid IVT_FILE3D_FBX;

public static Guid IVT_FILE3D_COLLADA;

public static Guid IVT_FILE3D_SKP;

public static Guid IVT_FILE3D_BLENDER;

public static Guid IVT_FILE3D_OBJ;

public static Guid IVT_FILE3D_GLTF;

/// <summary>
/// Also named without the `IVT_` prefix. It is used as it stands and initialised at its place in
/// the constructor like the others.
/// </summary>
public static Guid UvUnwrapUi;

public static Guid IVT_TOOL3D_RANDOMIZER;

public static Guid IVT_CLASH_DETECTION;

public static Guid IVT_FILTER_DATA;

public static Guid IVT_FILE3D_IFC;

public static Guid IVT_FILE3D_STEP;

public static Guid IVT_OBJ_CLIP_PLANE;

public static Guid IVT_UNIT3D_REPLACECHILD;

public static Guid IVT_VERTEX_SELECTOR;

public static Guid IVT_FACE_SELECTOR;

public static Guid IVT_MESHEDITOR;

/// <summary>
/// Last declared field. Its assignment is also the last statement of the static constructor, which
/// keeps declarations and assignments in one-to-one order.
/// </summary>
public static Guid IVT_MESHUNDO_FACTORY;

/// <summary>
/// Because the class declares an explicit static constructor, the compiler does not mark the type
/// `beforefieldinit`. The runtime therefore runs this body exactly once, right before the first
/// static member access or instance creation. If several threads arrive first at once, the others
/// wait until it finishes. If any statement here threw, the type could not be used, and every later
/// access would raise `TypeInitializationException`. The assignments do not depend on one another.
/// Their order matters only in that a field read inside this body before its own line would still
/// be `Guid.Empty`.
/// </summary>
static InterfaceIds3D()
{
	// The `u` suffix, together with a first value above `int.MaxValue` (4019326649 > 2147483647),
	// selects the `Guid(uint, ushort, ushort, byte, byte, byte, byte, byte, byte, byte, byte)`
	// overload. The two middle values must then fit 0 to 65535 and the last eight must fit 0 to
	// 255, or the line does not compile. `ToByteArray` later writes the first three parts
	// little-endian, followed by the eight bytes in the order written here.
	IVT_ANIMATABLE = new Guid(4019326649u, 8953, 17646, 134, 181, 226, 1, 123, 27, 120, 207);
	// 34115 is above `short.MaxValue` (32767). That is allowed here only because the `uint`
	// overload takes its two middle parts as `ushort`.
	IVT_BASE3D = new Guid(2239715836u, 34115, 16486, 146, 206, 252, 159, 152, 228, 166, 248);
	// With no `u` suffix and a negative middle value, `Guid(int, short, short, byte...)` is chosen
	// instead. A negative short keeps the same 16 bits as its unsigned counterpart: -21407
	// corresponds to 65536 - 21407 = 44129. The stored value is therefore the same as one built
	// with 44129 through the `uint` overload.
	IVT_LAYER3D = new Guid(214297311, -21407, 17304, 140, 193, 6, 226, 207, 31, 199, 247);
	IVT_FAVOURITE3D = new Guid(1161678675, 20980, 17170, 184, 204, 74, 180, 65, 92, 198, 134);
	IVT_FAVOURITENODEINFO3D = new Guid(1681668015, 4513, 20149, 178, 229, 12, 25, 118, 153, 245, 31);
	IVT_NODE = new Guid(3453676176u, 49638, 17062, 185, 130, 140, 206, 152, 225, 45, 26);
	// A positive `int` literal first value would also fit `uint`, so both overloads apply.
	// Overload resolution prefers the exact `int` match. For values inside both ranges the two
	// overloads store identical bits, so mixing the forms across lines changes nothing.
	Xref = new Guid(566546216, 23030, 19984, 147, 98, 179, 18, 182, 230, 235, 10);
	IVT_XXL_NODE = new Guid(2913951309u, 58263, 20421, 151, 51, 151, 14, 140, 210, 144, 220);
	// -29076 is the signed spelling of the 16-bit pattern 65536 - 29076 = 36460. It needs the
	// `int`/`short` overload because a negative literal cannot convert to `ushort`.
	IVT_SPEAKER = new Guid(473165971, -29076, 19197, 157, 210, 134, 193, 72, 167, 82, 250);
	IVT_TRAVERSE_CONTEXT = new Guid(946853306, 3145, 19068, 144, 118, 212, 228, 245, 77, 224, 9);
	IVT_HIT_CONTEXT = new Guid(2264612423u, 16203, 16836, 187, 59, 163, 60, 79, 44, 231, 90);
	IVT_RENDER_CONTEXT = new Guid(83701343, 29368, 16749, 147, 171, 132, 16, 60, 237, 48, 215);
	IVT_BUFFER_FLOAT = new Guid(3164093764u, 6942, 18232, 158, 199, 201, 213, 157, 41, 38, 200);
	IVT_BUFFER_DOUBLE = new Guid(1762179993u, 59118, 17750, 173, 184, 98, 66, 6, 59, 68, 37);
	IVT_BUFFER_DATA = new Guid(3373359857u, 58236, 17944, 184, 161, 31, 197, 34, 31, 38, 142);
	// 523491019 is small enough to fit an `int` as well. Here the `u` suffix only picks the
	// unsigned overload and does not change the stored value.
	IVT_SELECTIONINFO = new Guid(523491019u, 53571, 18974, 150, 53, 9, 162, 221, 232, 236, 225);
	IVT_NODE_BILLBOARD = new Guid(436557809, 1601, 19873, 150, 146, 57, 95, 140, 6, 24, 245);
	pe_IID_TESSELATOR = new Guid(3345702937u, 47699, 17260, 188, 31, 106, 24, 190, 224, 49, 133);
	IVT_TESSELATOR2 = new Guid(1232606026, 24755, 20394, 187, 190, 1, 180, 226, 131, 247, 176);
	IVT_SAVE_FLAT = new Guid(1769681443u, 49731, 19110, 168, 58, 192, 75, 165, 135, 91, 242);
	IVT_SAVE_TEXTURES = new Guid(3115169489u, 61951, 18540, 143, 24, 21, 93, 172, 96, 92, 221);
	Tcb3D = new Guid(611118121, 23918, 18005, 163, 234, 148, 152, 1, 9, 154, 250);
	IVT_OBJ_BOOLEAN = new Guid(2008903234u, 64820, 20380, 128, 194, 227, 141, 69, 240, 229, 187);
	IVT_BOOLEAN_CUT = new Guid(3111064621u, 43870, 18295, 165, 70, 198, 81, 204, 232, 211, 242);
	IVT_REDUCE = new Guid(1081545129u, 42934, 18287, 130, 186, 219, 214, 193, 34, 164, 34);
	IVT_POLYGON = new Guid(2255235754u, 34338, 16951, 148, 98, 232, 150, 40, 168, 54, 221);
	IVT_REDUCE_PROCESS = new Guid(4078112580u, 39670, 18408, 178, 135, 167, 4, 27, 113, 112, 185);
	IVT_VALIDATE_MESH = new Guid(3040339685u, 42080, 17576, 173, 226, 147, 31, 240, 27, 241, 38);
	IVT_OBJ_IPARTS = new Guid(269176951u, 45756, 18571, 144, 89, 106, 73, 99, 203, 65, 8);
	IVT_OBJ_FIXORIENTATION = new Guid(3555535020u, 834, 17129, 152, 167, 142, 115, 56, 227, 191, 209);
	IVT_OBJ_COMBINER = new Guid(3849051975u, 8193, 18138, 156, 184, 50, 194, 197, 192, 169, 177);
	IVT_COMBINER_IMP = new Guid(3272531054u, 48878, 19106, 152, 147, 17, 21, 239, 216, 219, 55);
	// 4294588092 lies just below `uint.MaxValue` (4294967295). Any first value larger than that
	// would not compile as a `uint` literal.
	IVT_SAVE_HIERARCHY = new Guid(4294588092u, 63486, 19554, 163, 15, 238, 176, 242, 133, 143, 88);
	IVT_APPEARANCEMAP = new Guid(4189562191u, 38292, 19046, 163, 2, 165, 227, 25, 153, 215, 195);
	IVT_OBJECT = new Guid(837522034, 20324, 16533, 191, 54, 20, 10, 34, 46, 163, 207);
	pe_IID_REFSOURCE = new Guid(4192014323u, 57508, 16884, 156, 43, 200, 24, 59, 226, 82, 241);
	IVT_LINK = new Guid(3186135738u, 25967, 20206, 152, 228, 144, 16, 156, 223, 187, 4);
	pe_IID_DEVICE = new Guid(580106304u, 64744, 16714, 179, 32, 116, 252, 43, 116, 101, 216);
	IVT_CONTROLLER = new Guid(1190711389, 898, 17907, 181, 17, 162, 169, 199, 227, 124, 138);
	IVT_CNT_3D_TCB = new Guid(1534395578u, 34037, 17742, 190, 113, 178, 243, 46, 210, 223, 103);
	IVT_CNT_STD = new Guid(961805871u, 37007, 20249, 187, 135, 195, 202, 48, 214, 181, 155);
	IVT_CNT_3D_LINEAR = new Guid(1937526605, 296, 20227, 153, 140, 91, 182, 34, 75, 178, 229);
	IVT_CNT_QUAT = new Guid(744181183u, 41066, 18374, 178, 161, 89, 125, 236, 65, 166, 23);
	IVT_CNT_AXIS = new Guid(3892028768u, 42865, 20320, 182, 241, 245, 3, 255, 254, 106, 34);
	IVT_CNT_FLOAT = new Guid(812887065, 23841, 16980, 140, 184, 5, 198, 64, 152, 161, 254);
	IVT_CNT_INT = new Guid(429558612u, 57269, 17528, 182, 84, 209, 134, 247, 164, 91, 74);
	IVT_CNT_BOOL = new Guid(1487133070, 2182, 19856, 142, 23, 161, 53, 152, 244, 231, 207);
	IVT_DRV_OPENGL = new Guid(1351629116u, 52662, 18272, 169, 143, 54, 13, 242, 88, 38, 218);
	IVT_DRV_OPENGL2 = new Guid(1509358379, 18489, 20128, 175, 87, 35, 108, 13, 218, 133, 70);
	pe_IID_LENS3D = new Guid(2220021581u, 1976, 16914, 180, 131, 151, 140, 99, 171, 187, 153);
	// 65527 is close to the `ushort` ceiling of 65535. The final byte argument 0 is as valid as
	// any other byte and is stored exactly as given.
	IVT_SPACE3D = new Guid(1380379230u, 65527, 19648, 137, 203, 164, 176, 63, 172, 215, 0);
	IVT_MATERIAL = new Guid(2081387679, 2250, 16976, 180, 215, 116, 74, 75, 99, 26, 97);
	IVT_MTL_PIN = new Guid(281728157u, 61079, 16651, 187, 194, 118, 251, 243, 145, 238, 137);
	IVT_MTL_NODE = new Guid(1377901364u, 58469, 20426, 190, 94, 24, 118, 151, 175, 127, 145);
	IVT_MTL_MIXER = new Guid(1421997894, 13008, 18388, 144, 174, 166, 150, 168, 44, 84, 160);
	IVT_MTL_COLOR = new Guid(1825109042, 6856, 19273, 167, 129, 240, 32, 12, 195, 221, 49);
	IVT_MTL_AMOUNT = new Guid(718533486, 14279, 16820, 166, 238, 107, 172, 165, 252, 26, 31);
	IVT_MTL_TXT = new Guid(720495025u, 41278, 18881, 138, 207, 115, 193, 184, 209, 190, 230);
	// Nothing in this constructor checks that values are distinct. If two lines carried the same
	// eleven arguments, the two fields would compare equal and hash alike.
	IVT_ANIM_SEQUENCE = new Guid(3266173264u, 23955, 16553, 170, 94, 180, 103, 131, 39, 2, 32);
	IVT_MESH = new Guid(1535996280, 29492, 17388, 173, 22, 14, 234, 172, 219, 215, 115);
	IVT_LIGHT = new Guid(26164053, 18525, 19968, 153, 69, 229, 42, 97, 78, 121, 68);
	IVT_OBJ_PLANETOID = new Guid(913551318u, 63396, 17586, 141, 109, 119, 238, 179, 100, 255, 53);
	IVT_OBJ_TERRAIN = new Guid(2543301457u, 43946, 18327, 176, 9, 168, 82, 216, 146, 205, 215);
	IVT_CAMERA = new Guid(2184375891u, 61638, 17426, 139, 79, 151, 76, 204, 59, 31, 152);
	IVT_VIEWPORT3D = new Guid(1815261954u, 54021, 18565, 150, 119, 128, 223, 184, 14, 102, 214);
	IVT_CONTROLLER3D = new Guid(3864569502u, 39913, 18885, 160, 140, 21, 239, 16, 126, 44, 228);
	IVT_APPEARANCE3D = new Guid(2176564615u, 18232, 16437, 134, 248, 12, 76, 87, 9, 223, 87);
	IVT_BUFFER3D = new Guid(879620466, 24612, 17039, 169, 120, 121, 246, 127, 161, 44, 230);
	IVT_HEAVYOBJECT = new Guid(3895930198u, 6135, 19674, 131, 143, 239, 138, 77, 13, 133, 61);
	IVT_PROCEDURAL = new Guid(672062538, 9270, 16496, 174, 70, 14, 108, 97, 189, 122, 25);
	IVT_SPLINE = new Guid(1924190614, 22641, 18555, 189, 23, 38, 89, 109, 48, 126, 46);
	IVT_MODIFIER = new Guid(2461978596u, 27079, 16687, 181, 63, 75, 58, 240, 144, 63, 206);
	IVT_GENERATOR = new Guid(2304058095u, 225, 18909, 128, 216, 253, 144, 28, 159, 65, 73);
	IVT_OBJ_CUBE = new Guid(1026410295u, 59577, 18859, 162, 196, 186, 106, 117, 75, 230, 108);
	IVT_OBJ_PYRAMID = new Guid(1748991092u, 61603, 17289, 143, 111, 52, 190, 49, 254, 22, 117);
	IVT_NODE_MARKUP = new Guid(2630819396u, 42433, 17458, 184, 103, 153, 176, 103, 134, 47, 94);
	IVT_NODE_PMI = new Guid(337006123, 32666, 16587, 152, 152, 132, 136, 245, 93, 216, 24);
	IVT_NODE_PMI_GROUP = new Guid(2841135507u, 57894, 16431, 183, 78, 143, 43, 186, 62, 149, 76);
	// A small first value such as 3641532 still occupies the full 32-bit first part, with its
	// upper bits zero. When the `Guid` is formatted with `ToString`, that part is padded with
	// leading zeros to eight hex digits.
	IVT_NODE_PMI_MODELVIEW = new Guid(3641532u, 42736, 18942, 138, 106, 35, 117, 252, 146, 231, 17);
	IVT_NODE_BOXDIMENSIONS = new Guid(4189084914u, 33318, 19570, 143, 187, 147, 248, 101, 172, 78, 95);
	IVT_OBJ_DISC = new Guid(2761055676u, 53311, 20117, 142, 246, 248, 165, 106, 234, 50, 54);
	IVT_OBJ_TUBE = new Guid(2462175678u, 1983, 16894, 177, 6, 6, 250, 176, 211, 148, 163);
	IVT_OBJ_CYLINDER = new Guid(730371958u, 40446, 18184, 149, 208, 60, 50, 70, 177, 244, 251);
	IVT_OBJ_SPHERE = new Guid(900749438, 26796, 19594, 134, 122, 85, 79, 204, 100, 100, 237);
	IVT_OBJ_GEOSPHERE = new Guid(4230289455u, 23396, 19324, 180, 187, 46, 91, 199, 206, 56, 74);
	IVT_OBJ_CONE = new Guid(2972593678u, 20751, 19944, 147, 155, 55, 57, 135, 139, 120, 94);
	IVT_OBJ_TEXT = new Guid(3036532101u, 5684, 18278, 138, 28, 69, 0, 108, 201, 187, 114);
	IVT_OBJ_RICHTEXT = new Guid(2531196256u, 51959, 20255, 128, 200, 167, 35, 192, 88, 236, 154);
	IVT_OBJ_PLANE = new Guid(653029116u, 51694, 18859, 130, 247, 137, 44, 154, 89, 178, 56);
	IVT_OBJ_SUBD = new Guid(730711772, 3054, 20303, 190, 27, 158, 121, 66, 73, 130, 69);
	IVT_OBJ_TRINGULATOR = new Guid(2416051656u, 52932, 16952, 142, 203, 163, 49, 213, 216, 18, 204);
	IVT_OBJ_SUBD_LIN = new Guid(392902294, 21677, 19738, 181, 155, 215, 202, 85, 220, 86, 83);
	IVT_OBJ_FFD = new Guid(1756514703, 28923, 17132, 178, 196, 104, 4, 237, 102, 230, 57);
	IVT_OBJ_MIRROR = new Guid(282611293, 32328, 17399, 174, 198, 18, 57, 54, 0, 173, 121);
	IVT_OBJ_BEND = new Guid(1477166063u, 59858, 17809, 183, 184, 200, 87, 247, 78, 173, 142);
	IVT_OBJ_SHEAR = new Guid(829656040, 12644, 17512, 133, 205, 67, 89, 138, 131, 119, 20);
	IVT_TWIST = new Guid(2921782812u, 53924, 20232, 172, 62, 34, 216, 4, 190, 21, 169);
	IVT_OBJ_RANDOMIZER = new Guid(4004292789u, 5928, 16472, 188, 93, 113, 189, 30, 254, 134, 109);
	IVT_OBJ_BULGE = new Guid(1056053185u, 33711, 17174, 164, 88, 69, 32, 198, 109, 117, 20);
	IVT_OBJ_MORPH = new Guid(3145676064u, 22893, 20182, 152, 169, 213, 55, 224, 207, 247, 62);
	IVT_TAPER = new Guid(3600881440u, 38721, 17614, 188, 130, 14, 35, 134, 128, 21, 211);
	IVT_EXTRUDE = new Guid(827639555u, 58092, 20281, 180, 111, 158, 38, 195, 242, 151, 209);
	IVT_OBJ_CAPSULE = new Guid(2250377625u, 27425, 18832, 148, 150, 54, 52, 79, 35, 157, 161);
	IVT_OBJ_ARRAY = new Guid(2734919622u, 2159, 19537, 162, 0, 98, 194, 65, 69, 208, 95);
	IVT_OBJ_ARRAY_GRID = new Guid(4219352428u, 62105, 18452, 135, 102, 44, 122, 193, 80, 6, 3);
	IVT_OBJ_ARRAY_OBJECT = new Guid(3634234012u, 14772, 19308, 179, 191, 233, 176, 86, 234, 237, 103);
	IVT_OBJ_SKIN = new Guid(1580030114u, 42786, 19366, 179, 248, 194, 234, 196, 185, 228, 190);
	IVT_OBJ_EDGEFY = new Guid(738444400u, 41870, 18160, 188, 184, 255, 69, 216, 114, 113, 103);
	pe_IID_BONE3D = new Guid(184010378u, 33635, 16578, 185, 116, 241, 155, 7, 68, 17, 253);
	IVT_MESH_CONVERT = new Guid(4212891177u, 7391, 18271, 136, 189, 153, 235, 18, 151, 68, 152);
	pe_IID_OBJ_BEZSPLINE = new Guid(3135378694u, 32528, 16788, 152, 185, 240, 22, 104, 129, 77, 94);
	pe_IID_NODELIST = new Guid(3036002767u, 33571, 18194, 136, 63, 26, 129, 235, 24, 147, 56);
	IVT_OBJ_OILTANK = new Guid(2487733939u, 16187, 19330, 182, 111, 247, 60, 71, 126, 232, 132);
	IVT_OBJ_ARRAY_RADIAL = new Guid(2465535703u, 29173, 19323, 183, 68, 140, 211, 240, 162, 232, 248);
	IVT_OBJ_SQUASH_AND_ST = new Guid(1800713907u, 58367, 16469, 149, 170, 226, 180, 117, 103, 109, 59);
	IVT_OBJ_UVMAPPER = new Guid(3493306726u, 48374, 19285, 178, 210, 17, 49, 254, 170, 216, 230);
	IVT_UVMAPPER_INTERNAL = new Guid(1444951790u, 51057, 17803, 160, 76, 244, 97, 224, 212, 117, 100);
	pe_IID_RENDERHQ = new Guid(870521905, 3331, 19540, 139, 33, 206, 90, 194, 220, 12, 27);
	pe_IID_RAYTRACER = new Guid(2017140274, 18346, 16431, 169, 49, 241, 187, 179, 39, 175, 124);
	IVT_SVG_RENDERER = new Guid(3448411932u, 58077, 16788, 175, 38, 164, 214, 25, 204, 33, 180);
	IVT_AMBIENTOCCLUSION = new Guid(557201712u, 34271, 17118, 178, 247, 131, 39, 69, 134, 26, 44);
	IVT_NURBS_CURVE = new Guid(3009583427u, 29997, 17754, 150, 74, 223, 8, 75, 223, 58, 118);
	IVT_NURBS_SURFACE = new Guid(632548488, 26351, 19589, 167, 73, 68, 155, 191, 194, 138, 187);
	IVT_NURBS_PRIMITIVE = new Guid(3555231675u, 5827, 18417, 174, 156, 92, 122, 159, 144, 196, 124);
	IVT_NURBS_BREP = new Guid(1222116554, 1042, 17160, 135, 27, 78, 214, 255, 196, 234, 177);
	IVT_NURBS_ELLIPSE = new Guid(3110864064u, 5942, 20451, 191, 123, 135, 58, 92, 192, 1, 190);
	IVT_NURBS_ARC = new Guid(4256796145u, 45333, 20196, 128, 210, 127, 76, 206, 156, 73, 71);
	IVT_NURBS_SPHERE = new Guid(1135703896u, 46868, 20222, 191, 14, 141, 142, 84, 97, 68, 240);
	IVT_NURBS_CONE = new Guid(3946180183u, 31538, 16742, 129, 122, 38, 125, 156, 63, 73, 156);
	IVT_NURBS_CYLINDER = new Guid(2779742872u, 21867, 19017, 144, 111, 154, 241, 98, 182, 8, 19);
	IVT_NURBS_TUBE = new Guid(2581162452u, 1977, 19202, 156, 211, 10, 82, 24, 39, 181, 20);
	// 6256491 is another first part far below the `uint` range limit. The unsigned overload leaves
	// its upper bits zero, and the value is otherwise built like the rest.
	IVT_NURBS_CUBE = new Guid(6256491u, 50648, 16945, 152, 78, 220, 81, 61, 23, 207, 28);
	IVT_NURBS_DISK = new Guid(1765371933u, 57485, 17339, 180, 227, 207, 5, 173, 33, 142, 16);
	IVT_NURBS_PLANE = new Guid(2816375978u, 42614, 20188, 131, 124, 192, 190, 17, 123, 79, 119);
	IVT_NURBS_TORUS = new Guid(3951463342u, 65416, 17112, 150, 157, 230, 167, 226, 123, 253, 184);
	IVT_NURBS_VIEW = new Guid(910348878, 8494, 20129, 159, 226, 227, 130, 206, 0, 125, 39);
	IVT_SPLINE_ELLIPSE = new Guid(4028109876u, 42159, 19521, 128, 146, 232, 102, 72, 209, 2, 138);
	IVT_SPLINE_RECTANGLE = new Guid(3086205062u, 29609, 18519, 144, 179, 5, 120, 225, 254, 113, 188);
	IVT_SPLINE_COGWHEEL = new Guid(956505301, 19491, 17492, 166, 33, 248, 180, 195, 255, 112, 9);
	IVT_SPLINE_HELIX = new Guid(3554438103u, 25185, 19453, 189, 50, 203, 161, 158, 219, 94, 28);
	IVT_SPLINE_PROFILE = new Guid(4244438736u, 30907, 19032, 158, 213, 5, 176, 90, 195, 22, 202);
	IVT_OBJ_SPLINE_DEFORMER = new Guid(459822869, 25649, 18942, 151, 213, 88, 36, 168, 117, 103, 191);
	IVT_OBJ_SPLINE_WRAP = new Guid(1961355632, 29058, 19758, 182, 3, 160, 196, 157, 128, 126, 13);
	IVT_SPLINE_SPLINE = new Guid(271246410, 25838, 17880, 185, 89, 223, 2, 48, 121, 38, 13);
	IVT_OBJ_TORUS = new Guid(2099171070u, 60668, 18342, 153, 178, 163, 51, 178, 0, 199, 19);
	IVT_LATHE = new Guid(2738051149u, 54638, 16707, 184, 179, 129, 36, 72, 193, 46, 70);
	IVT_LOFT = new Guid(3720700589u, 37419, 18310, 170, 111, 246, 9, 87, 68, 49, 228);
	IVT_EDITLINE3D = new Guid(172433919u, 45478, 17101, 161, 37, 147, 142, 102, 228, 185, 112);
	IVT_EDIT_NAME3D = new Guid(2540770299u, 24839, 18872, 145, 217, 45, 227, 25, 198, 134, 51);
	IVT_MORE_BUTTON = new Guid(3796645045u, 11952, 19348, 156, 253, 147, 57, 66, 22, 136, 233);
	IVT_PROP_COLOR = new Guid(2582916733u, 4232, 19244, 168, 227, 152, 213, 195, 96, 164, 161);
	IVT_SPL_CNT = new Guid(1876859086u, 56744, 19175, 175, 169, 26, 172, 235, 228, 137, 105);
	IVT_SPL_CNT_LINEAR = new Guid(2085115536, 30480, 16685, 155, 247, 68, 212, 205, 52, 70, 200);
	IVT_SPL_CNT_BEZIER = new Guid(2823447243u, 24203, 20009, 161, 152, 240, 238, 134, 232, 223, 0);
	// Both this line and the one before it end in a zero byte. Trailing zero bytes are ordinary
	// data, stored in place like any other.
	IVT_SPL_CNT_BSPLINE = new Guid(2788120355u, 2278, 16618, 190, 170, 141, 254, 143, 127, 129, 0);
	IVT_FILE3D_JSON = new Guid(3660974952u, 52384, 17807, 186, 106, 50, 201, 28, 252, 20, 243);
	IVT_FILE3D_JSON_H = new Guid(1207074335, 5436, 17457, 157, 36, 7, 156, 181, 143, 247, 236);
	IVT_FILE3D_WEBGL_MESH = new Guid(1565328345u, 50658, 17533, 183, 200, 99, 168, 142, 223, 158, 34);
	IVT_FILE3D_VRML = new Guid(1516848524, 24436, 19895, 141, 185, 56, 234, 125, 124, 239, 23);
	IVT_FILE3D_STL = new Guid(2020203261u, 37453, 18864, 146, 75, 119, 96, 150, 111, 161, 145);
	IVT_FILE3D_FMESH = new Guid(1458246786, 18047, 16661, 167, 203, 245, 55, 120, 39, 126, 195);
	IVT_FILE3D_JTOPEN = new Guid(3945585035u, 57567, 16901, 173, 193, 14, 125, 64, 145, 145, 178);
	IVT_FILE3D_ASE = new Guid(2119444765, 25159, 20060, 160, 42, 83, 80, 3, 169, 115, 105);
	IVT_FILE3D_PRC = new Guid(2226461027u, 9930, 19373, 191, 67, 250, 150, 138, 166, 227, 205);
	IVT_FILE3D_E57 = new Guid(3676960031u, 27888, 19868, 171, 19, 121, 85, 88, 30, 127, 110);
	// -2373 stands for 65536 - 2373 = 63163. As with the other negative middle values, it forces
	// the `int`/`short` overload, and its first value 2014038391 fits within `int`.
	IVT_FILE3D_VTK = new Guid(2014038391, -2373, 19006, 152, 86, 68, 220, 205, 37, 249, 141);
	IVT_FILE3D_3DS = new Guid(4231861921u, 18945, 17468, 140, 18, 202, 171, 221, 28, 227, 163);
	IVT_FILE3D_U3D = new Guid(80238724, 10793, 18989, 156, 110, 209, 179, 73, 30, 177, 214);
	IVT_FILE3D_C4D = new Guid(3713134226u, 37563, 16848, 147, 185, 20, 106, 222, 109, 154, 56);
	IVT_FILE3D_VBO = new Guid(296519210, 10208, 19555, 183, 125, 249, 121, 67, 53, 175, 198);
	IVT_FILE3D_JSON_ONLY = new Guid(1310054605, 12562, 18056, 131, 25, 203, 241, 48, 85, 95, 115);
	IVT_FILE3D_IV3D = new Guid(1112814906, 3725, 17779, 147, 194, 20, 229, 202, 109, 147, 90);
	IVT_FILE3D_FBX = new Guid(55412801u, 60890, 16429, 170, 188, 67, 171, 109, 250, 26, 39);
	IVT_FILE3D_COLLADA = new Guid(1450245656u, 35936, 17530, 161, 71, 49, 27, 47, 183, 250, 144);
	IVT_FILE3D_SKP = new Guid(1056552137u, 44675, 18493, 139, 23, 180, 86, 175, 36, 185, 106);
	IVT_FILE3D_BLENDER = new Guid(687750078u, 62042, 18518, 133, 110, 47, 124, 59, 81, 144, 53);
	IVT_FILE3D_OBJ = new Guid(1262503405, 23945, 18646, 170, 72, 117, 146, 91, 238, 82, 108);
	IVT_FILE3D_GLTF = new Guid(448064710, 12879, 17736, 159, 246, 232, 64, 61, 252, 194, 178);
	// Named without the `IVT_` prefix. It is assigned like its neighbours, between the last
	// `IVT_FILE3D_` line and the next `IVT_` line.
	UvUnwrapUi = new Guid(2275535305u, 27759, 18929, 142, 188, 254, 128, 163, 54, 41, 226);
	IVT_TOOL3D_RANDOMIZER = new Guid(4002836050u, 35805, 19276, 164, 18, 223, 74, 206, 108, 56, 180);
	IVT_CLASH_DETECTION = new Guid(4151914620u, 435, 17475, 155, 167, 173, 84, 166, 150, 25, 229);
	IVT_FILTER_DATA = new Guid(1963029878u, 34823, 20376, 184, 249, 151, 164, 12, 89, 100, 171);
	IVT_FILE3D_IFC = new Guid(1953193408u, 46976, 17353, 149, 48, 76, 20, 247, 25, 146, 125);
	// Built with the `uint` overload, since 3652940733 is above `int.MaxValue`. Its middle values
	// 63319 and 19054 both fit 0 to 65535.
	IVT_FILE3D_STEP = new Guid(3652940733u, 63319, 19054, 151, 157, 117, 20, 230, 46, 42, 29);
	IVT_OBJ_CLIP_PLANE = new Guid(3252451382u, 59839, 16866, 175, 163, 216, 2, 177, 48, 227, 62);
	IVT_UNIT3D_REPLACECHILD = new Guid(416630809, 9958, 19887, 170, 124, 58, 161, 181, 111, 122, 28);
	IVT_VERTEX_SELECTOR = new Guid(3586303137u, 49116, 19338, 155, 167, 216, 142, 96, 201, 76, 80);
	IVT_FACE_SELECTOR = new Guid(1970728108u, 48590, 19602, 189, 124, 217, 141, 159, 216, 172, 6);
	IVT_MESHEDITOR = new Guid(3667684023u, 28954, 19069, 137, 239, 218, 237, 120, 227, 140, 214);
	// Final assignment. When this line completes, each of the 190 fields holds its value, and the
	// runtime releases any threads that were waiting on the type's initialisation.
	IVT_MESHUNDO_FACTORY = new Guid(2429841291u, 22993, 16444, 173, 58, 1, 225, 212, 15, 43, 40);
}

}
}
