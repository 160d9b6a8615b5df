/*
 * C# form of the Java OnPermissionResult interface, whose only method receives a boolean isOpen
 * and returns nothing. Java implementations are wrapped by IOnPermissionResultInvoker.
 */
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnPermissionResult", "", "Com.Albetro.Easyfloat.Interfaces.IOnPermissionResultInvoker")]
	public interface IOnPermissionResult : IJavaObject, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("permissionResult", "(Z)V", "GetPermissionResult_ZHandler:Com.Albetro.Easyfloat.Interfaces.IOnPermissionResultInvoker, EasyFloatBinding")]
		void PermissionResult (bool isOpen);

	}
}
