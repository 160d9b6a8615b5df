/*
 * C# form of the Java OnFloatCallbacks interface, made of seven void methods. They report a
 * creation result with a flag and a message, dismissal, hide and show of a view, and touch and
 * drag events on a view. A C# class that implements it can be passed to Java, which calls back
 * through the connectors named in each Register attribute. A Java implementation is wrapped by
 * IOnFloatCallbacksInvoker.
 */
using System;
using Android.Runtime;
using Android.Views;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Interfaces {
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/OnFloatCallbacks", "", "Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker")]
	public interface IOnFloatCallbacks : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The Java signature takes a boolean, a String and a View and returns void. msg and view
		/// may arrive as null.
		/// </summary>
		[global::Android.Runtime.Register ("createdResult", "(ZLjava/lang/String;Landroid/view/View;)V", "GetCreatedResult_ZLjava_lang_String_Landroid_view_View_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker, EasyFloatBinding")]
		void CreatedResult (bool isCreated, string? msg, Android.Views.View? view);

		/// <summary>
		/// dismiss takes no arguments, so no view is passed with it.
		/// </summary>
		[global::Android.Runtime.Register ("dismiss", "()V", "GetDismissHandler:Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker, EasyFloatBinding")]
		void Dismiss ();

		/// <summary>
		/// drag and touchEvent share the same (View, MotionEvent) shape and differ only in the Java
		/// method they map to.
		/// </summary>
		[global::Android.Runtime.Register ("drag", "(Landroid/view/View;Landroid/view/MotionEvent;)V", "GetDrag_Landroid_view_View_Landroid_view_MotionEvent_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker, EasyFloatBinding")]
		void Drag (Android.Views.View? view, Android.Views.MotionEvent? e);

		[global::Android.Runtime.Register ("dragEnd", "(Landroid/view/View;)V", "GetDragEnd_Landroid_view_View_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker, EasyFloatBinding")]
		void DragEnd (Android.Views.View? view);

		[global::Android.Runtime.Register ("hide", "(Landroid/view/View;)V", "GetHide_Landroid_view_View_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker, EasyFloatBinding")]
		void Hide (Android.Views.View? view);

		[global::Android.Runtime.Register ("show", "(Landroid/view/View;)V", "GetShow_Landroid_view_View_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker, EasyFloatBinding")]
		void Show (Android.Views.View? view);

		[global::Android.Runtime.Register ("touchEvent", "(Landroid/view/View;Landroid/view/MotionEvent;)V", "GetTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_Handler:Com.Albetro.Easyfloat.Interfaces.IOnFloatCallbacksInvoker, EasyFloatBinding")]
		void TouchEvent (Android.Views.View? view, Android.Views.MotionEvent? e);

	}
}
