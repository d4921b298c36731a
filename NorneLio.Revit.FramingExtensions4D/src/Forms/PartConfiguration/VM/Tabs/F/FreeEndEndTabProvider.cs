/*
 * Tree tab provider for free-end end-connection sheathing settings. The constructor sets the TAG,
 * the localized caption and the Free-End-Outer image folder with base name EndConnectionTree_Tab4,
 * then resolves the default images. All three F tabs share the same TAG and differ only in caption
 * and images.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // With the plain folder this resolves to EndConnectionTree_Tab4_2D.png and
            // EndConnectionTree_Tab4_3D.png.
            SetDefaultImages();

        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
