/*
 * Tree tab provider for start-end connection settings on outer sheathing. The constructor sets the
 * shared end-connection TAG, a localized caption, and the Start-End-Connection-Outer folder with
 * base name EndConnectionTree_Tab2. It then builds default images, and the base class replaces
 * them while the mouse is over captions.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
	{
        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            // On a wall host without the steel tool this yields EndConnectionTree_Tab2_2D.png and
            // EndConnectionTree_Tab2_3D.png from the folder as written.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
