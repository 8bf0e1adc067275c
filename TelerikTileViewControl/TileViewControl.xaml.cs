/*
 * Code-behind for a LightSwitch custom control built on a Telerik tile view; a selection change in
 * the tile view closes the screen that owns the control's bound content item.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Telerik.Windows.Controls;

namespace TelerikTileViewControl
{
    public partial class TileViewControl : UserControl
    {
        public TileViewControl()
        {
            // Required to initialize variables
            InitializeComponent();
                    }

        /// <summary>
        /// Any selection change closes the screen, whichever tile was chosen, because the event
        /// arguments are never read.
        /// </summary>
        private void RadTileView_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The DataContext must be a LightSwitch IContentItem; any other object makes the cast
            // throw.
            var contentItem = (Microsoft.LightSwitch.Presentation.IContentItem)this.DataContext;
            var screen = contentItem.Screen;
            screen.Close(true);
        }

    }
}
