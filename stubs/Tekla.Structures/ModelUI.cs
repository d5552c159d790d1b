// Stand-in for Tekla Structures' Tekla.Structures.Model.UI: temporary graphics, the picker and the selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class Color
    {
        public double Red;
        public double Green;
        public double Blue;

        public Color(double red, double green, double blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }
    }

    public class GraphicsDrawer
    {
        public bool DrawLineSegment(LineSegment segment, Color color)
        {
            Console.WriteLine("graphics: line " + segment.Point1 + " " + segment.Point2);
            return true;
        }
    }

    public class Picker
    {
        public enum PickObjectEnum
        {
            PICK_ONE_PART
        }

        // What the user picks next: the host sets it to the part named on its command line.
        public static ModelObject NextPick;

        public ModelObject PickObject(PickObjectEnum type, string prompt)
        {
            if (NextPick == null)
            {
                throw new ApplicationException("User interrupt");
            }
            return NextPick;
        }
    }

    // The user's selection in the model.
    public class ModelObjectSelector
    {
        private static List<int> selection = new List<int>();

        public ModelObjectEnumerator GetSelectedObjects()
        {
            return new ModelObjectEnumerator(selection.Select(Model.Selected).Where(o => o != null).ToList());
        }

        public bool Select(ArrayList objects)
        {
            selection = objects.Cast<ModelObject>().Select(o => o.Identifier.ID).ToList();
            return true;
        }
    }
}
