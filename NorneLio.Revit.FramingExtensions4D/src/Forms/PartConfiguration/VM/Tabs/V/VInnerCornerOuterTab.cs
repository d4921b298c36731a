/*
 * Tree tab provider for the V connection case with an inner corner on outer sheathing. The
 * constructor sets the shared connection TAG, a localized caption, and the V
 * Inner-Corner-Outer-Sheating folder with base name LConnectionTree_Tab4, the same file name as
 * the L tab but in a different folder. It then resolves the defaults.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {

        
        public VInnerCornerOuterTab():base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // Produces LConnectionTree_Tab4_2D.png and _3D.png under the V folder.
            SetDefaultImages();

        }

        public bool IsModification { get; set; }

    }
}
