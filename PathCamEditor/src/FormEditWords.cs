/*
 * Loads the word list into the multiline box when the file exists, and on OK writes back the
 * trimmed, non-empty lines. A failed save passes the error to ShowError, and the dialog stays
 * open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PathCamEditor
{
    /// <summary>Edits a word list file, one word a line; OK saves it.</summary>
    public partial class FormEditWords : Form
    {
        private readonly string _path;

        public FormEditWords(string path)
        {
            InitializeComponent();
            _path = path;
            if (File.Exists(path))
                tbWords.Lines = File.ReadAllLines(path);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder is created first so that a list at a new location can be written.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_path)));
                // Blank lines would become empty words.
                File.WriteAllLines(_path, tbWords.Lines.Select(l => l.Trim()).Where(l => l.Length > 0));
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                this.ShowError(ex, "Saving the words failed");
            }
        }
    }
}
