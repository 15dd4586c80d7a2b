/*
 * Holds one image under edit along with its shapes, scale values and capture settings. The
 * constructor copies the given bitmap into Snapshot, so edits leave the caller's bitmap untouched.
 * Only IsSelected, Snapshot and PixelsPerMeter are set through the base class's Set; the rest are
 * plain auto-properties.
 */
using CommonResource;
using CommonResource.Utils;
using System;
using System.Drawing;

namespace PathCamEditor
{
    public class EditedImage : ViewModelBase
    {
        private Bitmap _snapshot;
        /// <summary>
        /// Stays 0 until a scale is assigned, separately from OriginalPixelsPerMeter.
        /// </summary>
        private double _pixelsPerMeter = 0;
        private bool _isSelected = false;

        /// <summary>
        /// Get-only, so each instance keeps one list for its lifetime.
        /// </summary>
        public ShapeList Shapes { get; } = new ShapeList();

        public EditedImage(Bitmap original)
        {
            this.Snapshot = new Bitmap(original);
        }

        public double OriginalPixelsPerMeter { get; set; }

        public SnapshotEditorControl EditorControl { get; set; }

        public bool IsSelected
        {
            get => this._isSelected;
            set => this.Set(ref this._isSelected, value);
        }

        public Bitmap Snapshot
        {
            get => this._snapshot;
            set => this.Set(ref this._snapshot, value, "Snapshot");
        }

        public double PixelsPerMeter
        {
            get => this._pixelsPerMeter;
            set => this.Set(ref this._pixelsPerMeter, value);
        }

        public ToolConfiguration ToolConfig { get; set; }

        public string CurrentLocation { get; set; }

        public int ImageQuality { get; set; }

        public bool DetectChip { get; set; }

        public DateTime? CanonRecordingSnapshot { get; set; }

        public string VideoFileName { get; set; }
    }
}
