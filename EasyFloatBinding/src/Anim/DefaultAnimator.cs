/*
 * Exposes the Java class com/albetro/easyfloat/anim/DefaultAnimator to .NET as a managed peer that
 * implements IOnFloatAnimator. C# calls to EnterAnim or ExitAnim pack their four arguments into
 * JNI values and invoke the Java method through the shared _members table, then wrap the Java
 * Animator that comes back. Calls in the other direction arrive at the static n_ methods when Java
 * invokes enterAnim or exitAnim on an object whose managed type overrides them. Those methods wrap
 * each raw handle, call the virtual C# method and return the result to Java as a local reference.
 * The nested WhenMappings type can only wrap a Java object that already exists.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

using Com.Albetro.Easyfloat.Enums;

namespace Com.Albetro.Easyfloat.Anim {
	/// <summary>
	/// DoNotGenerateAcw=true marks this as a wrapper over an existing Java class, so no Java
	/// callable wrapper is emitted for it. The Java type name here must match the one given to
	/// _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/albetro/easyfloat/anim/DefaultAnimator", DoNotGenerateAcw=true)]
	public class DefaultAnimator : global::Java.Lang.Object, global::Com.Albetro.Easyfloat.Interfaces.IOnFloatAnimator {

		/// <summary>
		/// JNI class handle for DefaultAnimator, read from the shared _members table instead of
		/// being looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static member table, so base-class machinery resolves methods against the
		/// DefaultAnimator Java class whatever managed subclass this instance really is.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for. The runtime compares an instance's actual type
		/// against them when it chooses between virtual and non-virtual dispatch.
		/// </summary>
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
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the JNI reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected DefaultAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.albetro.easyfloat.anim']/class[@name='DefaultAnimator']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object is being built to back a Java instance that
			// already exists, and in that case no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;
			// Creates the Java object for the runtime type of this, so a managed subclass gets its
			// own Java class instead of plain DefaultAnimator. The Java constructor has not run at
			// this point.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds this wrapper to the new Java object and takes over its local reference. This
			// step must come between StartCreateInstance and FinishCreateInstance, and
			// FinishCreateInstance then runs the ()V constructor on that same object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the enterAnim callback. It stays null until the connector is first
		/// asked for it and is reused for every later request.
		/// </summary>
		static Delegate? cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on EnterAnim. The runtime calls it to get the
		/// native entry point when a managed subclass overrides EnterAnim, so Java calls to
		/// enterAnim land in n_EnterAnim.
		/// </summary>
		static Delegate GetEnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_EnterAnim so that a managed exception thrown
			// inside it goes to the runtime's JNI exception handling instead of escaping into
			// native frames.
			if (cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ == null)
				cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_EnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_);
			return cb_enterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment, native__this is the Java receiver
		/// and the rest are raw argument references. Every argument uses DoNotTransfer because
		/// these references belong to the Java caller's frame.
		/// </summary>
		static IntPtr n_EnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native__params, IntPtr native_windowManager, IntPtr native_sidePattern)
		{
			// The ! operator only silences the nullable warning. A Java null argument reaches
			// EnterAnim as a C# null, so overrides must accept null for all four parameters.
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Anim.DefaultAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			var windowManager = global::Java.Lang.Object.GetObject<global::Android.Views.IWindowManager> (native_windowManager, JniHandleOwnership.DoNotTransfer)!;
			var sidePattern = global::Java.Lang.Object.GetObject<global::Com.Albetro.Easyfloat.Enums.SidePattern> (native_sidePattern, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned Animator, or
			// IntPtr.Zero for null. Java then owns that reference, and the managed wrapper stays
			// usable.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EnterAnim (view, p1, windowManager, sidePattern));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albetro.easyfloat.anim']/class[@name='DefaultAnimator']/method[@name='enterAnim' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.WindowManager.LayoutParams'] and parameter[3][@type='android.view.WindowManager'] and parameter[4][@type='com.albetro.easyfloat.enums.SidePattern']]"
		[Register ("enterAnim", "(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;", "GetEnterAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler")]
		public virtual unsafe global::Android.Animation.Animator? EnterAnim (global::Android.Views.View? view, global::Android.Views.WindowManagerLayoutParams? @params, global::Android.Views.IWindowManager? windowManager, global::Com.Albetro.Easyfloat.Enums.SidePattern? sidePattern)
		{
			// Call path from C# to the Java enterAnim. Each argument is passed by its handle, and
			// a null argument becomes IntPtr.Zero, which Java receives as null.
			try {
				// Stack buffer with one slot per parameter, filled in the order of the Java
				// signature. Putting the values in any other order would hand Java mismatched
				// argument types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue ((windowManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) windowManager).Handle);
				__args [3] = new JniArgumentValue ((sidePattern == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePattern).Handle);
				// InvokeVirtualObjectMethod uses virtual dispatch when this is exactly
				// DefaultAnimator. For a managed subclass it calls DefaultAnimator's Java
				// implementation non-virtually, so base.EnterAnim inside an override does not loop
				// back through n_EnterAnim into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enterAnim.(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;", this, __args);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference. A Java null result becomes a C# null.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps each argument wrapper reachable until the Java call has
				// returned. Without it, the GC could finalize a wrapper and release the handle
				// that was copied into __args while Java is still using it.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (windowManager);
				global::System.GC.KeepAlive (sidePattern);
			}
		}

		/// <summary>
		/// Delegate cache for the exitAnim callback, filled on first request in the same way as the
		/// enterAnim cache.
		/// </summary>
		static Delegate? cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ExitAnim overrides. It routes Java calls to exitAnim into n_ExitAnim.
		/// </summary>
		static Delegate GetExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler ()
		{
			if (cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ == null)
				cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_);
			return cb_exitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_;
		}

		/// <summary>
		/// Java-to-C# entry point for exitAnim. It follows the same steps as n_EnterAnim: borrowed
		/// references in, then a new local reference to the result out.
		/// </summary>
		static IntPtr n_ExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native__params, IntPtr native_windowManager, IntPtr native_sidePattern)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Albetro.Easyfloat.Anim.DefaultAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			var windowManager = global::Java.Lang.Object.GetObject<global::Android.Views.IWindowManager> (native_windowManager, JniHandleOwnership.DoNotTransfer)!;
			var sidePattern = global::Java.Lang.Object.GetObject<global::Com.Albetro.Easyfloat.Enums.SidePattern> (native_sidePattern, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExitAnim (view, p1, windowManager, sidePattern));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.albetro.easyfloat.anim']/class[@name='DefaultAnimator']/method[@name='exitAnim' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.WindowManager.LayoutParams'] and parameter[3][@type='android.view.WindowManager'] and parameter[4][@type='com.albetro.easyfloat.enums.SidePattern']]"
		[Register ("exitAnim", "(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;", "GetExitAnim_Landroid_view_View_Landroid_view_WindowManager_LayoutParams_Landroid_view_WindowManager_Lcom_albetro_easyfloat_enums_SidePattern_Handler")]
		public virtual unsafe global::Android.Animation.Animator? ExitAnim (global::Android.Views.View? view, global::Android.Views.WindowManagerLayoutParams? @params, global::Android.Views.IWindowManager? windowManager, global::Com.Albetro.Easyfloat.Enums.SidePattern? sidePattern)
		{
			// C#-to-Java call of exitAnim, with the same argument packing, dispatch rule and
			// result ownership as EnterAnim.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue ((windowManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) windowManager).Handle);
				__args [3] = new JniArgumentValue ((sidePattern == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePattern).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("exitAnim.(Landroid/view/View;Landroid/view/WindowManager$LayoutParams;Landroid/view/WindowManager;Lcom/albetro/easyfloat/enums/SidePattern;)Landroid/animation/Animator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until the exitAnim call has returned.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (windowManager);
				global::System.GC.KeepAlive (sidePattern);
			}
		}

		/// <summary>
		/// Shared member table that binds the Java class name to the managed type. Method IDs, the
		/// class handle and object creation all go through it. As a static readonly initializer it
		/// is set before any static member of the type is used, even though it appears below them
		/// in the file.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/anim/DefaultAnimator", typeof (DefaultAnimator));

		/// <summary>
		/// Wrapper for the Java nested class DefaultAnimator$WhenMappings. Its only constructor is
		/// internal and takes an existing reference, so C# code can wrap such an object but cannot
		/// create one.
		/// </summary>
		[global::Android.Runtime.Register ("com/albetro/easyfloat/anim/DefaultAnimator$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Same class-handle and threshold plumbing as the outer type, but pointed at this
			/// class's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table keyed on the nested Java class name, written with a '$' separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/albetro/easyfloat/anim/DefaultAnimator$WhenMappings", typeof (DefaultAnimator.WhenMappings));
		}
	}
}
