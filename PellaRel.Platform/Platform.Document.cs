/*
 * Wraps native engine objects in managed classes that all follow one pattern: each class holds a
 * single raw pointer, received from its internal constructor or replaced through SetImpl. IsNull
 * and IsValid test only that pointer against zero. Every Dispose path ends in _Destroy. The member
 * methods pass the stored pointer straight to static functions on API.Platform, with no null check
 * on the managed side. Callers therefore test IsValid before calling a member if the wrapper may
 * hold a zero pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace PellaRel.Platform
{

	public partial class TypeCast: IDisposable
	{
		#region generated

		/// <summary>
		/// Raw native pointer; it is the only state of the wrapper, and nothing here checks or
		/// changes it except the constructor and SetImpl.
		/// </summary>
		unsafe PellaRel.API.TypeCast* TypeCastImpl_;
		internal unsafe TypeCast(PellaRel.API.TypeCast *implObject) {
			TypeCastImpl_ = implObject;
		}
		/// <summary>
		/// Both callbacks only forward to _Destroy, so a destructor callback and a no-delete
		/// dispose run exactly the same teardown.
		/// </summary>
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		/// <summary>
		/// U1 marshals the result as a one-byte bool, which matches a native C++ bool rather than
		/// the four-byte Win32 BOOL. IsNull is virtual, so a derived class can redefine what counts
		/// as null.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)TypeCastImpl_ == IntPtr.Zero;
		}
		/// <summary>
		/// Defined only through IsNull, so an override of IsNull also changes IsValid; a wrapper
		/// around a zero pointer reports false here.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		/// <summary>
		/// Returns the stored pointer as is, so other wrappers can pass this object to native
		/// calls; the caller gets no separate copy or reference count.
		/// </summary>
		internal unsafe API.TypeCast* GetImpl(){
			return TypeCastImpl_;
		}
		/// <summary>
		/// Overwrites the pointer without calling _Destroy on the previous one, so whatever the old
		/// pointer referred to is left as it was.
		/// </summary>
		internal unsafe void SetImpl(API.TypeCast *impl){
			TypeCastImpl_ = impl;
		}

		#endregion

		#region Dispose

		/// <summary>
		/// The attribute lets this method see corrupted-state exceptions, such as access violations
		/// from native code, which .NET Framework 4.0 otherwise does not deliver to managed
		/// handlers. Both branches reach _Destroy: the false branch goes there through
		/// _DisposeNoDeleteCallback.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		/// <summary>
		/// Always takes the disposing branch.
		/// </summary>
		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members

		#endregion

	}
	public partial class UndoTransaction: IDisposable
	{
		#region generated

		/// <summary>
		/// Pointer to the native transaction; Start, Commit, Abort and SetUndoable all act on it
		/// and nothing else.
		/// </summary>
		unsafe PellaRel.API.UndoTransaction* UndoTransactionImpl_;
		internal unsafe UndoTransaction(PellaRel.API.UndoTransaction *implObject) {
			UndoTransactionImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)UndoTransactionImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.UndoTransaction* GetImpl(){
			return UndoTransactionImpl_;
		}
		internal unsafe void SetImpl(API.UndoTransaction *impl){
			UndoTransactionImpl_ = impl;
		}

		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members
		/// <summary>
		/// Forwards to the native start call; the managed object keeps no flag of whether a
		/// transaction is open.
		/// </summary>
		public unsafe  void Start() {
			API.Platform.UndoTransaction_Start(UndoTransactionImpl_);
		}
		/// <summary>
		/// The int comes straight from the native commit and is returned unchanged; this method
		/// does not interpret it.
		/// </summary>
		public unsafe  int Commit() {
			return API.Platform.UndoTransaction_Commit(UndoTransactionImpl_);
		}
		/// <summary>
		/// Forwards the abort to the native side; the wrapper holds no state to reset.
		/// </summary>
		public unsafe  void Abort() {
			API.Platform.UndoTransaction_Abort(UndoTransactionImpl_);
		}
		/// <summary>
		/// bEnable is marshalled as a one-byte bool to match the native parameter.
		/// </summary>
		public unsafe  void SetUndoable([MarshalAs(UnmanagedType.U1)] bool bEnable) {
			API.Platform.UndoTransaction_SetUndoable(UndoTransactionImpl_,bEnable);
		}

		#endregion

	}
	public partial class ParameterUI: IDisposable
	{
		#region generated

		/// <summary>
		/// Pointer to the native parameter display object; the query methods below read from it
		/// each time and cache nothing.
		/// </summary>
		unsafe PellaRel.API.ParameterUI* ParameterUIImpl_;
		internal unsafe ParameterUI(PellaRel.API.ParameterUI *implObject) {
			ParameterUIImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)ParameterUIImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.ParameterUI* GetImpl(){
			return ParameterUIImpl_;
		}
		internal unsafe void SetImpl(API.ParameterUI *impl){
			ParameterUIImpl_ = impl;
		}

		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members
		/// <summary>
		/// Returns the native index unchanged, with no range check on this side.
		/// </summary>
		public unsafe  int GetIndex() {
			return API.Platform.ParameterUI_GetIndex(ParameterUIImpl_);
		}
		/// <summary>
		/// This query and the three after it each return a native flag for the same object,
		/// marshalled as a one-byte bool.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe  bool IsVisible() {
			return API.Platform.ParameterUI_IsVisible(ParameterUIImpl_);
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe  bool IsReadonly() {
			return API.Platform.ParameterUI_IsReadonly(ParameterUIImpl_);
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe  bool IsGroup() {
			return API.Platform.ParameterUI_IsGroup(ParameterUIImpl_);
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe  bool IsUsedByScript() {
			return API.Platform.ParameterUI_IsUsedByScript(ParameterUIImpl_);
		}

		#endregion

	}
	public partial class ParameterUISet: IDisposable
	{
		#region generated

		/// <summary>
		/// Holds only its pointer; it has no member methods, so apart from the validity checks and
		/// disposal it can only be passed along through GetImpl.
		/// </summary>
		unsafe PellaRel.API.ParameterUISet* ParameterUISetImpl_;
		internal unsafe ParameterUISet(PellaRel.API.ParameterUISet *implObject) {
			ParameterUISetImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)ParameterUISetImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.ParameterUISet* GetImpl(){
			return ParameterUISetImpl_;
		}
		internal unsafe void SetImpl(API.ParameterUISet *impl){
			ParameterUISetImpl_ = impl;
		}

		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members

		#endregion

	}
	public partial class DocumentMetadata: IDisposable
	{
		#region generated

		/// <summary>
		/// Pointer to the native metadata object written by SetVersion.
		/// </summary>
		unsafe PellaRel.API.DocumentMetadata* DocumentMetadataImpl_;
		internal unsafe DocumentMetadata(PellaRel.API.DocumentMetadata *implObject) {
			DocumentMetadataImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)DocumentMetadataImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.DocumentMetadata* GetImpl(){
			return DocumentMetadataImpl_;
		}
		internal unsafe void SetImpl(API.DocumentMetadata *impl){
			DocumentMetadataImpl_ = impl;
		}

		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members
		/// <summary>
		/// The double is passed by value to the native setter with no validation or rounding here.
		/// </summary>
		public unsafe  void SetVersion(double version) {
			API.Platform.DocumentMetadata_SetVersion(DocumentMetadataImpl_,version);
		}

		#endregion

	}
	public partial class DocumentPolicy: IDisposable
	{
		#region generated

		/// <summary>
		/// Like ParameterUISet, it offers only pointer access, validity checks and disposal.
		/// </summary>
		unsafe PellaRel.API.DocumentPolicy* DocumentPolicyImpl_;
		internal unsafe DocumentPolicy(PellaRel.API.DocumentPolicy *implObject) {
			DocumentPolicyImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)DocumentPolicyImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.DocumentPolicy* GetImpl(){
			return DocumentPolicyImpl_;
		}
		internal unsafe void SetImpl(API.DocumentPolicy *impl){
			DocumentPolicyImpl_ = impl;
		}

		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members

		#endregion

	}
	public partial class DocumentPolicyManager: IDisposable
	{
		#region generated

		/// <summary>
		/// Same pointer-only shape; a native call that needs it gets the pointer through GetImpl.
		/// </summary>
		unsafe PellaRel.API.DocumentPolicyManager* DocumentPolicyManagerImpl_;
		internal unsafe DocumentPolicyManager(PellaRel.API.DocumentPolicyManager *implObject) {
			DocumentPolicyManagerImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)DocumentPolicyManagerImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.DocumentPolicyManager* GetImpl(){
			return DocumentPolicyManagerImpl_;
		}
		internal unsafe void SetImpl(API.DocumentPolicyManager *impl){
			DocumentPolicyManagerImpl_ = impl;
		}

		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members

		#endregion

	}
	public partial class GeomeBase: IDisposable
	{
		#region generated

		/// <summary>
		/// Pointer to the native geometry base used by both member methods.
		/// </summary>
		unsafe PellaRel.API.GeomeBase* GeomeBaseImpl_;
		internal unsafe GeomeBase(PellaRel.API.GeomeBase *implObject) {
			GeomeBaseImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)GeomeBaseImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.GeomeBase* GetImpl(){
			return GeomeBaseImpl_;
		}
		internal unsafe void SetImpl(API.GeomeBase *impl){
			GeomeBaseImpl_ = impl;
		}

		#endregion

		#region Dispose

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members
		/// <summary>
		/// Unlike IsValid, which only checks that the pointer is non-zero, this asks the native
		/// object whether its geometry is valid. A non-zero wrapper can still return false here.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe  bool IsValidGeomey() {
			return API.Platform.GeomeBase_IsValidGeomey(GeomeBaseImpl_);
		}
		/// <summary>
		/// Unwraps topoShape to its native pointer through GetImpl and passes it with this object's
		/// pointer. The bool is whatever the native initializer returns.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe  bool Initialize(TopoShape topoShape) {
			return API.Platform.GeomeBase_Initialize(GeomeBaseImpl_,topoShape.GetImpl());
		}

		#endregion

	}
	public partial class DocViewManager: IDisposable
	{
		#region generated

		/// <summary>
		/// Pointer to the native document view manager; this class only wraps it, with no further
		/// members.
		/// </summary>
		unsafe PellaRel.API.DocViewManager* DocViewManagerImpl_;
		internal unsafe DocViewManager(PellaRel.API.DocViewManager *implObject) {
			DocViewManagerImpl_ = implObject;
		}
		private void _DestructorCallback() {
			_Destroy();
		}
		private void _DisposeNoDeleteCallback() {
			_Destroy();
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsNull() {
			return (IntPtr)DocViewManagerImpl_ == IntPtr.Zero;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsValid() {
			return !(IsNull());
		}
		internal unsafe API.DocViewManager* GetImpl(){
			return DocViewManagerImpl_;
		}
		internal unsafe void SetImpl(API.DocViewManager *impl){
			DocViewManagerImpl_ = impl;
		}

		#endregion

		#region Dispose

		/// <summary>
		/// As in the other classes, disposing and finalizing both end in _Destroy, so changing
		/// teardown means changing _Destroy, not this branch.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				_Destroy();
			
			} else {
				_DisposeNoDeleteCallback();
			}
		}

		public void Dispose() 
		{
			Dispose(true);

			// prevent the later garbage collection:
			GC.SuppressFinalize(this);
		}
		#endregion
		#region members

		#endregion

	}

}
