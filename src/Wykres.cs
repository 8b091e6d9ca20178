/*
 * Plots the response of a PlanEksperymentow with nzy3D inside a WPF user control, through a
 * WindowsFormsHost that wraps a Renderer3D. Each setChart overload clears MainGrid, adds a fresh
 * host and renderer, disposes the previous renderer and builds a new Chart with a mouse camera
 * controller and a threaded camera controller. The overloads draw a surface over two factors, a
 * profile strip over one factor, or a chart with no shapes. They leave their results in shared
 * fields (t, rendr, chrt, axeLayout, is2d), which Refresh and zdjecieWykres then read, so either
 * should run only after a plotting call. The bindable label and Display properties raise
 * PropertyChanged and forward their values to the current axe layout.
 */
using Microsoft.Win32;
using nzy3D.Chart;
using nzy3D.Chart.Controllers.Mouse.Camera;
using nzy3D.Chart.Controllers.Thread.Camera;
using nzy3D.Colors;
using nzy3D.Colors.ColorMaps;
using nzy3D.Maths;
using nzy3D.Plot3D.Builder;
using nzy3D.Plot3D.Builder.Concrete;
using nzy3D.Plot3D.Primitives;
using nzy3D.Plot3D.Primitives.Axes.Layout;
using nzy3D.Plot3D.Rendering.Canvas;
using nzy3D.Plot3D.Rendering.View;
using nzy3D.Plot3D.Rendering.View.Modes;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Color = nzy3D.Colors.Color;
using DockPanel = System.Windows.Controls.DockPanel;
using Orientation = System.Windows.Controls.Orientation;

namespace ProgramDoE
{
    public partial class Wykres : System.Windows.Controls.UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns whichever controller the latest setChart created, so a reference taken here goes
        /// stale after the next setChart call.
        /// </summary>
        public CameraThreadController thread
        {
            get { return this.t; }
        }

        /// <summary>
        /// Replaced on every setChart call; the two-factor overload leaves it stopped, and the
        /// other two overloads stop and dispose it.
        /// </summary>
        private CameraThreadController t;

        /// <summary>
        /// Null until a plotting overload has run; the property setters below check it so that they
        /// can be used before any chart exists.
        /// </summary>
        private IAxeLayout axeLayout;

