using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Albetro.Easyfloat.Enums {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.albetro.easyfloat.enums']/class[@name='ShowPattern']"
	/// <summary>
	/// Java enums bind as sealed Java.Lang.Enum subclasses. Each constant is a static property read
	/// from the Java static field, so the managed side never creates enum instances itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/albetro/easyfloat/enums/ShowPattern", DoNotGenerateAcw=true)]
	public sealed partial class ShowPattern : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.albetro.easyfloat.enums']/class[@name='ShowPattern']/field[@name='ALL_TIME']"
		/// <summary>
		/// Read from the Java static field ALL_TIME on each access; MainActivity passes it to
		/// SetShowPattern.
		/// </summary>
		[Register ("ALL_TIME")]
		public static global::Com.Albetro.Easyfloat.Enums.ShowPattern? AllTime {
			get {
				const string __id = "ALL_TIME.Lcom/albetro/easyfloat/enums/ShowPattern;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Albetro.Easyfloat.Enums.ShowPattern> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/enums/ShowPattern", typeof (ShowPattern));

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

		/// <summary>
		/// Only the runtime wraps enum constants, so this constructor is internal.
		/// </summary>
		internal ShowPattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
