using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonResource;
using PathCamEditor;
using Xunit;

namespace Tests
{
    // Selection areas, saving and the dialogs, answered from a timer inside their modal loop.
    public class SelectionAreaTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh directory, and
        /// Dispose removes it.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sel" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(_dir, true);

        // draws a filled red box at (150, 100, 50, 50)
        private static Editor Open(Bitmap picture)
        {
            var editor = new Editor(picture);
            editor.Get<CheckBox>("cbFill").Checked = true;
            // The fill box is checked before the square tool is chosen, so the square is drawn
            // filled.
            editor.Raise("bp_Square", "OnClick", EventArgs.Empty);
            editor.Drag(150, 100, 200, 150);
            return editor;
        }

        /// <summary>
        /// Depth-first: a control of type T that fails the match is still searched. The result is
        /// null when nothing matches, and Click then throws.
        /// </summary>
        private static T Find<T>(Control parent, Func<T, bool> match = null) where T : Control =>
            parent.Controls.Cast<Control>().Select(c => c is T t && (match == null || match(t)) ? t : Find(c, match)).FirstOrDefault(c => c != null);

        /// <summary>
        /// Trim lets a button whose text is padded with spaces still match.
        /// </summary>
        private static Action<Form> Click(string text) => f => Find<Button>(f, b => b.Text.Trim() == text).PerformClick();

        private static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes, No = f => f.DialogResult = DialogResult.No;

        /// <summary>
        /// The margin of 100 lets a JPEG-softened red pass while a grey pixel fails.
        /// </summary>
        private static bool IsRed(Color c) => c.R - c.G > 100;

        [Fact]
        public void SelectionAreasCropCopyAndSave()
        {
            using (var editor = Open(Editor.Picture(400, 300)))
            {
                // The outline's bounds are 100 to 300 by 50 to 200, the same 200 x 150 as the
                // other drags, so one set of asserts serves all three tools.
                var triangle = new[] { new Point(100, 50), new Point(200, 50), new Point(300, 50), new Point(200, 125), new Point(100, 200), new Point(100, 120), new Point(100, 52) };
                // the bottom right corner of the area is inside the rectangle only
                foreach (var (tool, cornerAlpha) in new[] { ("bp_Select", 255), ("bp_SelectCircle", 0), ("bp_SelectPath", 0) })
                {
                    editor.Raise(tool, "OnClick", EventArgs.Empty);
                    editor.Drag(tool == "bp_SelectPath" ? triangle : new[] { new Point(100, 50), new Point(200, 120), new Point(300, 200) });
                    editor.Raise("btn_Crop", "OnClick", EventArgs.Empty);
                    var snapshot = editor.Control.Image.Snapshot;
                    Assert.Equal(new Size(200, 150), snapshot.Size);
                    Assert.Equal("W: 200 px", editor.Get<Label>("lblImageSize1").Text);
                    Assert.Equal(cornerAlpha, snapshot.GetPixel(199, 149).A);
                    // Crop pixel (40, 40) is picture (140, 90), inside all three areas. On the
                    // ellipse about (200, 125) with radii 100 and 75 it gives 0.36 + 0.22 < 1.
                    Assert.Equal(255, snapshot.GetPixel(40, 40).A);
                    // The box at (150, 100) shifts by the crop origin (100, 50).
                    Assert.Equal(new Point(50, 50), new Point(editor.Control.Shapes[0].X, editor.Control.Shapes[0].Y));
                    editor.Raise("undoToolStripMenuItem", "OnClick", EventArgs.Empty);
                    Assert.Equal(new Size(400, 300), editor.Control.Image.Snapshot.Size);
                    Assert.Equal(150, editor.Control.Shapes[0].X);
                }

                // copy: the button the marked-up selection, the context menu the original (as PNG: Mono's
                // X11 clipboard drops the Bitmap format and hands back the stream itself)
                editor.Raise("bp_Select", "OnClick", EventArgs.Empty);
                editor.Drag(100, 50, 300, 200);
                foreach (var (item, red) in new[] { ("btn_ClipMarkedUp", true), ("mnuCopySelection", false) })
                {
                    editor.Raise(item, "OnClick", EventArgs.Empty);
                    // ToArray copies the whole buffer whatever the clipboard stream's position,
                    // and the Bitmap gets a stream of its own.
                    using (var png = new Bitmap(new MemoryStream(((MemoryStream)Clipboard.GetDataObject().GetData("PNG")).ToArray())))
                    {
                        Assert.Equal(new Size(200, 150), png.Size);
                        // Pixel (75, 75) is picture (175, 125), inside the red box (150 to 200,
                        // 100 to 150).
                        Assert.Equal(red, IsRed(png.GetPixel(75, 75)));
                    }
                }

                // Save selected: the marked-up selection as JPEG (the image quality) with its side files
                var file = Path.Combine(_dir, "sel.jpg");
                editor.Get<SaveFileDialog>("saveFileDialog").FileName = file;
                Editor.Answer(() => editor.Raise("btn_SaveMarkedUp", "OnClick", EventArgs.Empty), Click("Save"));
                using (var saved = new Bitmap(file))
                using (var original = new Bitmap(Path.Combine(_dir, "sel_original.jpg")))
                {
                    Assert.Equal(new Size(200, 150), saved.Size);
                    Assert.True(IsRed(saved.GetPixel(75, 75)));
                    Assert.False(IsRed(original.GetPixel(75, 75)));
                }
                Assert.True(File.Exists(Path.Combine(_dir, "sel_thumbnail.jpg")));
                Assert.Contains("<X>50</X>", File.ReadAllText(Path.Combine(_dir, "sel_annotations.xml")));
                // Saving the selection leaves the editor's image and shapes uncropped.
                Assert.Equal(new Size(400, 300), editor.Control.Image.Snapshot.Size);
                Assert.Equal(150, editor.Control.Shapes[0].X);
            }
        }

