using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonResource;
using CommonResource.Utils;
using PathCamEditor;

namespace EditorExample
{
    /// <summary>
    /// The library's example host: opens an image file in SnapshotEditorControl (studio mode). Save
    /// keeps the edit as NAME.edited.png beside the image; "close without saving" discards it.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string file = args.FirstOrDefault(a => !a.StartsWith("--"));
            if (file == null)
            {
                Console.Error.WriteLine("usage: EditorExample IMAGE [--detect-chip]");
                return 1;
            }

            Application.EnableVisualStyles();
            // Mono draws menu drop-downs with the manager's renderer, not with their menu's: give it the editor's colours.
            ToolStripManager.Renderer = new ToolStripProfessionalRenderer(new Utils.CustomColorTable());
            WordDictionary.LoadDictionary();

            EditedImage image;
            using (var bitmap = new Bitmap(file))
            {
                image = new EditedImage(bitmap)
                {
                    ToolConfig = new ToolConfiguration(),
                    ImageQuality = 90,
                    CurrentLocation = Path.GetDirectoryName(Path.GetFullPath(file)),
                    DetectChip = args.Contains("--detect-chip")
                };
            }

            var form = new Form { Text = Path.GetFileName(file), ClientSize = new Size(1600, 900) };
            var editor = new SnapshotEditorControl(image, true) { Dock = DockStyle.Fill };
            editor.Closed += keep =>
            {
                if (keep)
                {
                    string edited = Path.ChangeExtension(file, ".edited.png");
                    editor.GetCurrentImage().SaveImage(edited, 0);
                    Console.WriteLine("Saved " + edited);
                }
                editor.Close();
                form.Close();
            };
            form.Controls.Add(editor);
            Application.Run(form);
            return 0;
        }
    }
}
