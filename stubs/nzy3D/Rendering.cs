// Stand-in for part of nzy3D, the 3D chart library (a C# port of jzy3d) that is not served by NuGet:
// the renderer and the view. No OpenGL: the view paints the chart plainly with System.Drawing, the
// surface projected from the chart's viewpoint inside its axis box, with the layout's labels as text.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using nzy3D.Maths;
using nzy3D.Plot3D.Primitives;
using nzy3D.Plot3D.Primitives.Axes.Layout;
using nzy3D.Plot3D.Rendering.View.Modes;

namespace nzy3D.Plot3D.Rendering.Canvas
{
    public enum Quality
    {
        Advanced,
        Nicest
    }

    public class Renderer3D : Control
    {
        private View.View view;

        public Renderer3D()
        {
            BackColor = System.Drawing.Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void setView(View.View view)
        {
            this.view = view;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (view != null)
                view.Rysuj(e.Graphics, ClientSize.Width, ClientSize.Height);
        }
    }
}

namespace nzy3D.Plot3D.Rendering.View.Modes
{
    public enum ViewPositionMode
    {
        FREE,
        PROFILE
    }
}

namespace nzy3D.Plot3D.Rendering.View
{
    public class View
    {
        private const int MarginesX = 90, MarginesY = 50;

        private nzy3D.Chart.Chart chart;
        private double ca, sa, ce, se, skalaU, skalaV, srodekX, srodekY;

        internal View(nzy3D.Chart.Chart chart)
        {
            this.chart = chart;
        }

        // The axis box is that of the first shape (the chart holds one). In PROFILE mode the
        // elevation is 0, so the surface is seen from the side as curves of z over x.
        internal void Rysuj(Graphics g, int width, int height)
        {
            if (chart.Scene.Graph.shapes.Count == 0)
                return;
            BoundingBox3d b = chart.Scene.Graph.shapes[0].Bounds;
            IAxeLayout layout = chart.AxeLayout;
            double azymut = chart.Viewpoint.x;
            double elewacja = chart.ViewMode == ViewPositionMode.PROFILE ? 0 : chart.Viewpoint.y;
            ca = Math.Cos(azymut);
            sa = Math.Sin(azymut);
            ce = Math.Cos(elewacja);
            se = Math.Sin(elewacja);
            double du = 0.5 * (Math.Abs(sa) + Math.Abs(ca));
            double dv = du * Math.Abs(se) + 0.5 * Math.Abs(ce);
            skalaU = (width - 2 * MarginesX) / (2 * du);
            skalaV = (height - 2 * MarginesY) / (2 * dv);
            srodekX = width / 2.0;
            srodekY = height / 2.0;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            if (chart.AxeDisplayed)
            {
                using (Pen pen = new Pen(layout.MainColor.ToDrawing()))
                    for (int a = 0; a < 8; a++)
                        for (int bit = 1; bit < 8; bit <<= 1)
                            if ((a & bit) == 0)
                                g.DrawLine(pen, Rzut(Rog(a, 1), Rog(a, 2), Rog(a, 4)), Rzut(Rog(a | bit, 1), Rog(a | bit, 2), Rog(a | bit, 4)));
            }

            foreach (Shape s in chart.Scene.Graph.shapes)
                RysujPowierzchnie(g, s, b);

            if (chart.AxeDisplayed)
            {
                // The x and y axes run along the front edges of the floor, z up a side edge.
                double sx = ca >= 0 ? 0.5 : -0.5, sy = sa >= 0 ? 0.5 : -0.5;
                using (Font font = new Font(FontFamily.GenericSansSerif, 9))
                {
                    Os(g, font, width, height, t => Rzut(t, sy, -0.5), b.xmin, b.xmax, layout.XAxeLabel, layout.XAxeLabelDisplayed, layout.XTickLabelDisplayed);
                    Os(g, font, width, height, t => Rzut(sx, t, -0.5), b.ymin, b.ymax, layout.YAxeLabel, layout.YAxeLabelDisplayed, layout.YTickLabelDisplayed);
                    Os(g, font, width, height, t => Rzut(sx, -sy, t), b.zmin, b.zmax, layout.ZAxeLabel, layout.ZAxeLabelDisplayed, layout.ZTickLabelDisplayed);
                }
            }
        }

        private static double Rog(int a, int bit)
        {
            return (a & bit) != 0 ? 0.5 : -0.5;
        }

        // Coordinates scaled to -0.5..0.5 within the box.
        private static double Skaluj(double v, double min, double max)
        {
            return max > min ? (v - min) / (max - min) - 0.5 : 0;
        }

