using System;
using System.Collections.Generic;
using System.Linq;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using NorneLio.Wpf.Extensions.Base;
using NorneLio.Wpf.Extensions.ObservableCollections;

namespace NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public enum MainElementSide
    {
        Front,
        Side,
        Back
    }

    /// <summary>
    /// One entry of a priority list: an item and whether it is selected.
    /// </summary>
    public class PriorityItem<T> : BindableBase
    {
        private bool _isSelected;

        public PriorityItem(T item)
        {
            Item = item;
        }

        public T Item { get; }
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }

    /// <summary>
    /// The sides of the main element that are dimensioned.
    /// </summary>
    public class MainElementPriorities
    {
        public ObservableCollectionEx<PriorityItem<MainElementSide>> Priorities { get; } = new ObservableCollectionEx<PriorityItem<MainElementSide>>
        {
            new PriorityItem<MainElementSide>(MainElementSide.Front),
            new PriorityItem<MainElementSide>(MainElementSide.Side),
            new PriorityItem<MainElementSide>(MainElementSide.Back)
        };

        public bool Front() => IsSelected(MainElementSide.Front);
        public bool Side() => IsSelected(MainElementSide.Side);
        public bool Back() => IsSelected(MainElementSide.Back);

        private bool IsSelected(MainElementSide side) => Priorities.Any(p => p.Item == side && p.IsSelected);
    }

    /// <summary>
    /// The order in which the kinds of item are dimensioned, and how their notes are placed.
    /// </summary>
    public class DimensionPriorities
    {
        public List<PriorityItem<DimensionableItemType>> Priority { get; } = Enum.GetValues(typeof(DimensionableItemType))
            .Cast<DimensionableItemType>().Select(t => new PriorityItem<DimensionableItemType>(t)).ToList();

        public NotePositioningSettings NotePositioningSettings { get; } = new NotePositioningSettings();
    }

    public class NotePositioningSettings : BindableBase
    {
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        public bool PutNoteUnderlines { get => _putNoteUnderlines; set => SetProperty(ref _putNoteUnderlines, value); }
        public bool NoteUnderlineTop { get => _noteUnderlineTop; set => SetProperty(ref _noteUnderlineTop, value); }
        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set => SetProperty(ref _noteUnderlineBottom, value); }
        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set => SetProperty(ref _noteUnderlineLeft, value); }
        public bool NoteUnderlineRight { get => _noteUnderlineRight; set => SetProperty(ref _noteUnderlineRight, value); }
        public bool JoinDimensionCorners { get => _joinDimensionCorners; set => SetProperty(ref _joinDimensionCorners, value); }
    }
}
