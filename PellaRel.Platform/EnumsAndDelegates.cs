/*
 * Declares the enumerations and callback delegates of the platform's public surface: shape, curve
 * and surface kinds, axis, view, display, pick and snap settings, and handlers for element,
 * document, cursor, dialog, debug and trace events. Some enums number their members consecutively
 * from 0, while others use powers of two that can be combined with bitwise OR.
 */
namespace PellaRel.Platform
{
    using PellaRel.Foundation;

    /// <summary>
    /// Lower values are the enclosing kinds, from compound at 0 to vertex at 7, so numeric
    /// comparisons follow containment; sbyte keeps each value one byte.
    /// </summary>
    public enum EnShapeType : sbyte
    {
        /// <summary>
        /// At 8, this lies above the 0 to 7 range of the other kinds.
        /// </summary>
        Topo_SHAPE = 8,
        Topo_VERTEX = 7,
        Topo_EDGE = 6,
        Topo_WIRE = 5,
        Topo_FACE = 4,
        Topo_SHELL = 3,
        Topo_SOLID = 2,
        Topo_COMPSOLID = 1,
        Topo_COMPOUND = 0
    }

    /// <summary>
    /// EnumAxesDirection below holds the same three names and values, so a cast between the two
    /// enums keeps the axis.
    /// </summary>
    public enum EnumAxesType
    {
        Axes_Z = 2,
        Axes_Y = 1,
        Axes_X = 0
    }

    public delegate void RemoveElementHandler(int index);

    public delegate string ShowOpenFileDialog(string caption, string filter);

    public delegate string ShowSaveFileDialog(string caption, string defaultName, string filter);

    public delegate void ChangeCursorHandler(string commandId, string cursorHint);

    public delegate void ChangeMousePositionHandler(Vector3 worldPos);

    public delegate void DebugWarningHandler(string msg);

    public delegate void DocumentModifiedHandler(DocumentChangeArgs args);

    public enum EnumAxesDirection
    {
        Axes_Z = 2,
        Axes_Y = 1,
        Axes_X = 0
    }

    public enum EnumCurveType : sbyte
    {
        CurveType_OtherCurve = 7,
        CurveType_BSplineCurve = 6,
        CurveType_BezierCurve = 5,
        CurveType_Parabola = 4,
        CurveType_Hyperbola = 3,
        CurveType_Ellipse = 2,
        CurveType_Circle = 1,
        CurveType_Line = 0
    }

    public enum EnumDisplayStyle
    {
        /// <summary>
        /// 17 equals DS_Edge (16) plus DS_Face (1); every other member is a single bit.
        /// </summary>
        DS_ShadeEdge = 17,
        DS_Edge = 16,
        DS_Vertex = 8,
        DS_Realistic = 4,
        DS_Wireframe = 2,
        DS_Face = 1
    }

    public enum EnumElementRelationShip
    {
        /// <summary>
        /// ERS_None and RT_Count share 5, one past ERS_Instance, so the five relations fill 0 to 4;
        /// ToString on 5 yields only one of the two names.
        /// </summary>
        ERS_None = 5,
        RT_Count = 5,
        ERS_Instance = 4,
        ERS_Child = 3,
        ERS_Parent = 2,
        ERS_Sibling = 1,
        ERS_Friend = 0
    }

    public enum EnumLinePattern
    {
        LP_3DotLine = 22015,
        LP_2DotLine = 9471,
        LP_DashedLine = 16191,
        LP_CenterLine = 13311,
        LP_DotLine = 10239,
        LP_DOT = 4369,
        LP_None = 0
    }

    public enum EnumPickMode
    {
        /// <summary>
        /// 15 is RF_Face, RF_Edge, RF_Vertex and RF_Text ORed together (1|2|4|8), so the default
        /// leaves out RF_BBox, RF_HlrEdge and both scene-node flags.
        /// </summary>
        RF_Default = 15,
        RF_GroupSceneNode = 512,
        RF_SceneNode = 256,
        RF_HlrEdge = 32,
        RF_BBox = 16,
        RF_Text = 8,
        RF_Vertex = 4,
        RF_Edge = 2,
        RF_Face = 1,
        RF_None = 0
    }

    public enum EnumProjectionType
    {
        PT_Pespective = 1,
        PT_Ortho = 0
    }

    public enum EnumRegenHint
    {
        Hint_Transform = 8,
        Hint_Style = 4,
        Hint_Geometry = 2,
        Hint_Generic = 1
    }

    public enum EnumRenderHint
    {
        RH_LoadScene = 16,
        RH_Default = 1
    }

    public enum EnumSnapFlags
    {
        /// <summary>
        /// No member uses 8, so that bit has no name here.
        /// </summary>
        SF_ToInteger = 16,
        SF_CrossPointOnGrid = 4,
        SF_OnGrid = 2,
        SF_TopoVertex = 1,
        SF_None = 0
    }

    public enum EnumStandardView
    {
        /// <summary>
        /// Names the same views as EnumViewType but in another order and as bits, so converting
        /// needs a mapping, not a cast: Top is 8 here and 1 there, and Section is 256 here and 7
        /// there.
        /// </summary>
        SV_Section = 256,
        SV_Right = 64,
        SV_Left = 32,
        SV_Bottom = 16,
        SV_Top = 8,
        SV_Back = 4,
        SV_Front = 2,
        SV_3D = 1,
        SV_Invalid = 0
    }

    public enum EnumSurfaceType : sbyte
    {
        SurfaceType_OtherSurface = 10,
        SurfaceType_OffsetSurface = 9,
        SurfaceType_SurfaceOfExtrusion = 8,
        SurfaceType_SurfaceOfRevolution = 7,
        SurfaceType_BSplineSurface = 6,
        SurfaceType_BezierSurface = 5,
        SurfaceType_Torus = 4,
        SurfaceType_Sphere = 3,
        SurfaceType_Cone = 2,
        SurfaceType_Cylinder = 1,
        SurfaceType_Plane = 0
    }

    /// <summary>
    /// Repeats EnShapeType's names and values one for one, so a cast between the two enums keeps
    /// the kind.
    /// </summary>
    public enum EnumTopoShapeType : sbyte
    {
        Topo_SHAPE = 8,
        Topo_VERTEX = 7,
        Topo_EDGE = 6,
        Topo_WIRE = 5,
        Topo_FACE = 4,
        Topo_SHELL = 3,
        Topo_SOLID = 2,
        Topo_COMPSOLID = 1,
        Topo_COMPOUND = 0
    }

    public enum EnumValueType
    {
        VT_FilePath = 9,
        VT_ElementId = 8,
        VT_Vector2 = 7,
        VT_InternalType = 6,
        VT_Color = 5,
        VT_Vector3 = 4,
        VT_Boolean = 3,
        VT_Double = 2,
        VT_Integer = 1,
        VT_String = 0
    }

    public enum EnumViewType
    {
        VT_SectionView = 7,
        VT_RightView = 6,
        VT_LeftView = 5,
        VT_BackView = 4,
        VT_FrontView = 3,
        VT_BottomView = 2,
        VT_TopView = 1,
        VT_3dView = 0
    }

    public enum EnumWidgetPosition
    {
        WP_BottomRight = 3,
        WP_BottomLeft = 2,
        WP_TopLeft = 1,
        WP_TopRight = 0
    }

    public delegate void SelectElementHandler(SelectionChangeArgs args);

    public delegate void TraceEditorHandler(string commandId, int status);

    public delegate void UpdateElementHandler(ElementId id);
}