        /// <summary>
        /// Selects the branch taken by Refresh; only the one-factor overload sets it to true.
        /// </summary>
        private bool is2d;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Wykres"/> class.
        /// </summary>
        public Wykres()
        {
            InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate to a local first, so a handler unsubscribing between the null check
        /// and the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// chrt is updated only by the two plotting overloads; setChart(plan) leaves it pointing
        /// at the previous chart. rendr is the renderer shown now.
        /// </summary>
        private Chart chrt;
        private Renderer3D rendr;
        /// <summary>
        /// indeksX and indeksZ are matched against each variable's indeks field, not its position
        /// in plan.zmienne; czyKodowane chooses coded or natural bounds for both the axis ranges
        /// and MyMapper.
        /// </summary>
        public void setChart(PlanEksperymentow plan, int indeksX, int indeksZ, bool czyKodowane)
        {
            is2d = false;
            // Stops the camera rotation of the old controller before its renderer is replaced.
            if (t != null)
                t.StopT();
            // Lets the control's own bindings reach the Display and label properties of this
            // instance.
            this.DataContext = this;
            double min, max;
            Range rangeX = new Range(0, 1);
            Range rangeZ = new Range(0, 1);
            int pozycjaX=0, pozycjaZ=0;
            WindowsFormsHost windowsFormsHost = new WindowsFormsHost();

            Renderer3D renderer3D = new Renderer3D();
            Renderer3D renderer3D1 = new Renderer3D();
            windowsFormsHost.Child = null;
            windowsFormsHost.Child = renderer3D;
            // Clearing the grid also removes MainCanvas from the XAML; only the newest host stays
            // visible, and the renderer it replaces is disposed.
            MainGrid.Children.Clear();
            MainGrid.Children.Add(windowsFormsHost);
            if (rendr != null)
                rendr.Dispose();

            // Builder.buildOrthonomal samples MyMapper over a 27 by 27 grid spanning rangeX by
            // rangeZ.
            int stepsX = 27, stepsZ=27;
            for (int i = 0; i < plan.zmienne.Count; i++)
            {
                if (czyKodowane)
                {
                    min = plan.zmienne[i].minWartoscKodowana;
                    max = plan.zmienne[i].maxWartoscKodowana;
                }
                else
                {
                    min = plan.zmienne[i].minWartosc;
                    max = plan.zmienne[i].maxWartosc;
                }
                    
                // Because of the else-if, when indeksX equals indeksZ only the X branch matches:
                // rangeZ stays 0 to 1 and pozycjaZ stays 0. If nothing matches, both ranges stay 0
                // to 1 and both labels come from the first variable.
                if (plan.zmienne[i].indeks == indeksX)
                {
                    pozycjaX = i;
                    rangeX.Min = min;
                    rangeX.Max = max;
                }
                else if (plan.zmienne[i].indeks == indeksZ)
                {
                    pozycjaZ = i;
                    rangeZ.Min = min;
                    rangeZ.Max = max;
                }
            }
            // The height of each grid vertex comes from MyMapper, which gets the plan, both
            // indexes and the coding flag.
            Shape surface = Builder.buildOrthonomal(new OrthonormalGrid(rangeX, stepsX, rangeZ, stepsZ), new MyMapper(plan, indeksX, indeksZ, czyKodowane));
            // Colours run from the lowest to the highest height of this surface, so the full
            // rainbow is used whatever the response range; the last argument scales the colours to
            // 0.8 alpha.
            surface.ColorMapper = new ColorMapper(new ColorMapRainbow(), surface.Bounds.zmin, surface.Bounds.zmax, new Color(1, 1, 1, .8));

            surface.FaceDisplayed = true;
            surface.WireframeWidth = 1;
            surface.WireframeDisplayed = true;
            surface.WireframeColor = nzy3D.Colors.Color.BLACK;
            surface.WireframeColor.mul(new Color(1, 1, 1, 0.5));
            Chart chart = new Chart(renderer3D, Quality.Advanced);
           
            chart.Scene.Graph.Add(surface);
            // Must be assigned before the Display properties are set below; otherwise their
            // setters would write to the previous chart's layout.
            axeLayout = chart.AxeLayout;
            
            axeLayout.MainColor.a = 0.6;
            axeLayout.GridColor.a = 0.6;
            axeLayout.QuadColor.a = 0.6;
            axeLayout.XAxeLabel = OperacjeForm.PLnaEN(plan.zmienne[pozycjaX].nazwa);
            axeLayout.YAxeLabel = OperacjeForm.PLnaEN(plan.zmienne[pozycjaZ].nazwa);
            axeLayout.ZAxeLabel = OperacjeForm.PLnaEN(plan.wartoscOptymalizowana);
            // Each of these setters also raises PropertyChanged, so bound controls show all
            // elements enabled after every 3D plot.
            DisplayXTicks = true;
            DisplayXAxisLabel = true;
            DisplayYTicks = true;
            DisplayYAxisLabel = true;
            DisplayZTicks = true;
            DisplayZAxisLabel = true;
            DisplayTickLines = true;


            chart.AxeDisplayed = false;
            chart.AxeDisplayed = true;

            // Create a controller and link it between the chart and the ISurface mouse listener
            CameraMouseController cc1 = new CameraMouseController();
            cc1.addControllerEventListener(renderer3D);
            chart.addController(cc1);

            // Create a threaded camera controller to rotate the view over time
            DisposeBackgroundThread();
            t = new CameraThreadController();
            t.addControllerEventListener(renderer3D);
            cc1.addSlaveThreadController(t);
            chart.addController(t);
            // The controller is started here and stopped at the end of the method, so the chart is
            // left still until Refresh starts it again.
            t.Start();

            // Saved so that the next setChart can dispose this renderer and zdjecieWykres captures
            // this chart.
            chrt = chart;
            rendr = renderer3D;

            Chart chart1 = new Chart(renderer3D1);
            // Binds the renderer to the chart's view only after all controllers and layout
            // settings are in place.
            renderer3D.setView(chart.View);
            t.StopT();
        }

        /// <summary>
        /// Draws the response against a single factor as a thin strip, seen from a fixed side
        /// viewpoint.
        /// </summary>
        public void setChart(PlanEksperymentow plan, int indeksX, bool czyKodowane)
        {
            int pozycjaX = 0;
            is2d = true;
            this.DataContext = this;
            Range rangeX = new Range(0, 1);
            Range rangeZ = new Range(0, 1);
            WindowsFormsHost windowsFormsHost = new WindowsFormsHost();
            Renderer3D renderer3D = new Renderer3D();
            Renderer3D renderer3D1 = new Renderer3D();
            windowsFormsHost.Child = null;
            windowsFormsHost.Child = renderer3D;
            MainGrid.Children.Clear();
            MainGrid.Children.Add(windowsFormsHost);
            if (rendr != null)
                rendr.Dispose();

            // stepsZ = 2 with a Z range of 0..0.0000001 gives a strip with almost no depth, so the
            // surface reads as a curve over X. MyMapper receives -1 in place of a second index.
            int stepsX = 27, stepsZ = 2;
            for (int i = 0; i < plan.zmienne.Count; i++)
            {
                if (plan.zmienne[i].indeks == indeksX)
                {
                    pozycjaX = i;
                    // As in the 3D overload, czyKodowane picks coded or natural bounds for X; an
                    // unmatched index leaves 0 to 1 and labels X from the first variable.
                    rangeX.Min = czyKodowane ? plan.zmienne[i].minWartoscKodowana : plan.zmienne[i].minWartosc;
                    rangeX.Max = czyKodowane ? plan.zmienne[i].maxWartoscKodowana : plan.zmienne[i].maxWartosc;
                }
                rangeZ.Min = 0;
                rangeZ.Max = 0.0000001;
            }
            Shape surface = Builder.buildOrthonomal(new OrthonormalGrid(rangeX, stepsX, rangeZ, stepsZ), new MyMapper(plan, indeksX, -1, czyKodowane));
            
            surface.FaceDisplayed = true;
            surface.WireframeWidth = 1;
            surface.WireframeDisplayed = true;
            surface.WireframeColor = nzy3D.Colors.Color.BLACK;
            Chart chart = new Chart(renderer3D, Quality.Advanced);
            // Fixes the camera in PROFILE mode; Refresh writes the same x value again, so the two
            // constants must stay equal.
            chart.Viewpoint.x = -1.57230247870305;
            chart.Viewpoint.y = 0;
            chart.Viewpoint.z = 0.36026656627655;
            chart.ViewMode = ViewPositionMode.PROFILE;
            chart.Scene.Graph.Add(surface);
            axeLayout = chart.AxeLayout;

            axeLayout.MainColor.a = 0.6;
            axeLayout.GridColor.a = 0.6;
            axeLayout.QuadColor.a = 0.6;
            axeLayout.XAxeLabel = OperacjeForm.PLnaEN(plan.zmienne[pozycjaX].nazwa);
            // The depth axis spans only the thin strip, so its label is blanked and its ticks and
            // label are hidden below.
            axeLayout.YAxeLabel = "";
            axeLayout.ZAxeLabel = OperacjeForm.PLnaEN(plan.wartoscOptymalizowana);
            DisplayXTicks = true;
            DisplayXAxisLabel = true;
            DisplayYTicks = false;
            DisplayYAxisLabel = false;
            DisplayZTicks = true;
            DisplayZAxisLabel = true;
            DisplayTickLines = true;


            chart.AxeDisplayed = false;
            chart.AxeDisplayed = true;

            // Create a controller and link it between the chart and the ISurface mouse listener
            CameraMouseController cc1 = new CameraMouseController();
            // In this overload the mouse controller is linked to the renderer but not added to the
            // chart.
            cc1.addControllerEventListener(renderer3D);

            // Create a threaded camera controller to rotate the view over time
            DisposeBackgroundThread();
            t = new CameraThreadController();
            t.addControllerEventListener(renderer3D);
            cc1.addSlaveThreadController(t);
            chart.addController(t);
            // The controller is stopped and disposed straight away, yet it stays in t, which
            // Refresh later calls Start and StopT on.
            t.StopT();
            t.Dispose();
            Chart chart1 = new Chart(renderer3D1);
            // Blocks the calling thread for 100 ms before the fields are updated and the renderer
            // is bound to the view.
            System.Threading.Thread.Sleep(100);
            
            chrt = chart;
            rendr = renderer3D;
            renderer3D.setView(chart.View);
        }

        /// <summary>
        /// Shows a chart with no shapes. axeLayout and chrt are left unchanged, so the label and
        /// Display setters still write to the previous chart's layout.
        /// </summary>
        public void setChart(PlanEksperymentow plan)
        {
            is2d = false;
            if (t != null)
                t.StopT();
            this.DataContext = this;
            WindowsFormsHost windowsFormsHost = new WindowsFormsHost();
            Renderer3D renderer3D = new Renderer3D();
            windowsFormsHost.Child = null;
            windowsFormsHost.Child = renderer3D;
            MainGrid.Children.Clear();
            MainGrid.Children.Add(windowsFormsHost);
            if (rendr != null)
                rendr.Dispose();

            // Uses Quality.Nicest, while the plotting overloads use Quality.Advanced.
            Chart chart = new Chart(renderer3D, Quality.Nicest);
            CameraMouseController cc1 = new CameraMouseController();
            cc1.addControllerEventListener(renderer3D);
            chart.addController(cc1);
            DisposeBackgroundThread();
            t = new CameraThreadController();
            t.addControllerEventListener(renderer3D);
            cc1.addSlaveThreadController(t);
            chart.addController(t);
            t.StopT();
            t.Dispose();
            rendr = renderer3D;
            renderer3D.setView(chart.View);

        }
        /// <summary>
        /// Disposes the camera thread when the window closes.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DisposeBackgroundThread();
        }

