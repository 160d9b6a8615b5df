using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Interfaces {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albetro.easyfloat.interfaces']/class[@name='FloatCallbacks']"
	/// <summary>
	/// FloatConfig names this type without the I prefix that bound interfaces carry, so it is
	/// bound as a class. Only the type is bound: FloatConfig just passes it through by handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/albetro/easyfloat/interfaces/FloatCallbacks", DoNotGenerateAcw=true)]
	public sealed partial class FloatCallbacks : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/interfaces/FloatCallbacks", typeof (FloatCallbacks));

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

		internal FloatCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
