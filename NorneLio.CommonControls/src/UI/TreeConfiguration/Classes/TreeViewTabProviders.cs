using System.Collections.ObjectModel;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using NorneLio.Wpf.Extensions.Base;
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using NorneLio.Wpf.Extensions.ObservableCollections;

namespace NorneLio.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One tab of a settings tree node: its tag, caption, pictures and the settings it shows.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tag;
        private string _displayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible = true;
        private string _groupBoxDisplayName;
        private object _data;

        public string TAG { get => _tag; set => SetProperty(ref _tag, value); }
        public string DisplayName { get => _displayName; set => SetProperty(ref _displayName, value); }
        public string TabInnerImage { get => _tabInnerImage; set => SetProperty(ref _tabInnerImage, value); }
        public string TabOutterImage { get => _tabOutterImage; set => SetProperty(ref _tabOutterImage, value); }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => SetProperty(ref _tabOutterImageVisible, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => SetProperty(ref _groupBoxDisplayName, value); }
        public object Data { get => _data; set => SetProperty(ref _data, value); }
    }

    /// <summary>
    /// A tab that the user can add again or remove, through the owner's actions.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : this(addTabAction, removeTabAction)
        {
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }
    }

    /// <summary>
    /// A node of the settings tree with its tabs.
    /// </summary>
    public class TreeViewNodeProvider : BindableBase
    {
        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            Name = name;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string Name { get; }
        public string TAG { get; }

        public string ImageResourceName { get; set; }
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
    }

    /// <summary>
    /// The view model of a settings tree window and the tree's nodes.
    /// </summary>
    public class TreeWindowVM : ViewModelBase
    {
        public TreeWindowVM(object settings)
        {
        }

        public ObservableCollection<object> TreeNodes { get; } = new ObservableCollection<object>();
    }
}
