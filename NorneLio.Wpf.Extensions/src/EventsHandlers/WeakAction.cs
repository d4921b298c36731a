namespace NorneLio.Wpf.Extensions.EventsHandlers.WeakAction
{
    public class WeakAction<T>
    {
    }

    public class WeakFunc<T>
    {
    }
}
