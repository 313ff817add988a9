/*
 * Declares the value sets and small data types the IV namespace uses for 3D scene settings: modes,
 * bit flags, type tags and folder identifiers, plus two plain data holders. Nothing here has
 * behavior, so the values matter only where other code compares or combines them. Several enums
 * use one bit per member, several have a zero member for inherited, default or unknown, and some
 * give two names to one value. None has the Flags attribute, so ToString on a combined value that
 * matches no member returns the number.
 */
using System;

namespace IV
{
	/// <summary>
	/// Adds one public point3d field, org, to the members of axis3d.
	/// </summary>
	public class axisOrg3d : axis3d
	{
		public point3d org;
	}
	/// <summary>
	/// Value type with three public point3d fields and a uint; default(bezierContour3dKNOT) leaves
	/// _index at 0.
	/// </summary>
	public struct bezierContour3dKNOT
	{
		public point3d v;
		public point3d t0;
		public point3d t1;
		public uint _index;
	}
	public enum eAnimationType
	{
		/// <summary>
		/// Zero is the default of any enum field, so an unset eAnimationType reads as
		/// ANIMATION_UNKNOWN.
		/// </summary>
		ANIMATION_UNKNOWN = 0,
		ANIMATION_DEFAULT = 1,
		ANIMATION_ANIMATION = 2,
		ANIMATION_REST_POSITION = 3,
		ANIMATION_MODELVIEW = 4,
	}
	public enum eAxis
	{
		AXIS_X_POS = 0,
		AXIS_Y_POS = 1,
		AXIS_Z_POS = 2,
		AXIS_X_NEG = 3,
		AXIS_Y_NEG = 4,
		AXIS_Z_NEG = 5,
		/// <summary>
		/// Alias of AXIS_Z_POS: both names compare equal, and ToString on that value may return
		/// either name.
		/// </summary>
		AXIS_DEF_UP = AXIS_Z_POS,
	}
	public enum eBoolMode
	{
		boolFalse = 0,
		boolTrue = 1,
		/// <summary>
		/// boolInherited is a third value beyond true and false, so casting a bool covers only 0
		/// and 1.
		/// </summary>
		boolInherited = 2,
	}
	public enum eBooleanMode
	{
		iv_boolean_MERGE = 0,
		iv_boolean_OR = 1,
		BOOL3D_MODE_AND = 2,
		BOOL3D_MODE_SUB_AB = 3,
		BOOL3D_MODE_SUB_BA = 4,
		BOOL3D_MODE_CUT_AB = 5,
		BOOL3D_MODE_CUT_BA = 6,
		BOOL3D_MODE_TEST = 7,
		BOOL3D_MODE_CUT_AB_NEG = 8,
		BOOL3D_MODE_CUT_BA_NEG = 9,
		BOOL3D_MODE_CUT_2 = 10,
	}
	public enum eBooleanPreprocess
	{
		BOOL3D_PRE_NO = 0,
		BOOL3D_PRE_GRID = 1,
		BOOL3D_PRE_B_FOLLOW_A = 2,
		BOOL3D_PRE_A_FOLLOW_B = 3,
	}
	public enum eCloneFlags
	{
		/// <summary>
		/// Single-bit flags from 2 to 32 that can be OR-ed together, for example CLONE_FACES |
		/// CLONE_VARS is 24; no member has value 0 or 1.
		/// </summary>
		CLONE_CLONEPOINTS = 2,
		CLONE_MESHMAPS = 4,
		CLONE_FACES = 8,
		CLONE_VARS = 16,
		CLONE_NEWALLOC = 32,
		/// <summary>
		/// 0xFFFF sets all of the low 16 bits, so it includes every flag from CLONE_CLONEPOINTS to
		/// CLONE_NEWALLOC but none of the three flags above it.
		/// </summary>
		CLONE_FULLLOCALCOPY = 0xFFFF,
		CLONE_NONORMALS = 0x10000,
		CLONE_CHILDREN_LEVEL1 = 0x20000,
		CLONE_SINGLE = 0x40000,
	}
	public enum eCompareFlags
	{
		COMPARE_NAME = 1,
		COMPARE_META = 2,
		COMPARE_HIERARCHY = 4,
		COMPARE_ANIMATION = 8,
		COMPARE_APPEARANCE = 0x10,
		/// <summary>
		/// Sits in bit 16, apart from the five low bits above, so a mask of 0x1F leaves it out
		/// while COMPARE_NAME | COMPARE_META gives 3.
		/// </summary>
		_COMPARE_UV = 0x10000,
	}
	public enum eCullMode
	{
		/// <summary>
		/// CULL_INHERITED is 0, so a freshly created field holds it.
		/// </summary>
		CULL_INHERITED = 0,
		CULL_NONE = 1,
		CULL_BACK = 2,
		CULL_FRONT = 3,
	}
	public enum eGetLens
	{
		VPGETL_COPY = 1,
		VPGETL_UPDATE = 2,
	}
	public enum eLightAttenuation
	{
		ATTENUATION_NONE = 0,
		ATTENUATION_STEP = 1,
		ATTENUATION_LINEAR = 2,
		ATTENUATION_QUADRIC = 3,
	}
	public enum eLightMode
	{
		LIGHTS_OFF = 0,
		LIGHTS_WORLD = 1,
		LIGHTS_STD = 2,
		LIGHTS_STD_WORLD = 3,
		LIGHTS_AUTO = 4,
	}
	public enum KeyValueId
	{
		KeyValue = 0,
		KeyTime = 1,
		KeyValueTension = 2,
		KeyValueContinuity = 3,
		KeyValueBias = 4,
	}
	public enum eLightSet
	{
		LIGHTS_SIMPLE = 0,
		LIGHTS_PDF_WHITE = 100,
		LIGHTS_PDF_DAY = 101,
		LIGHTS_PDF_NIGHT = 102,
		LIGHTS_PDF_HARD = 103,
		LIGHTS_PDF_PRIMARY = 104,
		LIGHTS_PDF_BLUE = 105,
		LIGHTS_PDF_RED = 106,
		LIGHTS_PDF_CUBE = 107,
		LIGHTS_PDF_CAD = 108,
		LIGHTS_PDF_HEADLAMP = 109,
		/// <summary>
		/// LIGHTS_UNKNOWN (255) and LIGHTS_SIMPLE (0) lie outside the contiguous run from 100 to
		/// 109.
		/// </summary>
		LIGHTS_UNKNOWN = 0xFF,
	}
	public enum eLightType
	{
		/// <summary>
		/// No member has value 0, so default(eLightType) matches no name.
		/// </summary>
		LIGHT_POINT = 1,
		LIGHT_SPOT = 2,
		LIGHT_DIRECTIONAL = 3,
		LIGHT_AREA = 4,
		/// <summary>
		/// Equals int.MaxValue, the top of the int range underlying this enum.
		/// </summary>
		LIGHT_FORCE_DWORD = 0x7FFFFFFF,
	}
	public enum eMeshChannelType
	{
		VBT_UNKNOWN = 0,
		VBT_VERT = 1,
		VBT_NVERT = 2,
		VBT_COLORS = 3,
		VBT_UV = 4,
		VBT_WEIGHT = 5,
		VBT_CREASE = 6,
		VBT_EDGES = 7,
		VBT_FNORMAL = 8,
		VBT_EDGEWEIGHTS = 9,
		VBT_SIZE = 10,
		VBT_VOLUME = 11,
		VBT_CUSTOM = 12,
		VBT_FACE = 13,
		/// <summary>
		/// Equals int.MaxValue, like LIGHT_FORCE_DWORD.
		/// </summary>
		VBT_FORCEDWORD = 0x7FFFFFFF,
	}
	public enum eMeshMode
	{
		ivMeshFaces = 0,
		ivMeshLines = 1,
		ivMeshPoints = 2,
	}
	public enum eOSVersion
	{
		OS_UNKNOWN = 0,
		OS_WIN_NT = 1,
		OS_WIN_2000 = 2,
		OS_WIN_XP = 3,
		OS_WIN_VISTA = 4,
		OS_WIN_7 = 5,
		OS_WIN_8 = 6,
		OS_WIN_10 = 7,
		OS_WIN_NEXT = 8,
		OS_APPLE_OSX = 9,
		OS_APPLE_LINUS = 10,
	}
	public enum eReducerMode
	{
		REDUCER_M_PERCENTAGE = 0,
		REDUCER_M_POINTS = 1,
		REDUCER_M_TRIANGLES = 2,
		REDUCER_M_ERROR = 3,
	}
	public enum eRenderStage
	{
		RSTAGE_INHERITED = 0,
		RSTAGE_PRE = 1,
		RSTAGE_OPAQUE0 = 2,
		RSTAGE_OPAQUE1 = 3,
		RSTAGE_TRANSPARENT0 = 4,
		RSTAGE_TRANSPARENT1 = 5,
		RSTAGE_POST = 6,
		RSTAGE_POST1 = 7,
		RSTAGE_POST2 = 8,
		/// <summary>
		/// RSTAGE_FIRST and RSTAGE_LAST alias RSTAGE_PRE (1) and RSTAGE_POST2 (8); a loop from
		/// FIRST to LAST inclusive visits eight values, matching RSTAGE_COUNT, and skips
		/// RSTAGE_INHERITED.
		/// </summary>
		RSTAGE_FIRST = 1,
		RSTAGE_LAST = 8,
		RSTAGE_COUNT = 8,
	}
	public enum eSelectFavorite
	{
		/// <summary>
		/// One bit per member, so SVF_VIEWPOINT | SVF_CAMERA is 3.
		/// </summary>
		SVF_VIEWPOINT = 1,
		SVF_CAMERA = 2,
		SVF_RM = 4,
		SVF_ATTRS = 8,
	}
	public enum eSnapMode
	{
		SNAP_DEFAULT = 0,
		SNAP_TO_FRAMES = 1,
		SNAP_CONTINUOUS = 2,
	}
	public enum eTrackInterpolation
	{
		TRACK_DEFINTERPOLATION = 0,
		TRACK_LINEAR = 1,
		TRACK_TCB = 2,
		TRACK_BEZIER = 3,
		TRACK_JUMP = 4,
	}
	public enum eUvmapType
	{
		UVMAP_UNKNOWN = 0,
		UVMAP_PLANAR = 1,
		UVMAP_CYLINDRICAL = 2,
		UVMAP_SPHERICAL = 3,
		UVMAP_CUBIC = 4,
		UVMAP_FRONT = 5,
		UVMAP_UV = 6,
		UVMAP_CYLINDRICAL_PRIMITIVE = 7,
	}
	public enum GETSELECTION_FLAGS
	{
		/// <summary>
		/// These bits overlap SELECTION_FLAGS, where 0x10 and 0x20 are SELECT_AREA and
		/// SELECT_TESTONLY, so a bare int does not tell which enum it belongs to.
		/// </summary>
		SELECT_PARENT_ONLY = 0x10,
		SELECT_GEOMETRY = 0x20,
		SELECT_NODES_IN_LIST = 0x40,
		SELECT_SELINFO = 0x80,
		SELECT_FIRSTITEM = 0x1000,
		SELECT_SKIP_PENDING = 0x2000,
		SELECT_FAIL_IF_ANY_PENDING = 0x4000,
	}
	public enum FileFormatValue
	{
		SHXEI_NAME = 1,
		SHXEI_CAPS = 2,
		SHXEI_NUMEXT = 3,
		SHXEI_LABEL_COLOR = 4,
		SHXEI_LABEL_COLOR_TEXT = 5,
		SHXEI_LABEL_ICON_16 = 6,
		SHXEI_LABEL_ICON_24 = 7,
		SHXEI_LABEL_ICON_32 = 8,
		SHXEI_SHORT_NAME = 9,
		SHXEI_EXT = 10,
	}
	public enum IV3D_URL_TARGET
	{
		URL_TARGET_DEFAULT = 0,
		URL_TARGET_SAME_FRAME = 1,
		URL_TARGET_WHOLE_PAGE = 2,
		URL_TARGET_NEW_WINDOW = 3,
		URL_TARGET_PARENT_FRAME = 4,
		URL_TARGET_NOT_USED = 5,
	}
	public enum ScaleMode
	{
		SIZE_DEFAULT = 0,
		SIZE_3D = 1,
		SIZE_PX = 2,
		SIZE_PT = 3,
		SIZE_SCREEN = 4,
		/// <summary>
		/// SIZE_LAST is -1, below every other member, so it is not the numeric maximum.
		/// </summary>
		SIZE_LAST = -1,
	}
	public enum SELECTION_FLAGS
	{
		SELECT_SELECT = 1,
		SELECT_KEEPOLD = 2,
		SELECT_NONOTIFY = 4,
		SELECT_INVERT = 8,
		SELECT_AREA = 0x10,
		SELECT_TESTONLY = 0x20,
		/// <summary>
		/// 0x8000 is bit 15, well above the six low flag bits.
		/// </summary>
		SELECT_INTERNAL = 0x8000,
	}
	public enum SpecialFolder
	{
		FOLDER_CORE = 0,
		FOLDER_APP = 1,
		FOLDER_LOCALE = 2,
		FOLDER_PLUGINS = 3,
		FOLDER_DOCUMENTS = 4,
		FOLDER_LM_DATA = 5,
		FOLDER_USER_DATA = 6,
		FOLDER_FLT_CONFIG = 7,
		FOLDER_AUTOSAVE = 8,
		FOLDER_FORMS = 9,
		FOLDER_CLIPBOARD = 10,
		FOLDER_TEMP = 11,
		FOLDER_THEMES = 12,
		FOLDER_PDF = 13,
		FOLDER_ART = 14,
		FOLDER_SYMBOLS = 15,
		FOLDER_SCRIPTS = 16,
		FOLDER_EXTRA = 17,
		FOLDER_PRINTED = 18,
		FOLDER_ARCHIVE = 19,
		FOLDER_DATA = 20,
		FOLDER_LAYOUT = 21,
		/// <summary>
		/// FOLDER_UNKNOWN comes last at 22, after 22 members numbered 0 to 21.
		/// </summary>
		FOLDER_UNKNOWN = 22,
	}
	public enum V3D_ARRAY_DISTRIBUTION
	{
		V3D_ARRAY_D_COUNT = 0,
		V3D_ARRAY_D_VERTEX = 1,
	}
	public enum V3D_PROFILE_TYPE
	{
		V3D_PROFILE_TYPE_I = 1,
		V3D_PROFILE_TYPE_H = 2,
		V3D_PROFILE_TYPE_L = 3,
		V3D_PROFILE_TYPE_T = 4,
		V3D_PROFILE_TYPE_U = 5,
		V3D_PROFILE_TYPE_Z = 6,
	}
	/// <summary>
	/// Inside namespace IV the bare name ValueType refers to this enum, not System.ValueType, so
	/// code here must qualify the system type.
	/// </summary>
	public enum ValueType
	{
		TYPE_VOID = 0,
		TYPE_BOOL = 1,
		TYPE_PTR = 2,
		TYPE_UINT8 = 3,
		TYPE_UINT16 = 4,
		TYPE_UINT32 = 5,
		TYPE_UINT64 = 6,
		TYPE_INT16 = 7,
		TYPE_INT32 = 8,
		TYPE_INT64 = 9,
		TYPE_XRECT = 10,
		TYPE_DRECT = 11,
		TYPE_FLOAT = 12,
		TYPE_DOUBLE = 13,
		TYPE_BLOB = 14,
		TYPE_ASTRING = 15,
		TYPE_WSTRING = 16,
		TYPE_FUNCTION = 17,
		TYPE_INTERFACE = 18,
		TYPE_ARRAY = 19,
		TYPE_GUID = 20,
		TYPE_MATRIX2D = 21,
		TYPE_MATRIX3D = 22,
		TYPE_AXIS3D = 23,
		TYPE_POINT3D = 24,
		TYPE_POINT3Df = 25,
		TYPE_POINT2D = 26,
		TYPE_POINT2Df = 27,
		TYPE_POINT4D = 28,
		TYPE_POINT4Df = 29,
		TYPE_QUAT = 30,
		/// <summary>
		/// TYPE_CUSTOM and TYPE_INT alias TYPE_BLOB (14) and TYPE_INT32 (8), adding no new values.
		/// </summary>
		TYPE_CUSTOM = TYPE_BLOB,
		TYPE_INT = TYPE_INT32,
	}
}
