/*
 * Forwards both OnTouchRangeListener methods from C# to a Java object. Each method caches its own
 * method ID on the first call, then makes a void virtual call on Handle.
 */
using System;
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;
using Com.Albetro.Easyfloat.Widget;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnTouchRangeListener", DoNotGenerateAcw=true)]
	internal partial class IOnTouchRangeListenerInvoker : global::Java.Lang.Object, IOnTouchRangeListener {

		public unsafe void TouchInRange (bool inRange, Com.Albetro.Easyfloat.Widget.BaseSwitchView? view)
		{
			if (id_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_ == IntPtr.Zero)
				id_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_ = JNIEnv.GetMethodID (class_ref, "touchInRange", "(ZLcom/albetro/easyfloat/widget/BaseSwitchView;)V");
			JValue* __args = stackalloc JValue [2];
			// Slot order follows the signature (ZL...): the boolean first, then the view handle,
			// or IntPtr.Zero for a null view.
			__args [0] = new JValue (inRange);
			__args [1] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_, __args);
		}

		public unsafe void TouchUpInRange ()
		{
			// No arguments, so the call uses only the receiver handle and the cached ID.
			if (id_touchUpInRange == IntPtr.Zero)
				id_touchUpInRange = JNIEnv.GetMethodID (class_ref, "touchUpInRange", "()V");
			JNIEnv.CallVoidMethod (Handle, id_touchUpInRange);
		}
	}
}
