/*
 * Forwards each IOnFloatCallbacks call from C# to a Java object that implements OnFloatCallbacks.
 * Every method follows the same order: fetch and cache its method ID on first use, build a stack
 * JValue array in Java signature order with null references as IntPtr.Zero, then call
 * CallVoidMethod on Handle. CreatedResult is the only method that allocates a Java object of its
 * own, a String for msg.
 */
using System;
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnFloatCallbacks", DoNotGenerateAcw=true)]
	internal partial class IOnFloatCallbacksInvoker : global::Java.Lang.Object, IOnFloatCallbacks {

		public unsafe void CreatedResult (bool isCreated, string? msg, global::Android.Views.View? view)
		{
			// Each method has its own cached ID field, and a zero value means it has not been
			// looked up yet.
			if (id_createdResult_ZLjava_lang_String_Landroid_view_View_ == IntPtr.Zero)
				id_createdResult_ZLjava_lang_String_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "createdResult", "(ZLjava/lang/String;Landroid/view/View;)V");
			// NewString creates a Java string as a local reference that this method owns, so it
			// has to be released after the call.
			IntPtr native_msg = JNIEnv.NewString (msg);
			JValue* __args = stackalloc JValue [3];
			// JValue(bool) stores the flag as a JNI boolean, matching the Z in the signature.
			__args [0] = new JValue (isCreated);
			__args [1] = new JValue (native_msg);
			__args [2] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_createdResult_ZLjava_lang_String_Landroid_view_View_, __args);
			// Deleting the local reference after the call stops repeated callbacks from piling up
			// local references in the current JNI frame. If Java stored the string, it holds its
			// own reference.
			JNIEnv.DeleteLocalRef (native_msg);
		}

		public unsafe void Dismiss ()
		{
			// Dismiss has no arguments, so no buffer is built and the overload without an argument
			// array is used.
			if (id_dismiss == IntPtr.Zero)
				id_dismiss = JNIEnv.GetMethodID (class_ref, "dismiss", "()V");
			JNIEnv.CallVoidMethod (Handle, id_dismiss);
		}

		public unsafe void Drag (global::Android.Views.View? view, global::Android.Views.MotionEvent? e)
		{
			if (id_drag_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_drag_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "drag", "(Landroid/view/View;Landroid/view/MotionEvent;)V");
			// Two slots, the view and then the motion event, in the same order as the Java
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (Handle, id_drag_Landroid_view_View_Landroid_view_MotionEvent_, __args);
		}

		public unsafe void DragEnd (global::Android.Views.View? view)
		{
			if (id_dragEnd_Landroid_view_View_ == IntPtr.Zero)
				id_dragEnd_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "dragEnd", "(Landroid/view/View;)V");
			// One view slot. DragEnd, Hide and Show share this shape and differ only in the Java
			// method name.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_dragEnd_Landroid_view_View_, __args);
		}

		public unsafe void Hide (global::Android.Views.View? view)
		{
			if (id_hide_Landroid_view_View_ == IntPtr.Zero)
				id_hide_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "hide", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_hide_Landroid_view_View_, __args);
		}

		public unsafe void Show (global::Android.Views.View? view)
		{
			if (id_show_Landroid_view_View_ == IntPtr.Zero)
				id_show_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "show", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_show_Landroid_view_View_, __args);
		}

		public unsafe void TouchEvent (global::Android.Views.View? view, global::Android.Views.MotionEvent? e)
		{
			if (id_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "touchEvent", "(Landroid/view/View;Landroid/view/MotionEvent;)V");
			// Same signature as Drag but a separate method ID, because IDs are per method name.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (Handle, id_touchEvent_Landroid_view_View_Landroid_view_MotionEvent_, __args);
		}
	}
}
