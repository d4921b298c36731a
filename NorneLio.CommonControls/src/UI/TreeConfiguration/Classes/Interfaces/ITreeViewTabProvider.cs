namespace NorneLio.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    public interface ITreeViewTabProvider
    {
    }
}
