/*
 * Defines a tab view model for the point end-faces tree, built on MouseMoveChangeImageTabBase. The
 * constructor hands the weakly held add/remove callbacks and their can-add/can-remove guards
 * straight to the base class. It then sets the tab's TAG and its inner image, a pack URI to an
 * image resource chosen through LocalizedFileNameProvider.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace NorneLio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Adds no behaviour beyond its constructor settings; mouse-move image handling comes from the
    /// base class.
    /// </summary>
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Deletes a GDI object and frees its system resources.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);

        // Constructors:
        #region PointEndFacesTab

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                             WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                             WeakFunc<bool> canAddTab,
                             WeakFunc<bool> canRemoveTab)
          : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            TabInnerImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }

        #endregion
    }


}
