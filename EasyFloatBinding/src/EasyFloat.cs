/*
 * Exposes a Java floating-window class and its two nested classes to C# by forwarding each member
 * call through JNI. The outer class offers static calls and the Companion class offers the same
 * calls as instance methods; each packs its arguments into a stack buffer, calls the Java member
 * found by its name and signature, and wraps any returned reference in a managed peer. Builder is
 * a fluent configuration object: With or the Builder constructor creates it, each setter returns a
 * Builder for chaining, and its Show call ends the chain. Per-class JniPeerMembers caches are the
 * only shared state, holding the Java class and the method IDs keyed by the __id strings.
 * Temporary string and array references are released in finally blocks, and GC.KeepAlive keeps
 * managed peers reachable until the Java call has returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat {

	[Register ("com/albetro/easyfloat/EasyFloat", DoNotGenerateAcw=true)]
	public sealed partial class EasyFloat : global::Java.Lang.Object {
#pragma warning disable CS1591

		/// <summary>
		/// Holds the Java class handle and a method-ID cache for this class. Every __id string
		/// below is a lookup key of the form name.signature, so the part after the dot must match
		/// the Java method's JNI signature exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/EasyFloat", typeof (EasyFloat));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared cache; it is not a per-instance
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the class's member cache to the Java.Lang.Object base, which resolves instance
		/// calls through it.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, gives the Java.Lang.Object base the class and type this peer is
		/// bound to, so the base can tell when a call is made on a managed type derived from it.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the member cache; since the class is sealed, it always
		/// matches this type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says who owns the reference: GetObject
		/// below passes TransferLocalRef, so the new peer takes over the local reference that the
		/// JNI call returned.
		/// </summary>
		internal EasyFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds this managed
		/// peer to it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EasyFloat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string __id = "()V";
			// A non-zero handle means the peer was already bound to a Java object before this body
			// ran, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
			// Allocates the Java object with the constructor signature "()V"; passing GetType()
			// lets the runtime choose the right Java class if a managed subclass is being built.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the local reference from StartCreateInstance, so nothing else
			// deletes it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; it must come after SetHandle
			// because it needs this peer's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static property backed by the Java getter getFloatView with no arguments; it returns
		/// null when the Java side returns no view.
		/// </summary>
		public static unsafe global::Android.Views.View FloatView {
			[Register ("getFloatView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getFloatView.()Landroid/view/View;";
				// Calls the static Java method with no arguments; the result is a JNI local
				// reference that still has to be released.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the reference as a View and, through TransferLocalRef, hands the local
				// reference to the wrapper, so no explicit delete follows; a zero handle gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static bool property backed by isShow with no arguments; the primitive Z result comes
		/// back as a C# bool, so no reference has to be freed.
		/// </summary>
		public static unsafe bool IsShow {
			[Register ("isShow", "()Z", "")]
			get {
				const string __id = "isShow.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		/// <summary>
		/// Forwards to the static Java clearFilters with no tag. The Java method returns
		/// kotlin.Unit, which carries no data, so the wrapped object can be ignored.
		/// </summary>
		[Register ("clearFilters", "()Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit ClearFilters () {
			const string __id = "clearFilters.()Lkotlin/Unit;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Tag variant of ClearFilters. The tag travels as a Java string, so each call creates and
		/// frees one temporary reference.
		/// </summary>
		[Register ("clearFilters", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit ClearFilters (string tag) {
			const string __id = "clearFilters.(Ljava/lang/String;)Lkotlin/Unit;";
			// Makes a Java string from the tag as a local reference; a null tag becomes a null
			// Java reference rather than an empty string.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// Argument storage lives on the stack, so its size must equal the number of
				// parameters in the signature, here 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether the call returns or throws, so repeated
				// calls do not use up the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Static dismiss with no tag; returns the wrapped kotlin.Unit result.
		/// </summary>
		[Register ("dismiss", "()Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit Dismiss () {
			const string __id = "dismiss.()Lkotlin/Unit;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Tag variant of Dismiss; it follows the same string create, call, free pattern as
		/// ClearFilters(string).
		/// </summary>
		[Register ("dismiss", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit Dismiss (string tag) {
			const string __id = "dismiss.(Ljava/lang/String;)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Dismiss with a tag and a force flag. The order of __args must follow the signature
		/// "(Ljava/lang/String;Z)": string first, boolean second.
		/// </summary>
		[Register ("dismiss", "(Ljava/lang/String;Z)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit Dismiss (string tag, bool force) {
			const string __id = "dismiss.(Ljava/lang/String;Z)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				// The bool goes straight into the argument slot as a JNI boolean; only the string
				// needs a reference that must be freed.
				__args [1] = new JniArgumentValue (force);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Static dragEnable with only the flag; a bool argument needs no cleanup, so there is no
		/// try/finally.
		/// </summary>
		[Register ("dragEnable", "(Z)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit DragEnable (bool dragEnable) {
			const string __id = "dragEnable.(Z)Lkotlin/Unit;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dragEnable);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Here the flag comes before the tag, the reverse of Dismiss(string, bool), because the
		/// signature "(ZLjava/lang/String;)" puts Z first.
		/// </summary>
		[Register ("dragEnable", "(ZLjava/lang/String;)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit DragEnable (bool dragEnable, string tag) {
			const string __id = "dragEnable.(ZLjava/lang/String;)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// Two slots: index 0 holds the boolean and index 1 holds the string reference,
				// matching the signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dragEnable);
				__args [1] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Passes a set of Java Class objects to filterActivities. params lets callers list classes
		/// directly; the result is a boxed java.lang.Boolean, so it can be null.
		/// </summary>
		[Register ("filterActivities", "([Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean FilterActivities (params global::Java.Lang.Class[] clazz) {
			const string __id = "filterActivities.([Ljava/lang/Class;)Ljava/lang/Boolean;";
			// Builds a Java Class[] from the managed array as a local reference; a null managed
			// array yields a zero handle.
			IntPtr native_clazz = JNIEnv.NewArray (clazz);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clazz);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and the delete run only for a non-null array, because a null
				// managed array never produced a Java array.
				if (clazz != null) {
					// Copies the Java array's elements back into the managed array, so any change
					// the Java method made to it is visible to the caller afterwards.
					JNIEnv.CopyArray (native_clazz, clazz);
					JNIEnv.DeleteLocalRef (native_clazz);
				}
				// Keeps the managed array, and the Class peers it holds, reachable until the Java
				// call has finished with their handles.
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Tag variant of FilterActivities. It creates two local references, the tag string and the
		/// class array, and both are released in the finally block.
		/// </summary>
		[Register ("filterActivities", "(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean FilterActivities (string tag, params global::Java.Lang.Class[] clazz) {
			const string __id = "filterActivities.(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_clazz = JNIEnv.NewArray (clazz);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_clazz);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The tag string is freed without a null check, unlike the array, which is guarded
				// by the clazz null test below.
				JNIEnv.DeleteLocalRef (native_tag);
				if (clazz != null) {
					JNIEnv.CopyArray (native_clazz, clazz);
					JNIEnv.DeleteLocalRef (native_clazz);
				}
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Passes one Activity to filterActivity and returns the nullable Boolean result.
		/// </summary>
		[Register ("filterActivity", "(Landroid/app/Activity;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean FilterActivity (global::Android.App.Activity activity) {
			const string __id = "filterActivity.(Landroid/app/Activity;)Ljava/lang/Boolean;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as a null Java reference. A non-null one is cast to
				// Java.Lang.Object to read its handle; no new reference is created, so none is
				// deleted.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Activity peer alive until the Java call returns, so its handle cannot
				// be released while Java is still using it.
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Activity plus tag; the signature order puts the activity before the string.
		/// </summary>
		[Register ("filterActivity", "(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean FilterActivity (global::Android.App.Activity activity, string tag) {
			const string __id = "filterActivity.(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the tag string was created here, so it is the only reference deleted; the
				// activity's handle stays owned by its peer.
				JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Method form of the FloatView getter that takes a tag; it returns null when the Java side
		/// returns no view.
		/// </summary>
		[Register ("getFloatView", "(Ljava/lang/String;)Landroid/view/View;", "")]
		public static unsafe global::Android.Views.View GetFloatView (string tag) {
			const string __id = "getFloatView.(Ljava/lang/String;)Landroid/view/View;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Static hide with no tag; returns the wrapped kotlin.Unit result.
		/// </summary>
		[Register ("hide", "()Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit Hide () {
			const string __id = "hide.()Lkotlin/Unit;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Tag variant of Hide; the temporary tag string is freed in the finally block.
		/// </summary>
		[Register ("hide", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit Hide (string tag) {
			const string __id = "hide.(Ljava/lang/String;)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Tag variant of the isShow query. It cannot be named IsShow because C# does not allow a
		/// method and a property with the same name in one type.
		/// </summary>
		[Register ("isShow", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool InvokeIsShow (string tag) {
			const string __id = "isShow.(Ljava/lang/String;)Z";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// The boolean comes back directly from the JNI call, so there is no result
				// reference to wrap or release.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Sends one Activity to removeFilter; the Boolean result may be null, as with
		/// FilterActivity.
		/// </summary>
		[Register ("removeFilter", "(Landroid/app/Activity;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean RemoveFilter (global::Android.App.Activity activity) {
			const string __id = "removeFilter.(Landroid/app/Activity;)Ljava/lang/Boolean;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Activity plus tag variant; it frees the tag string and keeps the activity alive, in that
		/// order, in the finally block.
		/// </summary>
		[Register ("removeFilter", "(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean RemoveFilter (global::Android.App.Activity activity, string tag) {
			const string __id = "removeFilter.(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Counterpart of FilterActivities that calls removeFilters. The same copy-back of the
		/// class array into the managed array happens after the call.
		/// </summary>
		[Register ("removeFilters", "([Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean RemoveFilters (params global::Java.Lang.Class[] clazz) {
			const string __id = "removeFilters.([Ljava/lang/Class;)Ljava/lang/Boolean;";
			IntPtr native_clazz = JNIEnv.NewArray (clazz);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clazz);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in FilterActivities, the null check avoids copying from and deleting a Java
				// array that was never created.
				if (clazz != null) {
					JNIEnv.CopyArray (native_clazz, clazz);
					JNIEnv.DeleteLocalRef (native_clazz);
				}
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Tag plus class-array variant; two temporary references are released, the tag first and
		/// then the array.
		/// </summary>
		[Register ("removeFilters", "(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean RemoveFilters (string tag, params global::Java.Lang.Class[] clazz) {
			const string __id = "removeFilters.(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_clazz = JNIEnv.NewArray (clazz);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_clazz);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				if (clazz != null) {
					JNIEnv.CopyArray (native_clazz, clazz);
					JNIEnv.DeleteLocalRef (native_clazz);
				}
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Static show with no tag; returns the wrapped kotlin.Unit result.
		/// </summary>
		[Register ("show", "()Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit Show () {
			const string __id = "show.()Lkotlin/Unit;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Tag variant of Show; the tag becomes a temporary Java string freed after the call.
		/// </summary>
		[Register ("show", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit Show (string tag) {
			const string __id = "show.(Ljava/lang/String;)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Static updateFloat with no arguments; returns the wrapped kotlin.Unit result.
		/// </summary>
		[Register ("updateFloat", "()Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit UpdateFloat () {
			const string __id = "updateFloat.()Lkotlin/Unit;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// updateFloat with only a tag; the later overloads add integer coordinates after the tag.
		/// </summary>
		[Register ("updateFloat", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit UpdateFloat (string tag) {
			const string __id = "updateFloat.(Ljava/lang/String;)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Tag plus one int. Ints need no conversion or cleanup, so only the tag reference is
		/// freed.
		/// </summary>
		[Register ("updateFloat", "(Ljava/lang/String;I)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit UpdateFloat (string tag, int x) {
			const string __id = "updateFloat.(Ljava/lang/String;I)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				// x goes in slot 1, directly after the tag, matching the signature
				// "(Ljava/lang/String;I)".
				__args [1] = new JniArgumentValue (x);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Tag plus x and y, in three slots in signature order: string, int, int.
		/// </summary>
		[Register ("updateFloat", "(Ljava/lang/String;II)Lkotlin/Unit;", "")]
		public static unsafe global::Kotlin.Unit UpdateFloat (string tag, int x, int y) {
			const string __id = "updateFloat.(Ljava/lang/String;II)Lkotlin/Unit;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Static entry point that asks the Java side for a Builder tied to the given Context and
		/// wraps the returned reference as a managed Builder.
		/// </summary>
		[Register ("with", "(Landroid/content/Context;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
		public static unsafe Builder With (global::Android.Content.Context activity) {
			const string __id = "with.(Landroid/content/Context;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is named activity but its type is Context; any Context peer is
				// accepted and null is sent as a null reference.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java Builder is wrapped through the Builder peer type; ownership of the
				// returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		[Register ("com/albetro/easyfloat/EasyFloat$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object, global::Com.Albetro.Easyfloat.Interfaces.IOnPermissionResult {

			/// <summary>
			/// The nested class has its own cache, bound to the EasyFloat$Builder Java class;
			/// inside Builder this field hides the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/EasyFloat$Builder", typeof (Builder));

			/// <summary>
			/// Raw handle of the EasyFloat$Builder Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hands the Builder member cache to the base class for instance dispatch.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class and type used by the base to spot managed subclasses; as Builder is sealed,
			/// they always match.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject to wrap Builder references returned from Java, such as the result
			/// of every setter below.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// Creates a Java Builder directly from a Context, as an alternative to the static With
			/// call.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string __id = "(Landroid/content/Context;)V";
				// Skips creation when a handle is already bound, so a peer that was attached to an
				// existing Java object is not paired with a second one.
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Context handle is read without creating a new reference, which is why
					// the finally block only keeps it alive and deletes nothing.
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					// Allocates the Java Builder with the signature
					// "(Landroid/content/Context;)V", passing the same argument buffer that
					// FinishCreateInstance uses.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same arguments after the handle has been
					// set.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The Context must stay reachable through both the allocation and the
					// constructor call, since its handle sits in __args.
					GC.KeepAlive (activity);
				}
			}

			/// <summary>
			/// Fluent setter. The Java method is called nonvirtually on this object, and the
			/// Builder it returns is wrapped for chaining.
			/// </summary>
			[Register ("hasEditText", "(Z)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder HasEditText (bool hasEditText) {
				const string __id = "hasEditText.(Z)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hasEditText);
				// Nonvirtual dispatch calls EasyFloat$Builder's own method even if the Java
				// object's class overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Implements the permission-result interface method by forwarding the flag to the Java
			/// object; it returns nothing.
			/// </summary>
			[Register ("permissionResult", "(Z)V", "")]
			public unsafe void PermissionResult (bool isOpen) {
				const string __id = "permissionResult.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isOpen);
				// Unlike the setters, this uses abstract (virtual) dispatch, so the Java object's
				// actual implementation of permissionResult runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Registers a Kotlin one-argument function object as a callback and returns a Builder
			/// for chaining.
			/// </summary>
			[Register ("registerCallback", "(Lkotlin/jvm/functions/Function1;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder RegisterCallback (global::Kotlin.Jvm.Functions.IFunction1 builder) {
				const string __id = "registerCallback.(Lkotlin/jvm/functions/Function1;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object needs the callback to be a Java peer; an
					// implementation that does not derive from Java.Lang.Object throws
					// InvalidCastException here.
					__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the callback peer alive for the duration of the call; keeping it alive
					// after the call is left to whatever the Java side holds.
					GC.KeepAlive (builder);
				}
			}

			/// <summary>
			/// Registers an IOnFloatCallbacks object; null is forwarded as a null reference.
			/// </summary>
			[Register ("registerCallbacks", "(Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder RegisterCallbacks (global::Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks callbacks) {
				const string __id = "registerCallbacks.(Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (callbacks == null ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (callbacks);
				}
			}

			/// <summary>
			/// Supplies an IOnFloatAnimator; the same cast and keep-alive rules as
			/// RegisterCallbacks apply.
			/// </summary>
			[Register ("setAnimator", "(Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetAnimator (global::Com.Albetro.Easyfloat.Interfaces.IOnFloatAnimator floatAnimator) {
				const string __id = "setAnimator.(Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (floatAnimator == null ? IntPtr.Zero : ((global::Java.Lang.Object) floatAnimator).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (floatAnimator);
				}
			}

			/// <summary>
			/// setBorder with no arguments; the next overloads add left, top, right and bottom in
			/// that order.
			/// </summary>
			[Register ("setBorder", "()Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetBorder () {
				const string __id = "setBorder.()Lcom/albetro/easyfloat/EasyFloat$Builder;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// setBorder with a left value only; ints need no cleanup, so there is no finally
			/// block.
			/// </summary>
			[Register ("setBorder", "(I)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetBorder (int left) {
				const string __id = "setBorder.(I)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (left);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Left and top in slots 0 and 1, matching the signature "(II)".
			/// </summary>
			[Register ("setBorder", "(II)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetBorder (int left, int top) {
				const string __id = "setBorder.(II)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Left, top and right; three int slots in signature order.
			/// </summary>
			[Register ("setBorder", "(III)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetBorder (int left, int top, int right) {
				const string __id = "setBorder.(III)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Full form with four ints: slot 0 left, 1 top, 2 right, 3 bottom.
			/// </summary>
			[Register ("setBorder", "(IIII)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetBorder (int left, int top, int right, int bottom) {
				const string __id = "setBorder.(IIII)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Passes an IOnDisplayHeight object to setDisplayHeight; null becomes a null Java
			/// reference.
			/// </summary>
			[Register ("setDisplayHeight", "(Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetDisplayHeight (global::Com.Albetro.Easyfloat.Interfaces.IOnDisplayHeight displayHeight) {
				const string __id = "setDisplayHeight.(Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (displayHeight == null ? IntPtr.Zero : ((global::Java.Lang.Object) displayHeight).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (displayHeight);
				}
			}

			/// <summary>
			/// Builder-level drag flag, set before the window exists; the outer DragEnable calls
			/// change it afterwards through the static or Companion API.
			/// </summary>
			[Register ("setDragEnable", "(Z)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetDragEnable (bool dragEnable) {
				const string __id = "setDragEnable.(Z)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dragEnable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder form of the activity filter list. After the call the Java array's contents
			/// are copied back into the managed array.
			/// </summary>
			[Register ("setFilter", "([Ljava/lang/Class;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetFilter (params global::Java.Lang.Class[] clazz) {
				const string __id = "setFilter.([Ljava/lang/Class;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				IntPtr native_clazz = JNIEnv.NewArray (clazz);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clazz);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copy-back and delete are skipped for a null array, as in the static
					// FilterActivities.
					if (clazz != null) {
						JNIEnv.CopyArray (native_clazz, clazz);
						JNIEnv.DeleteLocalRef (native_clazz);
					}
					GC.KeepAlive (clazz);
				}
			}

			/// <summary>
			/// Gravity given as a single int; the overloads below add an X offset and then a Y
			/// offset.
			/// </summary>
			[Register ("setGravity", "(I)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetGravity (int gravity) {
				const string __id = "setGravity.(I)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gravity);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Gravity plus an X offset, in signature order.
			/// </summary>
			[Register ("setGravity", "(II)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetGravity (int gravity, int offsetX) {
				const string __id = "setGravity.(II)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (gravity);
				__args [1] = new JniArgumentValue (offsetX);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Gravity, X offset and Y offset in slots 0, 1 and 2.
			/// </summary>
			[Register ("setGravity", "(III)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetGravity (int gravity, int offsetX, int offsetY) {
				const string __id = "setGravity.(III)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (gravity);
				__args [1] = new JniArgumentValue (offsetX);
				__args [2] = new JniArgumentValue (offsetY);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Passes one boolean to setImmersionStatusBar and returns a Builder for chaining.
			/// </summary>
			[Register ("setImmersionStatusBar", "(Z)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetImmersionStatusBar (bool immersionStatusBar) {
				const string __id = "setImmersionStatusBar.(Z)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (immersionStatusBar);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Layout given as an existing View instance; the view peer is kept alive only for the
			/// call.
			/// </summary>
			[Register ("setLayout", "(Landroid/view/View;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetLayout (global::Android.Views.View layoutView) {
				const string __id = "setLayout.(Landroid/view/View;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (layoutView == null ? IntPtr.Zero : ((global::Java.Lang.Object) layoutView).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (layoutView);
				}
			}

			/// <summary>
			/// View plus IOnInvokeView. Both peers are read by handle and both are kept alive in
			/// the finally block.
			/// </summary>
			[Register ("setLayout", "(Landroid/view/View;Lcom/albetro/easyfloat/interfaces/OnInvokeView;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetLayout (global::Android.Views.View layoutView, global::Com.Albetro.Easyfloat.Interfaces.IOnInvokeView invokeView) {
				const string __id = "setLayout.(Landroid/view/View;Lcom/albetro/easyfloat/interfaces/OnInvokeView;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (layoutView == null ? IntPtr.Zero : ((global::Java.Lang.Object) layoutView).Handle);
					__args [1] = new JniArgumentValue (invokeView == null ? IntPtr.Zero : ((global::Java.Lang.Object) invokeView).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (layoutView);
					GC.KeepAlive (invokeView);
				}
			}

			/// <summary>
			/// Layout given as an int id; no reference is created, so there is no cleanup.
			/// </summary>
			[Register ("setLayout", "(I)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetLayout (int layoutId) {
				const string __id = "setLayout.(I)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (layoutId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Int id plus IOnInvokeView; only the callback needs a keep-alive, since the id is a
			/// plain value.
			/// </summary>
			[Register ("setLayout", "(ILcom/albetro/easyfloat/interfaces/OnInvokeView;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetLayout (int layoutId, global::Com.Albetro.Easyfloat.Interfaces.IOnInvokeView invokeView) {
				const string __id = "setLayout.(ILcom/albetro/easyfloat/interfaces/OnInvokeView;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (layoutId);
					__args [1] = new JniArgumentValue (invokeView == null ? IntPtr.Zero : ((global::Java.Lang.Object) invokeView).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (invokeView);
				}
			}

			/// <summary>
			/// Passes one int gravity to setLayoutChangedGravity, a separate setting from
			/// SetGravity.
			/// </summary>
			[Register ("setLayoutChangedGravity", "(I)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetLayoutChangedGravity (int gravity) {
				const string __id = "setLayoutChangedGravity.(I)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gravity);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Position as x then y, two int slots.
			/// </summary>
			[Register ("setLocation", "(II)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetLocation (int x, int y) {
				const string __id = "setLocation.(II)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Two flags, width then height, matching the signature "(ZZ)".
			/// </summary>
			[Register ("setMatchParent", "(ZZ)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetMatchParent (bool widthMatch, bool heightMatch) {
				const string __id = "setMatchParent.(ZZ)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthMatch);
				__args [1] = new JniArgumentValue (heightMatch);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ShowPattern is a Java enum peer, so it is passed by handle like any other object;
			/// null becomes a null reference.
			/// </summary>
			[Register ("setShowPattern", "(Lcom/albetro/easyfloat/enums/ShowPattern;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetShowPattern (global::Com.Albetro.Easyfloat.Enums.ShowPattern showPattern) {
				const string __id = "setShowPattern.(Lcom/albetro/easyfloat/enums/ShowPattern;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (showPattern == null ? IntPtr.Zero : ((global::Java.Lang.Object) showPattern).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (showPattern);
				}
			}

			/// <summary>
			/// SidePattern is passed by handle with the same null rule as SetShowPattern.
			/// </summary>
			[Register ("setSidePattern", "(Lcom/albetro/easyfloat/enums/SidePattern;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetSidePattern (global::Com.Albetro.Easyfloat.Enums.SidePattern sidePattern) {
				const string __id = "setSidePattern.(Lcom/albetro/easyfloat/enums/SidePattern;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (sidePattern == null ? IntPtr.Zero : ((global::Java.Lang.Object) sidePattern).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (sidePattern);
				}
			}

			/// <summary>
			/// Sets the tag string for the window this Builder creates; the other tag-taking calls
			/// in this file accept a tag string too.
			/// </summary>
			[Register ("setTag", "(Ljava/lang/String;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder SetTag (string floatTag) {
				const string __id = "setTag.(Ljava/lang/String;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				// Temporary Java string for the tag; it is freed in the finally block below.
				IntPtr native_floatTag = JNIEnv.NewString (floatTag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_floatTag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_floatTag);
				}
			}

			/// <summary>
			/// Ends the builder chain by calling the Java show method nonvirtually; it returns
			/// void, so there is nothing to wrap or free.
			/// </summary>
			[Register ("show", "()V", "")]
			public unsafe void Show () {
				const string __id = "show.()V";
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			}
		}

		[Register ("com/albetro/easyfloat/EasyFloat$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Cache bound to EasyFloat$Companion; it hides the outer _members inside this class,
			/// just as Builder's does.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/EasyFloat$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Companion reference returned from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// Constructor whose only parameter is the Kotlin DefaultConstructorMarker, which is
			/// forwarded as a handle or as zero.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				// Returns early if a handle is already bound, the same guard as the other
				// constructors.
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is passed as a null reference when null; callers are not required
					// to supply one.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Instance version of the static FloatView; calls getFloatView on this Companion
			/// object.
			/// </summary>
			public unsafe global::Android.Views.View FloatView {
				[Register ("getFloatView", "()Landroid/view/View;", "")]
				get {
					const string __id = "getFloatView.()Landroid/view/View;";
					// Instance calls here pass this as the target and dispatch nonvirtually,
					// unlike the outer class's static calls, which have no target.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Instance isShow query; the bool comes back directly.
			/// </summary>
			public unsafe bool IsShow {
				[Register ("isShow", "()Z", "")]
				get {
					const string __id = "isShow.()Z";
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Instance clearFilters on this Companion object, with no tag.
			/// </summary>
			[Register ("clearFilters", "()Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit ClearFilters () {
				const string __id = "clearFilters.()Lkotlin/Unit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("clearFilters", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit ClearFilters (string tag) {
				const string __id = "clearFilters.(Ljava/lang/String;)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Instance dismiss with no arguments.
			/// </summary>
			[Register ("dismiss", "()Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit Dismiss () {
				const string __id = "dismiss.()Lkotlin/Unit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Instance dismiss with a tag.
			/// </summary>
			[Register ("dismiss", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit Dismiss (string tag) {
				const string __id = "dismiss.(Ljava/lang/String;)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Tag and force flag, in the same slot order as the static Dismiss(string, bool).
			/// </summary>
			[Register ("dismiss", "(Ljava/lang/String;Z)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit Dismiss (string tag, bool force) {
				const string __id = "dismiss.(Ljava/lang/String;Z)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_tag);
					__args [1] = new JniArgumentValue (force);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Instance dragEnable with only the flag.
			/// </summary>
			[Register ("dragEnable", "(Z)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit DragEnable (bool dragEnable) {
				const string __id = "dragEnable.(Z)Lkotlin/Unit;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dragEnable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Flag before tag, following the signature "(ZLjava/lang/String;)".
			/// </summary>
			[Register ("dragEnable", "(ZLjava/lang/String;)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit DragEnable (bool dragEnable, string tag) {
				const string __id = "dragEnable.(ZLjava/lang/String;)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (dragEnable);
					__args [1] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Instance filterActivities; the Java array contents are copied back into the managed
			/// array afterwards.
			/// </summary>
			[Register ("filterActivities", "([Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean FilterActivities (params global::Java.Lang.Class[] clazz) {
				const string __id = "filterActivities.([Ljava/lang/Class;)Ljava/lang/Boolean;";
				IntPtr native_clazz = JNIEnv.NewArray (clazz);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clazz);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copy-back and delete run only when the managed array was non-null.
					if (clazz != null) {
						JNIEnv.CopyArray (native_clazz, clazz);
						JNIEnv.DeleteLocalRef (native_clazz);
					}
					GC.KeepAlive (clazz);
				}
			}

			/// <summary>
			/// Tag plus classes; both temporary references are released in the finally block.
			/// </summary>
			[Register ("filterActivities", "(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean FilterActivities (string tag, params global::Java.Lang.Class[] clazz) {
				const string __id = "filterActivities.(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				IntPtr native_clazz = JNIEnv.NewArray (clazz);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_tag);
					__args [1] = new JniArgumentValue (native_clazz);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
					if (clazz != null) {
						JNIEnv.CopyArray (native_clazz, clazz);
						JNIEnv.DeleteLocalRef (native_clazz);
					}
					GC.KeepAlive (clazz);
				}
			}

			/// <summary>
			/// Instance filterActivity for one Activity; returns a nullable Boolean.
			/// </summary>
			[Register ("filterActivity", "(Landroid/app/Activity;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean FilterActivity (global::Android.App.Activity activity) {
				const string __id = "filterActivity.(Landroid/app/Activity;)Ljava/lang/Boolean;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (activity);
				}
			}

			/// <summary>
			/// Activity plus tag; only the tag reference is deleted.
			/// </summary>
			[Register ("filterActivity", "(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean FilterActivity (global::Android.App.Activity activity, string tag) {
				const string __id = "filterActivity.(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					__args [1] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
					GC.KeepAlive (activity);
				}
			}

			/// <summary>
			/// Instance getFloatView with a tag; returns null when Java returns no view.
			/// </summary>
			[Register ("getFloatView", "(Ljava/lang/String;)Landroid/view/View;", "")]
			public unsafe global::Android.Views.View GetFloatView (string tag) {
				const string __id = "getFloatView.(Ljava/lang/String;)Landroid/view/View;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Instance hide with no tag.
			/// </summary>
			[Register ("hide", "()Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit Hide () {
				const string __id = "hide.()Lkotlin/Unit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Instance hide with a tag.
			/// </summary>
			[Register ("hide", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit Hide (string tag) {
				const string __id = "hide.(Ljava/lang/String;)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Named InvokeIsShow because this type already has an IsShow property.
			/// </summary>
			[Register ("isShow", "(Ljava/lang/String;)Z", "")]
			public unsafe bool InvokeIsShow (string tag) {
				const string __id = "isShow.(Ljava/lang/String;)Z";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					// Nonvirtual boolean call on this object; no result reference needs releasing.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Instance removeFilter for one Activity.
			/// </summary>
			[Register ("removeFilter", "(Landroid/app/Activity;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean RemoveFilter (global::Android.App.Activity activity) {
				const string __id = "removeFilter.(Landroid/app/Activity;)Ljava/lang/Boolean;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (activity);
				}
			}

			/// <summary>
			/// Activity plus tag; the finally block frees the tag and keeps the activity alive.
			/// </summary>
			[Register ("removeFilter", "(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean RemoveFilter (global::Android.App.Activity activity, string tag) {
				const string __id = "removeFilter.(Landroid/app/Activity;Ljava/lang/String;)Ljava/lang/Boolean;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					__args [1] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
					GC.KeepAlive (activity);
				}
			}

			/// <summary>
			/// Instance removeFilters; the same array copy-back as FilterActivities.
			/// </summary>
			[Register ("removeFilters", "([Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean RemoveFilters (params global::Java.Lang.Class[] clazz) {
				const string __id = "removeFilters.([Ljava/lang/Class;)Ljava/lang/Boolean;";
				IntPtr native_clazz = JNIEnv.NewArray (clazz);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clazz);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (clazz != null) {
						JNIEnv.CopyArray (native_clazz, clazz);
						JNIEnv.DeleteLocalRef (native_clazz);
					}
					GC.KeepAlive (clazz);
				}
			}

			/// <summary>
			/// Tag plus classes; the tag is deleted first, then the array if it exists.
			/// </summary>
			[Register ("removeFilters", "(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;", "")]
			public unsafe global::Java.Lang.Boolean RemoveFilters (string tag, params global::Java.Lang.Class[] clazz) {
				const string __id = "removeFilters.(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/Boolean;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				IntPtr native_clazz = JNIEnv.NewArray (clazz);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_tag);
					__args [1] = new JniArgumentValue (native_clazz);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
					if (clazz != null) {
						JNIEnv.CopyArray (native_clazz, clazz);
						JNIEnv.DeleteLocalRef (native_clazz);
					}
					GC.KeepAlive (clazz);
				}
			}

			/// <summary>
			/// Instance show with no tag; this is separate from Builder.Show, which ends a builder
			/// chain.
			/// </summary>
			[Register ("show", "()Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit Show () {
				const string __id = "show.()Lkotlin/Unit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Instance show with a tag.
			/// </summary>
			[Register ("show", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit Show (string tag) {
				const string __id = "show.(Ljava/lang/String;)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Instance updateFloat with no arguments.
			/// </summary>
			[Register ("updateFloat", "()Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit UpdateFloat () {
				const string __id = "updateFloat.()Lkotlin/Unit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Instance updateFloat with only a tag.
			/// </summary>
			[Register ("updateFloat", "(Ljava/lang/String;)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit UpdateFloat (string tag) {
				const string __id = "updateFloat.(Ljava/lang/String;)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Tag plus x, in the same slot layout as the static UpdateFloat(string, int).
			/// </summary>
			[Register ("updateFloat", "(Ljava/lang/String;I)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit UpdateFloat (string tag, int x) {
				const string __id = "updateFloat.(Ljava/lang/String;I)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_tag);
					__args [1] = new JniArgumentValue (x);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Tag, x and y in three slots, in signature order.
			/// </summary>
			[Register ("updateFloat", "(Ljava/lang/String;II)Lkotlin/Unit;", "")]
			public unsafe global::Kotlin.Unit UpdateFloat (string tag, int x, int y) {
				const string __id = "updateFloat.(Ljava/lang/String;II)Lkotlin/Unit;";
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_tag);
					__args [1] = new JniArgumentValue (x);
					__args [2] = new JniArgumentValue (y);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			/// <summary>
			/// Instance version of the static With; it returns the Java Builder wrapped as a
			/// managed Builder, and null input is sent as a null reference.
			/// </summary>
			[Register ("with", "(Landroid/content/Context;)Lcom/albetro/easyfloat/EasyFloat$Builder;", "")]
			public unsafe Builder With (global::Android.Content.Context activity) {
				const string __id = "with.(Landroid/content/Context;)Lcom/albetro/easyfloat/EasyFloat$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (activity);
				}
			}
		}

#pragma warning restore CS1591
	}
}
