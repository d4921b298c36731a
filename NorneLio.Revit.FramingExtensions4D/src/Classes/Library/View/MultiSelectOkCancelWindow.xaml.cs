using System.Windows;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Library.View
{
	/// <summary>
	/// Interaction logic for MultiSelectOkCancelWindow.xaml
	/// </summary>
	public partial class MultiSelectOkCancelWindow : Window
	{
		/// <summary>
		/// Only loads the XAML layout. This window does not call Preloader.Load, so shared styles
		/// must already be loaded elsewhere.
		/// </summary>
		public MultiSelectOkCancelWindow()
		{
			InitializeComponent();
		}
	}
}
