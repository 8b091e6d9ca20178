// Stand-in for the few WPF types (PresentationFramework, WindowsFormsIntegration) that Wykres and
// FormMain use; WPF does not run under Mono. Only the element tree is kept, so that the ElementHost
// can show the Windows Forms control placed in it through a WindowsFormsHost.
using System.Collections.Generic;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class UIElement
    {
        internal UIElement Parent;

        // Not in WPF: raised by the topmost element when the Windows Forms control shown under it
        // changes.
        internal event EventHandler HostedControlChanged;

        internal virtual Forms.Control HostedControl
        {
            get { return null; }
        }

        internal void OnHostedControlChanged()
        {
            if (Parent != null)
                Parent.OnHostedControlChanged();
            else if (HostedControlChanged != null)
                HostedControlChanged(this, EventArgs.Empty);
        }
    }

    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }

        public event RoutedEventHandler Loaded;

        internal void OnLoaded()
        {
            if (Loaded != null)
                Loaded(this, new RoutedEventArgs());
        }
    }
}

namespace System.Windows.Controls
{
    public enum Orientation
    {
        Horizontal,
        Vertical
    }

    public class UIElementCollection
    {
        private readonly Panel owner;
        internal readonly List<UIElement> items = new List<UIElement>();

        internal UIElementCollection(Panel owner)
        {
            this.owner = owner;
        }

        public void Add(UIElement element)
        {
            // Unlike WPF, which throws for a null element or one that already has a logical
            // parent, this stub only fails on null. An element with a parent is just re-parented
            // and can sit in two collections.
            element.Parent = owner;
            items.Add(element);
            owner.OnHostedControlChanged();
        }

        public void Clear()
        {
            foreach (UIElement element in items)
                element.Parent = null;
            items.Clear();
            owner.OnHostedControlChanged();
        }
    }

    public class Panel : FrameworkElement
    {
        public UIElementCollection Children { get; }

        public Panel()
        {
            Children = new UIElementCollection(this);
        }

        // The last child is drawn on top.
        internal override Forms.Control HostedControl
        {
            get
            {
                for (int i = Children.items.Count - 1; i >= 0; i--)
                    if (Children.items[i].HostedControl != null)
                        return Children.items[i].HostedControl;
                return null;
            }
        }
    }

    public class Grid : Panel
    {
    }

    public class Canvas : Panel
    {
    }

    public class DockPanel : Panel
    {
    }

    public class UserControl : FrameworkElement
    {
        private UIElement content;

        public UIElement Content
        {
            get { return content; }
            set
            {
                // Setting Content to null throws here, because Parent is set on the value
                // unchecked; WPF's UserControl accepts null content.
                content = value;
                content.Parent = this;
                OnHostedControlChanged();
            }
        }

        internal override Forms.Control HostedControl
        {
            get { return content == null ? null : content.HostedControl; }
        }
    }
}

namespace System.Windows.Forms.Integration
{
    public class ChildChangedEventArgs : EventArgs
    {
        public ChildChangedEventArgs(object previousChild)
        {
            PreviousChild = previousChild;
        }

        public object PreviousChild { get; }
    }

    // Shows, docked to fill, the Windows Forms control found in its child's element tree.
    public class ElementHost : Control
    {
        private UIElement child;

        public event EventHandler<ChildChangedEventArgs> ChildChanged;

        public UIElement Child
        {
            get { return child; }
            set
            {
                UIElement previous = child;
                if (previous != null)
                    previous.HostedControlChanged -= Child_HostedControlChanged;
                child = value;
                if (child != null)
                    child.HostedControlChanged += Child_HostedControlChanged;
                Child_HostedControlChanged(this, EventArgs.Empty);
                if (ChildChanged != null)
                    ChildChanged(this, new ChildChangedEventArgs(previous));
                // Loaded is raised only for the element assigned as Child, at each assignment. WPF
                // instead raises it for every element in the tree once it is loaded.
                if (child is FrameworkElement)
                    ((FrameworkElement)child).OnLoaded();
            }
        }

        private void Child_HostedControlChanged(object sender, EventArgs e)
        {
            Control control = child == null ? null : child.HostedControl;
            if (Controls.Count == 1 && Controls[0] == control)
                return;
            Controls.Clear();
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
        }
    }

    public class WindowsFormsHost : FrameworkElement
    {
        private Control child;

        public Control Child
        {
            get { return child; }
            set
            {
                child = value;
                OnHostedControlChanged();
            }
        }

        internal override Control HostedControl
        {
            get { return child; }
        }
    }
}
