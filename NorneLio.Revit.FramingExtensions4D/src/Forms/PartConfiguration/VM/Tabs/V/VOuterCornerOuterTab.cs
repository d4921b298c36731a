/*
 * Tree tab provider for the V connection case with an outer corner on outer sheathing. The
 * constructor sets the shared connection TAG, a localized caption, and the V
 * Outer-Corner-Outer-Sheating folder with base name LConnectionTree_Tab3. It then builds the
 * default image paths through the base class.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab():base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            // Resolves to LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png in the V
            // folder, or its host-dependent replacement.
            SetDefaultImages();

        }

        public bool IsModification { get; set; }

    }

}
