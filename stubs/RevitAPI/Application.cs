// Stand-in for Revit's application services and command attributes (see Elements.cs).
namespace Autodesk.Revit.ApplicationServices
{
    public enum ProductType
    {
        Unknown,
        Revit,
        PythonDynamo
    }

    public class ControlledApplication
    {
        /// <summary>Settable in the stand-in only: the product the add-in runs in.</summary>
        public ProductType Product { get; set; } = ProductType.Revit;
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual,
        ReadOnly
    }

    public enum RegenerationOption
    {
        Manual
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class TransactionAttribute : System.Attribute
    {
        public TransactionAttribute(TransactionMode mode) => Mode = mode;
        public TransactionMode Mode { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class RegenerationAttribute : System.Attribute
    {
        public RegenerationAttribute(RegenerationOption option) => Option = option;
        public RegenerationOption Option { get; }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Empty in this stub, whereas Revit's ElementSet is a collection of elements that can be added
    /// to and iterated.
    /// </summary>
    public class ElementSet
    {
    }
}
