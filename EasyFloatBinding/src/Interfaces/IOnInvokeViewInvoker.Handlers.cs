/*
 * Wraps a Java OnInvokeView object and lets Java call a managed IOnInvokeView's Invoke with a
 * view. Validate rejects handles of other Java types before the base constructor sees them. The
 * constructor keeps a global reference to the object's class until Dispose frees it. A single
 * cached delegate over n_Invoke_Landroid_view_View_ is the route from Java into managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Interfaces {
	/// <summary>
	/// Second half of the invoker: the peer setup, and the handlers through which Java reaches a
	/// managed implementation of IOnInvokeView. The other half holds the calls from managed code
	/// to a Java implementation.
	/// </summary>
	internal partial class IOnInvokeViewInvoker {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/interfaces/OnInvokeView", typeof (IOnInvokeViewInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the Java class of the wrapped object, against which the method IDs
		/// are looked up. It is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// As the base(...) argument, this check runs first; a handle that is not an
			// OnInvokeView throws InvalidCastException with its class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.albetro.easyfloat.interfaces.OnInvokeView'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Reset to zero after deleting so a second Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnInvokeViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is turned into a global one and
			// released at once, so only class_ref holds the class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetInvoke_Landroid_view_View_Handler ()
		{
			// Filled on the first request; every later request gets this same delegate.
			if (cb_invoke_Landroid_view_View_ == null)
				cb_invoke_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Invoke_Landroid_view_View_);
			return cb_invoke_Landroid_view_View_;
		}

		static void n_Invoke_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java keeps ownership of both references (DoNotTransfer); the wrapped view is handed
			// to Invoke, and nothing is returned.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnInvokeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Invoke (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts at zero; nothing in this half sets it.
		/// </summary>
		IntPtr id_invoke_Landroid_view_View_;
	}
}
