// Stand-in for the native engine: the entry points the wrappers call, answered from the store.
using System;
using System.Collections.Generic;
using PellaRel.API;
using PellaRel.Platform;
using API = PellaRel.API;

namespace PellaRel.Platform
{
    internal static unsafe class NativeMethods
    {
        internal static void* @new(uint p0) { return Store.New(null); }
        internal static void Application_Destroy(API.Application* p0) { Store.Set(p0, "Destroy", true); }
        internal static void Application_ExitEventLoop(API.Application* p0, int p1, bool p2) { Store.Set(p0, "ExitEventLoop", (p1, p2)); Events.ExitEventLoop(p1, p2); }
        internal static bool Application_Initialize(API.Application* p0) { return true; }
        internal static bool Application_WaitForEventLoop(API.Application* p0, int p1) { return Events.WaitForEventLoop(p1); }
        internal static AABox AssetType_GetAssetBBox(API.AssetType* p0) { return Store.Get<AABox>(p0, "AssetBBox"); }
        internal static string AssetType_GetAssetType(API.AssetType* p0) { return Store.Get<string>(p0, "AssetType"); }
        internal static string AssetType_GetAssetURI(API.AssetType* p0) { return Store.Get<string>(p0, "AssetURI"); }
        internal static void AssetType_SetAssetBBox(API.AssetType* p0, AABox p1) { Store.Set(p0, "AssetBBox", p1); }
        internal static void AssetType_SetAssetType(API.AssetType* p0, string p1) { Store.Set(p0, "AssetType", p1); }
        internal static void AssetType_SetAssetURI(API.AssetType* p0, string p1) { Store.Set(p0, "AssetURI", p1); }
        internal static double BrepTools_EdgeLength(API.TopoShapeProperty* p0) { return Store.Get<double>(p0, "EdgeLength"); }
        internal static double BrepTools_SolidVolume(API.TopoShapeProperty* p0) { return Store.Get<double>(p0, "SolidVolume"); }
        internal static double BrepTools_SurfaceArea(API.TopoShapeProperty* p0) { return Store.Get<double>(p0, "SurfaceArea"); }
        internal static bool CommandContext_WaitForEventLoop(API.CommandContext* p0, int p1) { return Events.WaitForEventLoop(p1); }
        internal static void CustomEditor_Exit(API.CustomEditor* p0, int p1) { Store.Set(p0, "Exit", p1); (Store.Owner(p0) as CustomEditor)?.OnExitEvent(); }
        internal static void CustomEditor_RemoveAllTempNodes(API.CustomEditor* p0) { Store.Children(p0).Clear(); }
        internal static API.CustomEditorBridge* CustomEditorBridge_ctor(API.CustomEditorBridge* p0, CustomEditor p1) { Store.SetOwner(p0, p1); return p0; }
        internal static void delete(void* p0) { Store.Delete(p0); }
        internal static bool EditorManager_GetExitWithESC(API.EditorManager* p0) { return Store.Get<bool>(p0, "ExitWithESC"); }
        internal static void EditorManager_SetExitWithESC(API.EditorManager* p0, bool p1) { Store.Set(p0, "ExitWithESC", p1); }
        internal static IntPtr EntityType_GetEntityGroup(API.EntityType* p0) { return Store.Get<IntPtr>(p0, "EntityGroup"); }
        internal static int EntityType_GetGeometryScriptId(API.EntityType* p0) { return Store.Get<int>(p0, "GeometryScriptId"); }
        internal static void EntityType_SetEntityGroup(API.EntityType* p0, IntPtr p1) { Store.Set(p0, "EntityGroup", p1); }
        internal static void EntityType_SetGeometryScriptId(API.EntityType* p0, int p1) { Store.Set(p0, "GeometryScriptId", p1); }
        internal static int GeomeCurve_Continuity(API.GeomeCurve* p0) { return Store.Get<int>(p0, "Continuity"); }
        internal static float GeomeCurve_FirstParameter(API.GeomeCurve* p0) { return Store.Get<float>(p0, "FirstParameter"); }
        internal static int GeomeCurve_GetType(API.GeomeCurve* p0) { return Store.Get<int>(p0, "Type"); }
        internal static bool GeomeCurve_Initialize(API.GeomeCurve* p0, API.TopoShape* p1) { return Store.Initialize(p0, p1, EnumTopoShapeType.Topo_EDGE, EnumTopoShapeType.Topo_WIRE); }
        internal static bool GeomeCurve_Is3DCurve(API.GeomeCurve* p0) { return Store.Get<bool>(p0, "Is3DCurve"); }
        internal static bool GeomeCurve_IsClosed(API.GeomeCurve* p0) { return Store.Get<bool>(p0, "Closed"); }
        internal static bool GeomeCurve_IsCurveOnSurface(API.GeomeCurve* p0) { return Store.Get<bool>(p0, "CurveOnSurface"); }
        internal static bool GeomeCurve_IsPeriodic(API.GeomeCurve* p0) { return Store.Get<bool>(p0, "Periodic"); }
        internal static bool GeomeCurve_IsValidGeomey(API.GeomeCurve* p0) { return Store.Get<bool>(p0, "ValidGeomey"); }
        internal static float GeomeCurve_LastParameter(API.GeomeCurve* p0) { return Store.Get<float>(p0, "LastParameter"); }
        internal static float GeomeCurve_Period(API.GeomeCurve* p0) { return Store.Get<float>(p0, "Period"); }
        internal static float GeomeCurve_Tolerance(API.GeomeCurve* p0) { return Store.Get<float>(p0, "Tolerance"); }
        internal static float GeomeSurface_FirstUParameter(API.GeomeSurface* p0) { return Store.Get<float>(p0, "FirstUParameter"); }
        internal static float GeomeSurface_FirstVParameter(API.GeomeSurface* p0) { return Store.Get<float>(p0, "FirstVParameter"); }
        internal static int GeomeSurface_GetType(API.GeomeSurface* p0) { return Store.Get<int>(p0, "Type"); }
        internal static bool GeomeSurface_Initialize(API.GeomeSurface* p0, API.TopoShape* p1) { return Store.Initialize(p0, p1, EnumTopoShapeType.Topo_FACE); }
        internal static bool GeomeSurface_IsUClosed(API.GeomeSurface* p0) { return Store.Get<bool>(p0, "UClosed"); }
        internal static bool GeomeSurface_IsUPeriodic(API.GeomeSurface* p0) { return Store.Get<bool>(p0, "UPeriodic"); }
        internal static bool GeomeSurface_IsValidGeomey(API.GeomeSurface* p0) { return Store.Get<bool>(p0, "ValidGeomey"); }
        internal static bool GeomeSurface_IsVClosed(API.GeomeSurface* p0) { return Store.Get<bool>(p0, "VClosed"); }
        internal static bool GeomeSurface_IsVPeriodic(API.GeomeSurface* p0) { return Store.Get<bool>(p0, "VPeriodic"); }
        internal static float GeomeSurface_LastUParameter(API.GeomeSurface* p0) { return Store.Get<float>(p0, "LastUParameter"); }
        internal static float GeomeSurface_LastVParameter(API.GeomeSurface* p0) { return Store.Get<float>(p0, "LastVParameter"); }
        internal static float GeomeSurface_Tolerance(API.GeomeSurface* p0) { return Store.Get<float>(p0, "Tolerance"); }
        internal static int GeomeSurface_UContinuity(API.GeomeSurface* p0) { return Store.Get<int>(p0, "UContinuity"); }
        internal static float GeomeSurface_UPeriod(API.GeomeSurface* p0) { return Store.Get<float>(p0, "UPeriod"); }
        internal static int GeomeSurface_VContinuity(API.GeomeSurface* p0) { return Store.Get<int>(p0, "VContinuity"); }
        internal static float GeomeSurface_VPeriod(API.GeomeSurface* p0) { return Store.Get<float>(p0, "VPeriod"); }
        internal static API.MatrixBuilder* GlobalInstance_GetMatrixBuilder() { return (API.MatrixBuilder*)Store.Single("MatrixBuilder"); }
        internal static API.TopoShapeConvert* GlobalInstance_GetTopoShapeConvert() { return (API.TopoShapeConvert*)Store.Single("TopoShapeConvert"); }
        internal static API.TopoShapeReaderManager* GlobalInstance_GetTopoShapeReaderManager() { return (API.TopoShapeReaderManager*)Store.Single("TopoShapeReaderManager"); }
        internal static HashSet<int> GroupType_GetInstanceIds(API.GroupType* p0) { return Store.Get<HashSet<int>>(p0, "InstanceIds"); }
        internal static int GroupType_GetPropertyScriptId(API.GroupType* p0) { return Store.Get<int>(p0, "PropertyScriptId"); }
        internal static bool GroupType_GetTimerEnabled(API.GroupType* p0) { return Store.Get<bool>(p0, "TimerEnabled"); }
        internal static int GroupType_GetTimerScriptId(API.GroupType* p0) { return Store.Get<int>(p0, "TimerScriptId"); }
        internal static void GroupType_SetInstanceIds(API.GroupType* p0, HashSet<int> p1) { Store.Set(p0, "InstanceIds", p1); }
        internal static void GroupType_SetPropertyScriptId(API.GroupType* p0, int p1) { Store.Set(p0, "PropertyScriptId", p1); }
        internal static void GroupType_SetTimerEnabled(API.GroupType* p0, bool p1) { Store.Set(p0, "TimerEnabled", p1); }
        internal static void GroupType_SetTimerScriptId(API.GroupType* p0, int p1) { Store.Set(p0, "TimerScriptId", p1); }
        internal static int InputEvent_GetDelta(API.InputEvent* p0) { return Store.Get<int>(p0, "Delta"); }
        internal static int InputEvent_GetFlag(API.InputEvent* p0) { return Store.Get<int>(p0, "Flag"); }
        internal static int InputEvent_GetKey(API.InputEvent* p0) { return Store.Get<int>(p0, "Key"); }
        internal static bool InputEvent_IsAltKeyDown(API.InputEvent* p0) { return Store.Get<bool>(p0, "AltKeyDown"); }
        internal static bool InputEvent_IsCtrlKeyDown(API.InputEvent* p0) { return Store.Get<bool>(p0, "CtrlKeyDown"); }
        internal static bool InputEvent_IsKeyESC(API.InputEvent* p0) { return Store.Get<int>(p0, "Key") == 27; }
        internal static bool InputEvent_IsLButtonDown(API.InputEvent* p0) { return Store.Get<bool>(p0, "LButtonDown"); }
        internal static bool InputEvent_IsMButtonDown(API.InputEvent* p0) { return Store.Get<bool>(p0, "MButtonDown"); }
        internal static bool InputEvent_IsRButtonDown(API.InputEvent* p0) { return Store.Get<bool>(p0, "RButtonDown"); }
        internal static bool InputEvent_IsShiftKeyDown(API.InputEvent* p0) { return Store.Get<bool>(p0, "ShiftKeyDown"); }
        internal static bool InputEvent_IsTableKeyDown(API.InputEvent* p0) { return Store.Get<int>(p0, "Key") == 9; }
        internal static API.InputEvent* InputEvent_new() { return (API.InputEvent*)Store.New(null); }
        internal static void InputEvent_SetAltKeyDown(API.InputEvent* p0) { Store.Set(p0, "AltKeyDown", true); }
        internal static void InputEvent_SetCtrlKeyDown(API.InputEvent* p0) { Store.Set(p0, "CtrlKeyDown", true); }
        internal static void InputEvent_SetDelta(API.InputEvent* p0, int p1) { Store.Set(p0, "Delta", p1); }
        internal static void InputEvent_SetFlag(API.InputEvent* p0, int p1) { Store.Set(p0, "Flag", p1); }
        internal static void InputEvent_SetKey(API.InputEvent* p0, int p1) { Store.Set(p0, "Key", p1); }
        internal static void InputEvent_SetLButtonDown(API.InputEvent* p0) { Store.Set(p0, "LButtonDown", true); }
        internal static void InputEvent_SetMButtonDown(API.InputEvent* p0) { Store.Set(p0, "MButtonDown", true); }
        internal static void InputEvent_SetMousePosition(API.InputEvent* p0, double p1, double p2) { Store.Set(p0, "MousePosition", new Vector2(p1, p2)); }
        internal static void InputEvent_SetRButtonDown(API.InputEvent* p0) { Store.Set(p0, "RButtonDown", true); }
        internal static void InputEvent_SetShiftKeyDown(API.InputEvent* p0) { Store.Set(p0, "ShiftKeyDown", true); }
        internal static void MatrixBuilder_Multiply(API.MatrixBuilder* p0, double* p1, double* p2, double* p3) { for (int i = 0; i < 4; i++) for (int j = 0; j < 4; j++) { double sum = 0; for (int k = 0; k < 4; k++) sum += p1[i * 4 + k] * p2[k * 4 + j]; p3[i * 4 + j] = sum; } }
        internal static string ScriptElement_GetContent(API.ScriptElement* p0) { return Store.Get<string>(p0, "Content"); }
        internal static string ScriptElement_GetEngineName(API.ScriptElement* p0) { return Store.Get<string>(p0, "EngineName"); }
        internal static string ScriptElement_GetLanguage(API.ScriptElement* p0) { return Store.Get<string>(p0, "Language"); }
        internal static bool ScriptElement_IsValidScript(API.ScriptElement* p0) { return Store.Get<bool>(p0, "ValidScript"); }
        internal static bool ScriptElement_RunScript(API.ScriptElement* p0) { return Store.Get<bool>(p0, "RunScript"); }
        internal static void ScriptElement_SetContent(API.ScriptElement* p0, string p1) { Store.Set(p0, "Content", p1); }
        internal static void ScriptElement_SetEngineName(API.ScriptElement* p0, string p1) { Store.Set(p0, "EngineName", p1); }
        internal static void ScriptElement_SetLanguage(API.ScriptElement* p0, string p1) { Store.Set(p0, "Language", p1); }
        internal static bool SelectionChangeArgs_HasInput(API.SelectionChangeArgs* p0) { return Store.Get<bool>(p0, "HasInput"); }
        internal static bool SelectionChangeArgs_IsHighlightMode(API.SelectionChangeArgs* p0) { return Store.Get<bool>(p0, "HighlightMode"); }
        internal static void ShapeProcessSettings_DropSmallEdges(API.ShapeProcessSettings* p0, double p1) { Store.Set(p0, "DropSmallEdges", p1); }
        internal static void ShapeProcessSettings_FixFaceSize(API.ShapeProcessSettings* p0, double p1) { Store.Set(p0, "FixFaceSize", p1); }
        internal static void ShapeProcessSettings_FixShape(API.ShapeProcessSettings* p0, double p1, double p2) { Store.Set(p0, "FixShape", (p1, p2)); }
        internal static void ShapeProcessSettings_SameParameter(API.ShapeProcessSettings* p0, double p1) { Store.Set(p0, "SameParameter", p1); }
        internal static void ShapeProcessSettings_SplitAngle(API.ShapeProcessSettings* p0, double p1, double p2) { Store.Set(p0, "SplitAngle", (p1, p2)); }
        internal static void ShapeProcessSettings_SplitClosedFaces(API.ShapeProcessSettings* p0, int p1) { Store.Set(p0, "SplitClosedFaces", p1); }
        internal static void ShapeProcessSettings_ToBezier(API.ShapeProcessSettings* p0, bool p1, bool p2, bool p3, double p4) { Store.Set(p0, "ToBezier", (p1, p2, p3, p4)); }
        internal static void TopoShape_BuildHistory(API.TopoShape* p0, int p1) { Store.Set(p0, "BuildHistory", p1); }
        internal static int TopoShape_GetShapeType(API.TopoShape* p0) { return Store.Get<int>(p0, "ShapeType"); }
        internal static bool TopoShape_HasHistory(API.TopoShape* p0) { return Store.Get<bool>(p0, "HasHistory"); }
        internal static bool TopoShape_IsNullShape(API.TopoShape* p0) { return Store.Get<bool>(p0, "NullShape"); }
        internal static void TopoShapeGroup_Clear(API.TopoShapeGroup* p0) { Store.Children(p0).Clear(); }
        internal static int TopoShapeGroup_GetId(API.TopoShapeGroup* p0) { return Store.Get<int>(p0, "Id"); }
        internal static void TopoShapeGroup_SetId(API.TopoShapeGroup* p0, int p1) { Store.Set(p0, "Id", p1); }
        internal static int TopoShapeGroup_Size(API.TopoShapeGroup* p0) { return Store.Children(p0).Count; }
        internal static bool TopoShapeReader_Read(API.TopoShapeReader* p0, string p1, API.TopoShapeReaderContext* p2) { return ShapeFileReader.Read(Store.Get<string>(p0, "Format"), p1, Store.Owner(p2)); }
        internal static API.TopoShapeReaderContext* TopoShapeReaderContext_ctor(TopoShapeReaderContext p0) { return (API.TopoShapeReaderContext*)Store.New(p0); }
        internal static API.TopoShapeReader* TopoShapeReaderManager_FindReader(API.TopoShapeReaderManager* p0, string p1) { return (API.TopoShapeReader*)ShapeFileReader.Find(p1); }
        internal static string TypeElement_GetTypeGUID(API.TypeElement* p0) { return Store.Get<string>(p0, "TypeGUID"); }
        internal static void TypeElement_SetTypeGUID(API.TypeElement* p0, string p1) { Store.Set(p0, "TypeGUID", p1); }
        internal static void View_OnChar(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnChar", (IntPtr)p1); }
        internal static void View_OnKeyDown(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnKeyDown", (IntPtr)p1); }
        internal static void View_OnKeyUp(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnKeyUp", (IntPtr)p1); }
        internal static void View_OnLButtonDown(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnLButtonDown", (IntPtr)p1); }
        internal static void View_OnLButtonUp(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnLButtonUp", (IntPtr)p1); }
        internal static void View_OnMButtonDown(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnMButtonDown", (IntPtr)p1); }
        internal static void View_OnMButtonUp(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnMButtonUp", (IntPtr)p1); }
        internal static void View_OnMouseMove(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnMouseMove", (IntPtr)p1); Vector2 pos = Store.Get<Vector2>(p1, "MousePosition") ?? new Vector2(); Events.MousePositionChanged(new Vector3(pos.X, pos.Y, 0)); }
        internal static void View_OnMouseWheel(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnMouseWheel", (IntPtr)p1); }
        internal static void View_OnRButtonDown(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnRButtonDown", (IntPtr)p1); }
        internal static void View_OnRButtonUp(API.View* p0, API.InputEvent* p1) { Store.Set(p0, "OnRButtonUp", (IntPtr)p1); }
        internal static void View_SetDocument(API.View* p0, API.Document* p1) { Store.Set(p0, "Document", (IntPtr)p1); }
        internal static void View3d_ConnectDocumentEvents(API.View3d* p0, bool p1) { Store.Set(p0, "ConnectDocumentEvents", p1); }
        internal static void View3d_FitAll(API.View3d* p0) { Store.Set(p0, "FitAll", true); }
        internal static void View3d_ShowCoordinateAxis(API.View3d* p0, bool p1) { Store.Set(p0, "ShowCoordinateAxis", p1); }
    }
    internal static unsafe class AnimatorNative
    {
        internal static bool IsEnabled(API.Animator* p0) { return Store.Get<bool>(p0, "Enabled"); }
        internal static void SetEnabled(API.Animator* p0, bool p1) { Store.Set(p0, "Enabled", p1); }
    }
    internal static unsafe class PhongMaterialNative
    {
        internal static float GetShininess(API.PhongMaterial* p0) { return Store.Get<float>(p0, "Shininess"); }
    }
    internal static unsafe class SceneEnvironmentNative
    {
        internal static double GetSelectedLineWidth(API.SceneEnvironment* p0) { return Store.Get<double>(p0, "SelectedLineWidth"); }
        internal static double GetSelectedPointSize(API.SceneEnvironment* p0) { return Store.Get<double>(p0, "SelectedPointSize"); }
        internal static void SetSelectedLineWidth(API.SceneEnvironment* p0, double p1) { Store.Set(p0, "SelectedLineWidth", p1); }
        internal static void SetSelectedPointSize(API.SceneEnvironment* p0, double p1) { Store.Set(p0, "SelectedPointSize", p1); }
    }
    internal static unsafe class TextureNative
    {
        internal static double GetRotation(API.Texture* p0) { return Store.Get<double>(p0, "Rotation"); }
        internal static void RequestUpdate(API.Texture* p0) { Store.Set(p0, "RequestUpdate", true); }
        internal static void SetRotation(API.Texture* p0, double p1) { Store.Set(p0, "Rotation", p1); }
        internal static void UpdateTransform(API.Texture* p0) { Store.Set(p0, "UpdateTransform", true); }
    }
    internal static unsafe class TopoShapeConvertNative
    {
        internal static double Deflection() { return Store.Get<double>(null, "Deflection"); }
        internal static void SetDeflection(double p0) { Store.Set(null, "Deflection", p0); }
        internal static API.SceneNode* ToEntityNode(API.TopoShape* p0, float p1) { void* node = Store.New(null); Store.Set(node, "Shape", (IntPtr)p0); Store.Set(node, "Tolerance", p1); return (API.SceneNode*)node; }
    }
}

namespace PellaRel.API
{
    internal static unsafe class Raw
    {
        internal static bool FaceStyle_IsTransparent(API.FaceStyle* p0) { return Store.Get<bool>(p0, "Transparent"); }
        internal static API.FaceStyle* FaceStyle_new() { return (API.FaceStyle*)Store.New(null); }
        internal static void FaceStyle_SetTransparent(API.FaceStyle* p0, bool p1) { Store.Set(p0, "Transparent", p1); }
        internal static float LineStyle_GetLineWidth(API.LineStyle* p0) { return Store.Get<float>(p0, "LineWidth"); }
        internal static float LineStyle_GetPatternFactor(API.LineStyle* p0) { return Store.Get<float>(p0, "PatternFactor"); }
        internal static int LineStyle_GetPatternStyle(API.LineStyle* p0) { return Store.Get<int>(p0, "PatternStyle"); }
        internal static API.LineStyle* LineStyle_new() { return (API.LineStyle*)Store.New(null); }
        internal static void LineStyle_SetPatternStyle(API.LineStyle* p0, int p1) { Store.Set(p0, "PatternStyle", p1); }
        internal static float PointStyle_GetPointSize(API.PointStyle* p0) { return Store.Get<float>(p0, "PointSize"); }
        internal static void RenderStyle_SetColor(API.RenderStyle* p0, int p1, int p2, int p3) { Store.Set(p0, "Color", (p1, p2, p3)); }
        internal static bool UiCommand_GetCheckable(API.UiCommand* p0) { return Store.Get<bool>(p0, "Checkable"); }
        internal static void UiCommand_SetCheckable(API.UiCommand* p0, bool p1) { Store.Set(p0, "Checkable", p1); }
        internal static int UiCommandManager_GetToolBarCount(API.UiCommandManager* p0) { return Store.Get<int>(p0, "ToolBarCount"); }
        internal static int UiCommandManager_GetUiCommandCount(API.UiCommandManager* p0) { return Store.Get<int>(p0, "UiCommandCount"); }
        internal static int UiToolBar_GetIconSize(API.UiToolBar* p0) { return Store.Get<int>(p0, "IconSize"); }
        internal static bool UiToolBar_IsShowText(API.UiToolBar* p0) { return Store.Get<bool>(p0, "ShowText"); }
        internal static void UiToolBar_SetIconSize(API.UiToolBar* p0, int p1) { Store.Set(p0, "IconSize", p1); }
        internal static void UiToolBar_SetShowText(API.UiToolBar* p0, bool p1) { Store.Set(p0, "ShowText", p1); }
        internal static int Viewport_m_type(API.Viewport* p0) { return Store.Get<int>(p0, "m_type"); }
        internal static double Viewport_m_w(API.Viewport* p0) { return Store.Get<double>(p0, "m_w"); }
        internal static double Viewport_m_x(API.Viewport* p0) { return Store.Get<double>(p0, "m_x"); }
        internal static double Viewport_m_y(API.Viewport* p0) { return Store.Get<double>(p0, "m_y"); }
        internal static double Viewport_m_zoom(API.Viewport* p0) { return Store.Get<double>(p0, "m_zoom"); }
    }
    internal static unsafe class Platform
    {
        internal static void DocumentMetadata_SetVersion(API.DocumentMetadata* p0, double p1) { Store.Set(p0, "Version", p1); }
        internal static bool GeomeBase_Initialize(API.GeomeBase* p0, API.TopoShape* p1) { return Store.Initialize(p0, p1, EnumTopoShapeType.Topo_EDGE, EnumTopoShapeType.Topo_WIRE, EnumTopoShapeType.Topo_FACE); }
        internal static bool GeomeBase_IsValidGeomey(API.GeomeBase* p0) { return Store.Get<bool>(p0, "ValidGeomey"); }
        internal static int ParameterUI_GetIndex(API.ParameterUI* p0) { return Store.Get<int>(p0, "Index"); }
        internal static bool ParameterUI_IsGroup(API.ParameterUI* p0) { return Store.Get<bool>(p0, "Group"); }
        internal static bool ParameterUI_IsReadonly(API.ParameterUI* p0) { return Store.Get<bool>(p0, "Readonly"); }
        internal static bool ParameterUI_IsUsedByScript(API.ParameterUI* p0) { return Store.Get<bool>(p0, "UsedByScript"); }
        internal static bool ParameterUI_IsVisible(API.ParameterUI* p0) { return Store.Get<bool>(p0, "Visible"); }
        internal static void UndoTransaction_Abort(API.UndoTransaction* p0) { Store.Set(p0, "Abort", true); }
        internal static int UndoTransaction_Commit(API.UndoTransaction* p0) { return Store.Get<int>(p0, "Commit"); }
        internal static void UndoTransaction_SetUndoable(API.UndoTransaction* p0, bool p1) { Store.Set(p0, "Undoable", p1); }
        internal static void UndoTransaction_Start(API.UndoTransaction* p0) { Store.Set(p0, "Start", true); }
    }
}

namespace PellaRel.Coin3D
{
    internal static unsafe class Methods
    {
        internal static void AxesWidget_EnableLeftHandCS(API.AxesWidget* p0) { Store.Set(p0, "EnableLeftHandCS", true); }
        internal static void AxesWidget_ShowArrow(API.AxesWidget* p0, int p1, bool p2) { Store.Set(p0, "ShowArrow", (p1, p2)); }
        internal static void AxesWidget_ShowArrows(API.AxesWidget* p0, bool p1) { Store.Set(p0, "ShowArrows", p1); }
        internal static double GridHeadNode_GetRadius(API.GridHeadNode* p0) { return Store.Get<double>(p0, "Radius"); }
        internal static void GridHeadNode_SetRadius(API.GridHeadNode* p0, double p1) { Store.Set(p0, "Radius", p1); }
        internal static void GridHeadNode_Update(API.GridHeadNode* p0) { Store.Set(p0, "Update", true); }
        internal static void GridLineNode_SetShowHead(API.GridLineNode* p0, bool p1) { Store.Set(p0, "ShowHead", p1); }
        internal static void GridLineNode_Update(API.GridLineNode* p0) { Store.Set(p0, "Update", true); }
        internal static void GridNode_SetCellCount(API.GridNode* p0, int p1, int p2) { Store.Set(p0, "CellCount", (p1, p2)); }
        internal static void GridNode_SetSubCellCount(API.GridNode* p0, int p1, int p2) { Store.Set(p0, "SubCellCount", (p1, p2)); }
        internal static void GroupSceneNode_ClearAll(API.GroupSceneNode* p0) { Store.Children(p0).Clear(); }
        internal static int GroupSceneNode_GetCount(API.GroupSceneNode* p0) { return Store.Children(p0).Count; }
        internal static double ImageNode_GetHeight(API.ImageNode* p0) { return Store.Get<double>(p0, "Height"); }
        internal static double ImageNode_GetWidth(API.ImageNode* p0) { return Store.Get<double>(p0, "Width"); }
        internal static void ImageNode_SetHeight(API.ImageNode* p0, double p1) { Store.Set(p0, "Height", p1); }
        internal static void ImageNode_SetWidth(API.ImageNode* p0, double p1) { Store.Set(p0, "Width", p1); }
        internal static void LineNode_SetShowText(API.LineNode* p0, bool p1) { Store.Set(p0, "ShowText", p1); }
        internal static void PointCloudNode_ComputeBBox(API.PointCloudNode* p0) { Store.Set(p0, "ComputeBBox", true); }
        internal static void PointNode_SetShowText(API.PointNode* p0, bool p1) { Store.Set(p0, "ShowText", p1); }
        internal static int SceneNode_GetRenderOrder(API.SceneNode* p0) { return Store.Get<int>(p0, "RenderOrder"); }
        internal static bool SceneNode_IsFilterable(API.SceneNode* p0) { return Store.Get<bool>(p0, "Filterable"); }
        internal static bool SceneNode_IsFixedSize(API.SceneNode* p0) { return Store.Get<bool>(p0, "FixedSize"); }
        internal static bool SceneNode_IsPickable(API.SceneNode* p0) { return Store.Get<bool>(p0, "Pickable"); }
        internal static bool SceneNode_IsVisible(API.SceneNode* p0) { return Store.Get<bool>(p0, "Visible"); }
        internal static void SceneNode_SetFaceStyle(API.SceneNode* p0, API.FaceStyle* p1) { Store.Set(p0, "FaceStyle", (IntPtr)p1); }
        internal static void SceneNode_SetFilterable(API.SceneNode* p0, bool p1) { Store.Set(p0, "Filterable", p1); }
        internal static void SceneNode_SetFixedSize(API.SceneNode* p0, bool p1) { Store.Set(p0, "FixedSize", p1); }
        internal static void SceneNode_SetId(API.SceneNode* p0, int p1) { Store.Set(p0, "Id", p1); }
        internal static void SceneNode_SetLineStyle(API.SceneNode* p0, API.LineStyle* p1) { Store.Set(p0, "LineStyle", (IntPtr)p1); }
        internal static void SceneNode_SetPickable(API.SceneNode* p0, bool p1) { Store.Set(p0, "Pickable", p1); }
        internal static void SceneNode_SetRenderOrder(API.SceneNode* p0, int p1) { Store.Set(p0, "RenderOrder", p1); }
        internal static void SceneNode_SetVisible(API.SceneNode* p0, bool p1) { Store.Set(p0, "Visible", p1); }
        internal static int ScreenWidget_GetWidgetPosition(API.ScreenWidget* p0) { return Store.Get<int>(p0, "WidgetPosition"); }
        internal static void ScreenWidget_SetWidgetPosition(API.ScreenWidget* p0, int p1) { Store.Set(p0, "WidgetPosition", p1); }
        internal static int Text3dNode_GetLineSpace(API.Text3dNode* p0) { return Store.Get<int>(p0, "LineSpace"); }
        internal static float Text3dNode_GetThickness(API.Text3dNode* p0) { return Store.Get<float>(p0, "Thickness"); }
        internal static bool Text3dNode_IsBuildSolid(API.Text3dNode* p0) { return Store.Get<bool>(p0, "BuildSolid"); }
        internal static void Text3dNode_SetBuildSolid(API.Text3dNode* p0, bool p1) { Store.Set(p0, "BuildSolid", p1); }
        internal static void Text3dNode_SetFontSize(API.Text3dNode* p0, int p1, int p2) { Store.Set(p0, "FontSize", (p1, p2)); }
        internal static void Text3dNode_SetLineSpace(API.Text3dNode* p0, int p1) { Store.Set(p0, "LineSpace", p1); }
        internal static void Text3dNode_Update(API.Text3dNode* p0) { Store.Set(p0, "Update", true); }
    }
}

internal unsafe partial class Module1
{
    internal static void* @new(uint p0) { return Store.New(null); }
    internal static void* EventListenerBridgeConstruct(void* p0, EventListener p1) { Store.SetOwner(p0, p1); return p0; }
    internal static void Font_SetCharHeight(API.Font* p0, int p1) { Store.Set(p0, "CharHeight", p1); }
    internal static int Font_GetCharHeight(API.Font* p0) { return Store.Get<int>(p0, "CharHeight"); }
    internal static void Font_SetCharWidth(API.Font* p0, int p1) { Store.Set(p0, "CharWdith", p1); }
    internal static int Font_GetCharWidth(API.Font* p0) { return Store.Get<int>(p0, "CharWdith"); }
    internal static float FontDecomposer_GetVerticalAdvance(API.FontDecomposer* p0) { return Store.Get<float>(p0, "VerticalAdvance"); }
    internal static float FontDecomposer_GetHorizontalAdvance(API.FontDecomposer* p0) { return Store.Get<float>(p0, "HorizontalAdvance"); }
    internal static float FontDecomposer_GetHeight(API.FontDecomposer* p0) { return Store.Get<float>(p0, "Height"); }
    internal static float FontDecomposer_GetWidth(API.FontDecomposer* p0) { return Store.Get<float>(p0, "Width"); }
    internal static bool PickHelper_Pick(API.PickHelper* p0, int p1, int p2) { return Store.Get<bool>(p0, "Pick"); }
    internal static void PickHelper_SetPickFlags(API.PickHelper* p0, int p1) { Store.Set(p0, "PickFlags", p1); }
    internal static int Element_GetId(API.Element* p0) { return Store.Get<int>(p0, "Id"); }
    internal static void delete(void* p0) { Store.Delete(p0); }
    internal static bool PrincipalProps_HasSymmetryPoint(IntPtr p0) { return Store.Get<bool>((void*)p0, "SymmetryPoint"); }
    internal static bool PrincipalProps_HasSymmetryPoint(IntPtr p0, double p1) { return Store.Get<bool>((void*)p0, "SymmetryPoint"); }
    internal static bool PrincipalProps_HasSymmetryAxis(IntPtr p0) { return Store.Get<bool>((void*)p0, "SymmetryAxis"); }
    internal static bool PrincipalProps_HasSymmetryAxis(IntPtr p0, double p1) { return Store.Get<bool>((void*)p0, "SymmetryAxis"); }
    internal static void SharedEdgeShape_SetIndexOnWallFace(IntPtr p0, int p1) { Store.Set((void*)p0, "IndexOnWallFace", p1); }
    internal static int SharedEdgeShape_GetIndexOnWallFace(IntPtr p0) { return Store.Get<int>((void*)p0, "IndexOnWallFace"); }
    internal static void SharedEdgeShape_SetIndexOnBaseFace(IntPtr p0, int p1) { Store.Set((void*)p0, "IndexOnBaseFace", p1); }
    internal static int SharedEdgeShape_GetIndexOnBaseFace(IntPtr p0) { return Store.Get<int>((void*)p0, "IndexOnBaseFace"); }
    internal static API.TopoShapeReaderContext* ITopoShapeReaderContextBridgeGetContext(API.ITopoShapeReaderContextBridge* p0) { return (API.TopoShapeReaderContext*)p0; }
    internal static double MeasureResult_GetDistance(API.MeasureResult* p0) { return Store.Get<double>(p0, "Distance"); }
    internal static bool MeasureResult_IsDone(API.MeasureResult* p0) { return Store.Get<bool>(p0, "Done"); }
    internal static API.TopoShapeReaderContextBridge* TopoShapeReaderContextBridgeConstruct(API.TopoShapeReaderContextBridge* p0, ITopoShapeReaderContext p1) { Store.SetOwner(p0, p1); return p0; }
    internal static int WireConnectorByFace_GetBaseFaceIndex(API.WireConnectorByFace* p0, int p1) { return Store.Get<int>(p0, "BaseFaceIndex"); }
    internal static int WireConnectorByFace_GetEdgeIndexOnBaseFace(API.WireConnectorByFace* p0, int p1) { return Store.Get<int>(p0, "EdgeIndexOnBaseFace"); }
    internal static double WireConnectorByFace_GetInitialLength(API.WireConnectorByFace* p0) { return Store.Get<double>(p0, "InitialLength"); }
    internal static int WireConnectorByFace_GetSegmentCount(API.WireConnectorByFace* p0) { return Store.Get<int>(p0, "SegmentCount"); }
    internal static int WireConnectorByFace_GetWallFaceIndex(API.WireConnectorByFace* p0, int p1) { return Store.Get<int>(p0, "WallFaceIndex"); }
}
