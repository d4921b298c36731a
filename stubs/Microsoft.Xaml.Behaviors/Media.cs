// Stand-in for the XAML behaviors library's sound action (Microsoft.Xaml.Behaviors.Media), which
// the preloader only creates.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
