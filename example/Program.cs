// Plays the host's part: takes a scene manager and a 3D view from the (stand-in) engine, imports
// the file named on the command line into the scene, then passes a mouse move and a left click
// to the view while an event listener prints the positions it is told.
using System;
using System.Windows.Forms;
using PellaRel.Exchange;
using PellaRel.Platform;
using Store = PellaRel.API.Store;

namespace PellaRel.Example
{
    internal unsafe class Program
    {
        private class PrintingListener : EventListener
        {
            public override void OnMousePositionChanged(Vector3 worldPos)
            {
                Console.WriteLine("mouse position: {0}, {1}, {2}", worldPos.X, worldPos.Y, worldPos.Z);
            }
        }

        private static int Main(string[] args)
        {
            SceneManager scene = new SceneManager((PellaRel.API.SceneManager*)Store.New(null));
            View3d view = new View3d((PellaRel.API.View3d*)Store.New(null));
            ShowShapeReaderContext context = new ShowShapeReaderContext(scene);

            string file = args.Length > 0 ? args[0] : "";
            bool read;
            switch (System.IO.Path.GetExtension(file).ToLowerInvariant())
            {
                case ".stp": case ".step": read = new StepReader().Read(file, context); break;
                case ".igs": case ".iges": read = new IgesReader().Read(file, context); break;
                case ".dxf": read = new DxfReader().Read(file, context, false); break;
                default:
                    Console.WriteLine("unknown file type: '{0}' (use .stp, .igs or .dxf)", file);
                    return 1;
            }
            if (!read)
            {
                Console.WriteLine("could not read {0}", file);
                return 1;
            }
            Console.WriteLine("read {0}: {1} shapes shown", file, context.NextShapeId.AsInt());

            using (new PrintingListener())
            {
                ViewUtility.OnMouseMoveEvent(view, new MouseEventArgs(MouseButtons.None, 0, 120, 80, 0), Keys.None);
                ViewUtility.OnMouseDownEvent(view, new MouseEventArgs(MouseButtons.Left, 1, 120, 80, 0), Keys.None);
                Console.WriteLine("left click sent to the view at 120, 80");
            }
            return 0;
        }
    }
}
