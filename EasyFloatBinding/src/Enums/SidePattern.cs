using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Enums {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albetro.easyfloat.enums']/class[@name='SidePattern']"
	/// <summary>
	/// Bound the same way as ShowPattern. No constant is bound, because no code here names one;
	/// values reach managed code only from Java, for example as the animator's sidePattern.
	/// </summary>
	[global::Android.Runtime.Register ("com/albetro/easyfloat/enums/SidePattern", DoNotGenerateAcw=true)]
	public sealed partial class SidePattern : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/enums/SidePattern", typeof (SidePattern));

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

		internal SidePattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
