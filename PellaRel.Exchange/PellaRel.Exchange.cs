/*
 * Imports CAD files into a scene. Each reader class looks up the platform reader registered under
 * a format key, returns false if there is none, and otherwise passes it the file path and a
 * context. ShowShapeReaderContext is such a context: the reader calls back into it for each shape,
 * and it turns each shape into a scene node. Each node gets the next sequential id and the current
 * edge or face style, then goes into the scene manager.
 */
using System.Collections.Generic;



namespace PellaRel.Exchange
{
    /**
    * @brief 导入iges文件的读取器
    */
    public class IgesReader{

        public bool Read(string fileName, PellaRel.Platform.TopoShapeReaderContext context){

            // The lookup is by the fixed key "IGES". When nothing is registered under it, the
            // method returns false and the context is never called.
            PellaRel.Platform.TopoShapeReader ioReader = PellaRel.Platform.GlobalInstance.TopoShapeReaderManager.FindReader("IGES");
            if (ioReader == null )
            {
                return false;
            }

            // The result is whatever the platform reader returns. The context's callbacks run
            // during this call.
            return ioReader.Read(new PellaRel.Platform.Path(fileName), context);
        }

    }

    /**
    * @brief 导入step文件的读取器
    */
    public class StepReader{
        public bool Read(string fileName, PellaRel.Platform.TopoShapeReaderContext context){

            PellaRel.Platform.TopoShapeReader ioReader = PellaRel.Platform.GlobalInstance.TopoShapeReaderManager.FindReader("STEP");
            if (ioReader == null )
            {
                return false;
            }

            return ioReader.Read(new PellaRel.Platform.Path(fileName), context);
        }
    }

    /**
    * @brief 导入DXF的读取器
    */
    public class DxfReader{
        public bool Read(string fileName, PellaRel.Platform.TopoShapeReaderContext context, bool as2d)
        {
            // The as2d flag chooses between two separately registered keys, so one format can be
            // available while the other returns false.
            PellaRel.Platform.TopoShapeReader ioReader = PellaRel.Platform.GlobalInstance.TopoShapeReaderManager.FindReader(as2d ? "DXF2D" : "DXF");
            if (ioReader == null )
            {
                return false;
            }

            return ioReader.Read(new PellaRel.Platform.Path(fileName) , context);
        }
    }

    /**
    * @brief 一个便利显示造型的读取上下文，支持直接导入实体
    */
    public class ShowShapeReaderContext : PellaRel.Platform.TopoShapeReaderContext {

        private PellaRel.Platform.SceneManager m_SceneManager;

        //表面样式
        private PellaRel.Platform.FaceStyle m_SurfaceStyle;

        /// <summary>
        /// Caches face styles by the integer RGBA of their color, so shapes with repeated colors
        /// share one FaceStyle instance.
        /// </summary>
        private Dictionary<int, PellaRel.Platform.FaceStyle> m_FaceStyleDict;

        public ShowShapeReaderContext(PellaRel.Platform.SceneManager sceneManager)
        {
            this.m_SceneManager = sceneManager;

            //导入选项
            Tolerance = 0.5f;
            NoComplexShape = false;
            // Ids are handed out from this starting value and go up by one per displayed shape.
            NextShapeId = new PellaRel.Platform.ElementId();
            EdgeStyle = new PellaRel.Platform.LineStyle();
            m_SurfaceStyle = new PellaRel.Platform.FaceStyle();
            m_FaceStyleDict = new Dictionary<int, PellaRel.Platform.FaceStyle>();
        }

  

        //下一个导入造型的id
        public PellaRel.Platform.ElementId NextShapeId { get; set; }

        //边样式
        public PellaRel.Platform.LineStyle EdgeStyle { get; set; }

        //忽略复合造型
        public bool NoComplexShape { get; set; }

        /// <summary>
        /// This value is passed to ToEntityNode for every shape when it is converted to a node.
        /// </summary>
        public float Tolerance { get; set; }

        //处理设置面色
        public override void OnSetFaceColor(PellaRel.Platform.ColorValue clr)
        {
            PellaRel.Platform.FaceStyle s = null;
            // If the same color arrives twice, the second call finds the cached style and creates
            // nothing new.
            if(!m_FaceStyleDict.TryGetValue(clr.ToRGBA(),out s))
            {
                s = new PellaRel.Platform.FaceStyle();
                s.SetColor(clr);
                m_FaceStyleDict.Add(clr.ToRGBA(), s);
            }

            // This style applies to every following non-wire, non-edge shape until the next color
            // call. Before any color call, the blank style made in the constructor is used.
            m_SurfaceStyle = s;
        }

        public override void OnSetEdgeColor(PellaRel.Platform.ColorValue clr)
        {
        }

        public override void OnBeginGroup(string name)
        {
        }

        public override void OnEndGroup()
        {
        }

        /// <summary>
        /// With NoComplexShape set, this returns true and shows nothing. Otherwise the whole
        /// complex shape is shown as one node and false is returned.
        /// </summary>
        public override bool OnBeiginComplexShape(PellaRel.Platform.TopoShape shape)
        {
            if (NoComplexShape) return true;
            ShowGeometry(shape);
            return false;
        }

        public override void OnEndComplexShape()
        {
        }
        public override void OnFace(PellaRel.Platform.TopoShape shape)
        {
            ShowGeometry(shape);
        }
        public override void OnWire(PellaRel.Platform.TopoShape shape)
        {
            ShowGeometry(shape);
        }
        public override void OnEdge(PellaRel.Platform.TopoShape shape)
        {
            ShowGeometry(shape);
        }
        public override void OnPoint(PellaRel.Platform.TopoShape shape)
        {
            ShowGeometry(shape);
        }

        //构造几何MeshNode并且渲染
        protected void ShowGeometry(PellaRel.Platform.TopoShape shape)
        {
            PellaRel.Platform.SceneNode node = PellaRel.Platform.GlobalInstance.TopoShapeConvert.ToEntityNode(shape, Tolerance);
            // If NextShapeId is 5, this node gets id 5 and the next shape gets 6.
            node.SetId(NextShapeId);
            NextShapeId =new PellaRel.Platform.ElementId( NextShapeId.AsInt() + 1);

            PellaRel.Platform.EnumTopoShapeType type = shape.GetShapeType();
            // Wires and edges take EdgeStyle. Faces, points and complex shapes take the current
            // surface style.
            if (type == PellaRel.Platform.EnumTopoShapeType.Topo_WIRE
                || type == PellaRel.Platform.EnumTopoShapeType.Topo_EDGE) {
                node.SetLineStyle(EdgeStyle);
            } else {
                node.SetFaceStyle(m_SurfaceStyle);
            }

            //放入渲染树中
            m_SceneManager.AddNode(node);
        }
    }
}
