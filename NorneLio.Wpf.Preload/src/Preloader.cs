/*
 * Creates and discards one instance of each of several types from other libraries, which loads
 * their assemblies and runs their static constructors when Load is called.
 */
using NorneLio.HelpWindow.ToolTipModlessWindow;
using Microsoft.Xaml.Behaviors.Media;

using Ac.WpfControls;
using NorneLio.TreeListViewControl.TreeListViewCustom;
using NorneLio.Wpf.Common;
using NorneLio.Wpf.Controls;
using NorneLio.Wpf.Extensions;
using NorneLio.Wpf.Styles;

namespace NorneLio.Wpf.Preload {
    public static class Preloader {
        public static void Load() {
            // Two types are named WpfStylesPreload, so each is written with its full namespace to
            // tell them apart.
            new NorneLio.Wpf.Extensions.WpfStylesPreload();
            new NorneLio.Wpf.Styles.WpfStylesPreload();
            new NorneLio.Wpf.Controls.Preload();
            new NorneLio.Wpf.Common.Preload();

            new IntegerUpDown();

            new TextChangedBehavior();
            new HelpItem();
            new PlaySoundAction();
        }
    }
}
