// Stand-in for the Prism library's event aggregator; the parts only hand one on.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
