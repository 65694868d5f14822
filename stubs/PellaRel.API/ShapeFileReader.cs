// Stand-in for the native engine: its STEP, IGES and DXF readers. Each reads the plain structure
// of its format and calls the reader context for every item it meets, in file order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace PellaRel.Platform
{
    internal static unsafe class ShapeFileReader
    {
        private static readonly string[] Formats = { "STEP", "IGES", "DXF", "DXF2D" };

        private static readonly ColorValue[] IgesColors =
        {
            ColorValue.BLACK, ColorValue.RED, ColorValue.GREEN, ColorValue.BLUE,
            new ColorValue(1f, 1f, 0f), new ColorValue(1f, 0f, 1f), new ColorValue(0f, 1f, 1f), ColorValue.WHITE,
        };

        public static void* Find(string format)
        {
            if (Array.IndexOf(Formats, format) < 0) return null;
            void* reader = API.Store.Single("Reader." + format);
            API.Store.Set(reader, "Format", format);
            return reader;
        }

        /// <summary>
        /// The shapes these readers build carry only a shape type, plus a color for IGES, and no
        /// geometry, unlike the engine's readers, which build the shapes the file describes. A file
        /// that cannot be read gives false.
        /// </summary>
        public static bool Read(string format, string path, object context)
        {
            string text;
            try { text = File.ReadAllText(path); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { return false; }
            if (format == "STEP") return ReadStep(text, context);
            if (format == "IGES") return ReadIges(text.Split('\n'), context);
            return ReadDxf(text.Split('\n'), context);
        }

        private static bool ReadStep(string text, object context)
        {
            if (!text.TrimStart().StartsWith("ISO-10303-21;")) return false;
            Dictionary<string, Match> entities = new Dictionary<string, Match>();
            // Only simple STEP instances of the form #n=NAME(...); match this pattern. Part 21
            // complex instances written as #n=(A(...)B(...)); are skipped here, while a full Part
            // 21 reader parses them.
            foreach (Match m in Regex.Matches(text, @"(#\d+)\s*=\s*([A-Z0-9_]+)\s*\((.*?)\)\s*;", RegexOptions.Singleline))
                entities[m.Groups[1].Value] = m;
            HashSet<string> facesInSolids = new HashSet<string>();
            bool anyFace = false;
            foreach (Match m in entities.Values)
            {
                anyFace |= m.Groups[2].Value == "ADVANCED_FACE";
                if (m.Groups[2].Value != "MANIFOLD_SOLID_BREP") continue;
                List<string> faces = new List<string>();
                foreach (Match shell in Regex.Matches(m.Groups[3].Value, @"#\d+"))
                    if (entities.ContainsKey(shell.Value) && entities[shell.Value].Groups[2].Value == "CLOSED_SHELL")
                        foreach (Match face in Regex.Matches(entities[shell.Value].Groups[3].Value, @"#\d+"))
                            faces.Add(face.Value);
                facesInSolids.UnionWith(faces);
                if (BeginComplexShape(context, NewShape(EnumTopoShapeType.Topo_SOLID)))
                    foreach (string face in faces)
                        Report(context, EnumTopoShapeType.Topo_FACE, null);
                (context as TopoShapeReaderContext)?.OnEndComplexShape();
            }
            foreach (Match m in entities.Values)
            {
                string name = m.Groups[2].Value;
                if (name == "ADVANCED_FACE" && !facesInSolids.Contains(m.Groups[1].Value))
                    Report(context, EnumTopoShapeType.Topo_FACE, null);
                else if (!anyFace && name == "EDGE_CURVE")
                    Report(context, EnumTopoShapeType.Topo_EDGE, null);
                else if (!anyFace && name == "VERTEX_POINT")
                    Report(context, EnumTopoShapeType.Topo_VERTEX, null);
            }
            return true;
        }

        private static bool ReadIges(string[] lines, object context)
        {
            List<string> directory = new List<string>();
            foreach (string raw in lines)
            {
                string line = raw.TrimEnd('\r');
                if (line.Trim().Length == 0) continue;
                if (line.Length < 73 || "SGDPT".IndexOf(line[72]) < 0) return false;
                if (line[72] == 'D') directory.Add(line);
            }
            for (int i = 0; i + 1 < directory.Count; i += 2)
            {
                EnumTopoShapeType type;
                switch (Field(directory[i], 0))
                {
                    case 116: type = EnumTopoShapeType.Topo_VERTEX; break;
                    case 100: case 110: case 126: type = EnumTopoShapeType.Topo_EDGE; break;
                    case 102: type = EnumTopoShapeType.Topo_WIRE; break;
                    case 128: case 143: case 144: type = EnumTopoShapeType.Topo_FACE; break;
                    default: continue;
                }
                // The color number sits in the second directory line, columns 17 to 24. A negative
                // number, which IGES uses to point at a color definition entity, gives no color
                // here, as do 0 and any number above 8.
                int color = Field(directory[i + 1], 16);
                Report(context, type, color >= 1 && color <= 8 ? IgesColors[color - 1] : null);
            }
            return true;
        }

        private static int Field(string line, int start)
        {
            int value;
            return int.TryParse(line.Substring(start, 8).Trim(), out value) ? value : 0;
        }

        private static bool ReadDxf(string[] lines, object context)
        {
            if (lines.Length < 2 || lines[0].Trim() != "0" || lines[1].Trim() != "SECTION") return false;
            bool inEntities = false;
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                string code = lines[i].Trim(), value = lines[i + 1].Trim();
                // Only the entity names inside an ENTITIES section are counted, with no
                // coordinates or layers. Entities defined in BLOCKS and those placed by INSERT
                // give no shapes here.
                if (code == "2" && lines[i - 1].Trim() == "SECTION") inEntities = value == "ENTITIES";
                if (code != "0" || !inEntities) continue;
                switch (value)
                {
                    case "POINT": Report(context, EnumTopoShapeType.Topo_VERTEX, null); break;
                    case "LINE": case "ARC": case "CIRCLE": case "SPLINE": Report(context, EnumTopoShapeType.Topo_EDGE, null); break;
                    case "LWPOLYLINE": case "POLYLINE": Report(context, EnumTopoShapeType.Topo_WIRE, null); break;
                    case "3DFACE": Report(context, EnumTopoShapeType.Topo_FACE, null); break;
                    case "ENDSEC": inEntities = false; break;
                }
            }
            return true;
        }

        private static TopoShape NewShape(EnumTopoShapeType type)
        {
            API.TopoShape* shape = (API.TopoShape*)API.Store.New(null);
            API.Store.Set(shape, "ShapeType", (int)type);
            return new TopoShape(shape);
        }

        /// <summary>A solid: the context says whether its faces follow. The older context takes it whole.</summary>
        private static bool BeginComplexShape(object context, TopoShape solid)
        {
            TopoShapeReaderContext current = context as TopoShapeReaderContext;
            if (current != null) return current.OnBeiginComplexShape(solid);
            ((ITopoShapeReaderContext)context).OnSolid(solid);
            return false;
        }

        private static void Report(object context, EnumTopoShapeType type, ColorValue color)
        {
            TopoShape shape = NewShape(type);
            TopoShapeReaderContext current = context as TopoShapeReaderContext;
            ITopoShapeReaderContext older = context as ITopoShapeReaderContext;
            if (color != null && type == EnumTopoShapeType.Topo_FACE)
            {
                current?.OnSetFaceColor(color);
                older?.OnSetFaceColor(color);
            }
            else if (color != null)
            {
                current?.OnSetEdgeColor(color);
                older?.OnSetEdgeColor(color);
            }
            switch (type)
            {
                case EnumTopoShapeType.Topo_FACE: current?.OnFace(shape); older?.OnFace(shape); break;
                case EnumTopoShapeType.Topo_WIRE: current?.OnWire(shape); older?.OnWire(shape); break;
                case EnumTopoShapeType.Topo_EDGE: current?.OnEdge(shape); older?.OnEdge(shape); break;
                default: current?.OnPoint(shape); older?.OnPoint(shape); break;
            }
        }
    }
}