        /// <summary>
        /// Disposes without clearing t, so t can still refer to a disposed controller afterwards.
        /// </summary>
        private void DisposeBackgroundThread()
        {
            if (t != null)
                t.Dispose();
        }
        /// <summary>
        /// Stops the controller, waits 100 ms and starts it again. In 3D it then keeps running; in
        /// 2D the viewpoint is reset first and the controller runs for only about 5 ms, long enough
        /// to redraw at the fixed side view.
        /// </summary>
        public void Refresh()
        {
            if (t != null)
                t.StopT();
            System.Threading.Thread.Sleep(100);
            if (!is2d)
                t.Start();
            else
            {
                chrt.Viewpoint.x = -1.57230247870305;
                t.Start();
                System.Threading.Thread.Sleep(5);
                t.StopT();
            }
        }

        private string _SetXlabel;
        /// <summary>
        /// Stores the value, notifies bindings and forwards it to the axe layout when one exists.
        /// setChart writes axis labels to the layout directly, so this getter can return an older
        /// value than the one on screen.
        /// </summary>
        public string SetXlabel
        {
            get
            {
                return this._SetXlabel;
            }
            set
            {
                this._SetXlabel = value;
                this.OnPropertyChanged("SetXlabel");
                if (axeLayout != null)
                {
                    axeLayout.XAxeLabel = value;
                }
            }
        }
        private string _SetZlabel;
        /// <summary>
        /// Same pattern for the Z axis label, which setChart fills with the optimised value's name.
        /// </summary>
        public string SetZlabel
        {
            get
            {
                return this._SetZlabel;
            }
            set
            {
                this._SetZlabel = value;
                this.OnPropertyChanged("SetZlabel");
                if (axeLayout != null)
                {
                    axeLayout.ZAxeLabel = value;
                }
            }
        }
        private string _SetYlabel;
        /// <summary>
        /// Same pattern for the Y axis label; the one-factor overload sets this label to an empty
        /// string directly in the layout.
        /// </summary>
        public string SetYlabel
        {
            get
            {
                return this._SetYlabel;
            }
            set
            {
                this._SetYlabel = value;
                this.OnPropertyChanged("SetYlabel");
                if (axeLayout != null)
                {
                    axeLayout.YAxeLabel = value;
                }
            }
        }
        private bool _DisplayTickLines;
        /// <summary>
        /// Maps to the layout's TickLineDisplayed, the grid lines drawn at the ticks.
        /// </summary>
        public bool DisplayTickLines
        {
            get
            {
                return this._DisplayTickLines;
            }
            set
            {
                this._DisplayTickLines = value;
                this.OnPropertyChanged("DisplayTickLines");
                if (axeLayout != null)
                {
                    axeLayout.TickLineDisplayed = value;
                }
            }
        }
        private bool _DisplayXTicks;
        /// <summary>
        /// Controls the X tick labels (XTickLabelDisplayed), not the axis title, which
        /// DisplayXAxisLabel handles.
        /// </summary>
        public bool DisplayXTicks
        {
            get
            {
                return this._DisplayXTicks;
            }
            set
            {
                this._DisplayXTicks = value;
                this.OnPropertyChanged("DisplayXTicks");
                if (axeLayout != null)
                {
                    axeLayout.XTickLabelDisplayed = value;
                }
            }
        }
        private bool _DisplayYTicks;
        /// <summary>
        /// Set to false by the one-factor overload and to true by the two-factor one.
        /// </summary>
        public bool DisplayYTicks
        {
            get
            {
                return this._DisplayYTicks;
            }
            set
            {
                this._DisplayYTicks = value;
                this.OnPropertyChanged("DisplayYTicks");
                if (axeLayout != null)
                {
                    axeLayout.YTickLabelDisplayed = value;
                }
            }
        }
        private bool _DisplayZTicks;
        public bool DisplayZTicks
        {
            get
            {
                return this._DisplayZTicks;
            }
            set
            {
                this._DisplayZTicks = value;
                this.OnPropertyChanged("DisplayZTicks");
                if (axeLayout != null)
                {
                    axeLayout.ZTickLabelDisplayed = value;
                }
            }
        }
        private bool _DisplayXAxisLabel;
        /// <summary>
        /// Shows or hides the X axis title set through XAxeLabel.
        /// </summary>
        public bool DisplayXAxisLabel
        {
            get
            {
                return this._DisplayXAxisLabel;
            }
            set
            {
                this._DisplayXAxisLabel = value;
                this.OnPropertyChanged("DisplayXAxisLabel");
                if (axeLayout != null)
                {
                    axeLayout.XAxeLabelDisplayed = value;
                }
            }
        }
        private bool _DisplayYAxisLabel;
        public bool DisplayYAxisLabel
        {
            get
            {
                return this._DisplayYAxisLabel;
            }
            set
            {
                this._DisplayYAxisLabel = value;
                this.OnPropertyChanged("DisplayYAxisLabel");
                if (axeLayout != null)
                {
                    axeLayout.YAxeLabelDisplayed = value;
                }
            }
        }
        private bool _DisplayZAxisLabel;
        public bool DisplayZAxisLabel
        {
            get
            {
                return this._DisplayZAxisLabel;
            }
            set
            {
                this._DisplayZAxisLabel = value;
                this.OnPropertyChanged("DisplayZAxisLabel");
                if (axeLayout != null)
                {
                    axeLayout.ZAxeLabelDisplayed = value;
                }
            }
        }
        /// <summary>
        /// Captures chrt, the last plotted chart, saves it to filename and disposes the bitmap via
        /// using. The confirmation box appears only when Save returns without throwing.
        /// </summary>
        public void zdjecieWykres(string filename)
        {
            using (Bitmap zdjecie = chrt.Screenshot())
                zdjecie.Save(filename);
            System.Windows.Forms.MessageBox.Show("Wykres został zapisany w wybranej lokalizacji!", "Zapis wykresu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
}
