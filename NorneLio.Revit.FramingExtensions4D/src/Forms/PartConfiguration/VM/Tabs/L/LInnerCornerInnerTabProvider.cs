/*
 * Tree tab provider for the L connection case with an inner corner on inner sheathing. The
 * constructor sets the connection TAG shared with the T and V tabs, a localized caption, and the
 * Inner-Corner-Inner-Sheating folder with base name LConnectionTree_Tab2. It then resolves the
 * default 2D and 3D images through the base class.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider: MouseMoveChangeImageTabBase
	{
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // Called last so both image fields are already in place when the paths are composed.
            SetDefaultImages();

        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
