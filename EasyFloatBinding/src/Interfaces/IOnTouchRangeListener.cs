/*
 * C# form of the Java OnTouchRangeListener interface. touchInRange takes a boolean and a
 * BaseSwitchView from the Widget namespace, and touchUpInRange takes nothing. Java implementations
 * are wrapped by IOnTouchRangeListenerInvoker.
 */
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;
using Com.Albetro.Easyfloat.Widget;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnTouchRangeListener", "", "Com.Albetro.Easyfloat.Interfaces.IOnTouchRangeListenerInvoker")]
	public interface IOnTouchRangeListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("touchInRange", "(ZLcom/albetro/easyfloat/widget/BaseSwitchView;)V", "GetTouchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_Handler:Com.Albetro.Easyfloat.Interfaces.IOnTouchRangeListenerInvoker, EasyFloatBinding")]
		void TouchInRange (bool inRange, Com.Albetro.Easyfloat.Widget.BaseSwitchView? view);

		[global::Android.Runtime.Register ("touchUpInRange", "()V", "GetTouchUpInRangeHandler:Com.Albetro.Easyfloat.Interfaces.IOnTouchRangeListenerInvoker, EasyFloatBinding")]
		void TouchUpInRange ();

	}
}
