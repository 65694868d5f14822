/*
 * Wraps a hierarchy of native scene-graph objects in managed classes, one class per native type,
 * each holding a typed pointer to the same native object. A constructor first runs its base
 * constructors with a null pointer. Its own SetImpl then walks back up the chain, casting the
 * pointer to each base type so every level's field and the Object base end up with one address.
 * Public methods pass the typed pointer straight to PellaRel.Coin3D.Methods and return its result
 * unchanged. Dispose overrides only forward to the base class, so cleanup is left to Object.
 */
using PellaRel.API;
using PellaRel.Coin3D;
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace PellaRel.Platform
{
	/// <summary>
	/// Root of the wrapper hierarchy. SceneNodeImpl_ is the pointer every SceneNode-level native
	/// call uses, and derived classes keep their own more specific copies of the same address
	/// beside it.
	/// </summary>
	public class SceneNode : Object
	{
		/// <summary>
		/// Stays null until SetImpl runs. The methods below do not check it, so callers should test
		/// IsNull before using them.
		/// </summary>
		unsafe private PellaRel.API.SceneNode* SceneNodeImpl_ = null;
			
		/// <summary>
		/// Passing null to Object's constructor leaves the base empty. The real pointer is attached
		/// afterward by SetImpl, so the Object base and this field receive it together.
		/// </summary>
		unsafe public SceneNode(PellaRel.API.SceneNode* implObject) : base(null)
		{
			// Tracks whether SetImpl finished. If SetImpl throws, the finally block disposes the
			// base before the exception leaves the constructor.
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					// base.Dispose is a non-virtual call, so Object's disposal runs directly even
					// though this object is only partly built.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Virtual, so on a derived object the most-derived override runs and tests that class's
		/// own field; for example, a TextNode tests TextNodeImpl_. U1 marshals the bool as a single
		/// byte when the method is reached through interop.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (SceneNodeImpl_ == null);
}

		/// <summary>
		/// Derived classes declare GetImpl with the same signature and a narrower return type,
		/// hiding this one. Which version runs depends on the compile-time type of the reference,
		/// but all of them return the same address.
		/// </summary>
		internal unsafe PellaRel.API.SceneNode* GetImpl()
		{
			return SceneNodeImpl_;
		}
		
		/// <summary>
		/// The Object base is set first, then this field. Derived SetImpl overloads call this one
		/// with the pointer cast to SceneNode*, so a single call from the most-derived class fills
		/// every level.
		/// </summary>
		internal unsafe void SetImpl(PellaRel.API.SceneNode* impl)
		{
			base.SetImpl((PellaRel.API.Object *)impl);
			SceneNodeImpl_ = impl;
		}

		/// <summary>
		/// Forwards SceneNodeImpl_ as it stands with no null check, the same as every native call
		/// in this file.
		/// </summary>
		unsafe public void SetVisible([MarshalAs(UnmanagedType.U1)] bool bVisible)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetVisible(SceneNodeImpl_, bVisible);
		}
			
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsVisible()
		{
			return PellaRel.Coin3D.Methods.SceneNode_IsVisible(SceneNodeImpl_);
		}
			
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsPickable()
		{
			return PellaRel.Coin3D.Methods.SceneNode_IsPickable(SceneNodeImpl_);
		}
			
		unsafe public void SetPickable([MarshalAs(UnmanagedType.U1)] bool enabled)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetPickable(SceneNodeImpl_, enabled);
		}
			
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsFilterable()
		{
			return PellaRel.Coin3D.Methods.SceneNode_IsFilterable(SceneNodeImpl_);
		}
			
		unsafe public void SetFilterable([MarshalAs(UnmanagedType.U1)] bool enabled)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetFilterable(SceneNodeImpl_, enabled);
		}
			
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsFixedSize()
		{
			return PellaRel.Coin3D.Methods.SceneNode_IsFixedSize(SceneNodeImpl_);
		}
			
		unsafe public void SetFixedSize([MarshalAs(UnmanagedType.U1)] bool enabled)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetFixedSize(SceneNodeImpl_, enabled);
		}
			
		/// <summary>
		/// The int goes to native code unchanged; this side enforces no range.
		/// </summary>
		unsafe public void SetRenderOrder(int order)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetRenderOrder(SceneNodeImpl_, order);
		}
			
		unsafe public int GetRenderOrder()
		{
			return PellaRel.Coin3D.Methods.SceneNode_GetRenderOrder(SceneNodeImpl_);
		}

		/// <summary>
		/// ElementId is reduced to its int form through AsInt before crossing to native code.
		/// </summary>
		unsafe public void SetId(ElementId id)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetId(SceneNodeImpl_, id.AsInt());
		}

		/// <summary>
		/// Hands over the style's own native pointer. A null style throws NullReferenceException on
		/// GetImpl before the native call is made.
		/// </summary>
		unsafe public void SetLineStyle(LineStyle style)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetLineStyle(SceneNodeImpl_, style.GetImpl());
		}

		/// <summary>
		/// Same pattern as SetLineStyle: the FaceStyle's native pointer is passed, so a null style
		/// throws in managed code first.
		/// </summary>
		unsafe public void SetFaceStyle(FaceStyle style)
		{
			PellaRel.Coin3D.Methods.SceneNode_SetFaceStyle(SceneNodeImpl_, style.GetImpl());
		}
		/// <summary>
		/// The empty try with base.Dispose in finally keeps the base call from being cut short by a
		/// thread abort on .NET Framework. Both branches only forward the flag, because this class
		/// releases nothing itself.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Adds child-count and clear operations on top of SceneNode. Most of the more specific node
	/// and widget wrappers below derive from it.
	/// </summary>
	public class GroupSceneNode : SceneNode
	{
		unsafe private PellaRel.API.GroupSceneNode* GroupSceneNodeImpl_ = null;
			
		/// <summary>
		/// base(null) runs SceneNode's constructor with a null pointer first, which sets the lower
		/// levels to null. SetImpl here then overwrites them all with implObject.
		/// </summary>
		unsafe public GroupSceneNode(PellaRel.API.GroupSceneNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				// On failure, base.Dispose(true) reaches SceneNode.Dispose directly and skips this
				// class's own override, which would only forward anyway.
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (GroupSceneNodeImpl_ == null);
}

		internal unsafe PellaRel.API.GroupSceneNode* GetImpl()
		{
			return GroupSceneNodeImpl_;
		}
		
		/// <summary>
		/// The cast to SceneNode* reuses the same address. SceneNode.SetImpl passes it on to
		/// Object, so SceneNodeImpl_ and GroupSceneNodeImpl_ end up equal.
		/// </summary>
		internal unsafe void SetImpl(PellaRel.API.GroupSceneNode* impl)
		{
			base.SetImpl((PellaRel.API.SceneNode *)impl);
			GroupSceneNodeImpl_ = impl;
		}

		/// <summary>
		/// The count is read from native code on every call; nothing is cached in this wrapper.
		/// </summary>
		unsafe public int GetCount()
		{
			return PellaRel.Coin3D.Methods.GroupSceneNode_GetCount(GroupSceneNodeImpl_);
		}
			
		unsafe public void ClearAll()
		{
			// Only the native group is changed. Wrappers that callers hold for its children are
			// not touched by this call.
			PellaRel.Coin3D.Methods.GroupSceneNode_ClearAll(GroupSceneNodeImpl_);
		}
		/// <summary>
		/// Pure pass-through to SceneNode.Dispose, which in turn reaches Object.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Intermediate level between SceneNode and TextNode. It adds no native calls of its own, only
	/// the typed pointer.
	/// </summary>
	public class EntitySceneNode : SceneNode
	{
		unsafe private PellaRel.API.EntitySceneNode* EntitySceneNodeImpl_ = null;
			
		unsafe public EntitySceneNode(PellaRel.API.EntitySceneNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Tests only EntitySceneNodeImpl_; for a TextNode, the TextNode override runs instead.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (EntitySceneNodeImpl_ == null);
}

		internal unsafe PellaRel.API.EntitySceneNode* GetImpl()
		{
			return EntitySceneNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.EntitySceneNode* impl)
		{
			base.SetImpl((PellaRel.API.SceneNode *)impl);
			EntitySceneNodeImpl_ = impl;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Base for ImageNode, PointCloudNode and ScreenWidget. Besides the typed pointer, it accepts a
	/// raw IntPtr in SetImpl.
	/// </summary>
	public class CustomizedSceneNode : SceneNode
	{
		unsafe private PellaRel.API.CustomizedSceneNode* CustomizedSceneNodeImpl_ = null;
			
		unsafe public CustomizedSceneNode(PellaRel.API.CustomizedSceneNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (CustomizedSceneNodeImpl_ == null);
}

		internal unsafe PellaRel.API.CustomizedSceneNode* GetImpl()
		{
			return CustomizedSceneNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.CustomizedSceneNode* impl)
		{
			base.SetImpl((PellaRel.API.SceneNode *)impl);
			CustomizedSceneNodeImpl_ = impl;
		}

		/// <summary>
		/// Reinterprets a raw handle as the typed pointer and routes it through the typed overload,
		/// so SceneNode and Object are updated too. On a derived object such as ImageNode, this
		/// call updates this level and below but not ImageNodeImpl_, which that class's IsNull
		/// tests.
		/// </summary>
		internal unsafe void SetImpl(IntPtr impl)
		{
			SetImpl((PellaRel.API.CustomizedSceneNode*)impl);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Most-derived wrapper on the entity branch. One SetImpl call fills TextNodeImpl_,
	/// EntitySceneNodeImpl_, SceneNodeImpl_ and the Object base with one address.
	/// </summary>
	public class TextNode : EntitySceneNode
	{
		unsafe private PellaRel.API.TextNode* TextNodeImpl_ = null;
			
		/// <summary>
		/// Construction trace: base(null) runs EntitySceneNode(null), which runs SceneNode(null)
		/// and then Object(null). Each of those constructors calls its own SetImpl with null. This
		/// body then calls SetImpl(implObject), which climbs back up and writes implObject into
		/// every level.
		/// </summary>
		unsafe public TextNode(PellaRel.API.TextNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (TextNodeImpl_ == null);
}

		internal unsafe PellaRel.API.TextNode* GetImpl()
		{
			return TextNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.TextNode* impl)
		{
			base.SetImpl((PellaRel.API.EntitySceneNode *)impl);
			TextNodeImpl_ = impl;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Adds width and height as doubles, which are set and read only through native calls.
	/// </summary>
	public class ImageNode : CustomizedSceneNode
	{
		unsafe private PellaRel.API.ImageNode* ImageNodeImpl_ = null;
			
		unsafe public ImageNode(PellaRel.API.ImageNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (ImageNodeImpl_ == null);
}

		internal unsafe PellaRel.API.ImageNode* GetImpl()
		{
			return ImageNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.ImageNode* impl)
		{
			base.SetImpl((PellaRel.API.CustomizedSceneNode *)impl);
			ImageNodeImpl_ = impl;
		}

		/// <summary>
		/// The value is passed as given; this wrapper does not reject zero or negative sizes.
		/// </summary>
		unsafe public void SetWidth(double _Width)
		{
			PellaRel.Coin3D.Methods.ImageNode_SetWidth(ImageNodeImpl_, _Width);
		}
			
		/// <summary>
		/// Reads from native code each time; no copy of the width is kept in this wrapper.
		/// </summary>
		unsafe public double GetWidth()
		{
			return PellaRel.Coin3D.Methods.ImageNode_GetWidth(ImageNodeImpl_);
		}
			
		unsafe public void SetHeight(double _Height)
		{
			PellaRel.Coin3D.Methods.ImageNode_SetHeight(ImageNodeImpl_, _Height);
		}
			
		unsafe public double GetHeight()
		{
			return PellaRel.Coin3D.Methods.ImageNode_GetHeight(ImageNodeImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// GroupSceneNode subclass whose only extra call is a native text-display flag.
	/// </summary>
	public class PointNode : GroupSceneNode
	{
		unsafe private PellaRel.API.PointNode* PointNodeImpl_ = null;
			
		unsafe public PointNode(PellaRel.API.PointNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (PointNodeImpl_ == null);
}

		internal unsafe PellaRel.API.PointNode* GetImpl()
		{
			return PointNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.PointNode* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			PointNodeImpl_ = impl;
		}

		/// <summary>
		/// The flag is marshaled as one byte, matching the other bool setters in this file.
		/// </summary>
		unsafe public void SetShowText([MarshalAs(UnmanagedType.U1)] bool bShow)
		{
			PellaRel.Coin3D.Methods.PointNode_SetShowText(PointNodeImpl_, bShow);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Mirrors PointNode against the LineNode native type. SetShowText goes to
	/// LineNode_SetShowText, not the point version.
	/// </summary>
	public class LineNode : GroupSceneNode
	{
		unsafe private PellaRel.API.LineNode* LineNodeImpl_ = null;
			
		unsafe public LineNode(PellaRel.API.LineNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (LineNodeImpl_ == null);
}

		internal unsafe PellaRel.API.LineNode* GetImpl()
		{
			return LineNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.LineNode* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			LineNodeImpl_ = impl;
		}

		unsafe public void SetShowText([MarshalAs(UnmanagedType.U1)] bool bShow)
		{
			PellaRel.Coin3D.Methods.LineNode_SetShowText(LineNodeImpl_, bShow);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Base of RectangleGridNode. Both cell-count setters take the two counts in cx, cy order and
	/// forward them unchanged.
	/// </summary>
	public class GridNode : GroupSceneNode
	{
		unsafe private PellaRel.API.GridNode* GridNodeImpl_ = null;
			
		unsafe public GridNode(PellaRel.API.GridNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (GridNodeImpl_ == null);
}

		internal unsafe PellaRel.API.GridNode* GetImpl()
		{
			return GridNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.GridNode* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			GridNodeImpl_ = impl;
		}

		/// <summary>
		/// There is no check that cx or cy is positive, so zero or negative values reach native
		/// code as given.
		/// </summary>
		unsafe public void SetCellCount(int cx, int cy)
		{
			PellaRel.Coin3D.Methods.GridNode_SetCellCount(GridNodeImpl_, cx, cy);
		}
			
		unsafe public void SetSubCellCount(int cx, int cy)
		{
			PellaRel.Coin3D.Methods.GridNode_SetSubCellCount(GridNodeImpl_, cx, cy);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Adds only its typed pointer. Cell counts are set through the inherited GridNode methods,
	/// which use GridNodeImpl_, and this class's SetImpl fills that field.
	/// </summary>
	public class RectangleGridNode : GridNode
	{
		unsafe private PellaRel.API.RectangleGridNode* RectangleGridNodeImpl_ = null;
			
		unsafe public RectangleGridNode(PellaRel.API.RectangleGridNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (RectangleGridNodeImpl_ == null);
}

		internal unsafe PellaRel.API.RectangleGridNode* GetImpl()
		{
			return RectangleGridNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.RectangleGridNode* impl)
		{
			base.SetImpl((PellaRel.API.GridNode *)impl);
			RectangleGridNodeImpl_ = impl;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Adds a single native call on top of CustomizedSceneNode.
	/// </summary>
	public class PointCloudNode : CustomizedSceneNode
	{
		unsafe private PellaRel.API.PointCloudNode* PointCloudNodeImpl_ = null;
			
		unsafe public PointCloudNode(PellaRel.API.PointCloudNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (PointCloudNodeImpl_ == null);
}

		internal unsafe PellaRel.API.PointCloudNode* GetImpl()
		{
			return PointCloudNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.PointCloudNode* impl)
		{
			base.SetImpl((PellaRel.API.CustomizedSceneNode *)impl);
			PointCloudNodeImpl_ = impl;
		}

		/// <summary>
		/// Nothing is returned to the caller, so whatever the native call computes stays on the
		/// native node.
		/// </summary>
		unsafe public void ComputeBBox()
		{
			PellaRel.Coin3D.Methods.PointCloudNode_ComputeBBox(PointCloudNodeImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// The position is a plain int kept on the native widget; the getter reads it back from there
	/// rather than from this wrapper.
	/// </summary>
	public class ScreenWidget : CustomizedSceneNode
	{
		unsafe private PellaRel.API.ScreenWidget* ScreenWidgetImpl_ = null;
			
		unsafe public ScreenWidget(PellaRel.API.ScreenWidget* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (ScreenWidgetImpl_ == null);
}

		internal unsafe PellaRel.API.ScreenWidget* GetImpl()
		{
			return ScreenWidgetImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.ScreenWidget* impl)
		{
			base.SetImpl((PellaRel.API.CustomizedSceneNode *)impl);
			ScreenWidgetImpl_ = impl;
		}

		unsafe public void SetWidgetPosition(int screenPos)
		{
			PellaRel.Coin3D.Methods.ScreenWidget_SetWidgetPosition(ScreenWidgetImpl_, screenPos);
		}
			
		unsafe public int GetWidgetPosition()
		{
			return PellaRel.Coin3D.Methods.ScreenWidget_GetWidgetPosition(ScreenWidgetImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Group-based widget whose extra calls each go straight to an AxesWidget_ native function.
	/// </summary>
	public class AxesWidget : GroupSceneNode
	{
		unsafe private PellaRel.API.AxesWidget* AxesWidgetImpl_ = null;
			
		unsafe public AxesWidget(PellaRel.API.AxesWidget* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (AxesWidgetImpl_ == null);
}

		internal unsafe PellaRel.API.AxesWidget* GetImpl()
		{
			return AxesWidgetImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.AxesWidget* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			AxesWidgetImpl_ = impl;
		}

		/// <summary>
		/// nType is forwarded unchecked alongside the flag.
		/// </summary>
		unsafe public void ShowArrow(int nType, [MarshalAs(UnmanagedType.U1)] bool bShow)
		{
			PellaRel.Coin3D.Methods.AxesWidget_ShowArrow(AxesWidgetImpl_, nType, bShow);
		}
			
		unsafe public void ShowArrows([MarshalAs(UnmanagedType.U1)] bool bShow)
		{
			PellaRel.Coin3D.Methods.AxesWidget_ShowArrows(AxesWidgetImpl_, bShow);
		}
			
		unsafe public void EnableLeftHandCS()
		{
			PellaRel.Coin3D.Methods.AxesWidget_EnableLeftHandCS(AxesWidgetImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Typed wrapper only; all of its operations come from GroupSceneNode and SceneNode.
	/// </summary>
	public class ArrowWidget : GroupSceneNode
	{
		unsafe private PellaRel.API.ArrowWidget* ArrowWidgetImpl_ = null;
			
		unsafe public ArrowWidget(PellaRel.API.ArrowWidget* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (ArrowWidgetImpl_ == null);
}

		internal unsafe PellaRel.API.ArrowWidget* GetImpl()
		{
			return ArrowWidgetImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.ArrowWidget* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			ArrowWidgetImpl_ = impl;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// Setters and getters go to native code one at a time. Update is a separate native call that
	/// this wrapper never makes on its own, so callers decide when it runs.
	/// </summary>
	public class Text3dNode : GroupSceneNode
	{
		unsafe private PellaRel.API.Text3dNode* Text3dNodeImpl_ = null;
			
		unsafe public Text3dNode(PellaRel.API.Text3dNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (Text3dNodeImpl_ == null);
}

		internal unsafe PellaRel.API.Text3dNode* GetImpl()
		{
			return Text3dNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.Text3dNode* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			Text3dNodeImpl_ = impl;
		}

		/// <summary>
		/// Width and height are passed as ints, in that order.
		/// </summary>
		unsafe public void SetFontSize(int width, int height)
		{
			PellaRel.Coin3D.Methods.Text3dNode_SetFontSize(Text3dNodeImpl_, width, height);
		}
			
		unsafe public void SetLineSpace(int space)
		{
			PellaRel.Coin3D.Methods.Text3dNode_SetLineSpace(Text3dNodeImpl_, space);
		}
			
		unsafe public int GetLineSpace()
		{
			return PellaRel.Coin3D.Methods.Text3dNode_GetLineSpace(Text3dNodeImpl_);
		}
			
		unsafe public void SetBuildSolid([MarshalAs(UnmanagedType.U1)] bool bSolid)
		{
			PellaRel.Coin3D.Methods.Text3dNode_SetBuildSolid(Text3dNodeImpl_, bSolid);
		}
			
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsBuildSolid()
		{
			return PellaRel.Coin3D.Methods.Text3dNode_IsBuildSolid(Text3dNodeImpl_);
		}
			
		/// <summary>
		/// Returns a float, and this class has no matching setter.
		/// </summary>
		unsafe public float GetThickness()
		{
			return PellaRel.Coin3D.Methods.Text3dNode_GetThickness(Text3dNodeImpl_);
		}
			
		unsafe public void Update()
		{
			PellaRel.Coin3D.Methods.Text3dNode_Update(Text3dNodeImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// The radius is a double held natively. Update, as in Text3dNode, runs only when a caller
	/// invokes it.
	/// </summary>
	public class GridHeadNode : GroupSceneNode
	{
		unsafe private PellaRel.API.GridHeadNode* GridHeadNodeImpl_ = null;
			
		unsafe public GridHeadNode(PellaRel.API.GridHeadNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (GridHeadNodeImpl_ == null);
}

		internal unsafe PellaRel.API.GridHeadNode* GetImpl()
		{
			return GridHeadNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.GridHeadNode* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			GridHeadNodeImpl_ = impl;
		}

		unsafe public void Update()
		{
			PellaRel.Coin3D.Methods.GridHeadNode_Update(GridHeadNodeImpl_);
		}
			
		unsafe public void SetRadius(double radius)
		{
			PellaRel.Coin3D.Methods.GridHeadNode_SetRadius(GridHeadNodeImpl_, radius);
		}
			
		unsafe public double GetRadius()
		{
			return PellaRel.Coin3D.Methods.GridHeadNode_GetRadius(GridHeadNodeImpl_);
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}

	/// <summary>
	/// SetShowHead and Update are independent native calls; this wrapper does not call Update after
	/// SetShowHead.
	/// </summary>
	public class GridLineNode : GroupSceneNode
	{
		unsafe private PellaRel.API.GridLineNode* GridLineNodeImpl_ = null;
			
		unsafe public GridLineNode(PellaRel.API.GridLineNode* implObject) : base(null)
		{
			bool succeeded = false;
			try 
			{
SetImpl(implObject);
succeeded = true;
			}
			finally 
			{
				if (!succeeded) 
				{
					base.Dispose(true);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		override unsafe public bool IsNull()
{
return (GridLineNodeImpl_ == null);
}

		internal unsafe PellaRel.API.GridLineNode* GetImpl()
		{
			return GridLineNodeImpl_;
		}
		
		internal unsafe void SetImpl(PellaRel.API.GridLineNode* impl)
		{
			base.SetImpl((PellaRel.API.GroupSceneNode *)impl);
			GridLineNodeImpl_ = impl;
		}

		unsafe public void SetShowHead([MarshalAs(UnmanagedType.U1)] bool bShow)
		{
			PellaRel.Coin3D.Methods.GridLineNode_SetShowHead(GridLineNodeImpl_, bShow);
		}
			
		unsafe public void Update()
		{
			PellaRel.Coin3D.Methods.GridLineNode_Update(GridLineNodeImpl_);
		}
		/// <summary>
		/// Ends the same forwarding chain: GridLineNode to GroupSceneNode to SceneNode to Object.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
