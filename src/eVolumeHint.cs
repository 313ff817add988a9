/*
 * Volume hints numbered implicitly from 0 to 3, in declared order.
 */
namespace IV
{
    public enum eVolumeHint
    {
        VOLUME_UNKNOWN,
        VOLUME_OPEN,
        VOLUME_CLOSED,
        shapeInherited,
    }
}
