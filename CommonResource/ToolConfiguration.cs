using System.Drawing;

namespace CommonResource
{
    /// <summary>The editor's tool settings: the defaults for new shapes, labels and the measuring grid.</summary>
    public class ToolConfiguration
    {
        // The generic sans serif family always resolves to an installed font.
        public string Font { get; set; } = FontFamily.GenericSansSerif.Name;
        public float FontSize { get; set; } = 12F;
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool DrawBox { get; set; }
        public float PenWidth { get; set; } = 4F;
        public Color Color { get; set; } = Color.Red;
        public bool Fill { get; set; }
        public int Transparency { get; set; }
        public bool ArrowHeads { get; set; } = true;
        public string LabelPos { get; set; } = "CC";
        public string Units { get; set; } = "mm";
        public int TableRows { get; set; } = 3;
        public int TableColumns { get; set; } = 3;

        public string SequencePrefix { get; set; } = "";
        public string SequenceSuffix { get; set; } = "";
        public string SequenceFormat { get; set; }
        public string SequenceStart { get; set; } = "1";

        public string PersonalDictionary { get; set; }

        // colour of the scaling chip that sets the image scale
        public Color ChipColor { get; set; } = Color.FromArgb(0, 0, 255);

        // measuring grid: spacing and origin in the unit of measure
        public decimal GridWidth { get; set; } = 1;
        public decimal GridX { get; set; }
        public decimal GridY { get; set; }
        public float GridPenWidth { get; set; } = 1F;
        public Color GridColor { get; set; } = Color.Yellow;
        public string GridFont { get; set; } = FontFamily.GenericSansSerif.Name;
        public float GridFontSize { get; set; } = 8F;
        public bool GridBold { get; set; }
        public int GridTransparency { get; set; } = 30;
    }
}
