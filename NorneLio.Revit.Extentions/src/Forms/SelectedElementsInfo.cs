/*
 * Holds the placement data of one Revit element in plain mutable fields behind get/set properties:
 * its id, insertion point and host element, plus optional facing and hand orientation vectors and
 * a rotation value.
 */
using Autodesk.Revit.DB;

namespace NorneLio.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private XYZ _handOrientation;

        private Element _host;
        private XYZ _facingOrientation;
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

        /// <summary>
        /// Stored exactly as given, with no unit conversion or normalization.
        /// </summary>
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
        /// Sets only id, insertion point and host, so the two orientation vectors stay null and
        /// Rotation stays 0 until assigned through the properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// The parameter order is facing, rotation, then hand orientation, which differs from the
        /// field order, so callers must pass the vectors in this order.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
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
}
