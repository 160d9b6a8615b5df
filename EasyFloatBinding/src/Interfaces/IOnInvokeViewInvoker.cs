/*
 * Calls invoke on a Java object implementing OnInvokeView. It caches the method ID on the first
 * call and passes the view's handle, or IntPtr.Zero when the view is null.
 */
using System;
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnInvokeView", DoNotGenerateAcw=true)]
	internal partial class IOnInvokeViewInvoker : global::Java.Lang.Object, IOnInvokeView {

		public unsafe void Invoke (global::Android.Views.View? p0)
		{
			if (id_invoke_Landroid_view_View_ == IntPtr.Zero)
				id_invoke_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_invoke_Landroid_view_View_, __args);
		}
	}
}
