using System;

namespace PellaRel.Platform
{
/// <summary>
/// Axis Aligned Box
/// 与坐标轴对齐的包围盒
/// </summary>
    public class AABox
    {
        public AABox (){}

        public AABox (Vector3 minPt, Vector3 maxPt)
        {
            _minPt = minPt;
            _maxPt = maxPt;
        }

        private Vector3 _minPt = new Vector3();
        private Vector3 _maxPt = new Vector3();

        /// <summary>
        /// 最小坐标值
        /// </summary>
        public Vector3 MinPt
        {
            get { return _minPt; }
            set { _minPt = value; }
        }
        /// <summary>
        /// 最大坐标值
        /// </summary>
        public Vector3 MaxPt
        {
            get { return _maxPt; }
            set { _maxPt = value; }
        }
        /// <summary>
        /// Gets the size.
        /// </summary>
        /// <returns></returns>
        public Vector3 Size()
        {
            return new Vector3(_maxPt.X - _minPt.X, _maxPt.Y - _minPt.Y, _maxPt.Z - _minPt.Z);
        }

    }

/// <summary>
/// ColorValue
/// </summary>
[Serializable]
public class ColorValue
{
	public ColorValue(int r, int g, int b) 
    {
        _r = r * (1.0f / 255.0f);
        _g = g * (1.0f / 255.0f);
        _b = b * (1.0f / 255.0f);
        _a = 1.0f;
    }
    public ColorValue(float r, float g, float b) 
    { _r = r; _g = g; _b = b; _a = 1.0f; }
    public ColorValue(float r, float g, float b, float a) 
    { _r = r; _g = g; _b = b; _a = a; }
    public ColorValue() { _r = 0.0f; _g = 0.0f; _b = 0.0f; _a = 1.0f; }

	#region property
	private float _r;
    /// <summary>
    /// Gets or sets the red component.
    /// </summary>
    /// <value>The red.</value>
	public float R { get { return _r; } set { _r = value; } }

	private float _g;
    /// <summary>
    /// Gets or sets the green component.
    /// </summary>
    /// <value>The green.</value>
    public float G { get { return _g; } set { _g = value; } }

	private float _b;
    /// <summary>
    /// Gets or sets the blue component.
    /// </summary>
    /// <value>The blue.</value>
    public float B { get { return _b; } set { _b = value; } }

    private float _a;
    /// <summary>
    /// Gets or sets the alpha component.
    /// </summary>
    /// <value>The alpha.</value>
    public float A { get { return _a; } set { _a = value; } }
	#endregion property
    /// <summary>
    /// Converts to rgba.
    /// </summary>
    /// <returns></returns>
    public Int32 ToRGBA()
    {
        return (((((Int32)(_a * 255.0)) & 0xFF) << 8   |
            ((Int32)(_b * 255.0)) & 0xFF) << 8    |
            ((Int32)(_g * 255.0)) & 0xFF) << 8   |
            ((Int32)(_r * 255.0)) & 0xFF;
    }

	public static ColorValue RED = new ColorValue(1.0f, 0.0f, 0.0f, 1.0f);
    public static ColorValue GREEN = new ColorValue(0.0f, 1.0f, 0.0f, 1.0f);
    public static ColorValue BLUE = new ColorValue(0.0f, 0.0f, 1.0f, 1.0f);
    public static ColorValue WHITE = new ColorValue(1.0f, 1.0f, 1.0f, 1.0f);
    public static ColorValue BLACK = new ColorValue(0.0f, 0.0f, 0.0f, 1.0f);
}

public class Matrix4
{
    public Double[,] m = new Double[4, 4];
	public Matrix4() { }
	
    public static Matrix4 operator * (Matrix4 lhv, Matrix4 rhv)
    {
        return GlobalInstance.MatrixBuilder.Multiply(lhv, rhv);
    }
    public Vector3 GetTranslation()
    {
        return new Vector3(m[0, 3], m[1, 3], m[2, 3]);
    }
}

public class Matrix3
{
    public Double[,] m = new Double[4, 4];
    public Matrix3() { }
}

public class Coordinate3 
{
    public static Coordinate3 UNIT_XYZ = new Coordinate3(
        new Vector3(0,0,0), 
        new Vector3(1,0,0),
        new Vector3(0,1,0),
        new Vector3(0,0,1));

