using NorneLio.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;

namespace NorneLio.CommonControls.LoadFamilies
{
    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();

        /// <summary>
        /// Captions raise no change notification, so a change made after binding is not shown.
        /// </summary>
        public string SelectColumnCaption { get; set; }
        public string SelectWebColumnCaption { get; set; }
        public string DisplayColumnCaption { get; set; }

        public List<SelectItemModel<T>> Items
        {
            get { return _items; }
            set
            {
                // Only replacing the whole list notifies; adding to or removing from it raises
                // nothing.
                _items = value;
                OnPropertyChanged("Items");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
