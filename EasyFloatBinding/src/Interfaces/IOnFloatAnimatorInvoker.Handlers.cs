/*
 * Wraps a Java OnFloatAnimator object for managed callers and routes Java's enterAnim and exitAnim
 * calls to a managed IOnFloatAnimator. The constructor validates the handle before the base class
 * takes it and keeps a global reference to the object's class, which Dispose frees. Each Java
 * method has a static field caching its delegate, a getter that fills it, a static n_ handler that
 * turns the view, layout parameters, window manager and SidePattern handles into managed wrappers,
 * and an id_ field. Both handlers give the managed method's result back to Java as a new local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Interfaces {
	/// <summary>
	/// Second half of the invoker: the peer setup, and the handlers through which Java reaches a
	/// managed implementation of IOnFloatAnimator. The other half holds the calls from managed code
	/// to a Java implementation.
	/// </summary>
	internal partial class IOnFloatAnimatorInvoker {

		/// <summary>
		/// Names the Java interface by its JNI path; java_class_ref takes its class handle from
		/// here, and Validate uses that handle for the instance test.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/interfaces/OnFloatAnimator", typeof (IOnFloatAnimatorInvoker));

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
			// Returns the object's own class from class_ref rather than the interface class, so it
			// reads zero once Dispose has run.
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
			// Runs before the base constructor, since it is evaluated as the base(...) argument; a
			// handle of any class not implementing OnFloatAnimator raises InvalidCastException,
			// and no peer is made.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.albetro.easyfloat.interfaces.OnFloatAnimator'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a first Dispose deletes the
			// global reference, while a second finds zero and goes straight to base.Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnFloatAnimatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference tied to the current JNI frame; it is
			// promoted to a global one, and the local one is deleted right away so it does not
			// hold a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
#pragma warning disable 0169
		static Delegate GetEnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler ()
		{
			// Built once, on the first request, and stored in the static field, so the same
			// delegate is handed out afterwards. Its delegate type takes two pointers and four
			// references and returns a reference, matching the handler below.
			if (cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ == null)
				cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_EnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_);
			return cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
		}

		static IntPtr n_EnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native__params, IntPtr native_windowManager, IntPtr native_sidePattern)
		{
			// All five handles stay owned by the Java caller, hence DoNotTransfer. The sidePattern
			// handle is wrapped as SidePattern, so the managed animator receives a bound enum
			// object.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native__params, JniHandleOwnership.DoNotTransfer);
			var windowManager = global::Java.Lang.Object.GetObject<global::Android.Views.IWindowManager> (native_windowManager, JniHandleOwnership.DoNotTransfer);
			var sidePattern = global::Java.Lang.Object.GetObject<global::Com.Albetro.Easyfloat.Enums.SidePattern> (native_sidePattern, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the object the managed
			// EnterAnim returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EnterAnim (view, p1, windowManager, sidePattern));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero at start; no code in this half writes it.
		/// </summary>
		IntPtr id_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;

		static Delegate? cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
#pragma warning disable 0169
		static Delegate GetExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler ()
		{
			if (cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ == null)
				cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_);
			return cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
		}

		static IntPtr n_ExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native__params, IntPtr native_windowManager, IntPtr native_sidePattern)
		{
			// Same unwrapping and the same DoNotTransfer ownership as the enterAnim handler; only
			// the managed method called differs.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native__params, JniHandleOwnership.DoNotTransfer);
			var windowManager = global::Java.Lang.Object.GetObject<global::Android.Views.IWindowManager> (native_windowManager, JniHandleOwnership.DoNotTransfer);
			var sidePattern = global::Java.Lang.Object.GetObject<global::Com.Albetro.Easyfloat.Enums.SidePattern> (native_sidePattern, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExitAnim (view, p1, windowManager, sidePattern));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the enterAnim ID, this half leaves it at zero.
		/// </summary>
		IntPtr id_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
	}
}
