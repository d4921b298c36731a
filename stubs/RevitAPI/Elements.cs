// Stand-in for the CAD host's model (Autodesk.Revit.DB): a document that holds the elements
// added to it, element ids, categories, views and the element kinds the parts name.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public ElementId(BuiltInCategory category) : this((int)category)
        {
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }

    public class Category
    {
        internal Category(BuiltInCategory category)
        {
            Id = new ElementId(category);
        }

        public ElementId Id { get; }
    }

    /// <summary>The model: elements get their ids from the document they are created in.</summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        internal View ActiveView { get; set; }

        internal ICollection<ElementId> SelectedIds { get; set; } = new List<ElementId>();

        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        internal void Remove(Element element) => _elements.Remove(element);

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
    }

    public class Element
    {
        private string _name;

        public Element(Document document, BuiltInCategory category = BuiltInCategory.INVALID)
        {
            Document = document;
            Category = category == BuiltInCategory.INVALID ? null : new Category(category);
            UniqueId = Guid.NewGuid().ToString();
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public Category Category { get; }

        public virtual string Name
        {
            get => _name;
            set => _name = value;
        }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document, string name) : base(document)
        {
            Name = name;
        }
    }

    public class Wall : Element
    {
        public Wall(Document document) : base(document, BuiltInCategory.OST_Walls)
        {
        }
    }

    public class Dimension
    {
    }

    public class IndependentTag
    {
    }

    /// <summary>A view's name is unique in its document: taking one that another view has throws,
    /// and a view refused its name is not kept in the document.</summary>
    public class View : Element
    {
        public View(Document document, string name) : base(document)
        {
            try
            {
                Name = name;
            }
            catch
            {
                document.Remove(this);
                throw;
            }
        }

        public override string Name
        {
            get => base.Name;
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    throw new ArgumentException("A view name can't be empty.");
                if (Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                    throw new ArgumentException("Name must be unique: " + value);
                base.Name = value;
            }
        }
    }

    public class View3D : View
    {
        public View3D(Document document, string name) : base(document, name)
        {
        }
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public bool IsEmpty => _references.Count == 0;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>Keeps the elements of this class or a class derived from it.</summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType).ToList();
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
