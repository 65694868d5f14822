/*
 * The wrappers' missing partial halves: _Destroy forgets the native object (its pointer fields
 * become null), and the members that the wrappers' own code calls but no file holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	public partial class AdvFeatureTools
	{
		/// <summary>
		/// The body only assigns the field. After it runs, any member that passes
		/// AdvFeatureToolsImpl_ to native code passes a null pointer. The other _Destroy bodies
		/// follow the same pattern and differ only in how the cleared value is written for their
		/// field's type.
		/// </summary>
		private unsafe void _Destroy() { AdvFeatureToolsImpl_ = null; }
	}
	public partial class Animation
	{
		private unsafe void _Destroy() { AnimationImpl_ = null; }
	}
	public partial class Animator
	{
		private unsafe void _Destroy() { AnimatorImpl_ = null; }
		/// <summary>
		/// Lets callers holding a raw IntPtr use the typed-pointer overload. The address is
		/// reinterpreted as an API.Animator* without any check, so IntPtr.Zero becomes a null
		/// pointer.
		/// </summary>
		internal unsafe void SetImpl(IntPtr impl) { SetImpl((API.Animator*)impl); }
	}
	public partial class Application
	{
		private unsafe void _Destroy() { ApplicationImpl_ = null; }
	}
	public partial class BrepTools
	{
		private unsafe void _Destroy() { BrepToolsImpl_ = null; }
	}
	public partial class Camera
	{
		private unsafe void _Destroy() { CameraImpl_ = null; }
	}
	public partial class CameraOperator
	{
		private unsafe void _Destroy() { CameraOperatorImpl_ = null; }
	}
	public partial class Command
	{
		private unsafe void _Destroy() { CommandImpl_ = null; }
	}
	public partial class CommandContext
	{
		private unsafe void _Destroy() { CommandContextImpl_ = null; }
	}
	public partial class CommandManager
	{
		private unsafe void _Destroy() { CommandManagerImpl_ = null; }
	}
	public partial class ContextMenu
	{
		private unsafe void _Destroy() { ContextMenuImpl_ = null; }
	}
	public partial class DocViewManager
	{
		private unsafe void _Destroy() { DocViewManagerImpl_ = null; }
	}
	public partial class DocumentMetadata
	{
		private unsafe void _Destroy() { DocumentMetadataImpl_ = null; }
	}
	public partial class DocumentPolicy
	{
		private unsafe void _Destroy() { DocumentPolicyImpl_ = null; }
	}
	public partial class DocumentPolicyManager
	{
		private unsafe void _Destroy() { DocumentPolicyManagerImpl_ = null; }
	}
	public partial class EdgeClassifier
	{
		/// <summary>
		/// This field is an IntPtr rather than a typed pointer, so it is cleared with IntPtr.Zero.
		/// EventListener, PrincipalProps, SharedEdgeShape, TopoShapeHistory and WireClassifier use
		/// the same form.
		/// </summary>
		private unsafe void _Destroy() { EdgeClassifierImpl_ = IntPtr.Zero; }
	}
	public partial class Element
	{
		private unsafe void _Destroy() { ElementImpl_ = null; }
	}
	public partial class ElementTable
	{
		private unsafe void _Destroy() { ElementTableImpl_ = null; }
	}
	public partial class Entity
	{
		/// <summary>
		/// A HandleRef field is replaced with one that wraps no object and a zero handle.
		/// EntityGroup and QuerySelectionContext use the same form.
		/// </summary>
		private unsafe void _Destroy() { EntityImpl_ = new HandleRef(null, IntPtr.Zero); }
	}
	public partial class EntityGroup
	{
		private unsafe void _Destroy() { EntityGroupImpl_ = new HandleRef(null, IntPtr.Zero); }
	}
	public partial class EventListener
	{
		private unsafe void _Destroy() { EventListenerImpl_ = IntPtr.Zero; }
	}
	public partial class Font
	{
		private unsafe void _Destroy() { FontImpl_ = null; }
	}
	public partial class FontDecomposer
	{
		private unsafe void _Destroy() { FontDecomposerImpl_ = null; }
		/// <summary>
		/// Forwards from IntPtr to the typed overload the same way as Animator, casting to
		/// API.FontDecomposer*.
		/// </summary>
		internal unsafe void SetImpl(IntPtr impl) { SetImpl((API.FontDecomposer*)impl); }
	}
	public partial class FontManager
	{
		private unsafe void _Destroy() { FontManagerImpl_ = null; }
	}
	public partial class Frustum
	{
		private unsafe void _Destroy() { FrustumImpl_ = null; }
	}
	public partial class GeomBase
	{
		private unsafe void _Destroy() { GeomBaseImpl_ = null; }
	}
	public partial class GeomeBase
	{
		private unsafe void _Destroy() { GeomeBaseImpl_ = null; }
	}
	public partial class HiddenLineRemovalTool
	{
		private unsafe void _Destroy() { HiddenLineRemovalToolImpl_ = null; }
	}
	public partial class HoleExplor
	{
		private unsafe void _Destroy() { HoleExplorImpl_ = null; }
	}
	public partial class ImageLibrary
	{
		private unsafe void _Destroy() { ImageLibraryImpl_ = null; }
	}
	public partial class InputEvent
	{
		private unsafe void _Destroy() { InputEventImpl_ = null; }
		/// <summary>
		/// Each construction obtains a new native event from InputEvent_new. The ViewUtility
		/// handlers construct one per Windows Forms event.
		/// </summary>
		public unsafe InputEvent() { InputEventImpl_ = NativeMethods.InputEvent_new(); }
		/// <summary>
		/// Splits the vector into X and Y for the native call. The handlers pass the integer mouse
		/// position converted to floats, so (12, 40) arrives as 12.0 and 40.0.
		/// </summary>
		public unsafe void SetMousePosition(Vector2 pt) { NativeMethods.InputEvent_SetMousePosition(InputEventImpl_, pt.X, pt.Y); }
	}
	public partial class LoopsBuilder
	{
		private unsafe void _Destroy() { LoopsBuilderImpl_ = null; }
	}
	public partial class MatrixBuilder
	{
		private unsafe void _Destroy() { MatrixBuilderImpl_ = null; }
		/// <summary>
		/// Creates a new result matrix and pins the m arrays of both operands and the result. The
		/// native routine then reads the inputs and writes the product straight into result.m.
		/// Operands are passed in the order lhv, rhv.
		/// </summary>
		public unsafe Matrix4 Multiply(Matrix4 lhv, Matrix4 rhv)
		{
			Matrix4 result = new Matrix4();
			// fixed stops the arrays from moving during the native call. By the language rules, a
			// null or empty m array yields a null pointer here.
			fixed (double* a = lhv.m, b = rhv.m, r = result.m)
			{
				// Receives the builder's native pointer plus the three pinned addresses. result is
				// returned only after the fixed block has released the pins.
				NativeMethods.MatrixBuilder_Multiply(MatrixBuilderImpl_, a, b, r);
			}
			return result;
		}
	}
	public partial class MeasureResult
	{
		private unsafe void _Destroy() { MeasureResultImpl_ = null; }
	}
	public partial class MeasureTools
	{
		private unsafe void _Destroy() { MeasureToolsImpl_ = null; }
	}
	public partial class Object
	{
		private unsafe void _Destroy() { ObjectImpl_ = null; }
	}
	public partial class ParameterCreator
	{
		private unsafe void _Destroy() { ParameterCreatorImpl_ = null; }
	}
	public partial class ParameterUI
	{
		private unsafe void _Destroy() { ParameterUIImpl_ = null; }
	}
	public partial class ParameterUISet
	{
		private unsafe void _Destroy() { ParameterUISetImpl_ = null; }
	}
	public partial class PickHelper
	{
		private unsafe void _Destroy() { PickHelperImpl_ = null; }
	}
	public partial class Primitive2dTools
	{
		private unsafe void _Destroy() { Primitive2dToolsImpl_ = null; }
	}
	public partial class PrincipalProps
	{
		private unsafe void _Destroy() { PrincipalPropsImpl_ = IntPtr.Zero; }
	}
	public partial class QuerySelectionContext
	{
		private unsafe void _Destroy() { QuerySelectionContextImpl_ = new HandleRef(null, IntPtr.Zero); }
	}
	public partial class RenderTarget
	{
		private unsafe void _Destroy() { RenderTargetImpl_ = null; }
	}
	public partial class Renderer
	{
		private unsafe void _Destroy() { RendererImpl_ = null; }
	}
	public partial class RepairTools
	{
		private unsafe void _Destroy() { RepairToolsImpl_ = null; }
	}
	public partial class SceneEnvironment
	{
		private unsafe void _Destroy() { SceneEnvironmentImpl_ = null; }
	}
	public partial class SceneNodeCast
	{
		private unsafe void _Destroy() { SceneNodeCastImpl_ = null; }
	}
	public partial class SceneNodeIterator
	{
		private unsafe void _Destroy() { SceneNodeIteratorImpl_ = null; }
	}
	public partial class SceneReader
	{
		private unsafe void _Destroy() { SceneReaderImpl_ = null; }
	}
	public partial class SceneWriter
	{
		private unsafe void _Destroy() { SceneWriterImpl_ = null; }
	}
	public partial class SceneWriterSettings
	{
		private unsafe void _Destroy() { SceneWriterSettingsImpl_ = null; }
	}
	public partial class SelectionChangeArgs
	{
		private unsafe void _Destroy() { SelectionChangeArgsImpl_ = null; }
	}
	public partial class SelectionQuery
	{
		private unsafe void _Destroy() { SelectionQueryImpl_ = null; }
	}
	public partial class ShapeProcessSettings
	{
		private unsafe void _Destroy() { ShapeProcessSettingsImpl_ = null; }
	}
	public partial class SharedEdgeShape
	{
		private unsafe void _Destroy() { SharedEdgeShapeImpl_ = IntPtr.Zero; }
	}
	public partial class TestCase
	{
		private unsafe void _Destroy() { TestCaseImpl_ = null; }
	}
	public partial class TestCaseManager
	{
		private unsafe void _Destroy() { TestCaseManagerImpl_ = null; }
	}
	public partial class TopoDataExchangeStep
	{
		private unsafe void _Destroy() { TopoDataExchangeStepImpl_ = null; }
	}
	public partial class TopoDataExchangeStl
	{
		private unsafe void _Destroy() { TopoDataExchangeStlImpl_ = null; }
	}
	public partial class TopoExplor
	{
		private unsafe void _Destroy() { TopoExplorImpl_ = null; }
	}
	public partial class TopoShape
	{
		private unsafe void _Destroy() { TopoShapeImpl_ = null; }
	}
	public partial class TopoShapeConvert
	{
		private unsafe void _Destroy() { TopoShapeConvertImpl_ = null; }
		/// <summary>
		/// Calls shape.GetImpl() before anything else, so a null shape throws before any native
		/// call. Each call wraps the returned handle in a new SceneNode, and tolerance passes
		/// through unchanged.
		/// </summary>
		public unsafe SceneNode ToEntityNode(TopoShape shape, float tolerance)
		{
			return new SceneNode(TopoShapeConvertNative.ToEntityNode(shape.GetImpl(), tolerance));
		}
	}
	public partial class TopoShapeGroup
	{
		private unsafe void _Destroy() { TopoShapeGroupImpl_ = null; }
	}
	public partial class TopoShapeHistory
	{
		private unsafe void _Destroy() { TopoShapeHistoryImpl_ = IntPtr.Zero; }
	}
	public partial class TopoShapeProperty
	{
		private unsafe void _Destroy() { TopoShapePropertyImpl_ = null; }
	}
	public partial class TypeCast
	{
		private unsafe void _Destroy() { TypeCastImpl_ = null; }
	}
	public partial class UndoTransaction
	{
		private unsafe void _Destroy() { UndoTransactionImpl_ = null; }
	}
	public partial class View
	{
		private unsafe void _Destroy() { ViewImpl_ = null; }
		/// <summary>
		/// Each of these handlers passes this view's native pointer and the event's handle from
		/// GetImpl. These are the calls ViewUtility makes after building an InputEvent, and a null
		/// evt throws before reaching native code.
		/// </summary>
		public unsafe void OnLButtonDown(InputEvent evt) { NativeMethods.View_OnLButtonDown(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnLButtonUp(InputEvent evt) { NativeMethods.View_OnLButtonUp(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnRButtonDown(InputEvent evt) { NativeMethods.View_OnRButtonDown(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnRButtonUp(InputEvent evt) { NativeMethods.View_OnRButtonUp(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnMButtonDown(InputEvent evt) { NativeMethods.View_OnMButtonDown(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnMButtonUp(InputEvent evt) { NativeMethods.View_OnMButtonUp(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnMouseMove(InputEvent evt) { NativeMethods.View_OnMouseMove(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnMouseWheel(InputEvent evt) { NativeMethods.View_OnMouseWheel(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnKeyDown(InputEvent evt) { NativeMethods.View_OnKeyDown(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnKeyUp(InputEvent evt) { NativeMethods.View_OnKeyUp(ViewImpl_, evt.GetImpl()); }
		public unsafe void OnChar(InputEvent evt) { NativeMethods.View_OnChar(ViewImpl_, evt.GetImpl()); }
	}
	public partial class Viewport
	{
		private unsafe void _Destroy() { ViewportImpl_ = null; }
	}
	public partial class WireClassifier
	{
		private unsafe void _Destroy() { WireClassifierImpl_ = IntPtr.Zero; }
	}
	public partial class WireConnectorByFace
	{
		private unsafe void _Destroy() { WireConnectorByFaceImpl_ = null; }
	}
	public partial class WorkingPlane
	{
		private unsafe void _Destroy() { WorkingPlaneImpl_ = null; }
	}
	public partial class AssetType
	{
		/// <summary>
		/// Each getter and setter pair is one native get or set call on AssetTypeImpl_ with no
		/// caching here, so every read goes to native code.
		/// </summary>
		public unsafe string GetAssetURI() { return NativeMethods.AssetType_GetAssetURI(AssetTypeImpl_); }
		public unsafe void SetAssetURI(string val) { NativeMethods.AssetType_SetAssetURI(AssetTypeImpl_, val); }
		public unsafe string GetAssetType() { return NativeMethods.AssetType_GetAssetType(AssetTypeImpl_); }
		public unsafe void SetAssetType(string val) { NativeMethods.AssetType_SetAssetType(AssetTypeImpl_, val); }
		public unsafe AABox GetAssetBBox() { return NativeMethods.AssetType_GetAssetBBox(AssetTypeImpl_); }
		public unsafe void SetAssetBBox(AABox val) { NativeMethods.AssetType_SetAssetBBox(AssetTypeImpl_, val); }
	}
	public partial class GroupType
	{
		/// <summary>
		/// The HashSet&lt;int&gt; is handed directly to and from the native call, with no
		/// conversion in this wrapper.
		/// </summary>
		public unsafe HashSet<int> GetInstanceIds() { return NativeMethods.GroupType_GetInstanceIds(GroupTypeImpl_); }
		public unsafe void SetInstanceIds(HashSet<int> val) { NativeMethods.GroupType_SetInstanceIds(GroupTypeImpl_, val); }
	}
	public partial class LayerElement
	{
		/// <summary>
		/// Unlike the NativeMethods-based accessors, LayerElement calls static members of
		/// PellaRel.API.LayerElement, passing LayerElementImpl_ as the first argument.
		/// </summary>
		public unsafe HashSet<int> GetElementIds() { return global::PellaRel.API.LayerElement.GetElementIds(LayerElementImpl_); }
		public unsafe void SetElementIds(HashSet<int> val) { global::PellaRel.API.LayerElement.SetElementIds(LayerElementImpl_, val); }
		public unsafe Vector3 GetEyePosition() { return global::PellaRel.API.LayerElement.GetEyePosition(LayerElementImpl_); }
		public unsafe void SetEyePosition(Vector3 val) { global::PellaRel.API.LayerElement.SetEyePosition(LayerElementImpl_, val); }
		public unsafe Vector3 GetLookAtPosition() { return global::PellaRel.API.LayerElement.GetLookAtPosition(LayerElementImpl_); }
		public unsafe void SetLookAtPosition(Vector3 val) { global::PellaRel.API.LayerElement.SetLookAtPosition(LayerElementImpl_, val); }
	}
	public partial class RenderableInstance
	{
		/// <summary>
		/// Routed through the API class the same way as LayerElement. Position, scale, rotation and
		/// orientation are each read and written as a Vector3, and the name color as a ColorValue.
		/// </summary>
		public unsafe Vector3 GetPosition() { return global::PellaRel.API.RenderableInstance.GetPosition(RenderableInstanceImpl_); }
		public unsafe void SetPosition(Vector3 val) { global::PellaRel.API.RenderableInstance.SetPosition(RenderableInstanceImpl_, val); }
		public unsafe Vector3 GetScale() { return global::PellaRel.API.RenderableInstance.GetScale(RenderableInstanceImpl_); }
		public unsafe void SetScale(Vector3 val) { global::PellaRel.API.RenderableInstance.SetScale(RenderableInstanceImpl_, val); }
		public unsafe Vector3 GetRotation() { return global::PellaRel.API.RenderableInstance.GetRotation(RenderableInstanceImpl_); }
		public unsafe void SetRotation(Vector3 val) { global::PellaRel.API.RenderableInstance.SetRotation(RenderableInstanceImpl_, val); }
		public unsafe Vector3 GetOrientation() { return global::PellaRel.API.RenderableInstance.GetOrientation(RenderableInstanceImpl_); }
		public unsafe void SetOrientation(Vector3 val) { global::PellaRel.API.RenderableInstance.SetOrientation(RenderableInstanceImpl_, val); }
		public unsafe ColorValue GetNameColor() { return global::PellaRel.API.RenderableInstance.GetNameColor(RenderableInstanceImpl_); }
		public unsafe void SetNameColor(ColorValue val) { global::PellaRel.API.RenderableInstance.SetNameColor(RenderableInstanceImpl_, val); }
	}
	public partial class ScriptElement
	{
		/// <summary>
		/// Three string properties, each with its own native get and set call on
		/// ScriptElementImpl_.
		/// </summary>
		public unsafe string GetLanguage() { return NativeMethods.ScriptElement_GetLanguage(ScriptElementImpl_); }
		public unsafe void SetLanguage(string val) { NativeMethods.ScriptElement_SetLanguage(ScriptElementImpl_, val); }
		public unsafe string GetContent() { return NativeMethods.ScriptElement_GetContent(ScriptElementImpl_); }
		public unsafe void SetContent(string val) { NativeMethods.ScriptElement_SetContent(ScriptElementImpl_, val); }
		public unsafe string GetEngineName() { return NativeMethods.ScriptElement_GetEngineName(ScriptElementImpl_); }
		public unsafe void SetEngineName(string val) { NativeMethods.ScriptElement_SetEngineName(ScriptElementImpl_, val); }
	}
	public partial class TypeElement
	{
		/// <summary>
		/// Only the type GUID string is exposed here, read and written through NativeMethods.
		/// </summary>
		public unsafe string GetTypeGUID() { return NativeMethods.TypeElement_GetTypeGUID(TypeElementImpl_); }
		public unsafe void SetTypeGUID(string val) { NativeMethods.TypeElement_SetTypeGUID(TypeElementImpl_, val); }
	}
	public partial class EntityType
	{
		/// <summary>
		/// Every call wraps the returned native handle in a new EntityGroup, so two calls give two
		/// distinct wrapper objects.
		/// </summary>
		public unsafe EntityGroup GetEntityGroup() { return new EntityGroup(NativeMethods.EntityType_GetEntityGroup(EntityTypeImpl_)); }
	}
	public partial class ITopoShapeReaderContext
	{
		/// <summary>
		/// Passes m_pBridge to Module1.delete and then sets it to null, so a later call hands null
		/// to Module1.delete.
		/// </summary>
		private unsafe void delITopoShapeReaderContext() { Module1.delete(m_pBridge); m_pBridge = null; }
		/// <summary>
		/// Forwards to delITopoShapeReaderContext with no extra steps.
		/// </summary>
		private void delITopoShapeReaderContextOp() { delITopoShapeReaderContext(); }
	}
}
