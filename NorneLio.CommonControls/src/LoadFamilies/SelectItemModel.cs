using System.ComponentModel;

namespace NorneLio.CommonControls.LoadFamilies
{
    /// <summary>
    /// Wraps one item with two exclusive flags, load from the local library or from the web; at
    /// most one can be true.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {
        private T _item;
        private bool _isSelectedLoad;
        private bool _isSelectedWebLoad;

        public SelectItemModel()
        {

        }

        public bool IsSelectedLoad
        {
            get { return _isSelectedLoad; }
            set
            {
                // Setting true clears the other flag; setting false leaves the other flag as it
                // is.
                if (value)
                {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                {
                    _isSelectedLoad = value;
                }
                // Both names are raised because this setter can change both values.
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");
            }
        }

        public bool IsSelectedWebLoad
        {
            get { return _isSelectedWebLoad; }
            set
            {
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
                }
                else
                {
                    _isSelectedWebLoad = value;
                }
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");
            }
        }

        public T Item
        {
            get { return _item; }
            set { _item = value; }
        }

        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {
            // Web is assigned last, so it wins: (item, true, true) gives IsSelectedLoad false and
            // IsSelectedWebLoad true.
            IsSelectedLoad = isSelectedLoad;
            IsSelectedWebLoad = isSelectedWebLoad;
            Item = item;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
