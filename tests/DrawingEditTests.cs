/*
 * Drives a fresh editor on an 800×600 picture in each test, through the Editor helper. Buttons and
 * menus are clicked by raising their On... methods, drags are given in image pixels, keys go
 * through ProcessCmdKey, and modal dialogs are answered with Editor.Answer. After each step the
 * tests check the shapes in Control.Shapes as images are inserted, shapes are selected, moved,
 * resized and restyled, the clipboard is used, and undo and redo are stepped.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonResource;
using Xunit;

namespace Tests
{
    // Inserting images, selecting and editing, the clipboard, undo.
    public class DrawingEditTests
    {
        // Mono's file dialog may hang closing while it makes thumbnails of the pictures it lists: it
        // starts in a folder of its own and lists none of these (PNG files under another name).
        static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), nameof(DrawingEditTests))).FullName;

        // An image file of the given size, and the answer to the file dialog that picks it.
        static Action<Form> Open(int width, int height)
        {
            var file = Path.Combine(Folder, $"{width}x{height}.img");
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return form =>
            {
                // The answer types the full path into the dialog's editable combo box and presses
                // its accept button. If no such box exists, First throws, and Answer cancels the
                // dialog and rethrows after the click.
                form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        [Fact]
        public void InsertedImageKeepsItsAspectRatioAndChanges()
        {
            using (var editor = new Editor(Editor.Picture()))
            {
                editor.Get<OpenFileDialog>("openFileDialog1").InitialDirectory = Folder;
                Editor.Answer(() => editor.Raise("bp_Image", "OnClick", EventArgs.Empty), Open(40, 20));
                // The drag asks for 200 by 300, but the 40-by-20 image keeps its 2:1 ratio, so the
                // height is 200 / 2 = 100.
                editor.Drag(100, 100, 300, 400);
                var shape = Assert.Single(editor.Control.Shapes);
                Assert.Equal((DrawShapeType.Image_Selection, 100, 100, 200, 100), (shape.Shape_Type, shape.X, shape.Y, shape.Width, shape.Height));
                // the bottom handle: the width follows; the right one: the height
                editor.Drag(200, 200, 200, 250);
                Assert.Equal((300, 150), (shape.Width, shape.Height));
                // The box is now x 100..400 and y 100..250, so (400, 175) is the right handle.
                // Pulling it 60 to the left gives a width of 240 and a height of 120.
                editor.Drag(400, 175, 340, 175);
                Assert.Equal((240, 120), (shape.Width, shape.Height));

                Editor.Answer(() => editor.Raise("mnuChangeImage", "OnClick", EventArgs.Empty), Open(10, 30));
                Assert.Equal(new Size(10, 30), shape.Image.Size);
                Editor.Answer(() => editor.Raise("btn_ChangeImage", "OnClick", EventArgs.Empty), form => ((Button)form.CancelButton).PerformClick());
                Assert.Equal(new Size(10, 30), shape.Image.Size);
            }
        }

        [Fact]
        public void SelectMoveResizeAndEditTheSelection()
        {
            using (var editor = new Editor(Editor.Picture()))
            {
                editor.Raise("bp_Square", "OnClick", EventArgs.Empty);
                editor.Drag(100, 100, 300, 200);
                editor.Raise("bp_Circle", "OnClick", EventArgs.Empty);
                editor.Drag(400, 100, 600, 300);
                var box = editor.Control.Shapes[0];
                var ring = editor.Control.Shapes[1];

                // the outline moves, a corner handle resizes
                editor.Drag(150, 100, 160, 120);
                // (150, 100) lies on the rectangle's top edge, so the drag moves it by (10, 20)
                // and leaves the ellipse unselected.
                Assert.True(box.isSelected && !ring.isSelected);
                Assert.Equal((110, 120, 200, 100), (box.X, box.Y, box.Width, box.Height));
                // (310, 220) is the bottom-right corner of the moved box. Pulling it by (20, 30)
                // grows the sides to 220 by 130 and keeps X and Y.
                editor.Drag(310, 220, 330, 250);
                Assert.Equal((110, 120, 220, 130), (box.X, box.Y, box.Width, box.Height));
                // Pulling the ellipse's top-left corner from (400, 100) to (350, 50) moves its
                // origin and grows both sides by 50, so the far corner stays at (600, 300).
                editor.Drag(400, 100, 350, 50);
                Assert.Equal((350, 50, 250, 250), (ring.X, ring.Y, ring.Width, ring.Height));

                // A click on the box's top edge selects the box alone, so the panel edits that
                // follow apply to it.
                editor.Drag(new Point(210, 120));
                editor.Get<TextBox>("txtX").Text = "50";
                editor.Get<ComboBox>("cmbPenWidth").SelectedItem = 10f;
                editor.Get<CheckBox>("cbFill").Checked = true;
                editor.Get<ColorSlider.ColorSlider>("sld_Trans").Value = 40;
                // A press on the small palette takes the colour of its background bitmap at the
                // pressed point.
                editor.Raise("pbSelectColorSmall", "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 40, 0));
                var paletteBox = editor.Get<PictureBox>("pbSelectColorSmall");
                var palette = (Bitmap)paletteBox.BackgroundImage;
                Assert.Equal((50, 10f, true, 40, palette.GetPixel(100, 40)), (box.X, box.Pen_Width, box.isFilled, box.Transparency, box.Pen_Color));
                // a click inside the control but past the palette bitmap samples nothing
                paletteBox.Size = new Size(palette.Width + 40, palette.Height + 7);
                Editor.Raise(paletteBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, palette.Width + 20, 40, 0));
                Editor.Raise(paletteBox, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, palette.Height + 3, 0));
                Assert.Equal(palette.GetPixel(100, 40), box.Pen_Color);

                // The More Colors dialog is a FormColors. The answer sets its chosen colour and
                // closes it with OK, and the box's pen takes that colour.
                Editor.Answer(() => editor.Raise("btnMoreColors", "OnClick", EventArgs.Empty), form =>
                {
                    ((FormColors)form).ColorSelected = Color.Teal;
                    form.DialogResult = DialogResult.OK;
                });
                Assert.Equal(Color.Teal, box.Pen_Color);

                editor.Key(Keys.Control | Keys.A);
                editor.Raise("btn_text_SE", "OnClick", EventArgs.Empty);
                Assert.All(editor.Control.Shapes, s => Assert.True(s.isSelected && s.LabelPos == "SE"));
                editor.Key(Keys.Escape);
                Assert.All(editor.Control.Shapes, s => Assert.False(s.isSelected));

                // a right click opens the menu on the shape under the pointer, which does not follow the pointer after
                var menu = editor.Get<ContextMenuStrip>("PopMenu");
                // The box now spans x 50..270 with its top at y 120, so (100, 120) lies on its top
                // edge. The pointer moves there first, before the right button goes down and up.
                editor.Mouse("OnMouseMove", 100, 120);
                editor.Mouse("OnMouseDown", 100, 120, MouseButtons.Right);
                editor.Mouse("OnMouseUp", 100, 120, MouseButtons.Right);
                Assert.True(menu.Visible && box.isSelected);
                menu.Close();
                editor.Mouse("OnMouseMove", 300, 300);
                Assert.Equal((50, 120), (box.X, box.Y));
            }
        }

        [Fact]
        public void DeleteCutCopyAndPasteShapes()
        {
            using (var editor = new Editor(Editor.Picture()))
            {
                var shapes = editor.Control.Shapes;
                var image = new Bitmap(4, 2);
                image.SetPixel(3, 1, Color.Lime);
                // These shapes go straight into the list, not through the tools, and carry an
                // image, transparency and pen that the copies must keep.
                shapes.Add(new DrawShape(50, 60, DrawShapeType.Image_Selection) { Width = 40, Height = 20, Image = image, Transparency = 30, Pen_Width = 2, Pen_Color = Color.FromArgb(9, 9, 9) });
                var area = new DrawShape(100, 100, DrawShapeType.Enclosed) { Pen_Color = Color.FromArgb(0, 128, 128), isFilled = true, Pen_Width = 7 };
                area.PathPoints.AddRange(new[] { new LineToDraw(), new LineToDraw { EndX = 50, EndY = 5 }, new LineToDraw { EndX = 20, EndY = 40 } });
                shapes.Add(area);

                editor.Key(Keys.Control | Keys.A);
                editor.Key(Keys.Control | Keys.C);
                editor.Key(Keys.Control | Keys.V);
                Assert.Equal(new[] { false, false, true, true }, shapes.Select(s => s.isSelected));
                for (int i = 0; i < 2; i++)
                {
                    // Each copy is a new object. SameAs is checked with the copy's image swapped
                    // for the original's, and then the image is put back; the copied pixels are
                    // checked separately.
                    Assert.NotSame(shapes[i], shapes[i + 2]);
                    var image2 = shapes[i + 2].Image;
                    shapes[i + 2].Image = shapes[i].Image;
                    Assert.True(shapes[i].SameAs(shapes[i + 2]));
                    shapes[i + 2].Image = image2;
                }
                Assert.Equal(Color.Lime.ToArgb(), shapes[2].Image.GetPixel(3, 1).ToArgb());
                // the copies are the selection the panel edits
                editor.Get<ComboBox>("cmbPenWidth").SelectedItem = 12f;
                Assert.Equal(new[] { 2f, 7f, 12f, 12f }, shapes.Select(s => s.Pen_Width));

                // Delete removes only the pasted copies, which were selected. The originals stay,
                // keeping the original bitmap object and the area's null image.
                editor.Key(Keys.Delete);
                Assert.Equal(new[] { image, null }, shapes.Select(s => s.Image));
                editor.Key(Keys.Control | Keys.A);
                editor.Raise("cutShapeStripMenuItem", "OnClick", EventArgs.Empty);
                Assert.Empty(shapes);
                // Cut put the two originals on the clipboard, so pasting brings back their pen
                // widths of 2 and 7.
                editor.Raise("mnuPaste", "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { 2f, 7f }, shapes.Select(s => s.Pen_Width));
            }
        }

        [Fact]
        public void UndoRedoAndUndoAllStepOneEditEachAndEnableSave()
        {
            using (var editor = new Editor(Editor.Picture()))
            {
                var shapes = editor.Control.Shapes;
                var save = editor.Get<PictureBox>("pbSave");
                Assert.False(save.Enabled);
                editor.Raise("bp_Square", "OnClick", EventArgs.Empty);
                editor.Drag(100, 100, 300, 200);
                Assert.True(save.Enabled);
                editor.Raise("bp_Circle", "OnClick", EventArgs.Empty);
                editor.Drag(400, 100, 600, 300);
                editor.Drag(500, 100, 500, 150);
                editor.Get<TextBox>("txtX").Text = "50";
                editor.Raise("txtX", "OnLeave", EventArgs.Empty);
                editor.Raise("btn_text_SE", "OnClick", EventArgs.Empty);
                editor.Key(Keys.Control | Keys.C);
                editor.Key(Keys.Control | Keys.V);
                // The edits so far are: rectangle, ellipse, ellipse dragged to Y 150, X set to 50
                // through txtX, label set to SE, paste, and delete. The undo steps below show that
                // the copy adds no step.
                editor.Key(Keys.Delete);
                Assert.Equal(2, shapes.Count);

                // a step restores copies of the shapes: the ellipse is read from the list again
                editor.Key(Keys.Control | Keys.Z);
                Assert.Equal(3, shapes.Count);
                editor.Raise("undoToolStripMenuItem", "OnClick", EventArgs.Empty);
                // Undoing the paste leaves two shapes, with the ellipse still at (50, 150) and
                // labelled SE. One more step undoes SE, bringing back CC.
                Assert.Equal((2, 50, 150, "SE"), (shapes.Count, shapes[1].X, shapes[1].Y, shapes[1].LabelPos));
                editor.Key(Keys.Control | Keys.Z);
                Assert.Equal((50, "CC"), (shapes[1].X, shapes[1].LabelPos));
                editor.Key(Keys.Control | Keys.Z);
                Assert.Equal((400, 150), (shapes[1].X, shapes[1].Y));
                editor.Key(Keys.Control | Keys.Y);
                Assert.Equal(50, shapes[1].X);
                // Undo all returns to the unedited picture, with no shapes, and disables Save
                // again. One Redo brings back the first shape and re-enables Save.
                editor.Raise("undoAllToolStripMenuItem", "OnClick", EventArgs.Empty);
                Assert.Empty(shapes);
                Assert.False(save.Enabled);
                editor.Raise("redotoolStripMenuItem", "OnClick", EventArgs.Empty);
                Assert.Single(shapes);
                Assert.True(save.Enabled);
            }
        }
    }
}
