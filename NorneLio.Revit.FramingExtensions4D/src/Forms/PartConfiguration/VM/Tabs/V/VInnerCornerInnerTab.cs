/*
 * Tree tab provider for the V connection case with an inner corner on inner sheathing. The
 * constructor sets the shared connection TAG, a localized caption, and the V
 * Inner-Corner-Inner-Sheating folder. It reuses the L base name LConnectionTree_Tab2, so only the
 * folder separates its images from the matching L tab.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {

        public VInnerCornerInnerTab():base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // Runs last so the folder and base name are already set.
            SetDefaultImages();

        }

        public bool IsModification { get; set; }
    }
}
