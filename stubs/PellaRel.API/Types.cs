// Stand-in for the native engine: its opaque native classes, with the members the wrappers call on them.
using System;
using System.Collections.Generic;
using PellaRel.Platform;

namespace PellaRel.API
{
    /// <summary>
    /// Most of these structs are empty and serve only as pointer types for the wrappers. The stub
    /// gives the engine's objects behind them no members.
    /// </summary>
    public struct AdvFeatureTools { }
    public struct Animation { }
    public struct Animator { }
    public struct Application { }
    public struct ArrowWidget { }
    public struct AssetType { }
    public struct AxesWidget { }
    public struct BrepTools { }
    public struct Camera { }
    public struct CameraOperator { }
    public struct Command { }
    public struct CommandContext { }
    public struct CommandManager { }
    public struct ContextMenu { }
    public struct CustomCommand { }
    public struct CustomEditor { }
    public struct CustomEditorBridge { }
    public struct CustomizedSceneNode { }
    public struct DocViewEditor { }
    public struct DocViewManager { }
    public struct Document { }
    public struct DocumentChangeArgs { }
    public struct DocumentMetadata { }
    public struct DocumentPolicy { }
    public struct DocumentPolicyManager { }
    public struct Editor { }
    public struct EditorManager { }
    public struct Element { }
    public struct ElementTable { }
    public struct EntitySceneNode { }
    public struct EntityType { }
    public struct FaceStyle { }
    public struct Font { }
    public struct FontDecomposer { }
    public struct FontEdgeDecomposer { }
    public struct FontManager { }
    public struct Frustum { }
    public struct GeomBase { }
    public struct GeomPoint { }
    public struct GeomeBase { }
    public struct GeomeCurve { }
    public struct GeomeSurface { }
    public struct GridHeadNode { }
    public struct GridLineNode { }
    public struct GridNode { }
    public struct GroupSceneNode { }
    public struct GroupType { }
    public struct HiddenLineRemovalTool { }
    public struct HoleExplor { }
    public struct ITopoShapeReaderContextBridge { }
    public struct ImageLibrary { }
    public struct ImageNode { }
    public struct InputEvent { }
    public unsafe struct InstanceElement
    {
        public static int GetTypeId(API.InstanceElement* p0) { return Store.Get<int>(p0, "TypeId"); }
        public static void SetTypeId(API.InstanceElement* p0, int p1) { Store.Set(p0, "TypeId", p1); }
    }
    public unsafe struct LayerElement
    {
        public static HashSet<int> GetElementIds(API.LayerElement* p0) { return Store.Get<HashSet<int>>(p0, "ElementIds"); }
        public static Vector3 GetEyePosition(API.LayerElement* p0) { return Store.Get<Vector3>(p0, "EyePosition"); }
        public static Vector3 GetLookAtPosition(API.LayerElement* p0) { return Store.Get<Vector3>(p0, "LookAtPosition"); }
        public static int GetPropertyScriptId(API.LayerElement* p0) { return Store.Get<int>(p0, "PropertyScriptId"); }
        public static int GetTimerScriptId(API.LayerElement* p0) { return Store.Get<int>(p0, "TimerScriptId"); }
        public static void SetElementIds(API.LayerElement* p0, HashSet<int> p1) { Store.Set(p0, "ElementIds", p1); }
        public static void SetEyePosition(API.LayerElement* p0, Vector3 p1) { Store.Set(p0, "EyePosition", p1); }
        public static void SetLookAtPosition(API.LayerElement* p0, Vector3 p1) { Store.Set(p0, "LookAtPosition", p1); }
        public static void SetPropertyScriptId(API.LayerElement* p0, int p1) { Store.Set(p0, "PropertyScriptId", p1); }
        public static void SetTimerScriptId(API.LayerElement* p0, int p1) { Store.Set(p0, "TimerScriptId", p1); }
    }
    public struct LineNode { }
    public struct LineStyle { }
    public struct LoopsBuilder { }
    public struct LoopsBuilder2d { }
    public struct Material { }
    public struct MatrixBuilder { }
    public struct MeasureResult { }
    public struct MeasureTools { }
    public unsafe struct MultiShapeQuery
    {
        public static int GetCount(API.MultiShapeQuery* p0) { return Store.Get<int>(p0, "Count"); }
    }
    public struct Object { }
    public unsafe struct ParameterBoolean
    {
        public static bool GetValue(API.ParameterBoolean* p0) { return Store.Get<bool>(p0, "Value"); }
        public static void SetValue(API.ParameterBoolean* p0, bool p1) { Store.Set(p0, "Value", p1); }
    }
    public struct ParameterColor { }
    public struct ParameterCreator { }
    public unsafe struct ParameterDouble
    {
        public static double GetValue(API.ParameterDouble* p0) { return Store.Get<double>(p0, "Value"); }
        public static void SetValue(API.ParameterDouble* p0, double p1) { Store.Set(p0, "Value", p1); }
    }
    public unsafe struct ParameterInteger
    {
        public static int GetValue(API.ParameterInteger* p0) { return Store.Get<int>(p0, "Value"); }
        public static void SetValue(API.ParameterInteger* p0, int p1) { Store.Set(p0, "Value", p1); }
    }
    public struct ParameterString { }
    public struct ParameterUI { }
    public struct ParameterUISet { }
    public struct ParameterValue { }
    public struct ParameterVector3 { }
    public struct PhongMaterial { }
    public struct PickHelper { }
    public struct PointCloudNode { }
    public struct PointNode { }
    public struct PointStyle { }
    public struct Primitive2dTools { }
    public struct PropertiesElement { }
    public struct RectangleGridNode { }
    public struct RenderResource { }
    public struct RenderStyle { }
    public struct RenderTarget { }
    public struct RenderWindow { }
    public unsafe struct RenderableEntity
    {
        /// <summary>
        /// These instance methods use the struct's own address as the store key. They find the
        /// stored record only when called through the pointer the store handed out; on a copied
        /// struct they read and write a fresh record at the copy's address.
        /// </summary>
        public int GetId() { fixed (void* self = &this) { return Store.Get<int>(self, "Id"); } }
        public int GetShapeFilter() { fixed (void* self = &this) { return Store.Get<int>(self, "ShapeFilter"); } }
        public void SetId(int p0) { fixed (void* self = &this) { Store.Set(self, "Id", p0); } }
    }
    public unsafe struct RenderableGeometry
    {
        public double GetLodFactor() { fixed (void* self = &this) { return Store.Get<double>(self, "LodFactor"); } }
        public void SetLodFactor(double p0) { fixed (void* self = &this) { Store.Set(self, "LodFactor", p0); } }
    }
    public unsafe struct RenderableGroupEntity
    {
        public void Clear() { fixed (void* self = &this) { Store.Children(self).Clear(); } }
        public int GetEntityCount() { fixed (void* self = &this) { return Store.Children(self).Count; } }
    }
    public unsafe struct RenderableInstance
    {
        public static bool GetMoveable(API.RenderableInstance* p0) { return Store.Get<bool>(p0, "Moveable"); }
        public static ColorValue GetNameColor(API.RenderableInstance* p0) { return Store.Get<ColorValue>(p0, "NameColor"); }
        public static bool GetNameVisible(API.RenderableInstance* p0) { return Store.Get<bool>(p0, "NameVisible"); }
        public static Vector3 GetOrientation(API.RenderableInstance* p0) { return Store.Get<Vector3>(p0, "Orientation"); }
        public static bool GetPickable(API.RenderableInstance* p0) { return Store.Get<bool>(p0, "Pickable"); }
        public static Vector3 GetPosition(API.RenderableInstance* p0) { return Store.Get<Vector3>(p0, "Position"); }
        public static Vector3 GetRotation(API.RenderableInstance* p0) { return Store.Get<Vector3>(p0, "Rotation"); }
        public static Vector3 GetScale(API.RenderableInstance* p0) { return Store.Get<Vector3>(p0, "Scale"); }
        public static bool GetVisible(API.RenderableInstance* p0) { return Store.Get<bool>(p0, "Visible"); }
        public static bool IsVisible(API.RenderableInstance* p0) { return Store.Get<bool>(p0, "Visible"); }
        public static void SetMoveable(API.RenderableInstance* p0, bool p1) { Store.Set(p0, "Moveable", p1); }
        public static void SetNameColor(API.RenderableInstance* p0, ColorValue p1) { Store.Set(p0, "NameColor", p1); }
        public static void SetNameVisible(API.RenderableInstance* p0, bool p1) { Store.Set(p0, "NameVisible", p1); }
        public static void SetOrientation(API.RenderableInstance* p0, Vector3 p1) { Store.Set(p0, "Orientation", p1); }
        public static void SetPickable(API.RenderableInstance* p0, bool p1) { Store.Set(p0, "Pickable", p1); }
        public static void SetPosition(API.RenderableInstance* p0, Vector3 p1) { Store.Set(p0, "Position", p1); }
        public static void SetRotation(API.RenderableInstance* p0, Vector3 p1) { Store.Set(p0, "Rotation", p1); }
        public static void SetScale(API.RenderableInstance* p0, Vector3 p1) { Store.Set(p0, "Scale", p1); }
        public static void SetTransformAnimator(API.RenderableInstance* p0, IntPtr p1) { Store.Set(p0, "TransformAnimator", p1); }
        public static void SetVisible(API.RenderableInstance* p0, bool p1) { Store.Set(p0, "Visible", p1); }
    }
    public struct RenderableType { }
    public struct Renderer { }
    public struct RepairTools { }
    public struct SceneEnvironment { }
    public unsafe struct SceneManager
    {
        public void AddNode(API.SceneNode* p0) { fixed (void* self = &this) { Store.Children(self).Add((IntPtr)p0); } }
        public void ClearNodes() { fixed (void* self = &this) { Store.Children(self).Clear(); } }
        /// <summary>
        /// ClearNodes2d, ClearSelection and ComputeBBox only record a flag set to true. The node
        /// list, the selection and the bounds stay as they were.
        /// </summary>
        public void ClearNodes2d() { fixed (void* self = &this) { Store.Set(self, "ClearNodes2d", true); } }
        public void ClearSelection() { fixed (void* self = &this) { Store.Set(self, "ClearSelection", true); } }
        public void ComputeBBox() { fixed (void* self = &this) { Store.Set(self, "ComputeBBox", true); } }
    }
    public struct SceneNode { }
    public struct SceneNodeCast { }
    public struct SceneNodeIterator { }
    public struct SceneReader { }
    public struct SceneWriter { }
    public struct SceneWriterSettings { }
    public struct ScreenWidget { }
    public struct ScriptElement { }
    public struct SelectedElementQuery { }
    public unsafe struct SelectedEntityQuery
    {
        public static int GetSubEntityIndex(API.SelectedEntityQuery* p0) { return Store.Get<int>(p0, "SubEntityIndex"); }
        public static int GetSubEntityType(API.SelectedEntityQuery* p0) { return Store.Get<int>(p0, "SubEntityType"); }
        public static int GetSubNodeId(API.SelectedEntityQuery* p0) { return Store.Get<int>(p0, "SubNodeId"); }
        public static bool IsEmpty(API.SelectedEntityQuery* p0) { return Store.Get<bool>(p0, "Empty"); }
    }
    public struct SelectedIdSetQuery { }
    public unsafe struct SelectedShapeQuery
    {
        public static bool HasPointOnGeometry(API.SelectedShapeQuery* p0) { return Store.Get<bool>(p0, "HasPointOnGeometry"); }
    }
    public struct SelectionBBoxQuery { }
    public struct SelectionChangeArgs { }
    public struct SelectionQuery { }
    public struct ShapeProcessSettings { }
    public unsafe struct SnapNode
    {
        public static double GetRadius(API.SnapNode* p0) { return Store.Get<double>(p0, "Radius"); }
    }
    public unsafe struct SnapNodeManager
    {
        public static void Clear(API.SnapNodeManager* p0) { Store.Children(p0).Clear(); }
        /// <summary>
        /// Removal matches children by their stored Id and returns true when at least one is
        /// removed. A child that was never given an Id reads as 0, so Remove(p, 0) also removes it.
        /// </summary>
        public static bool Remove(API.SnapNodeManager* p0, int p1) { return Store.Children(p0).RemoveAll(node => Store.Get<int>((void*)node, "Id") == p1) > 0; }
    }
    public struct TestCase { }
    public struct TestCaseManager { }
    public struct Text3dNode { }
    public struct TextNode { }
    public struct Texture { }
    public struct TopoDataExchangeStep { }
    public unsafe struct TopoDataExchangeStl
    {
        public static bool GetASCIIMode(API.TopoDataExchangeStl* p0) { return Store.Get<bool>(p0, "ASCIIMode"); }
        public static double GetCoefficient(API.TopoDataExchangeStl* p0) { return Store.Get<double>(p0, "Coefficient"); }
        public static double GetDeflection(API.TopoDataExchangeStl* p0) { return Store.Get<double>(p0, "Deflection"); }
        public static bool GetRelativeMode(API.TopoDataExchangeStl* p0) { return Store.Get<bool>(p0, "RelativeMode"); }
        public static void SetASCIIMode(API.TopoDataExchangeStl* p0, bool p1) { Store.Set(p0, "ASCIIMode", p1); }
        public static void SetCoefficient(API.TopoDataExchangeStl* p0, double p1) { Store.Set(p0, "Coefficient", p1); }
        public static void SetDeflection(API.TopoDataExchangeStl* p0, double p1) { Store.Set(p0, "Deflection", p1); }
        public static void SetRelativeMode(API.TopoDataExchangeStl* p0, bool p1) { Store.Set(p0, "RelativeMode", p1); }
    }
    public struct TopoExplor { }
    public struct TopoShape { }
    public struct TopoShapeConvert { }
    public struct TopoShapeGroup { }
    public struct TopoShapeProperty { }
    public struct TopoShapeReader { }
    public struct TopoShapeReaderContext { }
    public struct TopoShapeReaderContextBridge { }
    public struct TopoShapeReaderManager { }
    public struct TypeCast { }
    public struct TypeElement { }
    public struct UiCommand { }
    public struct UiCommandManager { }
    public struct UiToolBar { }
    public struct UndoTransaction { }
    public struct View { }
    public struct View3d { }
    public struct ViewEditorManager { }
    public struct Viewport { }
    public struct WireConnectorByFace { }
    public struct WorkingPlane { }
}

namespace PellaRel.Foundation { }
