// Stand-in for Revit's API (Revit is a CAD host and is not rebuilt here): the Autodesk.Revit.DB types
// that the project calls, with Revit's names, plus public constructors and Document.Add so that a run
// or a test can make a document and its elements.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long id) => Value = id;
        public long Value { get; }
        public override string ToString() => Value.ToString();
    }

    public class Element
    {
        public ElementId Id { get; internal set; }
        public string UniqueId { get; internal set; }
        public Document Document { get; internal set; }
    }

    public class FamilySymbol : Element
    {
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public class Document
    {
        private readonly List<Element> _elements = new();

        /// <summary>Stand-in only: adds the element, giving it the next id and a unique id.</summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_elements.Count + 1);
            element.UniqueId = Guid.NewGuid().ToString();
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) => _elements = document.Elements;

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
