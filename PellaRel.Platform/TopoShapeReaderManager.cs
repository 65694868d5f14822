namespace PellaRel.Platform
{
	using TopoShapeReaderManagerImpl = API.TopoShapeReaderManager;
	using TopoShapeReaderImpl = API.TopoShapeReader;

	/// <summary>
	/// Finds the engine's reader for a file format by its name ("STEP", "IGES", "DXF", "DXF2D").
	/// </summary>
	public class TopoShapeReaderManager
	{
		internal unsafe TopoShapeReaderManager(TopoShapeReaderManagerImpl* implObject)
		{
			TopoShapeReaderManagerImpl_ = implObject;
		}

		public unsafe TopoShapeReader FindReader(string name)
		{
			TopoShapeReaderImpl* reader = NativeMethods.TopoShapeReaderManager_FindReader(TopoShapeReaderManagerImpl_, name);
			return reader == null ? null : new TopoShapeReader(reader);
		}
		private unsafe TopoShapeReaderManagerImpl* TopoShapeReaderManagerImpl_;
	}

	/// <summary>
	/// Reads a file and reports each shape it holds to a TopoShapeReaderContext.
	/// </summary>
	public class TopoShapeReader
	{
		internal unsafe TopoShapeReader(TopoShapeReaderImpl* implObject)
		{
			TopoShapeReaderImpl_ = implObject;
		}

		public unsafe bool Read(Path path, TopoShapeReaderContext context)
		{
			return NativeMethods.TopoShapeReader_Read(TopoShapeReaderImpl_, path.GetString(), context.GetImpl());
		}
		private unsafe TopoShapeReaderImpl* TopoShapeReaderImpl_;
	}
}
