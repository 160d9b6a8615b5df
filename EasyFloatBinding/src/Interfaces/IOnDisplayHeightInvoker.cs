/*
 * Wraps a Java object implementing OnDisplayHeight so that C# can call getDisplayRealHeight on it
 * and get the int back directly.
 */
using System;
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnDisplayHeight", DoNotGenerateAcw=true)]
	internal partial class IOnDisplayHeightInvoker : global::Java.Lang.Object, IOnDisplayHeight {

		public unsafe int GetDisplayRealHeight (global::Android.Content.Context? p0)
		{
			// The method ID is looked up on the first call and kept in the field for every later
			// call.
			if (id_getDisplayRealHeight_Landroid_content_Context_ == IntPtr.Zero)
				id_getDisplayRealHeight_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getDisplayRealHeight", "(Landroid/content/Context;)I");
			JValue* __args = stackalloc JValue [1];
			// A null context is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			int __rm = JNIEnv.CallIntMethod (Handle, id_getDisplayRealHeight_Landroid_content_Context_, __args);
			return __rm;
		}
	}
}
