using NorneLio.Wpf.Extensions.Base;

namespace NorneLio.BimTreeCore.UI.BIMSpace.ViewModels
{
    /// <summary>
    /// View model of the quick-hide pane; with a parent view it is loaded by that view, without one
    /// as soon as it is set on the pane.
    /// </summary>
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        public object ParentView { get; set; }
    }
}
