using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Widget {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albetro.easyfloat.widget']/class[@name='BaseSwitchView']"
	/// <summary>
	/// Only the type is bound, as IOnTouchRangeListener.TouchInRange passes it. It is declared on
	/// android.view.View, an ancestor of every view class; members of the Java class are not bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/albetro/easyfloat/widget/BaseSwitchView", DoNotGenerateAcw=true)]
	public abstract partial class BaseSwitchView : global::Android.Views.View {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/widget/BaseSwitchView", typeof (BaseSwitchView));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseSwitchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The runtime cannot instantiate an abstract type, so it wraps Java instances of
	/// BaseSwitchView, or of an unbound subclass, in this invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/albetro/easyfloat/widget/BaseSwitchView", DoNotGenerateAcw=true)]
	internal partial class BaseSwitchViewInvoker : BaseSwitchView {

		public BaseSwitchViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/widget/BaseSwitchView", typeof (BaseSwitchViewInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
