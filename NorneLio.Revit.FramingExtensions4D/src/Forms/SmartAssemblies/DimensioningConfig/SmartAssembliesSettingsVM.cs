using System.ComponentModel;
using NorneLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Enumerations;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using NorneLio.Wpf.Extensions.Base;
using Prism.Events;

namespace NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The smart-assemblies dimensioning settings that the settings tree edits.
    /// </summary>
    public class SmartAssembliesSettingsVM : BindableBase
    {
        public IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;
        private bool _joinStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => SetProperty(ref _positioningRule, value); }
        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => SetProperty(ref _joinNonStandartCuts, value); }
        public bool JoinStandartCuts { get => _joinStandartCuts; set => SetProperty(ref _joinStandartCuts, value); }
        public bool JoinStandartAndNonStandartCuts { get => _joinStandartAndNonStandartCuts; set => SetProperty(ref _joinStandartAndNonStandartCuts, value); }
        public bool JoinOpeningsInOneLine { get => _joinOpeningsInOneLine; set => SetProperty(ref _joinOpeningsInOneLine, value); }
        public double CutIsOpeningIfBiggerThen { get => _cutIsOpeningIfBiggerThen; set => SetProperty(ref _cutIsOpeningIfBiggerThen, value); }

        public MainElementPriorities MainElementPriorities { get; } = new MainElementPriorities();
        public MainElementVisibility VisibilityMainElement { get; } = new MainElementVisibility();
        public MainElementSplitOnEquality MainElementSplitOnEquality { get; } = new MainElementSplitOnEquality();
        public DimensionPriorities DimesnionPrioritys { get; } = new DimensionPriorities();
    }

    /// <summary>
    /// Which parts of the main element are shown; it handles its own changes.
    /// </summary>
    public class MainElementVisibility : BindableBase
    {
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            // Visibility has no pictures of its own to refresh.
        }
    }

    public class MainElementSplitOnEquality : BindableBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality { get => _splitDimensionsOnEquality; set => SetProperty(ref _splitDimensionsOnEquality, value); }
    }
}