        [Fact]
        public void CleanSlateLaysTheCutOutOverTheBackground()
        {
            var picture = Editor.Picture(400, 300);
            using (var g = Graphics.FromImage(picture))
            {
                g.FillRectangle(Brushes.Black, 0, 0, 400, 20);
                g.FillRectangle(Brushes.Black, 0, 290, 400, 10);
            }
            using (var editor = new Editor(picture))
            {
                var cutOut = picture.GetPixel(200, 150);
                editor.Raise("bp_Select", "OnClick", EventArgs.Empty);
                editor.Drag(100, 100, 300, 200);
                var backgrounds = new List<Color>();
                Color[] strips = null;
                var turned = Color.Empty;
                int zoomed = 0;
                Editor.Answer(() => editor.Raise("btn_CleanSlate", "OnClick", EventArgs.Empty), f =>
                {
                    var image = ((FormCleanSlate)f).Image;
                    // (5, 150) lies outside the cut-out and the black strips, so it shows only the
                    // background.
                    backgrounds.Add(image.GetPixel(5, 150));
                    // A left click on the small colour picker picks a background colour.
                    Editor.Raise(Editor.Field<PictureBox>(f, "pbSelectColorSmall"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 60, 20, 0));
                    backgrounds.Add(image.GetPixel(5, 150));
                    for (int i = 1; i <= 12; i++)
                    {
                        Editor.Field<RadioButton>(f, $"rb_Board{i:00}").Checked = true;
                        backgrounds.Add(image.GetPixel(5, 150));
                    }
                    strips = new[] { image.GetPixel(5, 5), image.GetPixel(5, 295) };
                    Editor.Field<ColorSlider.ColorSlider>(f, "sld_Angle").Value = 90;
                    // (200, 60) lies above the unturned cut-out, which covers y 100 to 200. Turned
                    // about its centre (200, 150) the cut-out is 100 wide and 200 tall and covers
                    // y 50 to 250, so the cut-out colour shows there only after the turn.
                    turned = image.GetPixel(200, 60);
                    Editor.Field<ComboBox>(f, "cmbScale").Text = "50%";
                    // 50% of the 400-pixel picture gives 200.
                    zoomed = Editor.Field<PictureBox>(f, "pboxSnapshot").Width;
                    Click("Apply")(f);
                });
                // a picked colour, then each board, gives a background of its own; the strips stay black
                Assert.Equal(13, backgrounds.Skip(1).Distinct().Count());
                // The strips lie outside the cut-out, so what shows there is the original picture.
                Assert.All(strips, c => Assert.Equal(Color.Black.ToArgb(), c.ToArgb()));
                Assert.Equal(cutOut, turned);
                Assert.Equal(200, zoomed);
                Assert.Equal(cutOut, editor.Control.Image.Snapshot.GetPixel(200, 60));
                editor.Raise("undoToolStripMenuItem", "OnClick", EventArgs.Empty);
                Assert.Equal(picture.GetPixel(200, 60), editor.Control.Image.Snapshot.GetPixel(200, 60));
            }
        }

