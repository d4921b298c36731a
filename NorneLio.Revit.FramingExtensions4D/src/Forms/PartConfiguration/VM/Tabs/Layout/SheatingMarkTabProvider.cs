/*
 * Two tree tab providers for sheathing mark settings, one for inner sheathing and one for outer.
 * They share a TAG and the SheathingLayout folder. The inner provider uses Tab1 images with the
 * inner caption, and the outer provider uses Tab2 images with the outer caption. Each constructor
 * calls SetDefaultImages last, so the base class builds the paths from values that are already
 * set.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel;
using System.Text;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider() : base()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Yields Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png as the
            // starting images.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider() : base()
        {
            TAG = "SheatingMarkTab";
            DisplayName =FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Only the caption key and this image name differ from the inner provider.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