    public Coordinate3 (){}
    public Coordinate3(Vector3 o, Vector3 x,Vector3 y,Vector3 z) 
    {
        Origion = o;
        X = x;
        Y = y;
        Z = z;
    }

    public Vector3 	    Origion = new Vector3(0,0,0);
	public Vector3 	    X = new Vector3(1,0,0);
	public Vector3 	    Y = new Vector3(0,1,0);
	public Vector3 	    Z = new Vector3(0,0,1);
}

/// <summary>
/// Ray
/// 表达射线的结构
/// </summary>
public class Ray
{

    public Ray(Vector3 origin, Vector3 dir)
    {
        _origin = origin;
        _dir = dir;
    }

    public Ray (){}

    private Vector3 _origin = new Vector3(0, 0, 0);
    private Vector3 _dir = new Vector3(0, 0, 1);

    /// <summary>
    /// Gets or sets the origin.
    /// </summary>
    /// <value>The origin.</value>
    public Vector3 Origion
    {
        get { return _origin; }
        set { _origin = value; }
    }

    /// <summary>
    /// Gets or sets the direction.
    /// </summary>
    /// <value>The direction.</value>
    public Vector3 Direction
    {
        get { return _dir; }
        set { _dir = value; }
    }
};

public partial class MatrixBuilder : IDisposable
{
    private unsafe PellaRel.API.MatrixBuilder* MatrixBuilderImpl_;
    internal unsafe MatrixBuilder(PellaRel.API.MatrixBuilder* implObject)
    {
        MatrixBuilderImpl_ = implObject;
    }

   ~MatrixBuilder()
   {
      Dispose(false);
   }

   public virtual unsafe bool IsNull()
   {
      return MatrixBuilderImpl_ == null;
   }
    /// <summary>
    /// Determines whether the specified APIObject is valid.
    /// </summary>
    /// <returns>
    ///   <c>true</c> if the specified APIObject is valid; otherwise, <c>false</c>.
    /// </returns>
   public bool IsValid()
   {
       return !IsNull();
   }

   internal unsafe PellaRel.API.MatrixBuilder* GetImpl()
   {
      return MatrixBuilderImpl_;
   }
   internal unsafe void SetImpl(PellaRel.API.MatrixBuilder* impl)
   {
      MatrixBuilderImpl_ = impl;
   }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         _Destroy();
      }
      else
      {
         _Destroy();
      }
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}
/// <summary>
/// Application
/// </summary>
public partial class Application : IDisposable
{
    private unsafe PellaRel.API.Application* ApplicationImpl_;
    internal unsafe Application(PellaRel.API.Application* implObject)
    {
        ApplicationImpl_ = implObject;
    }

   ~Application()
   {
      Dispose(false);
   }

   public virtual unsafe bool IsNull()
   {
      return ApplicationImpl_ == null;
   }
    /// <summary>
    /// Determines whether the specified APIObject is valid.
    /// </summary>
    /// <returns>
    ///   <c>true</c> if the specified APIObject is valid; otherwise, <c>false</c>.
    /// </returns>
   public bool IsValid()
   {
       return !IsNull();
   }

   internal unsafe PellaRel.API.Application* GetImpl()
   {
      return ApplicationImpl_;
   }
   internal unsafe void SetImpl(PellaRel.API.Application* impl)
   {
      ApplicationImpl_ = impl;
   }
    /// <summary>
    /// Initializes this instance.
    /// </summary>
    /// <returns></returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool Initialize()
   {
        return NativeMethods.Application_Initialize(ApplicationImpl_);
   }
    /// <summary>
    /// Destroys this instance.
    /// </summary>
    public unsafe void Destroy()
    {
        NativeMethods.Application_Destroy(ApplicationImpl_);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool WaitForEventLoop(int loopId)
    {
        return NativeMethods.Application_WaitForEventLoop(ApplicationImpl_, loopId);
    }

    public unsafe void ExitEventLoop(int loopId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool done)
    {
        NativeMethods.Application_ExitEventLoop(ApplicationImpl_,loopId,done);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         _Destroy();
      }
      else
      {
         _Destroy();
      }
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}
/// <summary>
/// OCTopoShape
/// </summary>
public partial class TopoShape : IDisposable
{
    private unsafe PellaRel.API.TopoShape* TopoShapeImpl_;
    internal unsafe TopoShape(PellaRel.API.TopoShape* implObject)
    {
        TopoShapeImpl_ = implObject;
    }

