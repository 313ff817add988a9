/*
 * Modifier area kinds: unknown is 0, then limited, unlimited, within-box.
 */
namespace IV
{
    public enum iv_modifier_area
    {
        iv_modifier_area_unknown = 0,
        iv_modifier_area_limited,
        iv_modifier_area_unlimited,
        iv_modifier_area_within_box,
    }
}
