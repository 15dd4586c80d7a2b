using System;
using System.Drawing;
using System.Windows.Forms;
using CommonResource;
using PathCamEditor;
using Xunit;

namespace Tests
{
    // The editor opened as the example host opens it.
    public class EditorHostTests
    {
        [Fact]
        public void OpenFitsTheImageAndShowsItsSize()
        {
            using (var editor = new Editor(Editor.Picture(1600, 1200)))
            {
                var zoomPanel = editor.Get<ZoomPanel>("zoomPanel");
                Assert.Equal("W: 1600 px", editor.Get<Label>("lblImageSize1").Text);
                Assert.Equal("H: 1200 px", editor.Get<Label>("lblImageSize2").Text);
                Assert.True(zoomPanel.Zoom < 1);
                Assert.True(1600 * zoomPanel.Zoom <= zoomPanel.ClientSize.Width + 1 && 1200 * zoomPanel.Zoom <= zoomPanel.ClientSize.Height + 1);
                Assert.Equal(zoomPanel.Zoom.ToString("P0"), editor.Get<Label>("lblZoom").Text);
            }
        }

        [Fact]
        public void ZoomPicturesAndDoubleClickFitAgain()
        {
            using (var editor = new Editor(Editor.Picture()))
            {
                var zoomPanel = editor.Get<ZoomPanel>("zoomPanel");
                float fit = zoomPanel.Zoom;
                var view = editor.Get<Bitmap>("_renderScaledPart");
                editor.Raise("pb_ZoomIn", "OnMouseDown", Editor.Left());
                // the view drawn at the old zoom is released
                Assert.Throws<ArgumentException>(() => view.Width);
                editor.Raise("pb_ZoomIn", "OnMouseDown", Editor.Left());
                Assert.Equal(fit * 1.1f * 1.1f, zoomPanel.Zoom, 3);
                Assert.Equal(zoomPanel.Zoom.ToString("P0"), editor.Get<Label>("lblZoom").Text);
                editor.Raise("pb_ZoomOut", "OnMouseDown", Editor.Left());
                Assert.Equal(fit * 1.1f, zoomPanel.Zoom, 3);
                editor.Raise("lblZoom", "OnMouseDoubleClick", Editor.Left(2));
                Assert.Equal(fit, zoomPanel.Zoom, 3);
            }
        }

        [Fact]
        public void SaveAndCloseWithoutSavingRaiseClosed()
        {
            using (var editor = new Editor(Editor.Picture()))
            {
                var closed = new System.Collections.Generic.List<bool>();
                editor.Control.Closed += closed.Add;
                editor.Raise("pbSave", "OnClick", EventArgs.Empty);
                editor.Raise("mnuNoSave", "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { true, false }, closed);

                editor.Control.Shapes.Add(new DrawShape { Shape_Type = DrawShapeType.Rectangle, X = 100, Y = 100, Width = 200, Height = 100, Pen_Width = 6, Pen_Color = Color.Red });
                using (var current = editor.Control.GetCurrentImage())
                {
                    Assert.Equal(new Size(800, 600), current.Size);
                    Assert.Equal(Color.Red.ToArgb(), current.GetPixel(100, 150).ToArgb());
                    Assert.NotEqual(Color.Red.ToArgb(), current.GetPixel(200, 150).ToArgb());
                }
                using (var thumbnail = editor.Control.GetThumbnail())
                    Assert.True(thumbnail.Width < 800);
            }
        }

        [Fact]
        public void DetectChipFindsTheDiscOrNothing()
        {
            using (var picture = Editor.Picture(640, 480, Color.Blue, 100))
            {
                foreach (var found in new[] { picture.DetectChip(Color.Blue), picture.DetectChip(point: new Point(350, 250)) })
                {
                    Assert.NotNull(found);
                    Assert.InRange(found.Value.X, 297, 303);
                    Assert.InRange(found.Value.Width, 96, 104);
                }
            }
            using (var picture = Editor.Picture(640, 480))
                Assert.Null(picture.DetectChip(Color.Blue));
            // red: hue runs round, so a chip colour just below hue 0 (178) finds a disc just above it (2)
            using (var picture = Editor.Picture(640, 480, Color.FromArgb(220, 40, 30), 100))
                Assert.NotNull(picture.DetectChip(Color.FromArgb(220, 30, 40)));
            using (var bright = new Bitmap(640, 480))
            {
                using (var g = Graphics.FromImage(bright))
                {
                    g.Clear(Color.FromArgb(32, 32, 32));
                    g.FillEllipse(Brushes.White, 300, 200, 100, 100);
                }
                var found = bright.DetectChip2();
                Assert.NotNull(found);
                Assert.InRange(found.Value.Width, 96, 104);
                using (var g = Graphics.FromImage(bright))
                    g.Clear(Color.FromArgb(32, 32, 32));
                Assert.Null(bright.DetectChip2());
            }
        }

        [Fact]
        public void DetectChipTakesTheDiscUnderThePointAndDetectChip2TakesNoSquare()
        {
            using (var picture = Editor.Picture(1200, 800))
            {
                using (var g = Graphics.FromImage(picture))
                {
                    g.FillEllipse(Brushes.Green, 220, 220, 160, 160);
                    g.FillEllipse(Brushes.Green, 780, 380, 240, 240);
                }
                var found = picture.DetectChip(point: new Point(900, 500));
                Assert.NotNull(found);
                Assert.InRange(found.Value.X, 775, 785);
                Assert.InRange(found.Value.Width, 235, 245);
            }
            using (var bright = new Bitmap(640, 480))
            {
                using (var g = Graphics.FromImage(bright))
                {
                    g.Clear(Color.FromArgb(32, 32, 32));
                    g.FillRectangle(Brushes.White, 340, 140, 200, 200);
                }
                Assert.Null(bright.DetectChip2());
                using (var g = Graphics.FromImage(bright))
                    g.FillEllipse(Brushes.White, 100, 200, 100, 100);
                var found = bright.DetectChip2();
                Assert.NotNull(found);
                Assert.InRange(found.Value.X, 96, 104);
                Assert.InRange(found.Value.Width, 96, 104);
            }
        }
    }
}
