// Stand-in for the XAML behaviors library: the Interaction.Triggers attached collection and an
// EventTrigger by event name, mapped to the library's XML namespace.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; }
    }

    public class TriggerCollection : Collection<EventTrigger>
    {
    }

    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        /// <summary>The element's triggers, made on first use.</summary>
        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            var triggers = (TriggerCollection)element.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }
}
