/*
 * Holds a 2D point as two public doubles, X and Y.
 */
namespace IV
{
    public struct point2d
    {
        public double X;
        public double Y;

        public point2d(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }
    }
}
