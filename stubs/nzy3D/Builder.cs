// Stand-in for part of nzy3D, the 3D chart library (a C# port of jzy3d) that is not served by NuGet:
// the surface builder. buildOrthonomal evaluates the mapper on every point of the grid.
using nzy3D.Colors;
using nzy3D.Maths;
using nzy3D.Plot3D.Builder.Concrete;
using nzy3D.Plot3D.Primitives;

namespace nzy3D.Plot3D.Builder
{
    public abstract class Mapper
    {
        public abstract double f(double x, double y);
    }

    public class Builder
    {
        public static Shape buildOrthonomal(OrthonormalGrid grid, Mapper mapper)
        {
            double[] x = OrthonormalGrid.Wartosci(grid.xrange, grid.xsteps);
            double[] y = OrthonormalGrid.Wartosci(grid.yrange, grid.ysteps);
            double[,] z = new double[x.Length, y.Length];
            BoundingBox3d bounds = new BoundingBox3d();
            bounds.xmin = x[0];
            bounds.xmax = x[x.Length - 1];
            bounds.ymin = y[0];
            bounds.ymax = y[y.Length - 1];
            bounds.zmin = double.MaxValue;
            bounds.zmax = double.MinValue;
            for (int i = 0; i < x.Length; i++)
                for (int j = 0; j < y.Length; j++)
                {
                    z[i, j] = mapper.f(x[i], y[j]);
                    bounds.zmin = System.Math.Min(bounds.zmin, z[i, j]);
                    bounds.zmax = System.Math.Max(bounds.zmax, z[i, j]);
                }
            return new Shape(x, y, z, bounds);
        }
    }
}

namespace nzy3D.Plot3D.Builder.Concrete
{
    public class OrthonormalGrid
    {
        internal Range xrange, yrange;
        internal int xsteps, ysteps;

        public OrthonormalGrid(Range xrange, int xsteps, Range yrange, int ysteps)
        {
            this.xrange = xrange;
            this.xsteps = xsteps;
            this.yrange = yrange;
            this.ysteps = ysteps;
        }

        internal static double[] Wartosci(Range range, int steps)
        {
            double[] wartosci = new double[steps];
            for (int i = 0; i < steps; i++)
                wartosci[i] = range.Min + i * (range.Max - range.Min) / (steps - 1);
            return wartosci;
        }
    }
}

namespace nzy3D.Plot3D.Primitives
{
    // A surface over a grid: z[i, j] is the value at (x[i], y[j]).
    public class Shape
    {
        internal double[] x, y;
        internal double[,] z;

        internal Shape(double[] x, double[] y, double[,] z, BoundingBox3d bounds)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            Bounds = bounds;
        }

        public BoundingBox3d Bounds { get; }
        /// <summary>
        /// These display properties are only stored here. In nzy3D, setting them changes how the
        /// shape's polygons are drawn.
        /// </summary>
        public ColorMapper ColorMapper { get; set; }
        public bool FaceDisplayed { get; set; }
        public bool WireframeDisplayed { get; set; }
        public Color WireframeColor { get; set; }
        public float WireframeWidth { get; set; }
    }
}
