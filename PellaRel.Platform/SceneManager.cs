/*
 * Wraps a native scene manager as an Object. It forwards bounding-box computation, node insertion
 * and the clearing of nodes, 2D nodes and selection to the native struct. Nodes are passed as
 * native pointers, so a managed SceneNode only supplies its address.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace PellaRel.Platform
{
	using SceneManagerImpl = API.SceneManager;

	public class SceneManager : Object
	{
		public unsafe SceneManager(SceneManagerImpl* implObject) : base(null)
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
		public override unsafe bool IsNull()
		{
			return this.SceneManagerImpl_ == null;
		}
        internal unsafe SceneManagerImpl* GetImpl()
		{
			return this.SceneManagerImpl_;
		}

        internal unsafe void SetImpl(SceneManagerImpl* impl)
		{
			base.SetImpl((API.Object*)impl);
			this.SceneManagerImpl_ = impl;
		}

		public unsafe void ComputeBBox()
		{
			this.SceneManagerImpl_->ComputeBBox();
		}

		/// <summary>
		/// node must not be null, because GetImpl is called on it first. Its pointer is passed on
		/// as is, even if that pointer is itself null.
		/// </summary>
		public unsafe void AddNode(SceneNode node)
		{
			this.SceneManagerImpl_->AddNode(node.GetImpl());
		}

		public unsafe void ClearNodes()
		{
			this.SceneManagerImpl_->ClearNodes();
		}

		public unsafe void ClearNodes2d()
		{
			this.SceneManagerImpl_->ClearNodes2d();
		}

		public unsafe void ClearSelection()
		{
			this.SceneManagerImpl_->ClearSelection();
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			base.Dispose(disposing);
		}
		private unsafe SceneManagerImpl* SceneManagerImpl_;
	}
}
