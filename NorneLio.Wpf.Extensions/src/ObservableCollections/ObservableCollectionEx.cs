namespace NorneLio.Wpf.Extensions.ObservableCollections
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    /// <summary>
    /// An observable collection that also tells when a property of one of its items changes.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            Watch(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            Unwatch(this[index]);
            Watch(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Unwatch(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                Unwatch(item);
            base.ClearItems();
        }

        private void Watch(T item)
        {
            if (item is INotifyPropertyChanged notifying)
                notifying.PropertyChanged += OnItemPropertyChanged;
        }

        private void Unwatch(T item)
        {
            if (item is INotifyPropertyChanged notifying)
                notifying.PropertyChanged -= OnItemPropertyChanged;
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) => ItemPropertyChanged?.Invoke(sender, e);
    }
}
