/*
 * Two tree tab providers for sheathing layout settings, one for inner sheathing and one for outer.
 * Both carry the same TAG and share the SheathingLayout image folder. The inner provider pairs the
 * inner-sheathing caption with Tab1 images, and the outer provider pairs the outer-sheathing
 * caption with Tab2 images. Each then calls SetDefaultImages so the base class composes the image
 * paths.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel;
using System.Text;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider() : base()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // For this folder, a non-wall host without the steel tool gets the paths rewritten
            // into ImagesFloorWood.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider() : base()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Same image folder as the inner provider, but Tab2 images.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
