namespace PellaRel.Platform
{
	/// <summary>
	/// The engine's single instances of the builders, readers and converters.
	/// </summary>
	public class GlobalInstance
	{
		public static unsafe MatrixBuilder MatrixBuilder
		{
			get { return new MatrixBuilder(NativeMethods.GlobalInstance_GetMatrixBuilder()); }
		}

		public static unsafe TopoShapeReaderManager TopoShapeReaderManager
		{
			get { return new TopoShapeReaderManager(NativeMethods.GlobalInstance_GetTopoShapeReaderManager()); }
		}

		public static unsafe TopoShapeConvert TopoShapeConvert
		{
			get { return new TopoShapeConvert(NativeMethods.GlobalInstance_GetTopoShapeConvert()); }
		}
	}
}
