namespace NorneLio.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
