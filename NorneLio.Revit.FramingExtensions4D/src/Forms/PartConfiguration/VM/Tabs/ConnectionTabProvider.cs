/*
 * Tree tab provider for a T connection settings page. The constructor fixes the TAG, looks up the
 * caption by localization key, points the image base at the T folder, and then resolves the
 * default hover images. The L and V corner tabs use the same TAG string.
 */
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;
using System.Text;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
                
        public ConnectionTabProvider():base()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // BaseImagePath and BaseImageName must both be set before this call, because the paths
            // are built from them immediately.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

        

    }
}
