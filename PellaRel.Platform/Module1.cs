/*
 * Copies native API structures (a coordinate frame, a ray, a 3x3 matrix, a GUID) from raw pointers
 * into managed Platform objects, reading fixed double offsets. It also keeps the module's load and
 * unload bookkeeping in static state. A GCHandle slot holds the current load-failure message. A
 * reference count bgo is decremented on unload or failure. A lock object has its own use count
 * bgz. Exit-callback lists are grown under that lock. _initatexit_m or _initatexit_app_domain must
 * allocate a list before _atexit_helper can append to it, and cjt must create the message handle
 * before cjv, cjw or cju use it.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// Reads twelve consecutive doubles: the origin from 0 to 2, then the X, Y and Z axes from 3 to
    /// 5, 6 to 8 and 9 to 11. For example, data[3..5] = (1,0,0) becomes vecX.
    /// </summary>
    internal unsafe static PellaRel.Platform.Coordinate3 bmf(PellaRel.API.Coordinate3* val)
    {
        double* data = (double*)val;
        PellaRel.Platform.Vector3 vecZ = new PellaRel.Platform.Vector3(data[9], data[10], data[11]);
        PellaRel.Platform.Vector3 vecY = new PellaRel.Platform.Vector3(data[6], data[7], data[8]);
        PellaRel.Platform.Vector3 vecX = new PellaRel.Platform.Vector3(data[3], data[4], data[5]);
        PellaRel.Platform.Vector3 vecO = new PellaRel.Platform.Vector3(data[0], data[1], data[2]);
        return new PellaRel.Platform.Coordinate3(vecO, vecX, vecY, vecZ);
    }

    /// <summary>
    /// Reinterprets the same address as the other struct type and forwards it; no data is
    /// converted. The following methods that take a self pointer alternate between this one-line
    /// forwarding and an empty body.
    /// </summary>
    internal unsafe static void buj(std.tr1.ge* self)
    {
        bul(((std.tr1.gh*)self));
    }

    /// <summary>
    /// Does nothing with self.
    /// </summary>
    internal unsafe static void bup(std.tr1.gj* self)
    {
    }

    internal unsafe static void bux(std.tr1.gm* self)
    {
        buz(((std.tr1.go*)self));
    }

    internal unsafe static void bvd(std.tr1.gq* self)
    {
    }

    internal unsafe static void bvl(std.tr1.gu* self)
    {
        bvn(((std.tr1.gw*)self));
    }

    internal unsafe static void bvr(std.tr1.gy* self)
    {
    }

    internal unsafe static void bwa(std.tr1.hb* self)
    {
        bwc(((std.tr1.hd*)self));
    }

    internal unsafe static void bwi(std.tr1.hf* self)
    {
    }

    internal unsafe static void bwu(std.tr1.hj* self)
    {
        bww(((std.tr1.hl*)self));
    }

    internal unsafe static void bxa(std.tr1.hn* self)
    {
    }

    internal unsafe static void bxi(std.tr1.hr* self)
    {
        bxk(((std.tr1.ht*)self));
    }

    internal unsafe static void bxo(std.tr1.hv* self)
    {
    }

    internal unsafe static void bxw(std.tr1.hx* self)
    {
        bxy(((std.tr1.hz*)self));
    }

    internal unsafe static void byc(std.tr1.ic* self)
    {
    }

    internal unsafe static void byk(std.tr1.ii* self)
    {
        bym(((std.tr1.ik*)self));
    }

    internal unsafe static void bys(std.tr1.im* self)
    {
    }

    internal unsafe static void bzd(std.tr1.iq* self)
    {
        bzf(((std.tr1.it*)self));
    }

    internal unsafe static void bzj(std.tr1.iv* self)
    {
    }

    internal unsafe static void bzr(std.tr1.ix* self)
    {
        bzt(((std.tr1.iz*)self));
    }

    internal unsafe static void bzx(std.tr1.jb* self)
    {
    }

    internal unsafe static void caf(std.tr1.jd* self)
    {
        cah(((std.tr1.jf*)self));
    }

    internal unsafe static void cal(std.tr1.jh* self)
    {
    }

    internal unsafe static void cav(std.tr1.jj* self)
    {
        cax(((std.tr1.jl*)self));
    }

    internal unsafe static void cbb(std.tr1.jn* self)
    {
    }

    internal unsafe static void cbj(std.tr1.jr* self)
    {
        cbl(((std.tr1.jt*)self));
    }

    internal unsafe static void cbp(std.tr1.jv* self)
    {
    }

    internal unsafe static void cbx(std.tr1.jx* self)
    {
        cbz(((std.tr1.jz*)self));
    }

    internal unsafe static void ccd(std.tr1.kb* self)
    {
    }

    internal unsafe static void ccl(std.tr1.kd* self)
    {
        ccn(((std.tr1.kf*)self));
    }

    internal unsafe static void ccr(std.tr1.kh* self)
    {
    }

    internal unsafe static void ccz(std.tr1.kj* self)
    {
        cdb(((std.tr1.kl*)self));
    }

    internal unsafe static void cdf(std.tr1.kn* self)
    {
    }

    internal unsafe static void cdt(std.tr1.kp* self)
    {
        cdv(((std.tr1.kr*)self));
    }

    internal unsafe static void cdz(std.tr1.kt* self)
    {
    }

    internal unsafe static void ceh(std.tr1.kx* self)
    {
        cej(((std.tr1.kz*)self));
    }

    internal unsafe static void cen(std.tr1.lb* self)
    {
    }

    /// <summary>
    /// The pointer from dfl is read as the direction and the one from dfk as the point, each as
    /// three doubles; Ray's constructor takes the point first, the reverse of the reading order.
    /// </summary>
    internal unsafe static PellaRel.Platform.Ray bmf(PellaRel.API.Ray* box)
    {
        double* dirData = (double*)dfl(box);
        PellaRel.Platform.Vector3 dir = new PellaRel.Platform.Vector3(dirData[0], dirData[1], dirData[2]);
        double* ptData = (double*)dfk(box);
        PellaRel.Platform.Vector3 pt = new PellaRel.Platform.Vector3(ptData[0], ptData[1], ptData[2]);
        return new PellaRel.Platform.Ray(pt, dir);
    }

    internal unsafe static void cfv(std.tr1.lf* self)
    {
        cfx(((std.tr1.lh*)self));
    }

    internal unsafe static void cgb(std.tr1.lj* self)
    {
    }

    internal unsafe static void cgl(std.tr1.ll* self)
    {
        cgn(((std.tr1.ln*)self));
    }

    internal unsafe static void cgr(std.tr1.lp* self)
    {
    }

    internal unsafe static void cgz(std.tr1.lr* self)
    {
        chb(((std.tr1.lt*)self));
    }

    internal unsafe static void chf(std.tr1.lv* self)
    {
    }

    /// <summary>
    /// The first of three 4-byte fields is read as the buffer address. Only a non-zero address is
    /// passed to ckt and delete. All three fields are then zeroed, so a second call finds 0 and
    /// skips the delete.
    /// </summary>
    internal unsafe static void chr(std.dg* self)
    {
        if (*(int*)self != 0)
        {
            ckt(((std._Container_base0*)self));
            delete(*(int*)self);
        }
        (*(int*)self) = 0;
        (*((int*)self + 1)) = 0;
        (*((int*)self + 2)) = 0;
    }

    /// <summary>
    /// Releases _Ptr; self and count are not used.
    /// </summary>
    internal unsafe static void chs(std.dh* self, PellaRel.API.Vector2* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static void cht(std.el* self)
    {
        chu(self);
    }

    internal unsafe static PellaRel.API.Vector2* cib(std.dg* self, PellaRel.API.Vector2* _First, PellaRel.API.Vector2* _Last, PellaRel.API.Vector2* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // The object found 12 bytes into self, just past the three 4-byte fields that chr clears,
        // is passed on as a dh together with a default tag value.
        return cid(_First, _Last, _Ptr, ((std.dh*)((byte*)self + 12)), 0, tag);
    }

    /// <summary>
    /// Copies nine doubles in row-major order, so val[i*3 + j] lands in m[i, j]; for example val[5]
    /// becomes m[1, 2]. After each row, ptr_m moves on to where the inner loop stopped.
    /// </summary>
    internal unsafe static PellaRel.Platform.Matrix3 bmf(PellaRel.API.Matrix3* val)
    {
        PellaRel.Platform.Matrix3 m = new PellaRel.Platform.Matrix3();
        int i = 0;
        double* ptr_m = (double*)val;
        do
        {
            int j = 0;
            double* ptr_val = ptr_m;
            do
            {
                m.m[i, j] = *ptr_val;
                j++;
                ptr_val += 1;
            } while (j < 3);
            i++;
            ptr_m = ptr_val;
        } while (i < 3);
        return m;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cik()
    {
        // True when the dllmain reason is still uint.MaxValue, when the vcclrit reason is anything
        // other than uint.MaxValue, or when the dllmain reason is neither 0 nor 1. For example, a
        // dllmain reason of 1 with a vcclrit reason of MaxValue gives false.
        return ((__native_dllmain_reason == uint.MaxValue) ? 0 : 1) == 0 || ((__native_vcclrit_reason == uint.MaxValue) ? 0 : 1) != 0 || ((__native_dllmain_reason != 1U && __native_dllmain_reason != 0U) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Never returns; it reports the first failure and the one that followed it together in one
    /// exception.
    /// </summary>
    internal static void cil(Exception innerException, Exception nestedException)
    {
        throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load." + "\n", innerException, nestedException);
    }

    internal static void cim(string errorMessage)
    {
        throw new d.ModuleLoadException(errorMessage);
    }

    internal static void cim(string errorMessage, Exception innerException)
    {
        throw new d.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// The handler is registered with ModuleUninitializer; cjj uses this to hook cjo.
    /// </summary>
    internal static void cin(EventHandler handler)
    {
        d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [SecuritySafeCritical]
    internal unsafe static Guid cio(_GUID* guid)
    {
        byte* bytes = (byte*)guid;
        // Rebuilds a Guid from the 16 raw bytes: a 4-byte int and two 2-byte shorts read in native
        // byte order, then eight single bytes in order.
        return new Guid(*(int*)bytes, *(short*)(bytes + 4), *(short*)(bytes + 6), bytes[8], bytes[9], bytes[10], bytes[11], bytes[12], bytes[13], bytes[14], bytes[15]);
    }

    [SecuritySafeCritical]
    internal unsafe static int cir(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ciu()
    {
        // True either when cis() holds and bgl is false, or when cit() holds, bgn is false and
        // native startup is still uninitialized.
        return (cis() && !bgl) || (cit() && !bgn && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool civ()
    {
        return bgm;
    }

    internal static void cix()
    {
        bgd = 0;
    }

    /// <summary>
    /// bft is the one-shot flag that cjo swaps to 1, so clearing it lets cjo's unload path run
    /// again.
    /// </summary>
    internal static void ciy()
    {
        bft = 0;
    }

    internal static void ciz()
    {
        bfy = false;
    }

    internal static void cja()
    {
        bgg = d.Progress.State.NotStarted;
    }

    internal static void cjb()
    {
        bgb = d.Progress.State.NotStarted;
    }

    internal static void cjc()
    {
        bgj = d.Progress.State.NotStarted;
    }

    internal static void cjd()
    {
        bfw = d.Progress.State.NotStarted;
    }

    [SecurityCritical]
    internal unsafe static void cjf(d.LanguageSupport* self)
    {
        // Overwrites the message slot, so a later failure reported through cjw names this phase.
        cjv(((lw*)self), "The C++ module failed to load while attempting to initialize the default appdomain." + "\n");
        ciw();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void cjj(d.LanguageSupport* self)
    {
        cjv(((lw*)self), "The C++ module failed to load during registration for the unload events." + "\n");
        cin(new EventHandler(cjo));
    }

    [SecurityCritical]
    internal static void cjl()
    {
        _app_exit_callback();
    }

    [SecurityCritical]
    internal unsafe static int cjm(void* cookie)
    {
        // Clears bgl and bgn in every case, but only calls _cexit and resets the startup state
        // when bgr was set, and then clears bgr so that step runs once.
        _exit_callback();
        bgl = false;
        bool flag2 = bgr;
        if (flag2)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            bgr = false;
        }
        bgn = false;
        return 0;
    }

    [SecurityCritical]
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void cjo(object source, EventArgs arguments)
    {
        // Runs only when bgd is non-zero and bft was still 0; Interlocked.Exchange sets bft to 1,
        // so later or concurrent calls skip. cjl always runs, and cjn follows only for the
        // decrement that takes bgo to 0 (bgo 2 becomes 1: no cjn).
        if (bgd != 0 && Interlocked.Exchange(ref bft, 1) == 0)
        {
            bool reachedZero = Interlocked.Decrement(ref bgo) == 0;
            cjl();
            if (reachedZero)
            {
                cjn();
            }
        }
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void cjp(d.LanguageSupport* self, Exception innerException)
    {
        // Undoes the increment made by cjs on a failed load. Any exception raised here is rethrown
        // through cil as a nested failure together with the original one.
        try
        {
            bool reachedZero = Interlocked.Decrement(ref bgo) == 0;
            cjl();
            if (reachedZero)
            {
                cjn();
            }
        }
        catch (Exception ex)
        {
            cil(innerException, ex);
        }
        catch
        {
            cil(innerException, null);
        }
    }

    [SecurityCritical]
    internal unsafe static d.LanguageSupport* cjq(d.LanguageSupport* self)
    {
        cjt(((lw*)self));
        return self;
    }

    [SecurityCritical]
    internal unsafe static void cjr(d.LanguageSupport* self)
    {
        cju(((lw*)self));
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void cjs(d.LanguageSupport* self)
    {
        // incremented records whether bgo was raised, so the catch blocks only undo an increment
        // that actually happened.
        bool incremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            cjv(((lw*)self), "The C++ module failed to load." + "\n");
            // The increment and the flag are set inside a constrained finally, so they are not
            // split by an asynchronous abort.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref bgo);
                incremented = true;
            }
            cjk(self);
        }
        catch (Exception ex)
        {
            if (incremented)
            {
                cjp(self, ex);
            }
            // Reports whichever message the slot holds at the time of failure, which is the
            // message of the last phase that set it.
            cim(cjw(((lw*)self)), ex);
        }
        catch
        {
            if (incremented)
            {
                cjp(self, null);
            }
            cim(cjw(((lw*)self)), null);
        }
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static lw* cjt(lw* self)
    {
        // Allocates a handle with no target and stores its address as a 32-bit int in the first
        // field of self; cjv, cjw and cju read it back from there.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        (*(int*)self) = (int)(void*)intPtr;
        return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void cju(lw* self)
    {
        // Frees the handle and zeroes the field; after this the message slot must not be used
        // until cjt runs again.
        GCHandle gchandle = (GCHandle)new IntPtr(*(int*)self);
        gchandle.Free();
        (*(int*)self) = 0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static lw* cjv(lw* self, string t)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(int*)self);
        gchandle.Target = t;
        return self;
    }

    [SecuritySafeCritical]
    internal unsafe static string cjw(lw* self)
    {
        GCHandle gchandle = (GCHandle)new IntPtr(*(int*)self);
        return (string)gchandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ValueType cjy()
    {
        // Returns bgy as a boxed GCHandle when it is set, and null otherwise.
        IntPtr intPtr;
        if (bgy != null)
        {
            intPtr = new IntPtr(bgy);
            return (ValueType)GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void cjz(object value)
    {
        bgy = null;
        cka(value);
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ckd()
    {
        return ckb() != null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void cke()
    {
        // On first use a fresh object is passed to cjz and the count restarts at 0; each call then
        // adds one. Two calls leave bgz at 2, and ckc only runs when ckf brings it back to 0.
        if (!ckd())
        {
            cjz(new object());
            bgz = 0;
        }
        bgz = bgz + 1;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ckf()
    {
        bgz--;
        if (bgz == 0)
        {
            ckc();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ckg()
    {
        // Enter and exit on the object from ckb, so ckg and ckh must be paired on the same thread.
        Monitor.Enter(ckb());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ckh()
    {
        Monitor.Exit(ckb());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cki()
    {
        // Locks only when the object exists and reports whether it did, so a caller pairs a true
        // result with ckj.
        bool result = false;
        if (ckd())
        {
            ckg();
            result = true;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ckj()
    {
        bool result = false;
        if (ckd())
        {
            ckh();
            result = true;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ckk()
    {
        cke();
        return ckd();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ckl()
    {
        ckf();
    }

    [SecurityCritical]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        delegate*<void> registered = null;
        if (func == null)
        {
            return -1;
        }
        if (cki())
        {
            try
            {
                try
                {
                    delegate*<void>* listBegin = (delegate*<void>*)DecodePointer((void*)*__ponexitbegin_e);
                    delegate*<void>* listEnd = (delegate*<void>*)DecodePointer((void*)*__ponexitend_e);
                    // Entries are counted as 4 bytes each. The list grows once the entry count
                    // exceeds size - 1, that is, when it is full; for example, a size of 32 grows
                    // at 32 entries.
                    int usedBytes = (int)((byte*)listEnd - (byte*)listBegin);
                    if (*__pexit_list_size - 1U < ((uint)usedBytes >> 2))
                    {
                        try
                        {
                            uint capacityBytes = *__pexit_list_size * 4U;
                            // Grows by the current byte capacity, capped at 2048 bytes, and raises
                            // the size by min(size, 512). For example, a size of 32 (128 bytes)
                            // reallocates to 256 bytes with a size of 64.
                            uint growBytes = (capacityBytes < 2048U) ? capacityBytes : 2048U;
                            IntPtr newSize = new IntPtr((int)(capacityBytes + growBytes));
                            IntPtr oldBlock = new IntPtr((void*)listBegin);
                            IntPtr newBlock = Marshal.ReAllocHGlobal(oldBlock, newSize);
                            listEnd = (delegate*<void>*)((byte*)newBlock.ToPointer() + usedBytes);
                            listBegin = (delegate*<void>*)newBlock.ToPointer();
                            uint listSize = *__pexit_list_size;
                            *__pexit_list_size = listSize + ((512U < listSize) ? 512U : listSize);
                        }
                        catch (OutOfMemoryException)
                        {
                            // Fallback after a failed large grow: 16 more bytes, or four entries.
                            // If this also fails, the outer catch swallows it and registered stays
                            // null, so the method returns -1.
                            IntPtr newSize = new IntPtr((int)(*__pexit_list_size * 4U + 16U));
                            IntPtr oldBlock = new IntPtr((void*)listBegin);
                            IntPtr newBlock = Marshal.ReAllocHGlobal(oldBlock, newSize);
                            listEnd = (delegate*<void>*)((byte*)newBlock.ToPointer() + usedBytes);
                            listBegin = (delegate*<void>*)newBlock.ToPointer();
                            *__pexit_list_size = *__pexit_list_size + 4U;
                        }
                    }
                    *listEnd = func;
                    listEnd++;
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer((void*)listBegin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer((void*)listEnd);
                }
                catch (OutOfMemoryException)
                {
                }
            }
            finally
            {
                // Releases the lock taken by cki before the return value is chosen.
                ckj();
            }
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (ckk())
        {
            // 128 bytes makes room for 32 four-byte entries, matching the size stored in bgv;
            // begin equal to end means the list is empty. The method returns 1 only when ckk found
            // the lock object.
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            bgw = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            bgx = bgw;
            bgv = 32u;
            result = 1;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        // Returns 1 even when ckk fails, in which case the app-domain list is left unallocated.
        if (ckk())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle ckm()
    {
        return typeof(d.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> ckn(delegate*<void*> methodToken)
    {
        // Treats the pointer value as a metadata method token, resolves it in the module
        // containing ThisModule, and returns the method's native entry point.
        ModuleHandle moduleHandle = ckm();
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
