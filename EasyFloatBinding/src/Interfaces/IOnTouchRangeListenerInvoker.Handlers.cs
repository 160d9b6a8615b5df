/*
 * Lets managed code use a Java object that implements OnTouchRangeListener, and gives Java the
 * static handlers that forward its calls to a managed implementation. The constructor first checks
 * the handle against the interface class resolved by _members. It then keeps a global reference to
 * the object's own class, which Dispose releases before the base disposes the peer. Each handler
 * getter builds its JNI delegate once and keeps it in a static field. The handlers look up the
 * managed peers for the receiver and its arguments without taking over the JNI references, then
 * call the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Interfaces {
	/// <summary>
	/// Second half of the invoker: the peer setup, and the handlers through which Java reaches a
	/// managed implementation of IOnTouchRangeListener. The other half holds the calls from managed code
	/// to a Java implementation.
	/// </summary>
	internal partial class IOnTouchRangeListenerInvoker {

		/// <summary>
		/// Ties the JNI type name to this invoker type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/interfaces/OnTouchRangeListener", typeof (IOnTouchRangeListenerInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface class, not of the wrapped object's concrete class; Validate
			// tests instances against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class_ref, so after Dispose this is IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the Java class of the wrapped object, against which the method IDs
		/// are looked up. It is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// before the base takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Any Java class implementing the interface passes, whatever its concrete type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.albetro.easyfloat.interfaces.OnTouchRangeListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check plus the zeroing below keep a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTouchRangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame; it is
			// promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_;
#pragma warning disable 0169
		/// <summary>
		/// The static field keeps the delegate reachable for as long as Java may call through it,
		/// and later requests get the same instance.
		/// </summary>
		static Delegate GetTouchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_Handler ()
		{
			if (cb_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_ == null)
				cb_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_TouchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_);
			return cb_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_;
		}

		/// <summary>
		/// The suffix follows the JNI signature (ZLcom/albetro/easyfloat/widget/BaseSwitchView;)V:
		/// a boolean and a view in, void out. DoNotTransfer leaves both references owned by the JNI
		/// caller.
		/// </summary>
		static void n_TouchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_ (IntPtr jnienv, IntPtr native__this, bool inRange, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnTouchRangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Com.Albetro.Easyfloat.Widget.BaseSwitchView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.TouchInRange (inRange, view);
		}
#pragma warning restore 0169

		IntPtr id_touchInRange_ZLcom_albetro_easyfloat_widget_BaseSwitchView_;

		static Delegate? cb_touchUpInRange;
#pragma warning disable 0169
		static Delegate GetTouchUpInRangeHandler ()
		{
			if (cb_touchUpInRange == null)
				cb_touchUpInRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TouchUpInRange);
			return cb_touchUpInRange;
		}

		/// <summary>
		/// Same pattern as the handler above, with no arguments to convert.
		/// </summary>
		static void n_TouchUpInRange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Interfaces.IOnTouchRangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TouchUpInRange ();
		}
#pragma warning restore 0169

		IntPtr id_touchUpInRange;
	}
}
