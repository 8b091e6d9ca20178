// Stand-in for part of nzy3D, the 3D chart library (a C# port of jzy3d) that is not served by NuGet:
// only the members that Wykres.cs and Operacje/MyMapper.cs use.
namespace nzy3D.Maths
{
    public class Range
    {
        public Range(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; set; }
        public double Max { get; set; }
    }

    public class BoundingBox3d
    {
        public double xmin, xmax, ymin, ymax, zmin, zmax;
    }

    // Used as a viewpoint: x is the azimuth, y the elevation, z the distance.
    public class Coord3d
    {
        public double x, y, z;

        public Coord3d(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
