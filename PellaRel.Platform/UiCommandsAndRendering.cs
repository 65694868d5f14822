/*
 * Wraps native engine objects for commands, UI commands and toolbars, camera, frustum, viewport,
 * render styles and render targets. Each wrapper holds a raw pointer to its native counterpart and
 * forwards its calls to API.Raw functions. Two patterns appear. Standalone partial IDisposable
 * wrappers keep one pointer and release it through _Destroy. Subclasses of Object or of another
 * wrapper pass null to the base constructor and then call SetImpl, which stores the same address,
 * cast, at every level of the chain. Dispose(true) runs the most derived cleanup first and then
 * each base Dispose in turn, and no getter or setter checks its pointer before the native call.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;


namespace PellaRel.Platform
{
    using Int8 = System.Byte;
    using Int16 = System.Int16;
    using Int32 = System.Int32;
    using Int64 = System.Int64;

    public partial class Command : IDisposable
    {
        /// <summary>
        /// Native object this wrapper stands for; a null value is what IsNull reports, and IsValid
        /// is its negation.
        /// </summary>
        unsafe internal PellaRel.API.Command* CommandImpl_;
        /// <summary>
        /// Stores the given pointer as is, with no check; passing null yields a wrapper whose
        /// IsNull is true.
        /// </summary>
        unsafe internal Command(PellaRel.API.Command* implObject)
        {
            CommandImpl_ = implObject;
        }

        /// <summary>
        /// Release step for the explicit Dispose(true) path; it hands the work to _Destroy.
        /// </summary>
        void Dispose_0()
        {
            this._Destroy();
        }

        /// <summary>
        /// Release step for the disposing == false path; it calls the same _Destroy, so both routes
        /// release the native object the same way.
        /// </summary>
        void Dispose_1()
        {
            this._Destroy();
        }        
        
         
        /// <summary>
        /// Virtual so a derived wrapper can test its own typed pointer instead of this one; IsValid
        /// goes through this call.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        virtual unsafe public bool IsNull()
        {
            return CommandImpl_ == null;
        }
        /// <summary>
        /// Defined as !IsNull(), so it follows any override of IsNull in a subclass.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal PellaRel.API.Command* GetImpl()
        {
            return CommandImpl_;
        }
        /// <summary>
        /// Plain assignment: the previous pointer is overwritten without being released.
        /// </summary>
        unsafe internal void SetImpl(PellaRel.API.Command* impl)
        {
            CommandImpl_ = impl;
        }                
        /// <summary>
        /// With disposing true, Dispose_0 runs and the early return skips Dispose_1, so exactly one
        /// of the two release steps runs per call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Dispose_0();
                return;
            }
            //finalizer context, 
            //don't touch managed objects here, it may bee collected
            Dispose_1();
        }
        /// <summary>
        /// Public entry point that disposes with true and then calls GC.SuppressFinalize, so the
        /// runtime will not finalize this object afterwards.
        /// </summary>
        public void Dispose()//Close 
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }                        
    }
    /// <summary>
    /// Wraps the native UiCommand on top of Object; the same native address is kept here as a
    /// UiCommand* and in Object as an Object*.
    /// </summary>
    public class UiCommand: Object
    {
        unsafe internal PellaRel.API.UiCommand* UiCommandImpl_;
        /// <summary>
        /// base(null) builds Object with no native pointer; SetImpl below then fills in the pointer
        /// at both levels.
        /// </summary>
        unsafe public UiCommand(PellaRel.API.UiCommand* implObject):base(null/*discarded*/)
        {

            // succeeded becomes true only after SetImpl returns; if SetImpl throws, the finally
            // block disposes the base, so a half-built wrapper is released before the exception
            // leaves the constructor.
            bool succeeded = false;
            try
            {
                // The return still runs the finally block, but with succeeded true it does nothing
                // there.
                SetImpl(implObject); succeeded = true; return;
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
        /// Class-level cleanup run by Dispose(true) before the base Dispose; it is empty, so
        /// disposing reaches base.Dispose(true) directly.
        /// </summary>
        private void UiCommand_0()
        {
        }        
         
        /// <summary>
        /// Overrides Object's test to look at this class's typed pointer, which SetImpl keeps equal
        /// to the base pointer.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return UiCommandImpl_ == null;
        }
        unsafe internal PellaRel.API.UiCommand* GetImpl()
        {
            return UiCommandImpl_;
        }
        /// <summary>
        /// The base pointer is set first and the typed one second; the two must be updated together
        /// or IsNull and base-class calls would see different objects.
        /// </summary>
        unsafe internal void SetImpl(PellaRel.API.UiCommand* impl)
        {
            base.SetImpl((PellaRel.API.Object*)impl);
            UiCommandImpl_ = impl;
        }                        
        /// <summary>
        /// Reads the checkable flag from the native command; the stored pointer is passed
        /// unchecked, so test IsValid first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetCheckable()
        {
            return API.Raw.UiCommand_GetCheckable(UiCommandImpl_);
        }
        /// <summary>
        /// Sets the checkable flag on the native command; val is passed through unchanged.
        /// </summary>
        unsafe public void SetCheckable([MarshalAs(UnmanagedType.U1)] bool val)
        {
            API.Raw.UiCommand_SetCheckable(UiCommandImpl_, val);
        }
        /// <summary>
        /// With disposing true, UiCommand_0 runs and the finally always calls base.Dispose(true),
        /// even if the cleanup throws; the return inside try keeps base.Dispose(false) from also
        /// running.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    UiCommand_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Path for disposing == false: there is no class-level cleanup, only
            // base.Dispose(false).
            base.Dispose(false);
        }
    }
    /// <summary>
    /// Toolbar wrapper on Object with the same two-pointer layout and constructor pattern as
    /// UiCommand.
    /// </summary>
    public class UiToolBar: Object
    {
        unsafe internal PellaRel.API.UiToolBar* UiToolBarImpl_;
        /// <summary>
        /// If SetImpl throws, the finally block disposes the base, as in the other Object-based
        /// constructors.
        /// </summary>
        unsafe public UiToolBar(PellaRel.API.UiToolBar* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }
        
        private void UiToolBar_0()
        {
        }
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return UiToolBarImpl_ == null;
        }
        unsafe internal PellaRel.API.UiToolBar* GetImpl()

        {
            return UiToolBarImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.UiToolBar* impl)

        {
            base.SetImpl((PellaRel.API.Object*)impl);
            UiToolBarImpl_ = impl;
        }               
         
        /// <summary>
        /// Returns the icon size stored by the native toolbar, read fresh on each call.
        /// </summary>
        unsafe public  Int32  GetIconSize()
        {
            return API.Raw.UiToolBar_GetIconSize(UiToolBarImpl_);            
        } 
        /// <summary>
        /// Passes val to the native toolbar with no range check at this level.
        /// </summary>
        unsafe public void SetIconSize( Int32  val)
        {
            API.Raw.UiToolBar_SetIconSize(UiToolBarImpl_, val);            
        }
        /// <summary>
        /// Paired with IsShowText below; the flag is stored natively, not in this wrapper.
        /// </summary>
        unsafe public void SetShowText([MarshalAsAttribute(UnmanagedType.U1)]bool show)
        {
            API.Raw.UiToolBar_SetShowText(UiToolBarImpl_, show);            
        }
         
        /// <summary>
        /// Reads back the flag that SetShowText writes; nothing is cached on the managed side.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        unsafe public bool IsShowText()
        {
            return API.Raw.UiToolBar_IsShowText(UiToolBarImpl_);            
        }
        /// <summary>
        /// Same order as the other Object-based wrappers: the empty UiToolBar_0 runs, then
        /// base.Dispose(true) in the finally block.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    UiToolBar_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
    /// <summary>
    /// Wraps the native command manager; from this class it exposes only the two counts below.
    /// </summary>
    public class UiCommandManager: Object
    {
        unsafe internal PellaRel.API.UiCommandManager* UiCommandManagerImpl_;
        /// <summary>
        /// base(null) followed by SetImpl, as in the other Object-based wrappers; a throw from
        /// SetImpl disposes the base.
        /// </summary>
        unsafe public UiCommandManager(PellaRel.API.UiCommandManager* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        private void UiCommandManager_0()
        {
        }        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return UiCommandManagerImpl_ == null;
        }
        unsafe internal PellaRel.API.UiCommandManager* GetImpl()
        {
            return UiCommandManagerImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.UiCommandManager* impl)
        {
            base.SetImpl((PellaRel.API.Object*)impl);
            UiCommandManagerImpl_ = impl;
        }                
        /// <summary>
        /// Number of UI commands the native manager holds, queried on each call rather than cached.
        /// </summary>
        unsafe public Int32  GetUiCommandCount()
        {
            return API.Raw.UiCommandManager_GetUiCommandCount(UiCommandManagerImpl_);
        }        
        /// <summary>
        /// Number of toolbars the native manager holds, also queried on each call.
        /// </summary>
        unsafe public Int32  GetToolBarCount()
        {
            return API.Raw.UiCommandManager_GetToolBarCount(UiCommandManagerImpl_);
        }
        /// <summary>
        /// Runs the empty UiCommandManager_0, then base.Dispose(true) in the finally block; the
        /// finalizer path goes to base.Dispose(false).
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    UiCommandManager_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
    public partial class Camera: IDisposable
    {
        /// <summary>
        /// Native camera pointer; this class has no base wrapper, so this is the only copy of the
        /// address.
        /// </summary>
        unsafe internal PellaRel.API.Camera* CameraImpl_;
        /// <summary>
        /// Internal, so only code in this assembly can wrap a native camera pointer.
        /// </summary>
        unsafe internal Camera(PellaRel.API.Camera* implObject)
        {
            CameraImpl_ = implObject;
        }

        void Dispose_0()
        {
            this._Destroy();
        }

        void Dispose_1()
        {
            this._Destroy();
        }        
        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        virtual unsafe public bool IsNull()
        {
            return CameraImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal PellaRel.API.Camera* GetImpl()
        {
            return CameraImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.Camera* impl)
        {
            CameraImpl_ = impl;
        }                
        /// <summary>
        /// Same split as Command: Dispose_0 for explicit disposal, Dispose_1 otherwise, both ending
        /// in _Destroy.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Dispose_0();
                return;
            }
            //finalizer context, 
            //don't touch managed objects here, it may bee collected
            Dispose_1();
        }
        public void Dispose()//Close 
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }                        
    }
    public partial class Frustum: IDisposable
    {
        /// <summary>
        /// Native frustum pointer, read by IsNull and returned by GetImpl.
        /// </summary>
        unsafe internal PellaRel.API.Frustum* FrustumImpl_;
        /// <summary>
        /// Stores implObject without validation; a null pointer leaves IsValid false.
        /// </summary>
        unsafe internal Frustum(PellaRel.API.Frustum* implObject)
        {
            FrustumImpl_ = implObject;
        }

        void Dispose_0()
        {
            this._Destroy();
        }

        void Dispose_1()
        {
            this._Destroy();
        }        
        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        virtual unsafe public bool IsNull()
        {
            return FrustumImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal PellaRel.API.Frustum* GetImpl()
        {
            return FrustumImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.Frustum* impl)
        {
            FrustumImpl_ = impl;
        }                
        /// <summary>
        /// Explicit disposal runs Dispose_0 and returns; the other path runs Dispose_1, and both
        /// call _Destroy.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Dispose_0();
                return;
            }
            //finalizer context, 
            //don't touch managed objects here, it may bee collected
            Dispose_1();
        }
        public void Dispose()//Close 
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }                        
    }
    public partial class Viewport: IDisposable
    {
        /// <summary>
        /// Native viewport pointer used by every getter below without a null check.
        /// </summary>
        unsafe internal PellaRel.API.Viewport* ViewportImpl_;
        unsafe internal Viewport(PellaRel.API.Viewport* implObject)
        {
            ViewportImpl_ = implObject;
        }

        void Dispose_0()
        {
            this._Destroy();
        }

        void Dispose_1()
        {
            this._Destroy();
        }        
        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        virtual unsafe public bool IsNull()
        {
            return ViewportImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal PellaRel.API.Viewport* GetImpl()
        {
            return ViewportImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.Viewport* impl)
        {
            ViewportImpl_ = impl;
        }                
        /// <summary>
        /// Each viewport getter reads one native field through its own Raw accessor and returns it
        /// directly; nothing is stored in this wrapper.
        /// </summary>
        unsafe public double GetX()
        {
            return API.Raw.Viewport_m_x(ViewportImpl_);
        }
        unsafe public double GetY()
        {

            return API.Raw.Viewport_m_y(ViewportImpl_);
        }
        unsafe public double GetWidth()
        {

            return API.Raw.Viewport_m_w(ViewportImpl_);
        }
        /// <summary>
        /// Casts the native value to EnumProjectionType with no check that it names a defined
        /// member. Called through a Viewport-typed reference this hides object.GetType; called
        /// through an object reference, the runtime type comes back instead.
        /// </summary>
        unsafe public EnumProjectionType GetType()
        {
            return (EnumProjectionType)API.Raw.Viewport_m_type(ViewportImpl_);
        }
        /// <summary>
        /// The native value is cast to float; if it is wider than float, digits beyond float
        /// precision are dropped.
        /// </summary>
        unsafe public float GetZoom()
        {
            return (float)API.Raw.Viewport_m_zoom(ViewportImpl_);
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Dispose_0();
                return;
            }
            //finalizer context, 
            //don't touch managed objects here, it may bee collected
            Dispose_1();
        }
        /// <summary>
        /// Disposes with true, then suppresses finalization, as in the other standalone wrappers.
        /// </summary>
        public void Dispose()//Close 
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }                        
    }
       
    /// <summary>
    /// Base wrapper for the line, face and point styles; it holds the RenderStyle* view of the
    /// address, and Object holds the Object* view.
    /// </summary>
    public class RenderStyle: Object
    {
        unsafe internal PellaRel.API.RenderStyle* RenderStyleImpl_;
        /// <summary>
        /// Derived styles call this constructor with null; it stores null at both levels until the
        /// derived SetImpl overwrites them.
        /// </summary>
        unsafe public RenderStyle(PellaRel.API.RenderStyle* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        private void RenderStyle_0()
        {
        }        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return RenderStyleImpl_ == null;
        }
        unsafe internal PellaRel.API.RenderStyle* GetImpl()
        {
            return RenderStyleImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.RenderStyle* impl)
        {
            base.SetImpl((PellaRel.API.Object*)impl);
            RenderStyleImpl_ = impl;
        }                        
        /// <summary>
        /// The three channel values go to the native style unchanged, with no range check here.
        /// </summary>
        unsafe public void SetColor(Int32  r, Int32  g, Int32  b)
        {
            API.Raw.RenderStyle_SetColor(RenderStyleImpl_, r, g, b);            
        }
        /// <summary>
        /// Scales each channel by 255 and truncates toward zero: R = 1.0 gives 255, G = 0.5 gives
        /// 127 (127.5 cut down) and B = 0 gives 0. Values outside 0 to 1 are passed on scaled, with
        /// no clamping here.
        /// </summary>
        public void SetColor(ColorValue clr)
        {
            SetColor((Int32)(clr.R * 255), (Int32)(clr.G * 255), (Int32)(clr.B * 255));
        }
        /// <summary>
        /// Runs the empty RenderStyle_0, then Object's Dispose(true); derived styles reach this
        /// through their own base.Dispose(true).
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    RenderStyle_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
    /// <summary>
    /// Third level in the chain LineStyle, RenderStyle, Object; one SetImpl call writes the same
    /// address into all three pointers.
    /// </summary>
    public class LineStyle: RenderStyle
    {
        unsafe internal PellaRel.API.LineStyle* LineStyleImpl_;
        /// <summary>
        /// base(null) runs RenderStyle's constructor, whose SetImpl stores null at the two lower
        /// levels; this constructor's SetImpl then overwrites them with implObject.
        /// </summary>
        unsafe public LineStyle(PellaRel.API.LineStyle* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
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
        /// Creates a native line style through LineStyle_new and wraps it; a null result from that
        /// call would leave IsNull true.
        /// </summary>
        unsafe public LineStyle() : this(API.Raw.LineStyle_new())
        {
        }

        private void LineStyle_0()
        {
        }        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return LineStyleImpl_ == null;
        }
        unsafe internal PellaRel.API.LineStyle* GetImpl()
        {
            return LineStyleImpl_;
        }
        /// <summary>
        /// Casts to RenderStyle* and delegates; RenderStyle.SetImpl casts again to Object*, so the
        /// pointer is updated at every level before LineStyleImpl_ is set.
        /// </summary>
        unsafe internal void SetImpl(PellaRel.API.LineStyle* impl)
        {
            base.SetImpl((PellaRel.API.RenderStyle*)impl);
            LineStyleImpl_ = impl;
        }                        
        /// <summary>
        /// Line width and pattern factor come straight from the native style; this class has no
        /// setters for them.
        /// </summary>
        unsafe public Single GetLineWidth()
        {
            return API.Raw.LineStyle_GetLineWidth(LineStyleImpl_);
        }
        unsafe public Single GetPatternFactor()
        {
            return API.Raw.LineStyle_GetPatternFactor(LineStyleImpl_);
        }
        /// <summary>
        /// style is passed as a raw Int32 with no mapping or validation at this level.
        /// </summary>
        unsafe public void SetPatternStyle(Int32  style)
        {
            API.Raw.LineStyle_SetPatternStyle(LineStyleImpl_, style);            
        } 
        unsafe public Int32  GetPatternStyle()
        {
            return API.Raw.LineStyle_GetPatternStyle(LineStyleImpl_);            
        }
        /// <summary>
        /// Runs LineStyle_0, then RenderStyle.Dispose(true), which runs RenderStyle_0 and then
        /// Object's Dispose, so release climbs the chain once.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    LineStyle_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
    /// <summary>
    /// Face style wrapper with the same three-level pointer chain as LineStyle.
    /// </summary>
    public class FaceStyle: RenderStyle
    {
        unsafe internal PellaRel.API.FaceStyle* FaceStyleImpl_;
        unsafe public FaceStyle(PellaRel.API.FaceStyle* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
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
        /// Creates a native face style through FaceStyle_new and wraps it through the pointer
        /// constructor above.
        /// </summary>
        unsafe public FaceStyle() : this(API.Raw.FaceStyle_new())
        {
        }

        private void FaceStyle_0()
        {
        }        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return FaceStyleImpl_ == null;
        }
        unsafe internal PellaRel.API.FaceStyle* GetImpl()
        {
            return FaceStyleImpl_;
        }
        /// <summary>
        /// Casts up to RenderStyle* first so that the lower levels hold the same address as
        /// FaceStyleImpl_.
        /// </summary>
        unsafe internal void SetImpl(PellaRel.API.FaceStyle* impl)
        {
            base.SetImpl((PellaRel.API.RenderStyle*)impl);
            FaceStyleImpl_ = impl;
        }                        
        /// <summary>
        /// Turns transparency on or off in the native style; IsTransparent reads the same setting
        /// back.
        /// </summary>
        unsafe public void SetTransparent([MarshalAsAttribute(UnmanagedType.U1)]bool bEnable)
        {
            API.Raw.FaceStyle_SetTransparent(FaceStyleImpl_, bEnable);            
        }
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool IsTransparent()
        {
            return API.Raw.FaceStyle_IsTransparent(FaceStyleImpl_);
        }
        /// <summary>
        /// Runs FaceStyle_0, then the RenderStyle and Object disposal in that order.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    FaceStyle_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
    /// <summary>
    /// Unlike LineStyle and FaceStyle, this class has no parameterless constructor, so it can only
    /// wrap an existing native pointer.
    /// </summary>
    public class PointStyle: RenderStyle
    {
        unsafe internal PellaRel.API.PointStyle* PointStyleImpl_;
        /// <summary>
        /// A throw from SetImpl disposes the RenderStyle base before the exception leaves the
        /// constructor.
        /// </summary>
        unsafe public PointStyle(PellaRel.API.PointStyle* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        private void PointStyle_0()
        {
        }        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return PointStyleImpl_ == null;
        }
        unsafe internal PellaRel.API.PointStyle* GetImpl()
        {
            return PointStyleImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.PointStyle* impl)
        {
            base.SetImpl((PellaRel.API.RenderStyle*)impl);
            PointStyleImpl_ = impl;
        }                        
        /// <summary>
        /// Point size as stored by the native style; there is no matching setter in this class.
        /// </summary>
        unsafe public Single GetPointSize()
        {
            return API.Raw.PointStyle_GetPointSize(PointStyleImpl_);
        }
        /// <summary>
        /// Runs PointStyle_0, then RenderStyle.Dispose(true), which runs RenderStyle_0 and then
        /// Object's Dispose.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    PointStyle_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
    public partial class RenderTarget: IDisposable
    {
        /// <summary>
        /// Native render target pointer; RenderWindow keeps a second, typed copy of the same
        /// address.
        /// </summary>
        unsafe internal PellaRel.API.RenderTarget* RenderTargetImpl_;
        /// <summary>
        /// RenderWindow reaches this constructor with null and fills the pointer in afterwards
        /// through SetImpl.
        /// </summary>
        unsafe internal RenderTarget(PellaRel.API.RenderTarget* implObject)
        {
            RenderTargetImpl_ = implObject;
        }

        void Dispose_0()
        {
            this._Destroy();
        }

        void Dispose_1()
        {
            this._Destroy();
        }        
        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        virtual unsafe public bool IsNull()
        {
            return RenderTargetImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        unsafe internal PellaRel.API.RenderTarget* GetImpl()
        {
            return RenderTargetImpl_;
        }
        /// <summary>
        /// Called by RenderWindow.SetImpl with a cast pointer, which keeps both fields holding the
        /// same address.
        /// </summary>
        unsafe internal void SetImpl(PellaRel.API.RenderTarget* impl)
        {
            RenderTargetImpl_ = impl;
        }                
        /// <summary>
        /// The public Dispose() calls this virtually, so for a RenderWindow the override runs first
        /// and then comes back here.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Dispose_0();
                return;
            }
            //finalizer context, 
            //don't touch managed objects here, it may bee collected
            Dispose_1();
        }
        /// <summary>
        /// Calls the virtual Dispose(true) and then suppresses finalization for this object.
        /// </summary>
        public void Dispose()//Close 
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }                        
    }
    /// <summary>
    /// The only wrapper here built on a standalone IDisposable wrapper rather than on Object; its
    /// base release goes through RenderTarget's Dispose_0 and _Destroy.
    /// </summary>
    public class RenderWindow: RenderTarget
    {
        unsafe internal PellaRel.API.RenderWindow* RenderWindowImpl_;
        /// <summary>
        /// base(null) sets RenderTargetImpl_ to null; SetImpl then stores implObject at both
        /// levels.
        /// </summary>
        unsafe public RenderWindow(PellaRel.API.RenderWindow* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        private void RenderWindow_0()
        {
        }        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return RenderWindowImpl_ == null;
        }
        unsafe internal PellaRel.API.RenderWindow* GetImpl()
        {
            return RenderWindowImpl_;
        }
        /// <summary>
        /// Base pointer first, typed pointer second, so RenderTarget's IsNull and GetImpl see the
        /// same object as this class.
        /// </summary>
        unsafe internal void SetImpl(PellaRel.API.RenderWindow* impl)
        {
            base.SetImpl((PellaRel.API.RenderTarget*)impl);
            RenderWindowImpl_ = impl;
        }                
        /// <summary>
        /// The empty RenderWindow_0 runs, then RenderTarget.Dispose(true) in the finally block,
        /// which reaches _Destroy through Dispose_0.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    RenderWindow_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
    /// <summary>
    /// Object-based wrapper for a native render resource; in this class it exposes only pointer
    /// access and disposal.
    /// </summary>
    public class RenderResource: Object
    {
        unsafe internal PellaRel.API.RenderResource* RenderResourceImpl_;
        /// <summary>
        /// Same constructor pattern as the other Object-based wrappers: base(null), then SetImpl,
        /// with base disposal if SetImpl throws.
        /// </summary>
        unsafe public RenderResource(PellaRel.API.RenderResource* implObject):base(null/*discarded*/)
        {

            bool succeeded = false;
            try
            {
                SetImpl(implObject); succeeded = true; return;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        private void RenderResource_0()
        {
        }        
         
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            return RenderResourceImpl_ == null;
        }
        unsafe internal PellaRel.API.RenderResource* GetImpl()
        {
            return RenderResourceImpl_;
        }
        unsafe internal void SetImpl(PellaRel.API.RenderResource* impl)
        {
            base.SetImpl((PellaRel.API.Object*)impl);
            RenderResourceImpl_ = impl;
        }                
        /// <summary>
        /// Runs the empty RenderResource_0, then base.Dispose(true) in the finally block; with
        /// disposing false it calls only base.Dispose(false).
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    RenderResource_0(); return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