        [Fact]
        public void SaveAsWritesTheImageAndItsSideFiles()
        {
            using (var editor = Open(Editor.Picture(400, 300)))
            {
                var dialog = editor.Get<SaveFileDialog>("saveFileDialog");
                string file = Path.Combine(_dir, "photo.jpg"), scale = Path.Combine(_dir, "photo_scale.txt");
                void SaveAs(params Action<Form>[] answers)
                {
                    dialog.FileName = file;
                    Editor.Answer(() => editor.Raise("mnuSaveAs", "OnClick", EventArgs.Empty), answers);
                }
                // the image quality (90) preselects JPEG
                SaveAs(Click("Save"));
                // FF D8 is the JPEG start-of-image marker.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(file).Take(2));
                using (var saved = new Bitmap(file))
                using (var original = new Bitmap(Path.Combine(_dir, "photo_original.jpg")))
                {
                    Assert.True(IsRed(saved.GetPixel(175, 125)));
                    Assert.False(IsRed(original.GetPixel(175, 125)));
                }
                using (var thumbnail = new Bitmap(Path.Combine(_dir, "photo_thumbnail.jpg")))
                    Assert.Equal(200, thumbnail.Width);
                Assert.Contains("<Shape_Type>Rectangle</Shape_Type>", File.ReadAllText(Path.Combine(_dir, "photo_annotations.xml")));

                // overwriting asks first (the file dialog, then the editor); yes removes stale side files
                File.WriteAllText(scale, "stale");
                // The answers go in order: Save in the file dialog, Yes to its overwrite question,
                // then No to the editor's question, which keeps the stale file.
                SaveAs(Click("Save"), Yes, No);
                Assert.True(File.Exists(scale));
                SaveAs(Click("Save"), Yes, Yes);
                Assert.False(File.Exists(scale));
                Assert.True(File.Exists(file));

                // quality 0 preselects PNG
                editor.Control.Image.ImageQuality = 0;
                file = Path.Combine(_dir, "photo.png");
                SaveAs(Click("Save"));
                // This is the PNG file signature.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(file).Take(4));
                Assert.True(File.Exists(Path.Combine(_dir, "photo_original.png")));
            }
        }

