// Stand-in for Revit's extensible storage (see Elements.cs).
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application
    }
}
