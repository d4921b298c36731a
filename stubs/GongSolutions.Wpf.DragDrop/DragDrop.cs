// Stand-in for the GongSolutions drag-and-drop library: an items control that is a drag source
// and a drop target lets its items be reordered by dragging them within its IList source.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ItemsControl list)
            {
                list.PreviewMouseMove -= StartDrag;
                if ((bool)e.NewValue)
                    list.PreviewMouseMove += StartDrag;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ItemsControl list)
            {
                list.AllowDrop = (bool)e.NewValue;
                list.Drop -= DropItem;
                if ((bool)e.NewValue)
                    list.Drop += DropItem;
            }
        }

        private static object ItemAt(ItemsControl list, DependencyObject source) =>
            (ItemsControl.ContainerFromElement(list, source) as FrameworkElement)?.DataContext;

        private static void StartDrag(object sender, MouseEventArgs e)
        {
            var list = (ItemsControl)sender;
            object item = ItemAt(list, (DependencyObject)e.OriginalSource);
            if (e.LeftButton == MouseButtonState.Pressed && item != null)
                System.Windows.DragDrop.DoDragDrop(list, new DataObject(typeof(object), item), DragDropEffects.Move);
        }

        private static void DropItem(object sender, DragEventArgs e)
        {
            var list = (ItemsControl)sender;
            object item = e.Data.GetData(typeof(object));
            object target = ItemAt(list, (DependencyObject)e.OriginalSource);
            if (list.ItemsSource is IList items && items.Contains(item) && target != null && target != item)
            {
                int index = items.IndexOf(target);
                items.Remove(item);
                items.Insert(index, item);
            }
        }
    }
}
