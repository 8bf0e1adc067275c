// Stand-in for the Telerik control library (it can't be had), written from TileViewControl: a tile view that
// raises SelectionChanged when its selected tile changes, and the mapping of its XAML namespace.
using System;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTileView : ItemsControl
    {
        object selectedItem;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public object SelectedItem
        {
            get => selectedItem;
            set
            {
                if (Equals(value, selectedItem)) return;
                selectedItem = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }
    }

    public class SelectionChangedEventArgs : EventArgs { }
}
