using System.Collections.Generic;
using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Revit.FramingExtensions4D.Forms.RP;

namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening provider shown on two tabs; its rule parameters may hold further providers.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public List<RuleParameterExtended> RuleParameters { get; set; } = new List<RuleParameterExtended>();
    }
}
