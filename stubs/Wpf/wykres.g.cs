// Stand-in for the part WPF's markup compiler generates from src/wykres.xaml: the named elements
// and InitializeComponent, which builds the element tree and wires Loaded.
namespace ProgramDoE
{
    public partial class Wykres
    {
        internal System.Windows.Controls.Grid MainGrid;
        internal System.Windows.Controls.Canvas MainCanvas;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            this.MainGrid = new System.Windows.Controls.Grid();
            this.MainCanvas = new System.Windows.Controls.Canvas();
            this.MainGrid.Children.Add(this.MainCanvas);
            this.Content = this.MainGrid;
        }
    }
}
