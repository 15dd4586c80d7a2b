using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CommonResource
{
    /// <summary>
    /// Undo history of a ShapeList: each point holds copies of the shapes and the CropInfo.
    /// Undo and Redo restore a point into the same Current instance.
    /// </summary>
    public class ShapeListUndoStack : INotifyPropertyChanged
    {
        private readonly List<(List<DrawShape> Shapes, CropInfo CropInfo)> _points = new List<(List<DrawShape>, CropInfo)>();
        private int _index;

        public ShapeListUndoStack(ShapeList current)
        {
            Current = current;
            _points.Add(Snapshot());
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ShapeList Current { get; }

        public bool CanUndo => _index > 0;

        public bool CanRedo => _index < _points.Count - 1;

        /// <summary>Stores the current state, dropping the redo points; false when nothing changed since the last point.</summary>
        public bool AddUndoPoint()
        {
            var last = _points[_index];
            if (last.CropInfo == Current.CropInfo && last.Shapes.Count == Current.Count && last.Shapes.Zip(Current, (a, b) => a.SameAs(b)).All(same => same))
                return false;
            _points.RemoveRange(_index + 1, _points.Count - _index - 1);
            _points.Add(Snapshot());
            _index++;
            OnChanged();
            return true;
        }

        public bool Undo() => Restore(_index - 1);

        public bool Redo() => Restore(_index + 1);

        private (List<DrawShape>, CropInfo) Snapshot() => (Current.Select(s => s.Copy()).ToList(), Current.CropInfo);

        private bool Restore(int index)
        {
            if (index < 0 || index >= _points.Count)
                return false;
            _index = index;
            Current.Clear();
            Current.AddRange(_points[index].Shapes.Select(s => s.Copy()));
            Current.CropInfo = _points[index].CropInfo;
            // the selected shape is no longer in the list
            Current.SelectedShape = null;
            OnChanged();
            return true;
        }

        private void OnChanged()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanUndo)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanRedo)));
        }
    }
}
