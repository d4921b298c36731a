using NorneLio.Revit.FramingExtensions4D.Classes.DataClasses;
using NorneLio.Wpf.Extensions.ObservableCollections;

namespace NorneLio.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter; its value may be a collection of further providers.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }

    /// <summary>
    /// A group of rule parameters shown under one caption, for one kind of stud.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }

    /// <summary>
    /// A named node of the framing settings tree and the rule parameter providers under it.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
