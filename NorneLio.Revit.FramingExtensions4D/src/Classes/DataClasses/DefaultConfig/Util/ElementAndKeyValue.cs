/*
 * Pairs a Revit Element with a KeyValue in one object, so the two can be passed around and stored
 * together.
 */
using NorneLio.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given, without null checks; the public fields can be reassigned
        /// later.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }

    }

}
