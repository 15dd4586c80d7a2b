using System.Xml.Serialization;

namespace CommonResource
{
    /// <summary>One segment of a freehand path, relative to the shape's X and Y.</summary>
    public struct LineToDraw
    {
        [XmlAttribute]
        public double StartX, StartY, EndX, EndY;
    }
}
