namespace ParamSets
{
    /// <summary>
    /// A point in double precision: X is the longitude, Y the latitude.
    /// </summary>
    public struct PointD
    {
        public double X;
        public double Y;

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
