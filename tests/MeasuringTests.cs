using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommonResource;
using Xunit;

namespace Tests
{
    // Scale chip, measuring tools and measuring grid, driven as the example host wires them.
    public class MeasuringTests
    {
        static void Wait(Func<bool> done)
        {
            for (var end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
        }

        static void Draw(Editor editor, string tool, params Point[] points)
        {
            editor.Raise(tool, "OnClick", EventArgs.Empty);
            editor.Drag(points);
        }

        static Editor Detected(Color disc)
        {
            var editor = new Editor(Editor.Picture(640, 480, disc, 100), detectChip: true);
            Wait(() => editor.Control.Image.PixelsPerMeter != 0);
            return editor;
        }

        [Fact]
        public void DetectChipSetsTheScaleOrShowsTheDialogAndTheEyedropperDetectsAgain()
        {
            using (var editor = Detected(Color.Blue))
            {
                // a 100 px chip is 20 mm
                Assert.InRange(editor.Control.Image.PixelsPerMeter, 4900, 5100);
                Assert.True(editor.Get<PictureBox>("bp_MeasureLine").Enabled);
                Assert.InRange((editor.Get<DateTime>("_hideChipAt") - DateTime.Now).TotalSeconds, 0.5, 2);
            }
            var green = Color.FromArgb(0, 160, 0);
            var shown = false;
            Editor.Answer(() =>
            {
                using (var editor = Detected(green))
                {
                    Assert.True(shown);
                    Assert.Equal(-1, editor.Control.Image.PixelsPerMeter);
                    Assert.False(editor.Get<PictureBox>("bp_MeasureLine").Enabled);

                    editor.Raise("bp_SelectChip", "OnClick", EventArgs.Empty);
                    editor.Mouse("OnMouseDown", 350, 250);
                    Wait(() => editor.Control.Image.PixelsPerMeter > 0);
                    Assert.Equal(green.ToArgb(), editor.Control.ToolConfig.ChipColor.ToArgb());
                    Assert.InRange(editor.Control.Image.PixelsPerMeter, 4900, 5100);
                    Assert.True(editor.Get<PictureBox>("bp_MeasureLine").Enabled);
                }
            }, f => { shown = true; f.DialogResult = DialogResult.OK; });
        }

        [Fact]
        public void MeasuringToolsDrawInTheChosenUnitLabelFontAndBox()
        {
            using (var editor = Detected(Color.Blue))
            {
                editor.Raise("rbCm", "OnClick", EventArgs.Empty);
                editor.Raise("btn_text_NW", "OnClick", EventArgs.Empty);
                editor.Raise("cbDrawBox", "OnClick", EventArgs.Empty);
                editor.Get<ComboBox>("cbFont_Size").SelectedItem = 20F;
                Draw(editor, "bp_MeasureLine", new Point(100, 100), new Point(300, 100));
                Draw(editor, "bp_PathMeasure", new Point(100, 150), new Point(200, 150), new Point(200, 200));
                Draw(editor, "bp_MeasureSquare", new Point(100, 300), new Point(200, 400));
                Draw(editor, "bp_MeasureCircle", new Point(400, 300), new Point(500, 400));
                Draw(editor, "bp_MeasurePen", new Point(450, 50), new Point(550, 50), new Point(550, 150), new Point(450, 150));

                var shapes = editor.Control.Shapes;
                Assert.Equal(new[] { DrawShapeType.MeasuringLine, DrawShapeType.PathMeasure, DrawShapeType.MeasuringSquare, DrawShapeType.MeasuringCircle, DrawShapeType.MeasuringFreeHand },
                    shapes.Select(s => s.Shape_Type).ToArray());
                Assert.All(shapes, s => Assert.Equal(("cm", "NW", true, 20F), (s.UnitOfMeas, s.LabelPos, s.isDrawBox, s.Font_Size)));
                // the boxed label ends at the line's start, above it
                using (var image = editor.Control.GetCurrentImage())
                    Assert.Equal(Color.Red.ToArgb(), image.GetPixel(99, 90).ToArgb());

                // a click selects the line; the unit buttons change it alone
                editor.Drag(new Point(200, 100));
                editor.Raise("rbMicrons", "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "µm", "cm", "cm", "cm", "cm" }, shapes.Select(s => s.UnitOfMeas).ToArray());
            }
        }

        [Fact]
        public void GridSettingsShowTheGridAndSaveAsWritesItLastOnlyWhileDisplayed()
        {
            using (var editor = Detected(Color.Blue))
            {
                var settings = editor.Control.GridSettingsControl;
                Func<int> pixel = () => { using (var image = editor.Control.GetCurrentImage()) return image.GetPixel(0, 300).ToArgb(); };
                var background = pixel();
                editor.Raise("measuringGridToolStripMenuItem", "OnClick", EventArgs.Empty);
                Assert.True(settings.cbDisplayGrid.Checked);
                Editor.Field<NumericUpDown>(settings, "nudGridWidth").Value = 5;
                editor.Raise("rbCm", "OnClick", EventArgs.Empty);
                Assert.Equal(("cm", 5, "cm"), (settings.lblUM1.Text, editor.Control.MeasuringGrid.GridWidth, editor.Control.MeasuringGrid.UnitOfMeas));
                Assert.NotEqual(background, pixel());

                // SaveAs while the grid is displayed, then while hidden
                var saved = new List<List<DrawShape>>();
                editor.Control.Shapes.Add(new DrawShape(10, 10, DrawShapeType.Rectangle) { Width = 20, Height = 20 });
                foreach (var display in new[] { true, false })
                {
                    if (!display)
                        Editor.Raise(settings.cbDisplayGrid, "OnClick", EventArgs.Empty);
                    // a new empty folder: the file dialog makes no thumbnails there
                    var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
                    editor.Control.Image.CurrentLocation = folder;
                    editor.Get<SaveFileDialog>("saveFileDialog").FileName = Path.Combine(folder, "a.png");
                    Editor.Answer(() => editor.Raise("mnuSaveAs", "OnClick", EventArgs.Empty), f => ((Button)f.AcceptButton).PerformClick());
                    using (var reader = new StreamReader(Path.Combine(folder, "a_annotations.xml")))
                        saved.Add((List<DrawShape>)new XmlSerializer(typeof(List<DrawShape>)).Deserialize(reader));
                    Directory.Delete(folder, true);
                }
                Assert.Equal(background, pixel());
                Assert.Equal((DrawShapeType.Grid, 5, "cm"), (saved[0].Last().Shape_Type, saved[0].Last().GridWidth, saved[0].Last().UnitOfMeas));
                Assert.Equal(new[] { DrawShapeType.Rectangle }, saved[1].Select(s => s.Shape_Type).ToArray());
            }
        }

        [Fact]
        public void GridLinesRunEveryGridWidthUnitsFromTheOrigin()
        {
            // 10000 pixels per meter: 3 mm are 30 px, the origin 1 mm is 10 px
            var grid = new DrawShape(1, 0, DrawShapeType.Grid) { Width = 100, Height = 60, GridWidth = 3, UnitOfMeas = "mm", Pen_Width = 1, Pen_Color = Color.Black };
            using (var image = new Bitmap(100, 60))
            {
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    grid.Draw(g, 10000);
                }
                Func<int, int, bool> black = (x, y) => image.GetPixel(x, y).ToArgb() == Color.Black.ToArgb();
                Assert.Equal(new[] { true, true, false, false }, new[] { black(40, 50), black(55, 30), black(25, 50), black(55, 45) });
            }
        }
    }
}
