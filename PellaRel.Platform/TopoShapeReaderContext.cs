namespace PellaRel.Platform
{
	using TopoShapeReaderContextImpl = API.TopoShapeReaderContext;

	/// <summary>
	/// Receives the shapes a TopoShapeReader meets; subclasses override the On* methods they need.
	/// The public constructor makes a native context that calls back into this object.
	/// </summary>
	public class TopoShapeReaderContext
	{
		internal unsafe TopoShapeReaderContext(TopoShapeReaderContextImpl* implObject)
		{
			TopoShapeReaderContextImpl_ = implObject;
		}

		public unsafe TopoShapeReaderContext()
		{
			TopoShapeReaderContextImpl_ = NativeMethods.TopoShapeReaderContext_ctor(this);
		}

		internal unsafe TopoShapeReaderContextImpl* GetImpl()
		{
			return TopoShapeReaderContextImpl_;
		}

		public virtual void OnSetFaceColor(ColorValue clr)
		{ }
		public virtual void OnSetEdgeColor(ColorValue clr)
		{ }
		public virtual void OnBeginGroup(string name)
		{ }
		public virtual void OnEndGroup()
		{ }
		/// <summary>
		/// Returns true to have the reader go on with the shape's faces.
		/// </summary>
		public virtual bool OnBeiginComplexShape(TopoShape shape)
		{ return true; }
		public virtual void OnEndComplexShape()
		{ }
		public virtual void OnFace(TopoShape shape)
		{ }
		public virtual void OnWire(TopoShape shape)
		{ }
		public virtual void OnEdge(TopoShape shape)
		{ }
		public virtual void OnPoint(TopoShape shape)
		{ }
		private unsafe TopoShapeReaderContextImpl* TopoShapeReaderContextImpl_;
	}
}
