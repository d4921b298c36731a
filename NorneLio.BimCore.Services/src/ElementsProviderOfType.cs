/*
 * Lists a Revit document's elements through CollectorUtils.GetElementsOfCategoryClass, using a
 * type fixed at construction.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using NorneLio.Common.ValueProviders.Interfaces;
using NorneLio.ElementUtils;

namespace NorneLio.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Each call queries the document anew, and nothing is cached between calls.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
