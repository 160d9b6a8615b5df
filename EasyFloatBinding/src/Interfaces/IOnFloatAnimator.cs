/*
 * C# form of the Java OnFloatAnimator interface, which DefaultAnimator implements. Each of its two
 * methods takes the view, its window layout parameters, the window manager and a SidePattern, and
 * returns an Animator or null. Java objects that implement it without a managed type are wrapped
 * by IOnFloatAnimatorInvoker.
 */
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnFloatAnimator", "", "Com.Albetro.Easyfloat.Interfaces.IOnFloatAnimatorInvoker")]
	public interface IOnFloatAnimator : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The third Register argument names the connector and the type and assembly that hold it.
		/// The runtime uses it to route Java calls to enterAnim into a C# implementation.
		/// </summary>
		[global::Android.Runtime.Register ("enterAnim", "(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;", "GetEnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatAnimatorInvoker, EasyFloatBinding")]
		Android.Animation.Animator? EnterAnim (Android.Views.View? view, Android.Views.WindowManagerLayoutParams? @params, Android.Views.IWindowManager? windowManager, global::Com.Albetro.Easyfloat.Enums.SidePattern? sidePattern);

		/// <summary>
		/// Same routing for exitAnim, through its own connector in IOnFloatAnimatorInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("exitAnim", "(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;", "GetExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatAnimatorInvoker, EasyFloatBinding")]
		Android.Animation.Animator? ExitAnim (Android.Views.View? view, Android.Views.WindowManagerLayoutParams? @params, Android.Views.IWindowManager? windowManager, global::Com.Albetro.Easyfloat.Enums.SidePattern? sidePattern);

	}
}
