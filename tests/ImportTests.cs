/*
 * Checks that StepReader, IgesReader and DxfReader turn files into scene nodes through
 * ShowShapeReaderContext, giving every node its list index as Id and sharing one style object
 * among nodes. It also checks that unknown formats, missing files and files of the wrong format
 * read false and add no nodes. Each test instance gets its own temp directory and SceneManager,
 * and Dispose deletes the directory. The STEP text and the IGES builder are internal so EventTests
 * can reuse them. The assembly attribute turns off parallel runs for every test, so static
 * settings changed in one test are not seen by another running at the same time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using PellaRel.Exchange;
using PellaRel.Platform;
using Native = PellaRel.API;
using Store = PellaRel.API.Store;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PellaRel.Tests
{
    public unsafe class ImportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test writes into its own freshly
        /// created directory.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly SceneManager scene = new SceneManager((Native.SceneManager*)Store.New(null));

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Two ADVANCED_FACE entries form a CLOSED_SHELL wrapped in a MANIFOLD_SOLID_BREP, plus one
        /// EDGE_CURVE that is outside the shell.
        /// </summary>
        internal static string StepSolidOfTwoFaces =
            "ISO-10303-21;\nHEADER;\nENDSEC;\nDATA;\n" +
            "#1=ADVANCED_FACE('',(#5),#6,.T.);\n#2=ADVANCED_FACE('',(#7),#8,.T.);\n" +
            "#3=CLOSED_SHELL('',(#1,#2));\n#4=MANIFOLD_SOLID_BREP('',#3);\n" +
            "#9=EDGE_CURVE('',#10,#11,#12,.T.);\nENDSEC;\nEND-ISO-10303-21;\n";

        /// <summary>
        /// Entity 144 with color number 2, then 110 and 116 with color 0, in that order.
        /// </summary>
        internal static string IgesRedFaceLinePoint = IgesFile(Tuple.Create(144, 2), Tuple.Create(110, 0), Tuple.Create(116, 0));

        /// <summary>
        /// Each line holds 72 data columns, then a section letter and a 7-digit sequence number.
        /// Output is one start line, one global line, two directory lines per entry and a terminate
        /// line, with no parameter lines.
        /// </summary>
        internal static string IgesFile(params Tuple<int, int>[] entries)
        {
            string text = "IGES made by a test".PadRight(72) + "S      1\n" + "1H,,1H;;".PadRight(72) + "G      1\n";
            int seq = 1;
            foreach (Tuple<int, int> e in entries)
            {
                // First directory line: entity type, this line's own sequence number, six zero
                // fields via the reused {2} and the status "00000000"; 9 fields of 8 give 72
                // columns.
                text += string.Format("{0,8}{1,8}{2,8}{2,8}{2,8}{2,8}{2,8}{2,8}{3,8}", e.Item1, seq, 0, "00000000") + "D" + (seq++).ToString().PadLeft(7) + "\n";
                // Second line: entity type, 0, Item2 in the color field, 1, 0, three blank fields,
                // 0. Each seq++ numbers one line, so entry k uses 2k-1 and 2k.
                text += string.Format("{0,8}{1,8}{2,8}{3,8}{1,8}{4,8}{4,8}{4,8}{1,8}", e.Item1, 0, e.Item2, 1, "") + "D" + (seq++).ToString().PadLeft(7) + "\n";
            }
            // seq - 1 is the last directory line number; three entries give D 6. The parameter
            // count is 0.
            return text + ("S      1G      1D" + (seq - 1).ToString().PadLeft(7) + "P      0").PadRight(72) + "T      1\n";
        }

        private string Write(string name, string text)
        {
            string path = System.IO.Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Reads the native children on each access, so it includes nodes added since the last
        /// read.
        /// </summary>
        private List<IntPtr> Nodes { get { return Store.Children(scene.GetImpl()); } }

        /// <summary>
        /// Compares pointers, so this is true only when the node holds that very style object.
        /// </summary>
        private bool HasStyle(int index, string style, IntPtr expected)
        {
            return Store.Get<IntPtr>((void*)Nodes[index], style) == expected;
        }

        [Fact]
        public void StepIgesAndDxfFilesBecomeSceneNodesWithTheirStyles()
        {
            ShowShapeReaderContext context = new ShowShapeReaderContext(scene) { NoComplexShape = true };
            // Kept so later lines can show that lines, edges and circles share this one style.
            IntPtr edgeStyle = (IntPtr)context.EdgeStyle.GetImpl();
            string step = Write("solid.stp", StepSolidOfTwoFaces);

            Assert.True(new StepReader().Read(step, context));
            // NoComplexShape true: the solid becomes two nodes, Ids 0 and 1.
            Assert.Equal(2, context.NextShapeId.AsInt());
            context.NoComplexShape = false;
            Assert.True(new StepReader().Read(step, context));
            // With NoComplexShape false the same file adds one node, Nodes[2], whose shape type is
            // Topo_SOLID.
            Assert.Equal(3, context.NextShapeId.AsInt());
            Assert.Equal((int)EnumTopoShapeType.Topo_SOLID, Store.Get<int>((void*)Store.Get<IntPtr>((void*)Nodes[2], "Shape"), "ShapeType"));

            // Adds nodes 3 to 5: the face with a red FaceStyle, the line with the shared edge
            // style, and the point with the same red style object.
            Assert.True(new IgesReader().Read(Write("part.igs", IgesRedFaceLinePoint), context));
            IntPtr red = Store.Get<IntPtr>((void*)Nodes[3], "FaceStyle");
            Assert.Equal((255, 0, 0), Store.Get<(int, int, int)>((void*)red, "Color"));
            Assert.True(HasStyle(4, "LineStyle", edgeStyle));
            Assert.True(HasStyle(5, "FaceStyle", red));

            string dxf = "0\nSECTION\n2\nHEADER\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n0\nLINE\n8\n0\n0\nCIRCLE\n8\n0\n0\nPOINT\n8\n0\n0\nENDSEC\n0\nEOF\n";
            Assert.True(new DxfReader().Read(Write("plan.dxf", dxf), context, false));
            // 6 + 3 = 9: LINE, CIRCLE and POINT each add one node.
            Assert.Equal(9, context.NextShapeId.AsInt());
            // The red face style from the IGES read is reused for the DXF point.
            Assert.True(HasStyle(6, "LineStyle", edgeStyle) && HasStyle(7, "LineStyle", edgeStyle) && HasStyle(8, "FaceStyle", red));
            for (int i = 0; i < Nodes.Count; i++)
                Assert.Equal(i, Store.Get<int>((void*)Nodes[i], "Id"));
        }

        [Fact]
        public void UnknownFormatsMissingFilesAndForeignContentReadFalse()
        {
            ShowShapeReaderContext context = new ShowShapeReaderContext(scene);
            // No reader is registered for "OBJ", so FindReader answers null.
            Assert.Null(GlobalInstance.TopoShapeReaderManager.FindReader("OBJ"));
            Assert.False(new StepReader().Read(System.IO.Path.Combine(dir, "missing.stp"), context));
            Assert.False(new IgesReader().Read(Write("notiges.igs", StepSolidOfTwoFaces), context));
            Assert.False(new DxfReader().Read(Write("notdxf.dxf", StepSolidOfTwoFaces), context, true));
            Assert.False(new StepReader().Read(Write("notstep.stp", "0\nSECTION\n"), context));
            // Even failing reads must leave the scene empty.
            Assert.Empty(Nodes);
        }
    }
}
