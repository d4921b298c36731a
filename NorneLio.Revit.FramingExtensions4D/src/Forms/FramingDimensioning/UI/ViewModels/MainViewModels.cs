using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using NorneLio.Wpf.Extensions.Base;

namespace NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBase
    {
    }

    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }

    public class AsyncMainViewModel : ViewModelBase
    {
    }

    /// <summary>
    /// The dimension configuration window's view model; the window loads it once it is shown.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBase
    {
        public virtual void Load()
        {
            ViewLoaded();
        }
    }
}
