/*
 * Holds a Revit View, an ElementOrLinkedElement list and a TaggingConfiguration together as
 * settable properties, with no logic of its own.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using NorneLio.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
namespace Revit.SmartTags
{
    internal class ElementsToTag
    {
        public View View { get; set; }
        /// <summary>
        /// No initializer, so this is null until a caller assigns a list.
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        public TaggingConfiguration TagConfig { get; set; }
    }
}
