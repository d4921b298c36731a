using NorneLio.Wpf.Extensions.Base;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the view models of the dimensioning detail windows.
    /// </summary>
    public class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
