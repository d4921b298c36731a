/*
 * Two tree tab providers for additional opening offset settings, one for inner sheathing and one
 * for outer. Both use the same TAG and the SheathingLayout image folder. They differ only in
 * caption key and image base name: Tab1 for inner, Tab2 for outer. Each constructor sets those
 * values and then calls SetDefaultImages so the base class can build the 2D and 3D image paths.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel;
using System.Text;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider() : base()
        {
            TAG = "AdditionalOpeningOffsetTab";
            // Caption comes from the inner-sheathing key, passed with an empty second argument.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Resolves to Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png
            // before any host-dependent folder swap.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider() : base()
        {
            TAG = "AdditionalOpeningOffsetTab";
            // The outer-sheathing key paired with Tab2 images is the only difference from the
            // inner provider.
            DisplayName =FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
