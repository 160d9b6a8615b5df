/*
 * C# form of the Java OnInvokeView interface, with one void method invoke that takes a View. Java
 * implementations are wrapped by IOnInvokeViewInvoker.
 */
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnInvokeView", "", "Com.Albetro.Easyfloat.Interfaces.IOnInvokeViewInvoker")]
	public interface IOnInvokeView : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("invoke", "(Landroid/view/View;)V", "GetInvoke_Landroid_view_View_Handler:Com.Albetro.Easyfloat.Interfaces.IOnInvokeViewInvoker, EasyFloatBinding")]
		void Invoke (Android.Views.View? p0);

	}
}
