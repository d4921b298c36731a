/*
 * Tree tab provider for special layout split settings. The constructor sets its TAG and a
 * localized caption, passing the caller's default text alongside the key. It points the images at
 * the SheathingLayout folder with base name Sheathing_LayoutTree_Tab2, the same images the outer
 * layout tabs use, and then resolves the defaults.
 */
using System.ComponentModel;


using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;

using NorneLio.Revit.FramingExtensions4D.Classes.Utils;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {

        public SplitSettingsTabProvider() : base()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Must come after both image fields are set, because the paths are composed
            // immediately.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
