using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonResource;
using PathCamEditor;
using Xunit;

// The editor's windows share one X display: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The example host's way of opening an image: SnapshotEditorControl in studio mode, docked in a shown form.</summary>
    sealed class Editor : IDisposable
    {
        public readonly Form Form = new Form { ClientSize = new Size(1280, 860) };
        public readonly SnapshotEditorControl Control;

        public Editor(Bitmap bitmap, bool detectChip = false)
        {
            var image = new EditedImage(bitmap)
            {
                ToolConfig = new ToolConfiguration(),
                ImageQuality = 90,
                CurrentLocation = System.IO.Path.GetTempPath(),
                DetectChip = detectChip
            };
            Control = new SnapshotEditorControl(image, true) { Dock = DockStyle.Fill };
            Form.Controls.Add(Control);
            Form.Show();
            Pump();
        }

        public static Bitmap Picture(int width = 800, int height = 600, Color? disc = null, int diameter = 100)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.FromArgb(200, 190, 170));
                if (disc != null)
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    using (var brush = new SolidBrush(disc.Value))
                        g.FillEllipse(brush, 300, 200, diameter, diameter);
                }
            }
            return bitmap;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>A private field of the control, such as a Designer-made child.</summary>
        public T Get<T>(string name) => Field<T>(Control, name);

        /// <summary>A private field of any object, such as a child of a dialog.</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>Raises an event of a child control the way a user does, through its protected On... method.</summary>
        public static void Raise(object target, string onMethod, EventArgs e)
        {
            target.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
            Pump();
        }

        public void Raise(string child, string onMethod, EventArgs e) => Raise(Get<object>(child), onMethod, e);

        public static MouseEventArgs Left(int clicks = 1) => new MouseEventArgs(MouseButtons.Left, clicks, 5, 5, 0);

        /// <summary>A mouse event of the zoom panel over image pixel (x, y).</summary>
        public void Mouse(string onMethod, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            var panel = Get<ZoomPanel>("zoomPanel");
            var origin = (Point)typeof(ZoomPanel).GetProperty("Origin", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
            Raise(panel, onMethod, new MouseEventArgs(button, 1, origin.X + (int)Math.Round(x * panel.Zoom), origin.Y + (int)Math.Round(y * panel.Zoom), 0));
        }

        /// <summary>The left button over the image: moves to the first image pixel, presses, moves through the others, releases at the last.</summary>
        public void Drag(params Point[] points)
        {
            Mouse("OnMouseMove", points[0].X, points[0].Y, MouseButtons.None);
            Mouse("OnMouseDown", points[0].X, points[0].Y);
            foreach (var p in points.Skip(1))
                Mouse("OnMouseMove", p.X, p.Y);
            Mouse("OnMouseUp", points.Last().X, points.Last().Y);
        }

        public void Drag(int x1, int y1, int x2, int y2) => Drag(new Point(x1, y1), new Point(x2, y2));

        /// <summary>Holds the modifier keys (Keys.None releases them) in the X11 keyboard state that Mono's ModifierKeys reads.</summary>
        public static void Hold(Keys keys)
        {
            const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var keyboard = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", any).GetValue(null);
            var state = (byte[])keyboard.GetType().GetField("key_state_table", any).GetValue(keyboard);
            state[(int)Keys.ShiftKey] = (byte)(keys.HasFlag(Keys.Shift) ? 0x80 : 0);
            state[(int)Keys.ControlKey] = (byte)(keys.HasFlag(Keys.Control) ? 0x80 : 0);
            state[(int)Keys.Menu] = (byte)(keys.HasFlag(Keys.Alt) ? 0x80 : 0);
        }

        /// <summary>A key (with its modifiers) as the control's key handling gets it.</summary>
        public void Key(Keys keys) => typeof(SnapshotEditorControl).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Control, new object[] { new Message(), keys });

        /// <summary>
        /// Runs the action; each modal window it opens gets the next answer, run inside the window's modal
        /// loop from a timer. A window with no answer left, whose answer fails, or still open 10 s after its
        /// answer is cancelled, so the test stays bounded; a failed answer is thrown after the action.
        /// </summary>
        public static void Answer(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            Exception failed = null;
            Form answered = null;
            var end = DateTime.Now;
            var busy = false;
            using (var timer = new Timer { Interval = 100, Enabled = true })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (form == null)
                        answered = null;
                    if (busy || form == null || (form == answered && DateTime.Now < end))
                        return;
                    var late = form == answered;
                    answered = form;
                    end = DateTime.Now.AddSeconds(10);
                    busy = true;
                    form.BeginInvoke(new Action(() =>
                    {
                        busy = false;
                        try
                        {
                            if (late || queue.Count == 0)
                                form.DialogResult = DialogResult.Cancel;
                            else
                                queue.Dequeue()(form);
                        }
                        catch (Exception x)
                        {
                            failed = failed ?? x;
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }));
                };
                action();
            }
            if (failed != null)
                throw failed;
            Assert.Empty(queue);
        }

        public void Dispose()
        {
            Control.Close();
            Form.Dispose();
        }
    }
}
