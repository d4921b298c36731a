/*
 * Tree tab provider for the L connection case with an outer corner on outer sheathing. The
 * constructor sets the shared connection TAG, a localized caption, and the
 * Outer-Corner-Outer-Sheating folder with base name LConnectionTree_Tab3. It then builds the
 * default 2D and 3D image paths through MouseMoveChangeImageTabBase.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            // Image fields are set first because this call reads them immediately.
            SetDefaultImages();

        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
