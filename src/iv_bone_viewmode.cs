/*
 * Bone view modes: none is 0, then points, child, parent.
 */
namespace IV
{
    public enum iv_bone_viewmode
    {
        iv_bone_none = 0,
        iv_bone_points,
        iv_bone_child,
        iv_bone_parent,
    }
}
