/*
 * Pairs a Revit element with its number, kept as text and, when built from an integer, also as an
 * int.
 */
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Mark.Sort.Number
{
    public class ElementAndNumber
    {
        public Element Element { get; set; }
        public string Number { get; set; }
        public int NumberInt { get; set; }
        /// <summary>
        /// NumberInt stays 0 here, even if the text is numeric.
        /// </summary>
        public ElementAndNumber(Element element, string number)
        {
            Element = element;
            Number = number;
        }
        /// <summary>
        /// Chains to the string constructor, so 12 gives Number "12" and NumberInt 12.
        /// </summary>
        public ElementAndNumber(Element element, int number) : this(element, number.ToString())
        {
            NumberInt = number;
        }
    }
}
