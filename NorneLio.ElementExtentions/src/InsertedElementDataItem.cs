using Autodesk.Revit.DB;

namespace NorneLio.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One stored pair: the element that was inserted and the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
