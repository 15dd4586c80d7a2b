using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace CommonResource
{
    /// <summary>The shapes of an image with the editor's selection and the image's crop state.</summary>
    public class ShapeList : List<DrawShape>
    {
        public DrawShape SelectedShape { get; set; }

        // selection area of the crop/copy tools, kept apart from the shapes
        public DrawShape SelectionArea { get; set; }

        public CropInfo CropInfo { get; set; }

        /// <summary>Writes the annotations file: the shapes as XML, then the grid (if any) as the last item.</summary>
        public void Save(string path, DrawShape grid)
        {
            var shapes = new List<DrawShape>(this);
            if (grid != null)
                shapes.Add(grid);
            using (var writer = new StreamWriter(path))
                new XmlSerializer(typeof(List<DrawShape>)).Serialize(writer, shapes);
        }
    }
}
