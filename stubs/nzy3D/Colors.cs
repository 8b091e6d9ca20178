// Stand-in for part of nzy3D, the 3D chart library (a C# port of jzy3d) that is not served by NuGet:
// colours and the colour map used by Wykres.cs.
using nzy3D.Colors.ColorMaps;

namespace nzy3D.Colors
{
    public class Color
    {
        public double r, g, b, a;

        public Color(double r, double g, double b, double a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        // A new instance each time, since callers change the colour they get.
        public static Color BLACK
        {
            get { return new Color(0, 0, 0, 1); }
        }

        public void mul(Color factor)
        {
            r *= factor.r;
            g *= factor.g;
            b *= factor.b;
            a *= factor.a;
        }

        internal System.Drawing.Color ToDrawing()
        {
            return System.Drawing.Color.FromArgb((int)(a * 255), (int)(r * 255), (int)(g * 255), (int)(b * 255));
        }
    }

    public class ColorMapper
    {
        private IColorMap colorMap;
        private double zmin, zmax;
        private Color factor;

        public ColorMapper(IColorMap colorMap, double zmin, double zmax, Color factor)
        {
            this.colorMap = colorMap;
            this.zmin = zmin;
            this.zmax = zmax;
            this.factor = factor;
        }

        public Color getColor(double z)
        {
            Color color = colorMap.getColor(z, zmin, zmax);
            color.mul(factor);
            return color;
        }
    }
}

namespace nzy3D.Colors.ColorMaps
{
    public interface IColorMap
    {
        Color getColor(double z, double zmin, double zmax);
    }

    // Blue at zmin through green to red at zmax.
    public class ColorMapRainbow : IColorMap
    {
        public Color getColor(double z, double zmin, double zmax)
        {
            double t = zmax > zmin ? (z - zmin) / (zmax - zmin) : 0.5;
            return new Color(Skladowa(4 * t - 3), Skladowa(4 * t - 2), Skladowa(4 * t - 1), 1);
        }

        private static double Skladowa(double d)
        {
            return System.Math.Max(0, System.Math.Min(1, 1.5 - System.Math.Abs(d)));
        }
    }
}
