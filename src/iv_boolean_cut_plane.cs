/*
 * Boolean cut plane choices: normal is 0, flip 1, none 2.
 */
namespace IV
{
    public enum iv_boolean_cut_plane
    {
        iv_boolean_CUT_PLANE_NORMAL = 0,
        iv_boolean_CUT_PLANE_FLIP,
        iv_boolean_CUT_PLANE_NONE,
    }
}
