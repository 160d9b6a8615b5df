/*
 * Calls permissionResult on a Java object implementing OnPermissionResult, looking up its method
 * ID once and reusing it.
 */
using System;
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnPermissionResult", DoNotGenerateAcw=true)]
	internal partial class IOnPermissionResultInvoker : global::Java.Lang.Object, IOnPermissionResult {

		public unsafe void PermissionResult (bool isOpen)
		{
			if (id_permissionResult_Z == IntPtr.Zero)
				id_permissionResult_Z = JNIEnv.GetMethodID (class_ref, "permissionResult", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool goes through as a JNI boolean to match the (Z)V signature, and no reference
			// handling is needed.
			__args [0] = new JValue (isOpen);
			JNIEnv.CallVoidMethod (Handle, id_permissionResult_Z, __args);
		}
	}
}
