// Stand-in for part of nzy3D, the 3D chart library (a C# port of jzy3d) that is not served by NuGet:
// the chart, its scene and axis layout, and the camera controllers. There is no camera movement:
// starting the camera thread repaints its renderer (as the real one's next frame shows a changed
// layout), and the controllers record whether they were started.
using System.Collections.Generic;
using System.Drawing;
using nzy3D.Chart.Controllers;
using nzy3D.Chart.Controllers.Thread.Camera;
using nzy3D.Maths;
using nzy3D.Plot3D.Primitives;
using nzy3D.Plot3D.Primitives.Axes.Layout;
using nzy3D.Plot3D.Rendering.Canvas;
using nzy3D.Plot3D.Rendering.View.Modes;

namespace nzy3D.Chart
{
    public class Chart
    {
        private Renderer3D canvas;

        public Chart(Renderer3D canvas)
        {
            this.canvas = canvas;
            Scene = new ChartScene();
            AxeLayout = new AxeBoxLayout();
            AxeDisplayed = true;
            Viewpoint = new Coord3d(System.Math.PI / 3, System.Math.PI / 3, 2000);
            ViewMode = ViewPositionMode.FREE;
            View = new Plot3D.Rendering.View.View(this);
        }

        /// <summary>
        /// The quality argument is ignored in this stub; nzy3D passes it on to set up the chart's
        /// rendering.
        /// </summary>
        public Chart(Renderer3D canvas, Quality quality) : this(canvas)
        {
        }

        public ChartScene Scene { get; }
        public IAxeLayout AxeLayout { get; }
        public bool AxeDisplayed { get; set; }
        public Coord3d Viewpoint { get; }
        public ViewPositionMode ViewMode { get; set; }
        public Plot3D.Rendering.View.View View { get; }

        /// <summary>
        /// Does nothing in this stub; the library's chart keeps each added controller and registers
        /// itself with it.
        /// </summary>
        public void addController(AbstractCameraController controller)
        {
        }

        // The picture the renderer shows, at the renderer's size (600 x 450 while it has none).
        public Bitmap Screenshot()
        {
            int width = canvas.ClientSize.Width, height = canvas.ClientSize.Height;
            if (width == 0 || height == 0)
            {
                width = 600;
                height = 450;
            }
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(System.Drawing.Color.White);
                View.Rysuj(g, width, height);
            }
            return bitmap;
        }
    }

    public class ChartScene
    {
        public Graph Graph { get; } = new Graph();
    }

    public class Graph
    {
        internal List<Shape> shapes = new List<Shape>();

        public void Add(Shape shape)
        {
            shapes.Add(shape);
        }
    }
}

namespace nzy3D.Chart.Controllers
{
    public abstract class AbstractCameraController
    {
        protected Renderer3D listener;

        public void addControllerEventListener(Renderer3D listener)
        {
            this.listener = listener;
        }
    }
}

namespace nzy3D.Chart.Controllers.Mouse.Camera
{
    public class CameraMouseController : AbstractCameraController
    {
        /// <summary>
        /// Does nothing in this stub; in nzy3D the mouse controller keeps the thread controller, so
        /// that mouse input stops an automatic rotation.
        /// </summary>
        public void addSlaveThreadController(CameraThreadController controller)
        {
        }
    }
}

namespace nzy3D.Chart.Controllers.Thread.Camera
{
    public class CameraThreadController : AbstractCameraController, System.IDisposable
    {
        internal bool running;

        public void Start()
        {
            running = true;
            listener?.Invalidate();
        }

        public void StopT()
        {
            running = false;
        }

        public void Dispose()
        {
            running = false;
        }
    }
}

namespace nzy3D.Plot3D.Primitives.Axes.Layout
{
    public interface IAxeLayout
    {
        string XAxeLabel { get; set; }
        string YAxeLabel { get; set; }
        string ZAxeLabel { get; set; }
        bool XAxeLabelDisplayed { get; set; }
        bool YAxeLabelDisplayed { get; set; }
        bool ZAxeLabelDisplayed { get; set; }
        bool XTickLabelDisplayed { get; set; }
        bool YTickLabelDisplayed { get; set; }
        bool ZTickLabelDisplayed { get; set; }
        bool TickLineDisplayed { get; set; }
        nzy3D.Colors.Color MainColor { get; set; }
        nzy3D.Colors.Color GridColor { get; set; }
        nzy3D.Colors.Color QuadColor { get; set; }
    }

    public class AxeBoxLayout : IAxeLayout
    {
        public string XAxeLabel { get; set; } = "X";
        public string YAxeLabel { get; set; } = "Y";
        public string ZAxeLabel { get; set; } = "Z";
        public bool XAxeLabelDisplayed { get; set; } = true;
        public bool YAxeLabelDisplayed { get; set; } = true;
        public bool ZAxeLabelDisplayed { get; set; } = true;
        public bool XTickLabelDisplayed { get; set; } = true;
        public bool YTickLabelDisplayed { get; set; } = true;
        public bool ZTickLabelDisplayed { get; set; } = true;
        public bool TickLineDisplayed { get; set; } = true;
        public nzy3D.Colors.Color MainColor { get; set; } = nzy3D.Colors.Color.BLACK;
        public nzy3D.Colors.Color GridColor { get; set; } = new nzy3D.Colors.Color(0.5, 0.5, 0.5, 1);
        public nzy3D.Colors.Color QuadColor { get; set; } = new nzy3D.Colors.Color(1, 1, 1, 1);
    }
}
