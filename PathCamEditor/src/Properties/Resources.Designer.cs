// Resource accessors for Resources.resx (written in the shape of the generated class).
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace PathCamEditor.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("PathCamEditor.Properties.Resources", typeof(Resources).Assembly));

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }

        // The property name is the resource name.
        private static Bitmap Get([CallerMemberName] string name = null) => (Bitmap)ResourceManager.GetObject(name, Culture);

        internal static Bitmap Adjust => Get();
        internal static Bitmap Adjust_Activated => Get();
        internal static Bitmap Adjust_Rollover => Get();
        internal static Bitmap Arrow_Center => Get();
        internal static Bitmap Arrow_Center_select => Get();
        internal static Bitmap Arrow_End => Get();
        internal static Bitmap Arrow_End_Activated => Get();
        internal static Bitmap Arrow_End_Dark => Get();
        internal static Bitmap Arrow_End_Rollover => Get();
        internal static Bitmap ArrowE => Get();
        internal static Bitmap ArrowE_select => Get();
        internal static Bitmap ArrowN => Get();
        internal static Bitmap ArrowN_select => Get();
        internal static Bitmap ArrowNE => Get();
        internal static Bitmap ArrowNE_select => Get();
        internal static Bitmap ArrowNW => Get();
        internal static Bitmap ArrowNW_select => Get();
        internal static Bitmap ArrowS => Get();
        internal static Bitmap ArrowS_select => Get();
        internal static Bitmap ArrowSE => Get();
        internal static Bitmap ArrowSE_select => Get();
        internal static Bitmap ArrowSW => Get();
        internal static Bitmap ArrowSW_select => Get();
        internal static Bitmap ArrowW => Get();
        internal static Bitmap ArrowW_select => Get();
        internal static Bitmap Blue14K => Get();
        internal static Bitmap Blue1Icon => Get();
        internal static Bitmap Blue24K => Get();
        internal static Bitmap Blue2Icon => Get();
        internal static Bitmap Blue34K => Get();
        internal static Bitmap Blue3Icon => Get();
        internal static Bitmap Circle => Get();
        internal static Bitmap Circle_Activated => Get();
        internal static Bitmap Circle_Dark => Get();
        internal static Bitmap Circle_Rollover => Get();
        internal static Bitmap CircleArea => Get();
        internal static Bitmap CircleArea_Activated => Get();
        internal static Bitmap CircleArea_Dark => Get();
        internal static Bitmap CircleArea_disable => Get();
        internal static Bitmap CircleArea_Rollover => Get();
        internal static Bitmap Clipboard => Get();
        internal static Bitmap Copy_To_Clipboard => Get();
        internal static Bitmap Crop_Image => Get();
        internal static Bitmap Cut_Dark => Get();
        internal static Bitmap DarkBlue14K => Get();
        internal static Bitmap DarkBlue1Icon => Get();
        internal static Bitmap DarkBlue24K => Get();
        internal static Bitmap DarkBlue2Icon => Get();
        internal static Bitmap DarkBlue34K => Get();
        internal static Bitmap DarkBlue3Icon => Get();
        internal static Bitmap Editpng => Get();
        internal static Bitmap Exit_Software => Get();
        internal static Bitmap Freehand_Line_Measure_660C => Get();
        internal static Bitmap Freehand_Line_Measure_Activated => Get();
        internal static Bitmap Freehand_Line_Measure_Deactivated => Get();
        internal static Bitmap Freehand_Line_Measure_DKGray => Get();
        internal static Bitmap Freehand_Line_Measure_Rollover => Get();
        internal static Bitmap Gradation_BG_1024x1024 => Get();
        internal static Bitmap Grid_Tool => Get();
        internal static Bitmap Grid_Tool_Activated => Get();
        internal static Bitmap Grid_Tool_Dark => Get();
        internal static Bitmap Grid_Tool_Disabled => Get();
        internal static Bitmap Grid_Tool_Rollover => Get();
        internal static Bitmap Insert_Image_Dark => Get();
        internal static Bitmap InsertImage => Get();
        internal static Bitmap InsertImage_Activated => Get();
        internal static Bitmap InsertImage_Rollover => Get();
        internal static Bitmap InsertImage_White1 => Get();
        internal static Bitmap Magnify => Get();
        internal static Bitmap Magnify2 => Get();
        internal static Bitmap MeasureLine => Get();
        internal static Bitmap MeasureLine_Activated => Get();
        internal static Bitmap MeasureLine_Dark => Get();
        internal static Bitmap MeasureLine_disable => Get();
        internal static Bitmap MeasureLine_Rollover => Get();
        internal static Bitmap More_Colors_White1 => Get();
        internal static Bitmap Paste => Get();
        internal static Bitmap pencil => Get();
        internal static Bitmap pencil_Activated => Get();
        internal static Bitmap pencil_Dark => Get();
        internal static Bitmap Pencil_Enclose3 => Get();
        internal static Bitmap Pencil_Enclose_Activated => Get();
        internal static Bitmap Pencil_Enclose_Rollover => Get();
        internal static Bitmap pencil_Enclosed_Dark => Get();
        internal static Bitmap Pencil_Measure => Get();
        internal static Bitmap Pencil_Measure_Activated => Get();
        internal static Bitmap Pencil_Measure_Dark => Get();
        internal static Bitmap Pencil_Measure_disable => Get();
        internal static Bitmap Pencil_Measure_Rollover => Get();
        internal static Bitmap pencil_Rollover => Get();
        internal static Bitmap Redo => Get();
        internal static Bitmap RemoveBackground => Get();
        internal static Bitmap Save => Get();
        internal static Bitmap Save_Activated => Get();
        internal static Bitmap Save_As => Get();
        internal static Bitmap Save_Dark => Get();
        internal static Bitmap Save_Disabled => Get();
        internal static Bitmap SaveSelect => Get();
        internal static Bitmap Scissors => Get();
        internal static Bitmap Select_All_Dark => Get();
        internal static Bitmap Select_Chip => Get();
        internal static Bitmap Select_Chip_Activated => Get();
        internal static Bitmap Select_Chip_Rollover => Get();
        internal static Bitmap Select_Elipse => Get();
        internal static Bitmap Select_Elipse_Activated => Get();
        internal static Bitmap Select_Elipse_Dark => Get();
        internal static Bitmap Select_Elipse_Rollover => Get();
        internal static Bitmap Select_Freehand_Shape => Get();
        internal static Bitmap Select_Freehand_Shape_Activated => Get();
        internal static Bitmap Select_Freehand_Shape_Dark => Get();
        internal static Bitmap Select_Freehand_Shape_Rollover => Get();
        internal static Bitmap Select_Rectangle => Get();
        internal static Bitmap Select_Rectangle_Activated => Get();
        internal static Bitmap Select_Rectangle_Dark => Get();
        internal static Bitmap Select_Rectangle_Rollover => Get();
        internal static Bitmap Sequence => Get();
        internal static Bitmap Sequence_Activated => Get();
        internal static Bitmap Sequence_Dark => Get();
        internal static Bitmap Sequence_Rollover => Get();
        internal static Bitmap Small_color_select => Get();
        internal static Bitmap Square => Get();
        internal static Bitmap Square_Activated => Get();
        internal static Bitmap Square_Dark => Get();
        internal static Bitmap Square_Rollover => Get();
        internal static Bitmap SquareArea => Get();
        internal static Bitmap SquareArea_Activated => Get();
        internal static Bitmap SquareArea_Dark => Get();
        internal static Bitmap SquareArea_disable => Get();
        internal static Bitmap SquareArea_Rollover => Get();
        internal static Bitmap Table => Get();
        internal static Bitmap Table_Activated => Get();
        internal static Bitmap Table_Dark => Get();
        internal static Bitmap Table_Rollover => Get();
        internal static Bitmap Tan14K => Get();
        internal static Bitmap Tan1Icon => Get();
        internal static Bitmap Tan24K => Get();
        internal static Bitmap Tan2Icon => Get();
        internal static Bitmap Tan34K => Get();
        internal static Bitmap Tan3Icon => Get();
        internal static Bitmap Text => Get();
        internal static Bitmap Text_Activated => Get();
        internal static Bitmap Text_Dark => Get();
        internal static Bitmap Text_Rollover => Get();
        internal static Bitmap Trash_Dark => Get();
        internal static Bitmap Undo => Get();
        internal static Bitmap Undo_All => Get();
        internal static Bitmap White14K => Get();
        internal static Bitmap White1Icon => Get();
        internal static Bitmap White24K => Get();
        internal static Bitmap White2Icon => Get();
        internal static Bitmap White34K => Get();
        internal static Bitmap White3Icon => Get();
    }
}
