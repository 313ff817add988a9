namespace IV
{
    /// <summary>
    /// Plain mutable value type; assigning it copies all three coordinates.
    /// </summary>
    public struct point3d
    {
        public double X;
        public double Y;
        public double Z;

        public point3d(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }
    }
}
