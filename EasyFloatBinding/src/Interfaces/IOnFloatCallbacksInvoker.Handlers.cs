/*
 * Wraps a Java OnFloatCallbacks object and carries Java's callback calls into a managed
 * IOnFloatCallbacks. Validate checks the handle's type before construction, and the constructor
 * keeps a global class reference that Dispose frees. Each Java method is served by a static field
 * caching its delegate, a getter that fills that field on first use, a static n_ handler that
 * wraps the raw handles and forwards the call, and an id_ field. Every handler here returns void,
 * so no value flows back to Java. Handlers with the same argument shape share a delegate type but
 * never a cached delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Interfaces {
	/// <summary>
	/// Second half of the invoker: the peer setup, and the handlers through which Java reaches a
	/// managed implementation of IOnFloatCallbacks. The other half holds the calls from managed code
	/// to a Java implementation.
	/// </summary>
	internal partial class IOnFloatCallbacksInvoker {

		/// <summary>
		/// This JNI name fixes which Java interface Validate accepts.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/interfaces/OnFloatCallbacks", typeof (IOnFloatCallbacksInvoker));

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
			// Gives the wrapped object's own class, not the interface, and becomes zero after
			// Dispose.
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
			// Evaluated in the base(...) argument, so it runs first; for a handle of an unrelated
			// Java class it throws InvalidCastException carrying that class name, and no peer is
			// created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.albetro.easyfloat.interfaces.OnFloatCallbacks'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing means a repeated Dispose does not delete the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnFloatCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local to this JNI frame; a global copy is
			// kept in class_ref, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one cached delegate serves every invoker instance.
		/// </summary>
		static Delegate? cb_createdResult_ZLjava_lang_String_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetCreatedResult_ZLjava_lang_String_Landroid_view_View_Handler ()
		{
			// Only the first request creates the delegate; later requests get the one stored in
			// the field.
			if (cb_createdResult_ZLjava_lang_String_Landroid_view_View_ == null)
				cb_createdResult_ZLjava_lang_String_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_CreatedResult_ZLjava_lang_String_Landroid_view_View_);
			return cb_createdResult_ZLjava_lang_String_Landroid_view_View_;
		}

		static void n_CreatedResult_ZLjava_lang_String_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, bool isCreated, IntPtr native_msg, IntPtr native_view)
		{
			// The Java boolean arrives as a plain bool; GetString copies msg into a managed
			// string, and the view is wrapped. DoNotTransfer leaves the caller's references for
			// Java to free.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.CreatedResult (isCreated, msg, view);
		}
#pragma warning restore 0169

		IntPtr id_createdResult_ZLjava_lang_String_Landroid_view_View_;

		static Delegate? cb_dismiss;
#pragma warning disable 0169
		static Delegate GetDismissHandler ()
		{
			// The delegate type takes only the JNI environment and the target, since dismiss has
			// no parameters.
			if (cb_dismiss == null)
				cb_dismiss = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dismiss);
			return cb_dismiss;
		}

		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dismiss ();
		}
#pragma warning restore 0169

		IntPtr id_dismiss;

		static Delegate? cb_drag_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetDrag_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			// Drag and TouchEvent share one delegate type (two references, void return), yet each
			// keeps its own cached delegate bound to its own n_ handler.
			if (cb_drag_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_drag_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Drag_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_drag_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		static void n_Drag_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_e)
		{
			// Both the view and the event references stay owned by Java; the managed Drag gets
			// wrappers over them.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Drag (view, e);
		}
#pragma warning restore 0169

		IntPtr id_drag_Landroid_view_View_Landroid_view_MotionEvent_;

		static Delegate? cb_dragEnd_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetDragEnd_Landroid_view_View_Handler ()
		{
			if (cb_dragEnd_Landroid_view_View_ == null)
				cb_dragEnd_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DragEnd_Landroid_view_View_);
			return cb_dragEnd_Landroid_view_View_;
		}

		static void n_DragEnd_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Same single-view pattern as Hide and Show: the view handle is wrapped without taking
			// ownership.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.DragEnd (view);
		}
#pragma warning restore 0169

		IntPtr id_dragEnd_Landroid_view_View_;

		static Delegate? cb_hide_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetHide_Landroid_view_View_Handler ()
		{
			// Hide and Show handlers have the same shape; separate fields keep each Java method
			// tied to its own n_ handler.
			if (cb_hide_Landroid_view_View_ == null)
				cb_hide_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Hide_Landroid_view_View_);
			return cb_hide_Landroid_view_View_;
		}

		static void n_Hide_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Hide (view);
		}
#pragma warning restore 0169

		IntPtr id_hide_Landroid_view_View_;

		static Delegate? cb_show_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetShow_Landroid_view_View_Handler ()
		{
			if (cb_show_Landroid_view_View_ == null)
				cb_show_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Show_Landroid_view_View_);
			return cb_show_Landroid_view_View_;
		}

		static void n_Show_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Show (view);
		}
#pragma warning restore 0169

		IntPtr id_show_Landroid_view_View_;

		static Delegate? cb_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TouchEvent_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		static void n_TouchEvent_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_e)
		{
			// Unwraps exactly like the drag handler, then forwards to TouchEvent instead.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.TouchEvent (view, e);
		}
#pragma warning restore 0169

		/// <summary>
		/// None of the id_ fields in this class is assigned in this half; they all start at zero.
		/// </summary>
		IntPtr id_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_;
	}
}