   ~TopoShape()
   {
      Dispose(false);
   }

   public virtual unsafe bool IsNull()
   {
      return TopoShapeImpl_ == null;
   }
    /// <summary>
    /// Determines whether the specified APIObject is valid.
    /// </summary>
    /// <returns>
    ///   <c>true</c> if the specified APIObject is valid; otherwise, <c>false</c>.
    /// </returns>
   public bool IsValid()
   {
       return !IsNull();
   }

   internal unsafe PellaRel.API.TopoShape* GetImpl()
   {
      return TopoShapeImpl_;
   }
   internal unsafe void SetImpl(PellaRel.API.TopoShape* impl)
   {
      TopoShapeImpl_ = impl;
   }
    /// <summary>
    /// Gets the type of the shape.
    /// </summary>
    /// <returns></returns>
    public unsafe EnumTopoShapeType GetShapeType()
   {
        return (EnumTopoShapeType)(sbyte)NativeMethods.TopoShape_GetShapeType(TopoShapeImpl_);
   }
    /// <summary>
    /// Determines whether [is null shape].
    /// </summary>
    /// <returns>
    ///   <c>true</c> if [is null shape]; otherwise, <c>false</c>.
    /// </returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool IsNullShape()
   {
        return NativeMethods.TopoShape_IsNullShape(TopoShapeImpl_);
   }

    /// <summary>
    /// 维护shape和原有Shpe的bind关系
    /// </summary>
    /// <param name="shapeId"></param>
    public unsafe void BuildHistory(int shapeId)
   {
        NativeMethods.TopoShape_BuildHistory(TopoShapeImpl_, shapeId);
   }
    /// <summary>
    /// Determines whether [has history].
    /// </summary>
    /// <returns>
    ///   <c>true</c> if [has history]; otherwise, <c>false</c>.
    /// </returns>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasHistory()
   {
        return NativeMethods.TopoShape_HasHistory(TopoShapeImpl_);
   }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         _Destroy();
      }
      else
      {
         _Destroy();
      }
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}

public partial class TopoShapeGroup : IDisposable
{
    private unsafe PellaRel.API.TopoShapeGroup* TopoShapeGroupImpl_;
    internal unsafe TopoShapeGroup(PellaRel.API.TopoShapeGroup* implObject)
    {
        TopoShapeGroupImpl_ = implObject;
    }

   ~TopoShapeGroup()
   {
      Dispose(false);
   }

   public virtual unsafe bool IsNull()
   {
      return TopoShapeGroupImpl_ == null;
   }
    /// <summary>
    /// Determines whether the specified APIObject is valid.
    /// </summary>
    /// <returns>
    ///   <c>true</c> if the specified APIObject is valid; otherwise, <c>false</c>.
    /// </returns>
   public bool IsValid()
   {
       return !IsNull();
   }

   internal unsafe PellaRel.API.TopoShapeGroup* GetImpl()
   {
      return TopoShapeGroupImpl_;
   }
   internal unsafe void SetImpl(PellaRel.API.TopoShapeGroup* impl)
   {
      TopoShapeGroupImpl_ = impl;
   }
    /// <summary>
    /// Sets the id.
    /// </summary>
    /// <param name="id">The id.</param>
    public unsafe void SetId(Int32 id)
   {
        NativeMethods.TopoShapeGroup_SetId(TopoShapeGroupImpl_, id);
   }
    /// <summary>
    /// Gets the id.
    /// </summary>
    /// <returns></returns>
    public unsafe Int32 GetId()
   {
        return NativeMethods.TopoShapeGroup_GetId(TopoShapeGroupImpl_);
   }
    /// <summary>
    /// Clears this instance.
    /// </summary>
    public unsafe void Clear()
   {
        NativeMethods.TopoShapeGroup_Clear(TopoShapeGroupImpl_);
   }
    /// <summary>
    /// Gets the number of shapes in this group.
    /// </summary>
    /// <returns></returns>
    public unsafe Int32 Size()
   {
        return NativeMethods.TopoShapeGroup_Size(TopoShapeGroupImpl_);
   }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         _Destroy();
      }
      else
      {
         _Destroy();
      }
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}
public partial class BrepTools : IDisposable
{
    private unsafe PellaRel.API.BrepTools* BrepToolsImpl_;
    internal unsafe BrepTools(PellaRel.API.BrepTools* implObject)
    {
        BrepToolsImpl_ = implObject;
    }

