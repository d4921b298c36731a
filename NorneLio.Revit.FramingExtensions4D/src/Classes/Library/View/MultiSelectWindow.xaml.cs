/*
 * Code-behind for a WPF window and three user controls, where each constructor loads its XAML
 * through InitializeComponent and the window first calls Preloader.Load.
 */
using NorneLio.Wpf.Preload;
using System.Windows;
using System.Windows.Controls;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Library.View
{
	/// <summary>
	/// Interaction logic for MultiSelectWindow.xaml
	/// </summary>
	public partial class MultiSelectWindow : Window
	{
		public MultiSelectWindow()
		{
			// Runs ahead of InitializeComponent, so its work is finished before this window's XAML
			// is loaded.
			Preloader.Load();
			InitializeComponent();
		}
	}

	public partial class MultiSelectWithNewDelete : UserControl
	{
		public MultiSelectWithNewDelete()
		{
			InitializeComponent();
		}
	}

	public partial class NewAndDeleteButtonControl : UserControl
	{
		public NewAndDeleteButtonControl()
		{
			InitializeComponent();
		}
	}

	public partial class NewAndDeleteButtonControlVertical : UserControl
	{
		public NewAndDeleteButtonControlVertical()
		{
			InitializeComponent();
		}
	}
}
