/*
 * Declares the C# form of the Java interface OnDisplayHeight, whose single method takes a Context
 * and returns an int. Java objects that implement it are wrapped by IOnDisplayHeightInvoker.
 */
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnDisplayHeight", "", "Com.Albetro.Easyfloat.Interfaces.IOnDisplayHeightInvoker")]
	public interface IOnDisplayHeight : IJavaObject, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("getDisplayRealHeight", "(Landroid/content/Context;)I", "GetGetDisplayRealHeight_Landroid_content_Context_Handler:Com.Albetro.Easyfloat.Interfaces.IOnDisplayHeightInvoker, EasyFloatBinding")]
		int GetDisplayRealHeight (global::Android.Content.Context? p0);

	}
}
