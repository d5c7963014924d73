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

        /// <summary>Settable in the stand-in only.</summary>
        public Location Location { get; set; }
    }

    public class View : Element
    {
    }

    public class DimensionType : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Dimension : Element
    {
        internal Dimension(View view, Line curve, ReferenceArray references, DimensionType dimensionType)
        {
            View = view;
            Curve = curve;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; }

        /// <summary>The distance between the first and the last reference along the dimension's line.</summary>
        public double? Value
        {
            // Always a number here, the span from the first to the last reference, so three
            // references give their total; Revit gives null for a dimension of several segments.
            get
            {
                XYZ direction = (Curve.GetEndPoint(1) - Curve.GetEndPoint(0)).Normalize();
                return Math.Abs((References[References.Size - 1].GlobalPoint - References[0].GlobalPoint).DotProduct(direction));
            }
        }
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

        public Document() => Create = new Creation.Document(this);

        public Creation.Document Create { get; }

        /// <summary>Settable in the stand-in only.</summary>
        public View ActiveView { get; set; }

        /// <summary>True while a transaction is open.</summary>
        public bool IsModifiable { get; internal set; }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(element => element.Id.Value == id.Value);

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

    /// <summary>
    /// Unfiltered, ToElements returns every element here, where Revit throws.
    /// </summary>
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

    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        Committed,
        RolledBack
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private TransactionStatus _status;

        public Transaction(Document document, string name) => _document = document;

        public TransactionStatus Start() => Set(TransactionStatus.Started);
        public TransactionStatus Commit() => Set(TransactionStatus.Committed);
        public TransactionStatus RollBack() => Set(TransactionStatus.RolledBack);

        public void Dispose()
        {
            if (_status == TransactionStatus.Started) RollBack();
        }

        /// <summary>
        /// The status is set whatever the current one is, where Revit throws, for example, on
        /// Commit of a transaction that was never started.
        /// </summary>
        private TransactionStatus Set(TransactionStatus status)
        {
            _document.IsModifiable = status == TransactionStatus.Started;
            return _status = status;
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document) => _document = document;

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            if (!_document.IsModifiable) throw new InvalidOperationException("The document is modified outside a transaction.");
            return _document.Add(new Dimension(view, line, references, dimensionType));
        }
    }
}
