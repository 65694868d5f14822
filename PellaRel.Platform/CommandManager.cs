/*
 * Wraps native command manager, custom command, test case, test case manager and image library
 * objects in managed classes that each keep one raw pointer. The constructor or SetImpl stores the
 * pointer, IsNull and IsValid inspect it, and GetImpl hands it to other code in the assembly.
 * Teardown goes through _Destroy. It is reached either from the public Dispose, which then
 * suppresses finalization, or from the finalizer if Dispose was never called. CustomCommand keeps
 * a second, typed pointer on top of its Command base and lets subclasses supply OnExecute.
 */
namespace PellaRel.Platform
{
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

    public partial class CommandManager : IDisposable
    {
        /// <summary>
        /// Null means no native object is attached; IsNull, IsValid and GetImpl all read this
        /// field.
        /// </summary>
        private unsafe PellaRel.API.CommandManager* CommandManagerImpl_; // pointer to native
        internal unsafe CommandManager(PellaRel.API.CommandManager* implObject)
        {
            // Stores the pointer as given, null included, so a wrapper can exist in the state that
            // IsValid reports as false.
            CommandManagerImpl_ = implObject;
        }
        ~CommandManager()
        {
            // The finalizer calls _Destroy directly rather than Dispose(false); both paths end in
            // the same call.
            _Destroy();
        }
        /// <summary>
        /// U1 marshaling makes the result cross to native callers as a single byte.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual unsafe bool IsNull()
        {
            return CommandManagerImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            // Goes through the virtual IsNull, so an override such as CustomCommand's decides what
            // counts as valid.
            return !IsNull();
        }
        internal unsafe PellaRel.API.CommandManager* GetImpl()
        {
            return CommandManagerImpl_;
        }
        internal unsafe void SetImpl(PellaRel.API.CommandManager* impl)
        {
            // Overwrites the pointer without calling _Destroy first.
            CommandManagerImpl_ = impl;
        }
        /// <summary>
        /// This attribute lets corrupted-state exceptions, such as access violations raised in
        /// native code, reach handlers in this method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call _Destroy, so the flag changes nothing here; it keeps the standard
            // dispose signature that overrides receive.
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
            // Runs after Dispose(true) so the finalizer does not call _Destroy a second time; if
            // Dispose(true) throws, finalization stays registered.
            GC.SuppressFinalize(this);
        }
    }

    public class CustomCommand : Command
    {
        /// <summary>
        /// Typed view of the same native object the Command base holds; SetImpl keeps the two in
        /// step.
        /// </summary>
        private unsafe PellaRel.API.CustomCommand* CustomCommandImpl_; // pointer to native
        public unsafe CustomCommand(PellaRel.API.CustomCommand* implObject) : base(null)
        {
            // Stays false only if SetImpl throws, and then the finally block disposes the base
            // before the exception leaves the constructor.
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
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override unsafe bool IsNull()
        {
            // Checks only the derived pointer; because SetImpl writes both, it agrees with the
            // base pointer after any SetImpl call.
            return CustomCommandImpl_ == null;
        }
        internal unsafe PellaRel.API.CustomCommand* GetImpl()
        {
            return CustomCommandImpl_;
        }
        internal unsafe void SetImpl(PellaRel.API.CustomCommand* impl)
        {
            // The base pointer is set first, through a pointer cast, so Command members act on the
            // same object; if that call throws, CustomCommandImpl_ is left unchanged.
            base.SetImpl((PellaRel.API.Command*)impl);
            CustomCommandImpl_ = impl;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual bool OnExecute(CommandContext ctx)
        {
            return false;
        }
        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Forwards the flag unchanged to the base; this class has no cleanup of its own.
            if (disposing)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    }

    public partial class TestCase : IDisposable
    {
        /// <summary>
        /// Null means no native test case is attached; every member here reads or writes only this
        /// field.
        /// </summary>
        private unsafe PellaRel.API.TestCase* TestCaseImpl_; // pointer to native
        internal unsafe TestCase(PellaRel.API.TestCase* implObject)
        {
            TestCaseImpl_ = implObject;
        }
        ~TestCase()
        {
            _Destroy();
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual unsafe bool IsNull()
        {
            return TestCaseImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        internal unsafe PellaRel.API.TestCase* GetImpl()
        {
            return TestCaseImpl_;
        }
        internal unsafe void SetImpl(PellaRel.API.TestCase* impl)
        {
            TestCaseImpl_ = impl;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Both branches are identical, so the finalizer and explicit disposal do the same
            // work.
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
            // Suppressing finalization here keeps _Destroy from running again when the object is
            // collected.
            GC.SuppressFinalize(this);
        }
    }

    public partial class TestCaseManager : IDisposable
    {
        /// <summary>
        /// Null means no native test case manager is attached.
        /// </summary>
        private unsafe PellaRel.API.TestCaseManager* TestCaseManagerImpl_; // pointer to native
        internal unsafe TestCaseManager(PellaRel.API.TestCaseManager* implObject)
        {
            TestCaseManagerImpl_ = implObject;
        }
        ~TestCaseManager()
        {
            _Destroy();
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual unsafe bool IsNull()
        {
            return TestCaseManagerImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        internal unsafe PellaRel.API.TestCaseManager* GetImpl()
        {
            return TestCaseManagerImpl_;
        }
        internal unsafe void SetImpl(PellaRel.API.TestCaseManager* impl)
        {
            TestCaseManagerImpl_ = impl;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Same single _Destroy call whichever way disposal was reached.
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

    public partial class ImageLibrary : IDisposable
    {
        /// <summary>
        /// Null means no native image library is attached.
        /// </summary>
        private unsafe PellaRel.API.ImageLibrary* ImageLibraryImpl_; // pointer to native
        internal unsafe ImageLibrary(PellaRel.API.ImageLibrary* implObject)
        {
            ImageLibraryImpl_ = implObject;
        }
        ~ImageLibrary()
        {
            _Destroy();
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual unsafe bool IsNull()
        {
            return ImageLibraryImpl_ == null;
        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool IsValid()
        {
            return !IsNull();
        }
        internal unsafe PellaRel.API.ImageLibrary* GetImpl()
        {
            return ImageLibraryImpl_;
        }
        internal unsafe void SetImpl(PellaRel.API.ImageLibrary* impl)
        {
            ImageLibraryImpl_ = impl;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call _Destroy, so the disposing flag has no effect.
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
            // Follows Dispose(true) so the finalizer does not repeat _Destroy.
            GC.SuppressFinalize(this);
        }
    }

}// end namespace PellaRel.Platform
