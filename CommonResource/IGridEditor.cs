namespace CommonResource
{
    /// <summary>The editor whose measuring grid a GridSettingsControl edits.</summary>
    public interface IGridEditor
    {
        bool DisplayGrid { get; set; }
        DrawShape MeasuringGrid { get; }
        ToolConfiguration ToolConfig { get; }
        void Redraw();
    }
}