        [Fact]
        public void ImageAdjustmentsReplaceTheImageUndoably()
        {
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                var before = editor.Control.Image.Snapshot.GetPixel(10, 10);
                Editor.Answer(() => editor.Raise("bp_AdjustImage", "OnClick", EventArgs.Empty), f =>
                {
                    Editor.Field<TrackBar>(f, "tbBrightness").Value = -20;
                    Editor.Field<TrackBar>(f, "tbContrast").Value = 50;
                    Click("OK")(f);
                });
                // (200, 190, 170): (v - 127.5) x 1.5 + 128 - 25.5
                Assert.Equal(Color.FromArgb(211, 196, 166), editor.Control.Image.Snapshot.GetPixel(10, 10));
                Assert.True(editor.Get<ToolStripMenuItem>("undoToolStripMenuItem").Enabled);
                editor.Raise("undoToolStripMenuItem", "OnClick", EventArgs.Empty);
                Assert.Equal(before, editor.Control.Image.Snapshot.GetPixel(10, 10));
            }
        }

        [Fact]
        public void PersonalWordsAreSavedAndInsertedAtTheCaret()
        {
            // The file lives in the shared config folder, so it is deleted in finally to keep
            // other runs from seeing it.
            var words = Path.Combine(Paths.CfgPath, "PersonalWords.txt");
            try
            {
                using (var editor = new Editor(Editor.Picture(400, 300)))
                {
                    Editor.Answer(() => editor.Raise("btnEditWords", "OnClick", EventArgs.Empty), f =>
                    {
                        // The blank line and the surrounding spaces are dropped on saving.
                        Editor.Field<TextBox>(f, "tbWords").Text = "axolotl\r\n\r\n zebrafish ";
                        Click("OK")(f);
                    });
                    Assert.Equal(new[] { "axolotl", "zebrafish" }, File.ReadAllLines(words));
                    var list = editor.Get<ComboBox>("cbWords");
                    Assert.Equal(new object[] { "axolotl", "zebrafish" }, list.Items.Cast<object>());

                    editor.Raise("pb_Text", "OnClick", EventArgs.Empty);
                    editor.Drag(new Point(50, 50));
                    var text = editor.Get<RichTextBox>("textText");
                    text.Text = "Big  fish";
                    // The caret goes between the two spaces, and the word is inserted there with
                    // no space added.
                    text.Select(4, 0);
                    list.SelectedIndex = 1;
                    Assert.Equal("Big zebrafish fish", text.Text);
                    Assert.Equal("Big zebrafish fish", editor.Control.Shapes.Single().Text);
                }
            }
            finally
            {
                File.Delete(words);
            }
        }

        [Fact]
        public void CropKeepsToThePictureAndRefusesAnEmptySelection()
        {
            using (var picture = Editor.Picture(100, 100))
            {
                // past the left edge, or drawn backwards: cut at the edge, Position where the cut-out lay
                foreach (var area in new[] { new DrawShape(-10, 20, DrawShapeType.SelectRectangle) { Width = 50, Height = 30 },
                    new DrawShape(40, 50, DrawShapeType.SelectRectangle) { Width = -50, Height = -30 } })
                {
                    var crop = SnapshotEditorControl.CropImage(picture, area);
                    // Both areas span x -10 to 40 and y 20 to 50; cut at the left edge this gives
                    // x 0 to 40.
                    Assert.Equal(new Rectangle(0, 20, 40, 30), new Rectangle(crop.Position, crop.CroppedPart.Size));
                    // The crop keeps the same picture instance rather than a copy.
                    Assert.Same(picture, crop.OriginalImage);
                }
                // a freehand triangle reaching past the left edge keeps its outline on the picture
                var path = new DrawShape(-20, 10, DrawShapeType.SelectPath) { Width = 40, Height = 40 };
                // Relative to (-20, 10) the outline spans x -10 to 10 at picture row 30. Cut pixel
                // (3, 20) is picture (3, 30), inside the outline; (16, 20) is picture (16, 30),
                // outside it.
                path.PathPoints.AddRange(new[] { (0, 0), (20, 0), (40, 0), (30, 20), (20, 40), (10, 20) }.Select(p => new LineToDraw { EndX = p.Item1, EndY = p.Item2 }));
                using (var cut = SnapshotEditorControl.CropImage(picture, path).CroppedPart)
                    Assert.Equal(new int[] { 255, 0 }, new int[] { cut.GetPixel(3, 20).A, cut.GetPixel(16, 20).A });
                // Assert.Throws matches the exact type, so a derived exception would fail here. A
                // zero-size area throws, and so does an area lying wholly past the right edge of a
                // 100-wide picture.
                Assert.Throws<Exception>(() => SnapshotEditorControl.CropImage(picture, new DrawShape(10, 10, DrawShapeType.SelectRectangle)));
                Assert.Throws<Exception>(() => SnapshotEditorControl.CropImage(picture, new DrawShape(120, 10, DrawShapeType.SelectCircle) { Width = 20, Height = 20 }));
            }
            using (var editor = new Editor(Editor.Picture(400, 300)))
            {
                // a click draws an empty area: the menu offers no crop, the button reports it and changes nothing
                editor.Raise("bp_Select", "OnClick", EventArgs.Empty);
                // A drag of a single point is a click and leaves an empty area.
                editor.Drag(new Point(50, 50));
                // Raising Opening makes the menu set which items are enabled.
                Editor.Raise(editor.Get<ContextMenuStrip>("PopMenu"), "OnOpening", new System.ComponentModel.CancelEventArgs());
                Assert.False(editor.Get<ToolStripMenuItem>("mnuCrop").Enabled);
                // OK dismisses the message that reports the empty area.
                Editor.Answer(() => editor.Raise("btn_Crop", "OnClick", EventArgs.Empty), f => f.DialogResult = DialogResult.OK);
                Assert.Equal(new Size(400, 300), editor.Control.Image.Snapshot.Size);
                // The refused crop pushes nothing onto the undo stack.
                Assert.False(editor.Control.UndoStack.CanUndo);
            }
        }
    }
}
