/*
 * Wraps a Java document class so managed code can create, inspect, lock, secure and save it
 * through JNI, with a nested wrapper for a Java enum of save modes. Every constructor, property
 * and method goes through the static _members table. Constructors build the Java object and bind
 * this peer to its handle. Calls copy their arguments into JniArgumentValue slots, invoke the Java
 * member by its "name.signature" string, and release any temporary local references. Each
 * overridable member also has a cached delegate and a static n_ callback, so Java calls on a
 * managed subclass reach the managed override. The six integer constants are distinct single bits
 * (1, 2, 4, 8, 16, 32), so an OR of several keeps each bit recoverable; for example EIncremental |
 * ERemoveUnused is 3.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace ixratra.SDF
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']"
	[global::Android.Runtime.Register ("com/pdftron/sdf/SDFDoc", DoNotGenerateAcw=true)]
	public class SDFDoc : ixratra.SDF.Doc {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/field[@name='e_compatibility']"
		[Register ("e_compatibility")]
		public const int ECompatibility = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/field[@name='e_hex_strings']"
		[Register ("e_hex_strings")]
		public const int EHexStrings = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/field[@name='e_incremental']"
		[Register ("e_incremental")]
		public const int EIncremental = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/field[@name='e_linearized']"
		[Register ("e_linearized")]
		public const int ELinearized = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/field[@name='e_omit_xref']"
		[Register ("e_omit_xref")]
		public const int EOmitXref = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/field[@name='e_remove_unused']"
		[Register ("e_remove_unused")]
		public const int ERemoveUnused = (int) 2;

		/// <summary>
		/// Raw JNI class handle for this type, read from the class reference that _members already
		/// holds, so the Java class is not looked up again here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own member table, so calls on an SDFDoc or a subclass
		/// resolve against the SDFDoc Java class and its signatures, not the base Doc table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where Java dispatch stops. When the instance's
		/// type is exactly SDFDoc, calls go virtual. For a managed subclass, the call is made
		/// non-virtually into this class's Java implementation, so an override that calls base does
		/// not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. No Java constructor runs,
		/// and transfer says whether this peer takes over javaReference or only borrows it.
		/// </summary>
		protected SDFDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe SDFDoc (byte[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this peer around an existing Java
			// object. Returning here keeps that binding and avoids creating a second Java object.
			// The same guard opens every public constructor below.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array held by a local reference. The
			// Java constructor works on that copy, not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The argument block lives on the stack for this call only. Its single slot must
				// line up with the one parameter in the "([B)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// GetType() is passed rather than typeof(SDFDoc), so a managed subclass gets a
				// Java object of its own registered type. SetHandle must come before
				// FinishCreateInstance, because the finish step receives this and needs the peer
				// already bound. TransferLocalRef lets the peer take over the local reference
				// returned by StartCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Runs whether construction succeeded or threw. Any changes the Java side made to
				// the array are copied back into p0, then the local reference is released. A null
				// p0 has no managed array to refill, so both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe SDFDoc (global::System.IO.Stream p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream in a Java InputStream adapter and returns a local reference to
			// it. Nothing in this constructor reads the stream; it is only handed to Java.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same two-step creation as the byte-array constructor, here keyed by the
				// "(Ljava/io/InputStream;)V" signature, so the Java constructor taking one
				// InputStream is the one chosen.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Deleting the local reference only drops this frame's hold on the adapter. If the
				// Java object kept the stream, its own reference keeps the adapter reachable, and
				// reads through it still go to p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/io/InputStream;I)V", "")]
		public unsafe SDFDoc (global::System.IO.Stream p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same stream wrapping as the one-argument constructor, with one extra slot for p1.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;I)V", this, __args);
			} finally {
				// Only the adapter's local reference needs releasing; p1 is a primitive and has no
				// reference to free.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDFDoc ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// With no parameters, the argument pointer is null and the "()V" signature selects the
			// Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer must own the new handle before the finish step below is handed this, as in
			// the other constructors.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SDFDoc (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString copies p0 into a Java string held by a local reference. The finally block
			// releases it once the constructor has returned or thrown.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The "(Ljava/lang/String;)V" signature picks the Java constructor overload that
				// takes one string. That keeps it apart from the byte[], InputStream and Filter
				// overloads, which have the same argument count.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/constructor[@name='SDFDoc' and count(parameter)=1 and parameter[1][@type='com.pdftron.filters.Filter']]"
		[Register (".ctor", "(Lcom/pdftron/filters/Filter;)V", "")]
		public unsafe SDFDoc (global::ixratra.Filters.Filter p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The filter is already a Java peer, so no local reference is created and no finally
			// block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null filter becomes a Java null. Otherwise its existing handle is passed directly,
			// and the filter wrapper keeps ownership of it.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pdftron/filters/Filter;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pdftron/filters/Filter;)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for getFileName. It stays null until the runtime asks for the
		/// handler, which it does only for a managed subclass.
		/// </summary>
		static Delegate cb_getFileName;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on FileName, so the runtime calls it when wiring
		/// the Java method to managed code. CreateDelegate wraps n_GetFileName so a managed
		/// exception is handled at the JNI boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetFileNameHandler ()
		{
			if (cb_getFileName == null)
				cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
			return cb_getFileName;
		}

		/// <summary>
		/// Entry point from Java. GetObject with DoNotTransfer finds the managed peer for a
		/// reference that belongs to the Java caller. It then reads FileName, possibly an override,
		/// and returns a new Java string reference as the result.
		/// </summary>
		static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FileName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java again; the managed side caches no file name.
		/// </summary>
		public virtual unsafe string FileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='getFileName' and count(parameter)=0]"
			[Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
			get {
				// TransferLocalRef makes GetString release the returned local reference after
				// copying its characters into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFileName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for hasRepairedXRef. It follows the same lazy pattern as cb_getFileName.
		/// </summary>
		static Delegate cb_hasRepairedXRef;
		#pragma warning disable 0169
		static Delegate GetHasRepairedXRefHandler ()
		{
			if (cb_hasRepairedXRef == null)
				cb_hasRepairedXRef = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasRepairedXRef);
			return cb_hasRepairedXRef;
		}

		/// <summary>
		/// Java-side callback: the managed property's value, from an override if there is one, is
		/// returned to Java as a jboolean.
		/// </summary>
		static bool n_HasRepairedXRef (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasRepairedXRef;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only; each access asks the Java object directly, and the result is not stored here.
		/// </summary>
		public virtual unsafe bool HasRepairedXRef {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='hasRepairedXRef' and count(parameter)=0]"
			[Register ("hasRepairedXRef", "()Z", "GetHasRepairedXRefHandler")]
			get {
				// Virtual for an SDFDoc itself; a managed subclass calls it non-virtually (see
				// ThresholdType).
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasRepairedXRef.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getHeader, created on first request by GetGetHeaderHandler.
		/// </summary>
		static Delegate cb_getHeader;
		#pragma warning disable 0169
		static Delegate GetGetHeaderHandler ()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeader);
			return cb_getHeader;
		}

		/// <summary>
		/// Returns the managed Header as a fresh Java string reference for the Java caller.
		/// </summary>
		static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Header);
		}
		#pragma warning restore 0169

		public virtual unsafe string Header {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='getHeader' and count(parameter)=0]"
			[Register ("getHeader", "()Ljava/lang/String;", "GetGetHeaderHandler")]
			get {
				// Like FileName: a new Java string each call, copied into managed memory and then
				// freed through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHeader.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for isEncrypted, built on demand like the others.
		/// </summary>
		static Delegate cb_isEncrypted;
		#pragma warning disable 0169
		static Delegate GetIsEncryptedHandler ()
		{
			if (cb_isEncrypted == null)
				cb_isEncrypted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEncrypted);
			return cb_isEncrypted;
		}

		static bool n_IsEncrypted (IntPtr jnienv, IntPtr native__this)
		{
			// Callback from Java into the managed IsEncrypted, which may be a subclass override.
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEncrypted;
		}
		#pragma warning restore 0169

		public virtual unsafe bool IsEncrypted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='isEncrypted' and count(parameter)=0]"
			[Register ("isEncrypted", "()Z", "GetIsEncryptedHandler")]
			get {
				// Asked of Java on every read, so the result can change after calls such as
				// RemoveSecurity without any managed state to refresh.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEncrypted.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isFullSaveRequired.
		/// </summary>
		static Delegate cb_isFullSaveRequired;
		#pragma warning disable 0169
		static Delegate GetIsFullSaveRequiredHandler ()
		{
			if (cb_isFullSaveRequired == null)
				cb_isFullSaveRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullSaveRequired);
			return cb_isFullSaveRequired;
		}

		static bool n_IsFullSaveRequired (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFullSaveRequired;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Asked of Java on every read; nothing here records save state.
		/// </summary>
		public virtual unsafe bool IsFullSaveRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='isFullSaveRequired' and count(parameter)=0]"
			[Register ("isFullSaveRequired", "()Z", "GetIsFullSaveRequiredHandler")]
			get {
				// Uses the same virtual or non-virtual dispatch rule as the other Invoke calls,
				// decided by ThresholdType.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFullSaveRequired.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isLinearized.
		/// </summary>
		static Delegate cb_isLinearized;
		#pragma warning disable 0169
		static Delegate GetIsLinearizedHandler ()
		{
			if (cb_isLinearized == null)
				cb_isLinearized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLinearized);
			return cb_isLinearized;
		}

		static bool n_IsLinearized (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsLinearized;
		}
		#pragma warning restore 0169

		public virtual unsafe bool IsLinearized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='isLinearized' and count(parameter)=0]"
			[Register ("isLinearized", "()Z", "GetIsLinearizedHandler")]
			get {
				// Queries Java each time. There is no local flag tying this to the ELinearized
				// constant.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLinearized.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isModified.
		/// </summary>
		static Delegate cb_isModified;
		#pragma warning disable 0169
		static Delegate GetIsModifiedHandler ()
		{
			if (cb_isModified == null)
				cb_isModified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsModified);
			return cb_isModified;
		}

		static bool n_IsModified (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsModified;
		}
		#pragma warning restore 0169

		public virtual unsafe bool IsModified {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='isModified' and count(parameter)=0]"
			[Register ("isModified", "()Z", "GetIsModifiedHandler")]
			get {
				// A fresh Java query on every read, so it reflects edits made since the last read
				// without a managed cache to refresh.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isModified.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='__Create' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Object']]"
		[Register ("__Create", "(JLjava/lang/Object;)Lcom/pdftron/sdf/SDFDoc;", "")]
		public static unsafe SDFDoc __Create (long p0, global::Java.Lang.Object p1)
		{
			// Static call with no instance, so it goes through StaticMethods and needs no
			// ThresholdType check.
			const string __id = "__Create.(JLjava/lang/Object;)Lcom/pdftron/sdf/SDFDoc;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null p1 is sent as Java null. Otherwise the object's own handle is used, so no
			// local reference needs freeing.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject takes ownership of the returned local reference. It reuses the peer
			// already registered for that Java object, or wraps it through the protected
			// constructor.
			return global::Java.Lang.Object.GetObject<SDFDoc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for __GetRefHandle.
		/// </summary>
		static Delegate cb___GetRefHandle;
		#pragma warning disable 0169
		static Delegate Get__GetRefHandleHandler ()
		{
			if (cb___GetRefHandle == null)
				cb___GetRefHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n___GetRefHandle);
			return cb___GetRefHandle;
		}

		static IntPtr n___GetRefHandle (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed result into a local reference that Java can
			// receive as the return value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).__GetRefHandle ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='__GetRefHandle' and count(parameter)=0]"
		[Register ("__GetRefHandle", "()Ljava/lang/Object;", "Get__GetRefHandleHandler")]
		public virtual unsafe global::Java.Lang.Object __GetRefHandle ()
		{
			const string __id = "__GetRefHandle.()Ljava/lang/Object;";
			// The returned object is typed only as java.lang.Object. The wrapper below is
			// therefore the generic Java.Lang.Object, or an existing peer if one is registered for
			// that handle.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for __SetRef.
		/// </summary>
		static Delegate cb___SetRef_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate Get__SetRef_Ljava_lang_Object_Handler ()
		{
			if (cb___SetRef_Ljava_lang_Object_ == null)
				cb___SetRef_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n___SetRef_Ljava_lang_Object_);
			return cb___SetRef_Ljava_lang_Object_;
		}

		static void n___SetRef_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller's frame, so each lookup uses DoNotTransfer
			// and neither is freed here.
			global::ixratra.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.__SetRef (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='__SetRef' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("__SetRef", "(Ljava/lang/Object;)V", "Get__SetRef_Ljava_lang_Object_Handler")]
		public virtual unsafe void __SetRef (global::Java.Lang.Object p0)
		{
			const string __id = "__SetRef.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes p0's existing handle, or Java null, without creating a local reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the SaveMode overload of canSaveToPath. The name carries the
		/// parameter types so that it differs from the long overload's field.
		/// </summary>
		static Delegate cb_canSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_;
		#pragma warning disable 0169
		static Delegate GetCanSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_Handler ()
		{
			if (cb_canSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_ == null)
				cb_canSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CanSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_);
			return cb_canSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_;
		}

		/// <summary>
		/// Java callback: the path string is copied into managed memory and the enum reference is
		/// mapped to its SaveMode wrapper. C# overload resolution then sends the call to the
		/// SaveMode overload, not the long one.
		/// </summary>
		static bool n_CanSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ixratra.SDF.SDFDoc.SaveMode p1 = global::Java.Lang.Object.GetObject<global::ixratra.SDF.SDFDoc.SaveMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanSaveToPath (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='canSaveToPath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pdftron.sdf.SDFDoc.SaveMode']]"
		[Register ("canSaveToPath", "(Ljava/lang/String;Lcom/pdftron/sdf/SDFDoc$SaveMode;)Z", "GetCanSaveToPath_Ljava_lang_String_Lcom_pdftron_sdf_SDFDoc_SaveMode_Handler")]
		public virtual unsafe bool CanSaveToPath (string p0, global::ixratra.SDF.SDFDoc.SaveMode p1)
		{
			// The two CanSaveToPath overloads share one Java name. Only the full signature string
			// in the Invoke call picks which Java method runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null mode is sent as Java null, and the enum's existing handle otherwise, so
				// only the path string needs a local reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canSaveToPath.(Ljava/lang/String;Lcom/pdftron/sdf/SDFDoc$SaveMode;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the long overload of canSaveToPath.
		/// </summary>
		static Delegate cb_canSaveToPath_Ljava_lang_String_J;
		#pragma warning disable 0169
		static Delegate GetCanSaveToPath_Ljava_lang_String_JHandler ()
		{
			if (cb_canSaveToPath_Ljava_lang_String_J == null)
				cb_canSaveToPath_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_CanSaveToPath_Ljava_lang_String_J);
			return cb_canSaveToPath_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long arrives as a plain JNI jlong and needs no conversion, unlike the SaveMode
		/// overload's object reference.
		/// </summary>
		static bool n_CanSaveToPath_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::ixratra.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanSaveToPath (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='canSaveToPath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("canSaveToPath", "(Ljava/lang/String;J)Z", "GetCanSaveToPath_Ljava_lang_String_JHandler")]
		public virtual unsafe bool CanSaveToPath (string p0, long p1)
		{
			// The second argument is passed as a raw 64-bit value with no checks; any limits on it
			// are decided on the Java side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("canSaveToPath.(Ljava/lang/String;J)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for clearMarks.
		/// </summary>
		static Delegate cb_clearMarks;
		#pragma warning disable 0169
		static Delegate GetClearMarksHandler ()
		{
			if (cb_clearMarks == null)
				cb_clearMarks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearMarks);
			return cb_clearMarks;
		}

		static void n_ClearMarks (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearMarks ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='clearMarks' and count(parameter)=0]"
		[Register ("clearMarks", "()V", "GetClearMarksHandler")]
		public virtual unsafe void ClearMarks ()
		{
			// Plain forward with no arguments; any marks live only in the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearMarks.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for close.
		/// </summary>
		static Delegate cb_close;
		#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Calls Java's close only. The managed peer and its handle remain until this wrapper
			// is disposed or collected, which is a separate step.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for enableDiskCaching; the trailing Z stands for the boolean parameter
		/// in its JNI signature.
		/// </summary>
		static Delegate cb_enableDiskCaching_Z;
		#pragma warning disable 0169
		static Delegate GetEnableDiskCaching_ZHandler ()
		{
			if (cb_enableDiskCaching_Z == null)
				cb_enableDiskCaching_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableDiskCaching_Z);
			return cb_enableDiskCaching_Z;
		}

		/// <summary>
		/// Java's boolean arrives already converted to a managed bool and is passed to the possibly
		/// overridden method.
		/// </summary>
		static void n_EnableDiskCaching_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableDiskCaching (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='enableDiskCaching' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableDiskCaching", "(Z)V", "GetEnableDiskCaching_ZHandler")]
		public virtual unsafe void EnableDiskCaching (bool p0)
		{
			// The bool is stored as a jboolean in a single argument slot for the "(Z)V" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableDiskCaching.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the no-argument initSecurityHandler.
		/// </summary>
		static Delegate cb_initSecurityHandler;
		#pragma warning disable 0169
		static Delegate GetInitSecurityHandlerHandler ()
		{
			if (cb_initSecurityHandler == null)
				cb_initSecurityHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InitSecurityHandler);
			return cb_initSecurityHandler;
		}

		static bool n_InitSecurityHandler (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitSecurityHandler ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='initSecurityHandler' and count(parameter)=0]"
		[Register ("initSecurityHandler", "()Z", "GetInitSecurityHandlerHandler")]
		public virtual unsafe bool InitSecurityHandler ()
		{
			// Returns Java's boolean result unchanged; the managed side keeps no security state.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("initSecurityHandler.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for the initSecurityHandler overload that takes an object.
		/// </summary>
		static Delegate cb_initSecurityHandler_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetInitSecurityHandler_Ljava_lang_Object_Handler ()
		{
			if (cb_initSecurityHandler_Ljava_lang_Object_ == null)
				cb_initSecurityHandler_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitSecurityHandler_Ljava_lang_Object_);
			return cb_initSecurityHandler_Ljava_lang_Object_;
		}

		static bool n_InitSecurityHandler_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a generic Java.Lang.Object, or an existing peer, before
			// the managed overload runs.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitSecurityHandler (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='initSecurityHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("initSecurityHandler", "(Ljava/lang/Object;)Z", "GetInitSecurityHandler_Ljava_lang_Object_Handler")]
		public virtual unsafe bool InitSecurityHandler (global::Java.Lang.Object p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sends the existing handle, or Java null, so no local reference is made or released.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("initSecurityHandler.(Ljava/lang/Object;)Z", this, __args);
		}

		/// <summary>
		/// Cached delegate for the byte-array overload of initStdSecurityHandler.
		/// </summary>
		static Delegate cb_initStdSecurityHandler_arrayB;
		#pragma warning disable 0169
		static Delegate GetInitStdSecurityHandler_arrayBHandler ()
		{
			if (cb_initStdSecurityHandler_arrayB == null)
				cb_initStdSecurityHandler_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitStdSecurityHandler_arrayB);
			return cb_initStdSecurityHandler_arrayB;
		}

		static bool n_InitStdSecurityHandler_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed byte array, and the override works
			// on that copy.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.InitStdSecurityHandler (p0);
			// Writes the managed bytes back into the Java array, so the Java caller sees any
			// changes the override made. A null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='initStdSecurityHandler' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("initStdSecurityHandler", "([B)Z", "GetInitStdSecurityHandler_arrayBHandler")]
		public virtual unsafe bool InitStdSecurityHandler (byte[] p0)
		{
			// Mirrors the callback path. The bytes are copied into a Java array, Java may change
			// them, and the finally block copies the contents back into p0 before deleting the
			// local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("initStdSecurityHandler.([B)Z", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the string overload of initStdSecurityHandler.
		/// </summary>
		static Delegate cb_initStdSecurityHandler_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetInitStdSecurityHandler_Ljava_lang_String_Handler ()
		{
			if (cb_initStdSecurityHandler_Ljava_lang_String_ == null)
				cb_initStdSecurityHandler_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitStdSecurityHandler_Ljava_lang_String_);
			return cb_initStdSecurityHandler_Ljava_lang_String_;
		}

		static bool n_InitStdSecurityHandler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.SDF.SDFDoc __this = global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitStdSecurityHandler (p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='initStdSecurityHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initStdSecurityHandler", "(Ljava/lang/String;)Z", "GetInitStdSecurityHandler_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitStdSecurityHandler (string p0)
		{
			// The string is copied into a Java string for the call only, and its local reference
			// is released whether Java returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("initStdSecurityHandler.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for lock.
		/// </summary>
		static Delegate cb_lock;
		#pragma warning disable 0169
		static Delegate GetLockHandler ()
		{
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Lock);
			return cb_lock;
		}

		static void n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Lock ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='lock' and count(parameter)=0]"
		[Register ("lock", "()V", "GetLockHandler")]
		public virtual unsafe void Lock ()
		{
			// Plain forward to Java. Nothing here records whether a lock is held, so pairing Lock
			// with Unlock is left to the caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lock.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for lockRead.
		/// </summary>
		static Delegate cb_lockRead;
		#pragma warning disable 0169
		static Delegate GetLockReadHandler ()
		{
			if (cb_lockRead == null)
				cb_lockRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LockRead);
			return cb_lockRead;
		}

		static void n_LockRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockRead ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='lockRead' and count(parameter)=0]"
		[Register ("lockRead", "()V", "GetLockReadHandler")]
		public virtual unsafe void LockRead ()
		{
			// As with Lock, no managed bookkeeping is kept, so each LockRead is balanced only by
			// the caller's own UnlockRead.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lockRead.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for removeSecurity.
		/// </summary>
		static Delegate cb_removeSecurity;
		#pragma warning disable 0169
		static Delegate GetRemoveSecurityHandler ()
		{
			if (cb_removeSecurity == null)
				cb_removeSecurity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSecurity);
			return cb_removeSecurity;
		}

		static void n_RemoveSecurity (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RemoveSecurity ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='removeSecurity' and count(parameter)=0]"
		[Register ("removeSecurity", "()V", "GetRemoveSecurityHandler")]
		public virtual unsafe void RemoveSecurity ()
		{
			// Forwards to Java; afterwards IsEncrypted reflects whatever the Java object reports,
			// since nothing is cached here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeSecurity.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for swap; JJ in the name stands for its two long parameters.
		/// </summary>
		static Delegate cb_swap_JJ;
		#pragma warning disable 0169
		static Delegate GetSwap_JJHandler ()
		{
			if (cb_swap_JJ == null)
				cb_swap_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Swap_JJ);
			return cb_swap_JJ;
		}

		static void n_Swap_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Swap (p0, p1);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='swap' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("swap", "(JJ)V", "GetSwap_JJHandler")]
		public virtual unsafe void Swap (long p0, long p1)
		{
			// Both values go in the order given, p0 then p1, matching "(JJ)V". The wrapper does
			// not check them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("swap.(JJ)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for timedLock.
		/// </summary>
		static Delegate cb_timedLock_I;
		#pragma warning disable 0169
		static Delegate GetTimedLock_IHandler ()
		{
			if (cb_timedLock_I == null)
				cb_timedLock_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_TimedLock_I);
			return cb_timedLock_I;
		}

		static bool n_TimedLock_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimedLock (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='timedLock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("timedLock", "(I)Z", "GetTimedLock_IHandler")]
		public virtual unsafe bool TimedLock (int p0)
		{
			// The int goes to Java unchanged and Java's boolean comes straight back. This wrapper
			// adds no waiting or timeout logic of its own.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("timedLock.(I)Z", this, __args);
		}

		/// <summary>
		/// Cached delegate for timedLockRead.
		/// </summary>
		static Delegate cb_timedLockRead_I;
		#pragma warning disable 0169
		static Delegate GetTimedLockRead_IHandler ()
		{
			if (cb_timedLockRead_I == null)
				cb_timedLockRead_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_TimedLockRead_I);
			return cb_timedLockRead_I;
		}

		static bool n_TimedLockRead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimedLockRead (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='timedLockRead' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("timedLockRead", "(I)Z", "GetTimedLockRead_IHandler")]
		public virtual unsafe bool TimedLockRead (int p0)
		{
			// Same pass-through as TimedLock, but routed to the Java read-lock variant by its own
			// signature string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("timedLockRead.(I)Z", this, __args);
		}

		/// <summary>
		/// Cached delegate for tryLockRead.
		/// </summary>
		static Delegate cb_tryLockRead;
		#pragma warning disable 0169
		static Delegate GetTryLockReadHandler ()
		{
			if (cb_tryLockRead == null)
				cb_tryLockRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TryLockRead);
			return cb_tryLockRead;
		}

		static bool n_TryLockRead (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TryLockRead ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='tryLockRead' and count(parameter)=0]"
		[Register ("tryLockRead", "()Z", "GetTryLockReadHandler")]
		public virtual unsafe bool TryLockRead ()
		{
			// Returns Java's answer directly. Only a true result leaves a read lock for the caller
			// to balance with UnlockRead.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("tryLockRead.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for unlock.
		/// </summary>
		static Delegate cb_unlock;
		#pragma warning disable 0169
		static Delegate GetUnlockHandler ()
		{
			if (cb_unlock == null)
				cb_unlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unlock);
			return cb_unlock;
		}

		static void n_Unlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Unlock ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='unlock' and count(parameter)=0]"
		[Register ("unlock", "()V", "GetUnlockHandler")]
		public virtual unsafe void Unlock ()
		{
			// Forwards to Java without checking that a lock was taken.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unlock.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for unlockRead.
		/// </summary>
		static Delegate cb_unlockRead;
		#pragma warning disable 0169
		static Delegate GetUnlockReadHandler ()
		{
			if (cb_unlockRead == null)
				cb_unlockRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnlockRead);
			return cb_unlockRead;
		}

		static void n_UnlockRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnlockRead ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='unlockRead' and count(parameter)=0]"
		[Register ("unlockRead", "()V", "GetUnlockReadHandler")]
		public virtual unsafe void UnlockRead ()
		{
			// Forwards to Java; like Unlock, it does no managed-side check.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unlockRead.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for xRefSize; the handler returns a long to match the J return type.
		/// </summary>
		static Delegate cb_xRefSize;
		#pragma warning disable 0169
		static Delegate GetXRefSizeHandler ()
		{
			if (cb_xRefSize == null)
				cb_xRefSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_XRefSize);
			return cb_xRefSize;
		}

		static long n_XRefSize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).XRefSize ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc']/method[@name='xRefSize' and count(parameter)=0]"
		[Register ("xRefSize", "()J", "GetXRefSizeHandler")]
		public virtual unsafe long XRefSize ()
		{
			// InvokeVirtualInt64Method matches the J return type, so the full 64-bit value reaches
			// managed code without narrowing.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("xRefSize.()J", this, null);
		}

		/// <summary>
		/// The one member table for the class. Every constructor, property and method above finds
		/// its Java member here by a "name.signature" string, so a mistyped string fails only when
		/// that member is first called. Static initializers run before any static member is used,
		/// so its position at the end of the class does not matter.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/sdf/SDFDoc", typeof (SDFDoc));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']"
		[global::Android.Runtime.Register ("com/pdftron/sdf/SDFDoc$SaveMode", DoNotGenerateAcw=true)]
		public sealed class SaveMode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/field[@name='COMPATIBILITY']"
			[Register ("COMPATIBILITY")]
			public static ixratra.SDF.SDFDoc.SaveMode Compatibility {
				// Reads the Java static field on every access instead of caching a wrapper, then
				// maps the returned local reference to its managed SaveMode wrapper and frees it.
				get {
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (_members.StaticFields.GetObjectValue ("COMPATIBILITY.Lcom/pdftron/sdf/SDFDoc$SaveMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/field[@name='HEX_STRINGS']"
			[Register ("HEX_STRINGS")]
			public static ixratra.SDF.SDFDoc.SaveMode HexStrings {
				// Same field read as Compatibility, for the HEX_STRINGS constant.
				get {
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (_members.StaticFields.GetObjectValue ("HEX_STRINGS.Lcom/pdftron/sdf/SDFDoc$SaveMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/field[@name='INCREMENTAL']"
			[Register ("INCREMENTAL")]
			public static ixratra.SDF.SDFDoc.SaveMode Incremental {
				// Same field read, for INCREMENTAL.
				get {
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (_members.StaticFields.GetObjectValue ("INCREMENTAL.Lcom/pdftron/sdf/SDFDoc$SaveMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/field[@name='LINEARIZED']"
			[Register ("LINEARIZED")]
			public static ixratra.SDF.SDFDoc.SaveMode Linearized {
				// Same field read, for LINEARIZED.
				get {
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (_members.StaticFields.GetObjectValue ("LINEARIZED.Lcom/pdftron/sdf/SDFDoc$SaveMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/field[@name='NO_FLAGS']"
			[Register ("NO_FLAGS")]
			public static ixratra.SDF.SDFDoc.SaveMode NoFlags {
				// Same field read, for NO_FLAGS; the returned object is a real enum instance, not
				// a null.
				get {
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (_members.StaticFields.GetObjectValue ("NO_FLAGS.Lcom/pdftron/sdf/SDFDoc$SaveMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/field[@name='OMIT_XREF']"
			[Register ("OMIT_XREF")]
			public static ixratra.SDF.SDFDoc.SaveMode OmitXref {
				// Same field read, for OMIT_XREF.
				get {
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (_members.StaticFields.GetObjectValue ("OMIT_XREF.Lcom/pdftron/sdf/SDFDoc$SaveMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/field[@name='REMOVE_UNUSED']"
			[Register ("REMOVE_UNUSED")]
			public static ixratra.SDF.SDFDoc.SaveMode RemoveUnused {
				// Same field read, for REMOVE_UNUSED.
				get {
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (_members.StaticFields.GetObjectValue ("REMOVE_UNUSED.Lcom/pdftron/sdf/SDFDoc$SaveMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the nested enum, drawn from this class's own _members, not the
			/// outer SDFDoc's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the enum's own member table, so Value, ValueOf and Values resolve
			/// against the SaveMode Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values pointing at the enum's Java class. Because SaveMode is sealed, the
			/// instance's type always equals the threshold type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// internal, so code outside this assembly cannot construct a SaveMode. It gets
			/// instances from the static properties, ValueOf, Values, or wrapped Java references.
			/// </summary>
			internal SaveMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					// Non-virtual call, since SaveMode is sealed and no managed override can
					// exist. It returns the int that the Java getValue reports.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/pdftron/sdf/SDFDoc$SaveMode;", "")]
			public static unsafe ixratra.SDF.SDFDoc.SaveMode ValueOf (string p0)
			{
				// Static lookup by constant name. A name with no matching constant makes the Java
				// valueOf throw, and that exception surfaces from this call.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/pdftron/sdf/SDFDoc$SaveMode;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef frees the returned local reference once the SaveMode
					// wrapper exists.
					return global::Java.Lang.Object.GetObject<ixratra.SDF.SDFDoc.SaveMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string's local reference even if valueOf threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.sdf']/class[@name='SDFDoc.SaveMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/pdftron/sdf/SDFDoc$SaveMode;", "")]
			public static unsafe ixratra.SDF.SDFDoc.SaveMode[] Values ()
			{
				const string __id = "values.()[Lcom/pdftron/sdf/SDFDoc$SaveMode;";
				// Static call with no arguments that returns a Java array of the enum constants.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed SaveMode array from the Java array and then releases
				// the array's local reference.
				return (ixratra.SDF.SDFDoc.SaveMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ixratra.SDF.SDFDoc.SaveMode));
			}

			/// <summary>
			/// Member table keyed by the nested Java class name; the $ in "SDFDoc$SaveMode" is how
			/// JNI names a nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/sdf/SDFDoc$SaveMode", typeof (SaveMode));
		}
	}
}
