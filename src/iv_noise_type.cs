/*
 * Noise kinds: white is 0, then Perlin and three simplex variants.
 */
namespace IV
{
    public enum iv_noise_type
    {
        iv_noise_white = 0,
        iv_noise_perlin,
        iv_noise_perlin_simplex,
        iv_noise_perlin_simplex_2,
        iv_noise_perlin_simplex_3,
    }
}
