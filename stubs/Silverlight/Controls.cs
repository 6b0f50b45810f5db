// Stand-in for the Silverlight, interactivity and toolkit types that TalvinorSimplePopUpBehavior calls;
// no Silverlight runtime exists here. Nothing is drawn: the elements only hold what is set on them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;

namespace System.Windows
{
    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dp)
        {
            object value;
            // A property that was never set gives null here; in Silverlight it gives the
            // property's default value, such as 0 for Grid.Row.
            return values.TryGetValue(dp, out value) ? value : null;
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            values[dp] = value;
        }
    }

    public class PropertyMetadata
    {
    }

    public sealed class DependencyProperty
    {
        private DependencyProperty()
        {
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            // All four arguments are ignored, so SetValue accepts any object for any property;
            // Silverlight's Register records the property type, and its SetValue rejects a value
            // of the wrong type.
            return new DependencyProperty();
        }
    }

    public class FrameworkElement : DependencyObject
    {
        public string Name { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public object DataContext { get; set; }
    }

    public enum GridUnitType
    {
        Auto,
        Pixel,
        Star
    }

    public struct GridLength
    {
        /// <summary>
        /// Both arguments are dropped and the struct holds nothing, unlike Silverlight's
        /// GridLength, which keeps the value and the unit type.
        /// </summary>
        public GridLength(double value, GridUnitType type)
        {
        }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}

namespace System.Windows.Media
{
    public class Brush
    {
    }
}

namespace System.Windows.Controls
{
    public class ColumnDefinition
    {
        public GridLength Width { get; set; }
    }

    public class RowDefinition
    {
        public GridLength Height { get; set; }
    }

    public class Grid : FrameworkElement
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.Register("Row", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register("Column", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.Register("ColumnSpan", typeof(int), typeof(Grid), null);

        public readonly List<ColumnDefinition> ColumnDefinitions = new List<ColumnDefinition>();
        public readonly List<RowDefinition> RowDefinitions = new List<RowDefinition>();
        public readonly List<FrameworkElement> Children = new List<FrameworkElement>();

        public Brush Background { get; set; }

        public static void SetRow(FrameworkElement element, int value)
        {
            element.SetValue(RowProperty, value);
        }

        public static void SetColumn(FrameworkElement element, int value)
        {
            element.SetValue(ColumnProperty, value);
        }

        public static void SetColumnSpan(FrameworkElement element, int value)
        {
            element.SetValue(ColumnSpanProperty, value);
        }

        /// <summary>The child with this name, or null.</summary>
        public object FindName(string name)
        {
            // Only direct children are searched, by Name; Silverlight's FindName looks through the
            // whole namescope, so an element nested deeper, which Silverlight would find, gives
            // null here.
            return Children.FirstOrDefault(child => child.Name == name);
        }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>A user's click: raises Click (protected in Silverlight, public here for the host).</summary>
        public void OnClick()
        {
            if (Click != null)
            {
                Click(this, new RoutedEventArgs());
            }
        }
    }

    public class ChildWindow : ContentControl
    {
        /// <summary>The windows shown and not closed yet: where the host's user finds them.</summary>
        public static readonly List<ChildWindow> OpenWindows = new List<ChildWindow>();

        private bool? dialogResult;

        public event EventHandler<CancelEventArgs> Closing;

        /// <summary>Setting it closes the window, raising Closing first, as Silverlight's does.</summary>
        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                CancelEventArgs e = new CancelEventArgs();
                if (Closing != null)
                {
                    Closing(this, e);
                }
                if (!e.Cancel)
                {
                    OpenWindows.Remove(this);
                }
            }
        }

        public void Show()
        {
            OpenWindows.Add(this);
        }
    }
}

namespace System.Windows.Controls.Theming
{
    public class BubbleCremeTheme : ContentControl
    {
    }
}

namespace System.Windows.Interactivity
{
    public abstract class TriggerAction : DependencyObject
    {
        protected abstract void Invoke(object parameter);

        /// <summary>What a trigger calls when its event fires.</summary>
        public void CallInvoke(object parameter)
        {
            Invoke(parameter);
        }
    }

    public abstract class TargetedTriggerAction<T> : TriggerAction where T : class
    {
    }
}
