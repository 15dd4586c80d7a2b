/*
 * Tests each drawing tool as a user picks it, from its picture or its menu item, and then draws
 * with Editor drags on a 400×300 picture. Tool reads the tool the next press will use, and Panel
 * reads the caption of the options panel. Shape tools fall back to Select after one shape unless
 * Alt is held, the sequence tool keeps placing labels, and freehand paths are sized to their
 * points.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonResource;
using PathCamEditor;
using Xunit;

namespace Tests
{
    // The drawing tools, chosen from their pictures and menus, used with the mouse on the image.
    public class DrawingToolTests
    {
        /// <summary>
        /// This is the orange that the active tool's picture shows, read at pixel (1, 1) while the
        /// mouse is over it.
        /// </summary>
        static readonly int Activated = Color.FromArgb(255, 140, 0).ToArgb();

        static DrawShapeType Tool(Editor editor) => editor.Get<DrawShapeType>("_nextShape");

        static string Panel(Editor editor) => editor.Get<Label>("lblPen").Text;

        [Fact]
        public void ShapeToolsDrawTheirShapeAndFallBackToSelectUnlessAltIsHeld()
        {
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                editor.Get<NumericUpDown>("nudTableRows").Value = 2;
                editor.Get<CheckBox>("cbArrowHead").Checked = false;
                var tools = new[]
                {
                    ("bp_Square", "rectangleToolStripMenuItem", DrawShapeType.Rectangle, "Rectangle Options"),
                    ("bp_Circle", "circleToolStripMenuItem", DrawShapeType.Ellipse, "Ellipse Options"),
                    ("bp_Table", "tableToolStripMenuItem", DrawShapeType.Table, "Table Options"),
                    ("pb_ArrowEnd", "arrowEndToolStripMenuItem", DrawShapeType.ArrowEnd, "Arrow/Line Options")
                };
                foreach (var (picture, menu, type, panel) in tools)
                    foreach (var source in new[] { picture, menu })
                    {
                        editor.Raise(source, "OnClick", EventArgs.Empty);
                        Assert.Equal(panel, Panel(editor));
                        // the active tool keeps its picture under the mouse
                        editor.Raise(picture, "OnMouseEnter", EventArgs.Empty);
                        Assert.Equal(Activated, ((Bitmap)editor.Get<PictureBox>(picture).Image).GetPixel(1, 1).ToArgb());
                        // The middle point does not set the size: the shape spans from the press
                        // at (20, 30) to the release at (120, 90), giving 100 by 60.
                        editor.Drag(new Point(20, 30), new Point(70, 50), new Point(120, 90));
                        var shape = editor.Control.Shapes.Last();
                        Assert.Equal((type, 20, 30, 100, 60), (shape.Shape_Type, shape.X, shape.Y, shape.Width, shape.Height));
                        Assert.Equal(DrawShapeType.Select, Tool(editor));
                    }
                // Each tool is chosen by picture and then by menu, so index 4 is the first table
                // and index 6 the first arrow. Both follow the row and arrow-head settings made
                // before the loop.
                Assert.Equal(2, editor.Control.Shapes[4].TableRows);
                Assert.False(editor.Control.Shapes[6].ArrowHead);

                editor.Raise("bp_Circle", "OnClick", EventArgs.Empty);
                // With Alt held, the ellipse tool stays chosen, so both drags draw ellipses: 8 + 2
                // = 10 shapes. The finally releases Alt so that later drags are not made with it
                // held.
                Editor.Hold(Keys.Alt);
                try
                {
                    editor.Drag(new Point(200, 100), new Point(250, 150));
                    editor.Drag(new Point(200, 200), new Point(250, 250));
                }
                finally
                {
                    Editor.Hold(Keys.None);
                }
                Assert.Equal(10, editor.Control.Shapes.Count);
                Assert.Equal(DrawShapeType.Ellipse, Tool(editor));
            }
        }

        [Theory]
        [InlineData("bp_Square", 100, 60, 100, 100)]
        [InlineData("bp_Circle", -70, 100, 100, 100)]
        [InlineData("pb_ArrowEnd", 100, -30, 100, -100)]
        public void ShiftMakesSquaresCirclesAndDiagonals(string tool, int dx, int dy, int width, int height)
        {
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                editor.Raise(tool, "OnClick", EventArgs.Empty);
                // With Shift, the larger offset sets both sides. For the square, 100 and 60 give
                // 100 by 100. For the circle, −70 and 100 also give 100 by 100, with a positive
                // width. The arrow keeps the offsets' signs, so 100 and −30 give the diagonal 100
                // by −100.
                Editor.Hold(Keys.Shift);
                try
                {
                    editor.Drag(new Point(150, 150), new Point(150 + dx, 150 + dy));
                }
                finally
                {
                    Editor.Hold(Keys.None);
                }
                var shape = Assert.Single(editor.Control.Shapes);
                Assert.Equal((width, height), (shape.Width, shape.Height));
            }
        }

        [Fact]
        public void TextToolPlacesALabelThatIsTypedCompletedSelectedAndMoved()
        {
            // The word list is loaded first; the completion button below is expected to offer a
            // word from it.
            WordDictionary.LoadDictionary();
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                var text = editor.Get<RichTextBox>("textText");
                var size = editor.Get<ComboBox>("cbFont_Size");
                editor.Raise("pb_Text", "OnClick", EventArgs.Empty);
                Assert.Equal("Text Options", Panel(editor));
                editor.Get<CheckBox>("cbBold").Checked = true;
                size.SelectedItem = 20f;
                editor.Drag(new Point(50, 60));
                var label = Assert.Single(editor.Control.Shapes);
                Assert.Equal((DrawShapeType.Text, true, 20f), (label.Shape_Type, label.isBold, label.Font_Size));

                text.Text = "Hello wor";
                // With the caret after "wor", the first suggestion button offers "word", and
                // clicking it completes the label's text.
                text.Select(9, 0);
                Assert.Equal("word", editor.Get<Button>("btn_word1").Text);
                editor.Raise("btn_word1", "OnClick", EventArgs.Empty);
                Assert.Equal("Hello word", label.Text);

                var timer = editor.Get<Timer>("tmr_TextCursor");
                // The timer is stopped so that only the raised tick runs, and that one tick must
                // flip the label's caret flag.
                timer.Stop();
                var caret = label.hasCursor;
                Editor.Raise(timer, "OnTick", EventArgs.Empty);
                Assert.NotEqual(caret, label.hasCursor);

                // click beside it, then drag it: it is selected and shows its size
                editor.Drag(new Point(300, 250));
                size.SelectedItem = 8f;
                // Dragging from (55, 65) to (155, 165) moves the label by 100 each way, from where
                // the click placed it at (50, 60) to (150, 160).
                editor.Drag(new Point(55, 65), new Point(105, 95), new Point(155, 165));
                Assert.Equal((150, 160, true), (label.X, label.Y, label.isSelected));
                // Selecting the label puts its own size of 20 back in the box, replacing the 8
                // chosen while nothing was selected, and puts its text in the text box.
                Assert.Equal(20f, size.SelectedItem);
                Assert.Equal("Hello word", text.Text);
            }
        }

        [Fact]
        public void SequenceToolPlacesCountingLabels()
        {
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                editor.Get<TextBox>("tb_Seq_Prefix").Text = "P";
                editor.Get<TextBox>("tb_Seq_Postfix").Text = ".";
                editor.Get<ComboBox>("cb_Seq_Start").SelectedItem = "3";
                editor.Raise("SequenceToolStripMenuItem", "OnClick", EventArgs.Empty);
                Assert.Equal("Sequential Labeling Options", Panel(editor));
                Assert.Equal("P3., P4., P5., P6., P7....", editor.Get<TextBox>("tb_Seq_Example").Text);
                for (int i = 0; i < 3; i++)
                    editor.Drag(new Point(50 + 60 * i, 50));
                // Each click places the next label, counting up from the start, and the tool stays
                // on Sequence instead of falling back to Select.
                Assert.Equal(new[] { "P3.", "P4.", "P5." }, editor.Control.Shapes.Select(s => s.Text));
                Assert.All(editor.Control.Shapes, s => Assert.Equal(DrawShapeType.Text, s.Shape_Type));
                Assert.Equal(DrawShapeType.Sequence, Tool(editor));
            }
        }

        /// <summary>
        /// Format 0 counts in numbers. Format 1 counts in lower-case letters, where start 1 is a.
        /// Format 2 counts in capitals, where start 25 is Y and Z is followed by A again.
        /// </summary>
        [Theory]
        [InlineData(0, "98", "98, 99, 100, 101, 102...")]
        [InlineData(1, "1", "a, b, c, d, e...")]
        [InlineData(2, "25", "Y, Z, A, B, C...")]
        public void SequenceFormatsCountInNumbersOrLetters(int format, string start, string example)
        {
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                editor.Get<ComboBox>("cb_Seq_Format").SelectedIndex = format;
                editor.Get<ComboBox>("cb_Seq_Start").SelectedItem = start;
                Assert.Equal(example, editor.Get<TextBox>("tb_Seq_Example").Text);
            }
        }

        [Fact]
        public void FreehandToolsDrawPathsThatCanBeSelected()
        {
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                editor.Raise("bp_FreeHand", "OnClick", EventArgs.Empty);
                editor.Drag(new Point(50, 50), new Point(80, 70), new Point(120, 60), new Point(150, 100));
                editor.Raise("bp_Enclosed", "OnClick", EventArgs.Empty);
                editor.Get<CheckBox>("cbFill").Checked = true;
                editor.Drag(new Point(200, 50), new Point(300, 60), new Point(280, 150), new Point(210, 140));
                Assert.Equal("Freehand Snap Close Options", Panel(editor));
                var line = editor.Control.Shapes[0];
                var area = editor.Control.Shapes[1];
                // The freehand path's box is the extent of its points, x 50..150 and y 50..100, so
                // it measures 100 by 50.
                Assert.Equal((DrawShapeType.FreeHand, 50, 50, 100, 50), (line.Shape_Type, line.X, line.Y, line.Width, line.Height));
                // The enclosed area keeps one path point for each of the four mouse positions, and
                // takes the fill that was set after its tool was chosen.
                Assert.Equal((DrawShapeType.Enclosed, true, 4), (area.Shape_Type, area.isFilled, area.PathPoints.Count));

                // (80, 70) is a point the freehand line passes through, and (250, 100) lies inside
                // the enclosed area, away from its outline.
                editor.Drag(new Point(80, 70));
                Assert.True(line.isSelected && !area.isSelected);
                editor.Drag(new Point(250, 100));
                Assert.True(area.isSelected && !line.isSelected);
            }
        }
    }
}
