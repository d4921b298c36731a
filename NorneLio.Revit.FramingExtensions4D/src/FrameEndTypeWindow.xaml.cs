/*
 * Code-behind for a WPF window that exposes one FrameEndType choice, EndType, and raises
 * PropertyChanged when it is set, so XAML bindings can follow it.
 */
using System.Windows;
using NorneLio.Revit.FramingExtensions4D.FramingJoins;
using System.ComponentModel;

namespace NorneLio.Revit.FramingExtensions4D
{
    /// <summary>
    /// Логика взаимодействия для FrameEndTypeWindow.xaml
    /// </summary>
    public partial class FrameEndTypeWindow : Window, INotifyPropertyChanged
    {
        public FrameEndType EndType
        {
            get
            {
                return _endType;
            }
            set
            {
                _endType = value;
                // Raised after the field is stored, so handlers read the new value. It is raised
                // even when the value is unchanged.
                RaisePropertyChanged("EndType");
            }
        }

        /// <summary>
        /// The value shown when the window opens.
        /// </summary>
        FrameEndType _endType = FrameEndType._0Y2X;

        public FrameEndTypeWindow()
        {
            InitializeComponent();
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