   ~BrepTools()
   {
      Dispose(false);
   }

   public virtual unsafe bool IsNull()
   {
      return BrepToolsImpl_ == null;
   }
    /// <summary>
    /// Determines whether the specified APIObject is valid.
    /// </summary>
    /// <returns>
    ///   <c>true</c> if the specified APIObject is valid; otherwise, <c>false</c>.
    /// </returns>
   public bool IsValid()
   {
       return !IsNull();
   }

   internal unsafe PellaRel.API.BrepTools* GetImpl()
   {
      return BrepToolsImpl_;
   }
   internal unsafe void SetImpl(PellaRel.API.BrepTools* impl)
   {
      BrepToolsImpl_ = impl;
   }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         _Destroy();
      }
      else
      {
         _Destroy();
      }
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}

public partial class TopoShapeProperty : IDisposable
{
    private unsafe PellaRel.API.TopoShapeProperty* TopoShapePropertyImpl_;
    internal unsafe TopoShapeProperty(PellaRel.API.TopoShapeProperty* implObject)
    {
        TopoShapePropertyImpl_ = implObject;
    }

   ~TopoShapeProperty()
   {
      Dispose(false);
   }

   public virtual unsafe bool IsNull()
   {
      return TopoShapePropertyImpl_ == null;
   }
    /// <summary>
    /// Determines whether the specified APIObject is valid.
    /// </summary>
    /// <returns>
    ///   <c>true</c> if the specified APIObject is valid; otherwise, <c>false</c>.
    /// </returns>
   public bool IsValid()
   {
       return !IsNull();
   }

   internal unsafe PellaRel.API.TopoShapeProperty* GetImpl()
   {
      return TopoShapePropertyImpl_;
   }
   internal unsafe void SetImpl(PellaRel.API.TopoShapeProperty* impl)
   {
      TopoShapePropertyImpl_ = impl;
   }
    /// <summary>
    /// Gets the edge length.
    /// </summary>
    /// <returns></returns>
    public unsafe Double EdgeLength()
   {
        return NativeMethods.BrepTools_EdgeLength(TopoShapePropertyImpl_);
   }
    /// <summary>
    /// Gets the surface area.
    /// </summary>
    /// <returns></returns>
    public unsafe Double SurfaceArea()
   {
        return NativeMethods.BrepTools_SurfaceArea(TopoShapePropertyImpl_);
   }
    /// <summary>
    /// Gets the solid volume.
    /// </summary>
    /// <returns></returns>
    public unsafe Double SolidVolume()
   {
        return NativeMethods.BrepTools_SolidVolume(TopoShapePropertyImpl_);
   }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         _Destroy();
      }
      else
      {
         _Destroy();
      }
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}
public partial class TopoExplor : IDisposable
{
    private unsafe PellaRel.API.TopoExplor* TopoExplorImpl_;
    internal unsafe TopoExplor(PellaRel.API.TopoExplor* implObject)
    {
        TopoExplorImpl_ = implObject;
    }

   ~TopoExplor()
   {
      Dispose(false);
   }

   public virtual unsafe bool IsNull()
   {
      return TopoExplorImpl_ == null;
   }
    /// <summary>
    /// Determines whether the specified APIObject is valid.
    /// </summary>
    /// <returns>
    ///   <c>true</c> if the specified APIObject is valid; otherwise, <c>false</c>.
    /// </returns>
   public bool IsValid()
   {
       return !IsNull();
   }

   internal unsafe PellaRel.API.TopoExplor* GetImpl()
   {
      return TopoExplorImpl_;
   }
   internal unsafe void SetImpl(PellaRel.API.TopoExplor* impl)
   {
      TopoExplorImpl_ = impl;
   }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         _Destroy();
      }
      else
      {
         _Destroy();
      }
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}
}
