/*
 * Defines the side-faces counterpart of the end-faces tab, built the same way on
 * MouseMoveChangeImageTabBase. The constructor forwards the weak add/remove actions and their
 * guard functions to the base class unchanged. It then sets the tab's TAG and points its inner
 * image at a localized side-faces image resource.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace NorneLio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Shares its whole shape with the end-faces tab; the two differ only in the TAG string and the
    /// image file name.
    /// </summary>
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Deletes a GDI object and frees its system resources.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);

        // Constructors:
        #region PointSideFacesTab

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, 
                             WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, 
                             WeakFunc<bool> canAddTab,
                             WeakFunc<bool> canRemoveTab)
          : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // Uses the same pack URI prefix as the end-faces tab. The localized file must exist in
            // that resources folder under whatever name LocalizedFileNameProvider returns for
            // "PointSideFacesTree_Tab1_2D_X.png".
            TabInnerImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }

        #endregion
    }


}
