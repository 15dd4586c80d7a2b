namespace CommonResource
{
    /// <summary>One member per editor tool; the shape types are the drawing and measuring tools.</summary>
    public enum DrawShapeType
    {
        Select,
        Rectangle,
        Ellipse,
        Table,
        ArrowEnd,
        Text,
        Sequence,
        FreeHand,
        Enclosed,
        Image_Selection,
        MeasuringLine,
        PathMeasure,
        MeasuringSquare,
        MeasuringCircle,
        MeasuringFreeHand,
        Grid,
        SelectRectangle,
        SelectCircle,
        SelectPath,
        SelectNoScale,
        Triangle,
        Closed,
        Select_Text,
        Dictionary
    }
}
