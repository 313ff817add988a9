/*
 * Viewport update kinds with bit values 1, 2 and 4.
 */
namespace IV
{
    public enum eViewportUpdate
    {
        VPU_INVALIDATE = 1,
        VPU_SELECTION,
        VPU_CAMERA = 4,
        /// <summary>
        /// 255 covers the low eight bits; 256 lies above it.
        /// </summary>
        VPU_ALL = 255,
        VPU_KEEPSHADOWS = 256,
    }
}