        private PointF Rzut(double x, double y, double z)
        {
            double u = -x * sa + y * ca;
            double v = -(x * ca + y * sa) * se + z * ce;
            return new PointF((float)(srodekX + u * skalaU), (float)(srodekY - v * skalaV));
        }

        private double Glebokosc(double x, double y, double z)
        {
            return (x * ca + y * sa) * ce + z * se;
        }

        // Quads are painted from the farthest to the nearest.
        private void RysujPowierzchnie(Graphics g, Shape s, BoundingBox3d b)
        {
            int nx = s.x.Length, ny = s.y.Length;
            PointF[,] punkty = new PointF[nx, ny];
            double[] glebokosci = new double[(nx - 1) * (ny - 1)];
            int[] kolejnosc = new int[glebokosci.Length];
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    double x = Skaluj(s.x[i], b.xmin, b.xmax), y = Skaluj(s.y[j], b.ymin, b.ymax), z = Skaluj(s.z[i, j], b.zmin, b.zmax);
                    punkty[i, j] = Rzut(x, y, z);
                    if (i < nx - 1 && j < ny - 1)
                    {
                        kolejnosc[i * (ny - 1) + j] = i * (ny - 1) + j;
                        glebokosci[i * (ny - 1) + j] = Glebokosc(x, y, z);
                    }
                }
            Array.Sort(glebokosci, kolejnosc);
            using (Pen pen = new Pen(s.WireframeColor.ToDrawing(), s.WireframeWidth))
                foreach (int k in kolejnosc)
                {
                    int i = k / (ny - 1), j = k % (ny - 1);
                    PointF[] czworokat = { punkty[i, j], punkty[i + 1, j], punkty[i + 1, j + 1], punkty[i, j + 1] };
                    if (s.FaceDisplayed && s.ColorMapper != null)
                        using (Brush brush = new SolidBrush(s.ColorMapper.getColor((s.z[i, j] + s.z[i + 1, j] + s.z[i + 1, j + 1] + s.z[i, j + 1]) / 4).ToDrawing()))
                            g.FillPolygon(brush, czworokat);
                    if (s.WireframeDisplayed)
                        g.DrawPolygon(pen, czworokat);
                }
        }

        // Five ticks with their values beside the axis, on the side away from the middle of the
        // picture, and the axis label beyond them.
        private void Os(Graphics g, Font font, int width, int height, Func<double, PointF> punkt, double min, double max, string etykieta, bool etykietaWidoczna, bool wartosciWidoczne)
        {
            PointF p0 = punkt(-0.5), p1 = punkt(0.5), srodek = punkt(0);
            double nx = p0.Y - p1.Y, ny = p1.X - p0.X, dlugosc = Math.Sqrt(nx * nx + ny * ny);
            // An axis seen end-on (y in a profile) gets nothing.
            if (dlugosc < 1)
                return;
            nx /= dlugosc;
            ny /= dlugosc;
            if ((srodek.X - srodekX) * nx + (srodek.Y - srodekY) * ny < 0)
            {
                nx = -nx;
                ny = -ny;
            }
            double odstep = 0;
            IAxeLayout layout = chart.AxeLayout;
            using (Pen pen = new Pen(layout.GridColor.ToDrawing()))
            using (Brush brush = new SolidBrush(layout.MainColor.ToDrawing()))
            {
                for (int k = 0; k <= 4; k++)
                {
                    PointF p = punkt(-0.5 + k / 4.0);
                    if (layout.TickLineDisplayed)
                        g.DrawLine(pen, p, new PointF((float)(p.X + 5 * nx), (float)(p.Y + 5 * ny)));
                    if (wartosciWidoczne)
                        odstep = Math.Max(odstep, Napis(g, font, brush, width, height, (min + k * (max - min) / 4).ToString("G4"), p, nx, ny, 8));
                }
                if (etykietaWidoczna)
                    Napis(g, font, brush, width, height, etykieta, srodek, nx, ny, 16 + odstep);
            }
        }

        // Draws the text at the given distance from p in direction (nx, ny), kept inside the
        // picture; returns the text's extent in that direction.
        private static double Napis(Graphics g, Font font, Brush brush, int width, int height, string tekst, PointF p, double nx, double ny, double odleglosc)
        {
            SizeF r = g.MeasureString(tekst, font);
            double zasieg = Math.Abs(nx) * r.Width + Math.Abs(ny) * r.Height;
            double x = p.X + nx * (odleglosc + zasieg / 2) - r.Width / 2;
            double y = p.Y + ny * (odleglosc + zasieg / 2) - r.Height / 2;
            x = Math.Max(0, Math.Min(width - r.Width, x));
            y = Math.Max(0, Math.Min(height - r.Height, y));
            g.DrawString(tekst, font, brush, (float)x, (float)y);
            return zasieg;
        }
    }
}
