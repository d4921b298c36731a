/*
 * Two tree tab providers for division profile settings, one for inner sheathing and one for outer.
 * They share one TAG and the SheathingLayout image folder. The inner provider uses caption key
 * globalCaptionInnerSheating with Tab1 images, and the outer one uses globalCaptionOuterSheating
 * with Tab2 images. Each constructor ends with SetDefaultImages, which depends on the image fields
 * set just before it.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel;
using System.Text;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider() : base()
        {
            TAG = "DivisionProfileTab";
            DisplayName =FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Builds Sheathing_LayoutTree_Tab1_2D.png and _3D.png paths for the inner side.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider() : base()
        {
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Tab2 images distinguish the outer page; the TAG is the same as on the inner one.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
