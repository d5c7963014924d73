/*
 * Holds a mutable snapshot of one Revit element: its ElementId, insertion point and host element,
 * plus optional facing and hand orientation vectors and a rotation value, all readable and
 * replaceable through properties.
 */
using Autodesk.Revit.DB;

namespace WelroVo.Revit.Extentions.Forms;

public class SelectedElementsInfo
{
    private ElementId _id;
    private XYZ _insertionPoint;
    private Element _host;
    private XYZ _facingOrientation;
    private XYZ _handOrientation;
    private double _rotation;

    public XYZ HandOrientation
    {
        get => _handOrientation;
        set => _handOrientation = value;
    }

    public XYZ FacingOrientation
    {
        get => _facingOrientation;
        set => _facingOrientation = value;
    }

    public double Rotation
    {
        get => _rotation;
        set => _rotation = value;
    }

    public Element Host
    {
        get => _host;
        set => _host = value;
    }

    /// <summary>
    /// Leaves FacingOrientation and HandOrientation null and Rotation at 0, so code reading those
    /// after this overload must not assume they were set; no argument is checked for null.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }

    /// <summary>
    /// Argument order differs from the field order: facing comes before rotation, and
    /// handOrientation is last.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation,
        XYZ handOrientation)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }


    public XYZ InsertionPoint
    {
        get => _insertionPoint;
        set => _insertionPoint = value;
    }

    public ElementId Id
    {
        get => _id;
        set => _id = value;
    }
}
