/*
 * Lets C# call enterAnim and exitAnim on any Java object that implements OnFloatAnimator. Each
 * method caches its JNI method ID on first use, packs the four arguments as raw handles into a
 * stack buffer, makes a virtual Java call on Handle and wraps the Animator that comes back. Unlike
 * DefaultAnimator, it works through JNIEnv and JValue instead of a member table.
 */
using System;
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnFloatAnimator", DoNotGenerateAcw=true)]
	internal partial class IOnFloatAnimatorInvoker : global::Java.Lang.Object, IOnFloatAnimator {

		public unsafe global::Android.Animation.Animator? EnterAnim (global::Android.Views.View? view, global::Android.Views.WindowManagerLayoutParams? @params, global::Android.Views.IWindowManager? windowManager, global::Com.Albetro.Easyfloat.Enums.SidePattern? sidePattern)
		{
			// The method ID is looked up once against class_ref by name and JNI signature, then
			// reused. The signature string must match the Java method exactly, or the lookup
			// fails.
			if (id_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ == IntPtr.Zero)
				id_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ = JNIEnv.GetMethodID (class_ref, "enterAnim", "(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;");
			// Four slots in signature order: view, layout parameters, window manager, side
			// pattern. A null argument is stored as IntPtr.Zero, which is a Java null.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			__args [2] = new JValue ((windowManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) windowManager).Handle);
			__args [3] = new JValue ((sidePattern == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePattern).Handle);
			// CallObjectMethod dispatches virtually, so the Java object's own implementation runs.
			// TransferLocalRef lets the wrapper take over and release the returned local
			// reference, and a null result becomes a C# null.
			global::Android.Animation.Animator __rm = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (JNIEnv.CallObjectMethod  (Handle, id_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		public unsafe global::Android.Animation.Animator? ExitAnim (global::Android.Views.View? view, global::Android.Views.WindowManagerLayoutParams? @params, global::Android.Views.IWindowManager? windowManager, global::Com.Albetro.Easyfloat.Enums.SidePattern? sidePattern)
		{
			// Same lookup-once rule, kept in a separate field because method IDs are per name and
			// signature.
			if (id_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ == IntPtr.Zero)
				id_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ = JNIEnv.GetMethodID (class_ref, "exitAnim", "(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			__args [2] = new JValue ((windowManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) windowManager).Handle);
			__args [3] = new JValue ((sidePattern == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePattern).Handle);
			// Same call and result ownership as EnterAnim, this time for exitAnim.
			global::Android.Animation.Animator __rm = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (JNIEnv.CallObjectMethod  (Handle, id_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}
	}

}
