// Stand-in for the native engine: the flat entry points that the wrappers call unqualified,
// as partial halves of the classes that call them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PellaRel.API;

namespace PellaRel.Platform
{
    public unsafe partial class CameraOperator
    {
        /// <summary>
        /// Each of these entry points only stores its arguments under a name, or returns the last
        /// value stored, so nothing pans, rotates, zooms or draws as the engine's calls do. A value
        /// that was never set reads as zero or false.
        /// </summary>
        internal static float System_CameraOperator_GetZoomFactor(API.CameraOperator* p0) { return Store.Get<float>(p0, "ZoomFactor"); }
        internal static void System_CameraOperator_Pan(API.CameraOperator* p0, int p1, int p2) { Store.Set(p0, "Pan", (p1, p2)); }
        internal static void System_CameraOperator_Rotation(API.CameraOperator* p0, int p1, int p2) { Store.Set(p0, "Rotation", (p1, p2)); }
        internal static void System_CameraOperator_Zoom(API.CameraOperator* p0, int p1) { Store.Set(p0, "Zoom", p1); }
    }
    public unsafe partial class CoordinateWidget
    {
        internal static int CoordinateWidget_GetWidgetPosition(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "WidgetPosition"); }
        internal static void CoordinateWidget_SetNode(HandleRef p0, API.SceneNode* p1) { Store.Set((void*)p0.Handle, "Node", (IntPtr)p1); }
        internal static void CoordinateWidget_SetWidgetPosition(HandleRef p0, int p1) { Store.Set((void*)p0.Handle, "WidgetPosition", p1); }
    }
    public unsafe partial class Entity
    {
        internal static void Entity_SetTopoShape(HandleRef p0, API.TopoShape* p1) { Store.Set((void*)p0.Handle, "TopoShape", (IntPtr)p1); }
    }
    public unsafe partial class EntityGroup
    {
        internal static int EntityGroup_AddTopoShape(HandleRef p0, IntPtr p1) { Store.Children((void*)p0.Handle).Add(p1); return Store.Children((void*)p0.Handle).Count - 1; }
        internal static void EntityGroup_Clear(HandleRef p0) { Store.Children((void*)p0.Handle).Clear(); }
        internal static int EntityGroup_Size(HandleRef p0) { return Store.Children((void*)p0.Handle).Count; }
    }
    public unsafe partial class QuerySelectedElementContext
    {
        internal static int QuerySelectedElementContext_GetInstanceId(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "InstanceId"); }
        internal static int QuerySelectedElementContext_GetSubInstanceId(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "SubInstanceId"); }
        internal static int QuerySelectedElementContext_GetSubTypeId(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "SubTypeId"); }
        internal static int QuerySelectedElementContext_GetTypeId(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "TypeId"); }
    }
    public unsafe partial class QuerySelectedEntityContext
    {
        internal static int QuerySelectedEntityContext_GetNodeId(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "NodeId"); }
        internal static int QuerySelectedEntityContext_GetSubEntityIndex(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "SubEntityIndex"); }
        internal static int QuerySelectedEntityContext_GetSubEntityType(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "SubEntityType"); }
        internal static int QuerySelectedEntityContext_GetSubNodeId(HandleRef p0) { return Store.Get<int>((void*)p0.Handle, "SubNodeId"); }
        internal static bool QuerySelectedEntityContext_IsEmpty(HandleRef p0) { return Store.Get<bool>((void*)p0.Handle, "Empty"); }
    }
    public unsafe partial class QuerySelectedShapeContext
    {
        internal static bool QuerySelectedShapeContext_HasPointOnGeometry(HandleRef p0) { return Store.Get<bool>((void*)p0.Handle, "HasPointOnGeometry"); }
    }
    public unsafe partial class Renderer
    {
        internal static void System_Renderer_ClearHighlight(API.Renderer* p0) { Store.Set(p0, "ClearHighlight", true); }
        internal static void System_Renderer_ClearSelection(API.Renderer* p0) { Store.Set(p0, "ClearSelection", true); Events.SelectionChanged(false); }
        internal static void System_Renderer_Destroy(API.Renderer* p0) { Store.Set(p0, "Destroy", true); }
        internal static int System_Renderer_GetDisplayMode(API.Renderer* p0) { return Store.Get<int>(p0, "DisplayMode"); }
        internal static int System_Renderer_GetPickMode(API.Renderer* p0) { return Store.Get<int>(p0, "PickMode"); }
        internal static int System_Renderer_GetSnapFlags(API.Renderer* p0) { return Store.Get<int>(p0, "SnapFlags"); }
        internal static int System_Renderer_GetViewType(API.Renderer* p0) { return Store.Get<int>(p0, "ViewType"); }
        /// <summary>
        /// Highlight and Select always return 0 and at once tell every live listener that the
        /// selection changed. The highlight flag is true only for Highlight; ClearSelection also
        /// sends the event, with the flag false.
        /// </summary>
        internal static int System_Renderer_Highlight(API.Renderer* p0, int p1, int p2) { Store.Set(p0, "Highlight", (p1, p2)); Events.SelectionChanged(true); return 0; }
        /// <summary>
        /// Redraw draws nothing and returns only whatever number was last stored under that name,
        /// or 0.
        /// </summary>
        internal static int System_Renderer_Redraw(API.Renderer* p0) { return Store.Get<int>(p0, "Redraw"); }
        internal static void System_Renderer_RequestDraw(API.Renderer* p0, int p1) { Store.Set(p0, "RequestDraw", p1); }
        internal static void System_Renderer_Resize(API.Renderer* p0, int p1, int p2, int p3, int p4) { Store.Set(p0, "Resize", (p1, p2, p3, p4)); }
        internal static int System_Renderer_Select(API.Renderer* p0, bool p1) { Store.Set(p0, "Select", p1); Events.SelectionChanged(false); return 0; }
        internal static void System_Renderer_SetDisplayMode(API.Renderer* p0, int p1) { Store.Set(p0, "DisplayMode", p1); }
        internal static void System_Renderer_SetPickMode(API.Renderer* p0, int p1) { Store.Set(p0, "PickMode", p1); }
        internal static void System_Renderer_SetSnapFlags(API.Renderer* p0, int p1) { Store.Set(p0, "SnapFlags", p1); }
        internal static void System_Renderer_ShowWorkingGrid(API.Renderer* p0, bool p1) { Store.Set(p0, "ShowWorkingGrid", p1); }
    }
    public unsafe partial class SceneNodeIterator
    {
        internal static bool System_SceneNodeIterator_More(API.SceneNodeIterator* p0) { return Store.Get<bool>(p0, "More"); }
    }
    public unsafe partial class TransformAnimator
    {
        internal static double TransformAnimator_GetDistance(HandleRef p0) { return Store.Get<double>((void*)p0.Handle, "Distance"); }
        internal static double TransformAnimator_GetStep(HandleRef p0) { return Store.Get<double>((void*)p0.Handle, "Step"); }
        internal static void TransformAnimator_SetDistance(HandleRef p0, double p1) { Store.Set((void*)p0.Handle, "Distance", p1); }
        internal static void TransformAnimator_SetStep(HandleRef p0, double p1) { Store.Set((void*)p0.Handle, "Step", p1); }
    }
}
