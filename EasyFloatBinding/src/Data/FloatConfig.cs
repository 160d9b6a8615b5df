/*
 * Exposes a Java class as a managed type by marshaling each constructor, property accessor and
 * method call across JNI to the matching Java member. Calls are resolved through the shared static
 * _members table, keyed by "name.signature" strings. The managed object holds only a handle to the
 * Java instance and has no instance fields, so every read goes back to Java and nothing is cached
 * here. Reference arguments travel as their handles, with null becoming IntPtr.Zero. Strings and
 * the string set become temporary local references that are deleted in finally blocks, and managed
 * arguments are kept alive until each call returns. Returned Java objects are wrapped by
 * GetObject, JNIEnv.GetString or JavaSet, which take ownership of the returned local reference.
 */
using Android.Runtime;
using Android.Views;
using Com.Albetro.Easyfloat.Enums;
using Com.Albetro.Easyfloat.Interfaces;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Pair = Kotlin.Pair;

namespace Com.Albetro.Easyfloat.Data
{

    /// <summary>
    /// Register ties this type to the Java class name. DoNotGenerateAcw = true means no Java
    /// callable wrapper is produced, so the existing Java class is used as is. Because the class is
    /// sealed, base.GetType() in the constructors is always FloatConfig.
    /// </summary>
    [Register("com/albetro/easyfloat/data/FloatConfig", DoNotGenerateAcw = true)]
    public sealed class FloatConfig : Java.Lang.Object
    {
        /// <summary>
        /// Hands the base Java.Lang.Object the same per-class member table that every call in this
        /// file uses, so base and wrapper resolve members against one Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// Handle of the Java class reference held by _members, exposed to the base Object
        /// machinery.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// The managed type registered with _members, which is typeof(FloatConfig) from the field
        /// initializer at the end of the class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// Raw JNI class handle. The new modifier hides the base member, so code in this assembly
        /// that asks for class_ref gets FloatConfig's class and not that of the base type.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Wraps an already existing Java instance instead of creating one. transfer says whether
        /// this wrapper takes ownership of javaReference. The runtime uses a constructor of this
        /// shape when it must wrap a Java FloatConfig it received, such as the result of Copy.
        /// </summary>
        internal FloatConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// No-argument constructor. The base call starts the wrapper with no handle, and this body
        /// then creates the Java object itself.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe FloatConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the wrapper is already bound to a Java object, so creating a
            // second one here would leave two Java objects for one managed peer.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Creation is split into three steps. StartCreateInstance allocates the Java object
            // for the "()V" signature. SetHandle then binds it to this wrapper and takes over the
            // local reference. Only after that does FinishCreateInstance run the Java constructor,
            // so the managed peer is already linked while Java construction runs.
            JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", base.GetType(), null);
            SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object allocated above. The descriptor
            // string must match the one passed to StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// Full constructor taking all 29 values in the exact order of the JNI signature in the
        /// Register attribute. layoutId is a Java Integer rather than an int, so it can carry null.
        /// The componentN methods return these same values by position.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/Integer;Landroid/view/View;Ljava/lang/String;ZZZZZZLcom/albetro/easyfloat/enums/SidePattern;Lcom/albetro/easyfloat/enums/ShowPattern;ZZILkotlin/Pair;Lkotlin/Pair;IIIILcom/albetro/easyfloat/interfaces/OnInvokeView;Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;Lcom/albetro/easyfloat/interfaces/FloatCallbacks;Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;Ljava/util/Set;ZZI)V", "")]
        public unsafe FloatConfig(Integer layoutId, View layoutView, string floatTag, bool dragEnable, bool isDrag, bool isAnim, bool isShow, bool hasEditText, bool immersionStatusBar, SidePattern sidePattern, ShowPattern showPattern, bool widthMatch, bool heightMatch, int gravity, Pair offsetPair, Pair locationPair, int leftBorder, int topBorder, int rightBorder, int bottomBorder, IOnInvokeView invokeView, IOnFloatCallbacks callbacks, FloatCallbacks floatCallbacks, IOnFloatAnimator floatAnimator, IOnDisplayHeight displayHeight, ICollection<string> filterSet, bool filterSelf, bool needShow, int layoutChangedGravity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the no-argument constructor. If a handle is already present, no
            // arguments are marshaled and no Java object is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // floatTag must become a Java string before it can go into a slot. The resulting local
            // reference is owned by this method and released in the finally block.
            IntPtr native_floatTag = JNIEnv.NewString(floatTag);
            // Converts the managed collection into a local reference to a java.util.Set for slot
            // 25. This reference is also owned here and deleted in finally.
            IntPtr native_filterSet = JavaSet<string>.ToLocalJniHandle(filterSet);
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[29];
                // Reference arguments pass their wrapper's Handle. A C# null becomes IntPtr.Zero,
                // which JNI receives as Java null.
                ptr[0] = new JniArgumentValue((layoutId == null) ? IntPtr.Zero : layoutId.Handle);
                ptr[1] = new JniArgumentValue((layoutView == null) ? IntPtr.Zero : layoutView.Handle);
                ptr[2] = new JniArgumentValue(native_floatTag);
                // Slots 3 to 8 are the six consecutive Z entries of the descriptor, in the order
                // dragEnable, isDrag, isAnim, isShow, hasEditText, immersionStatusBar.
                ptr[3] = new JniArgumentValue(dragEnable);
                ptr[4] = new JniArgumentValue(isDrag);
                ptr[5] = new JniArgumentValue(isAnim);
                ptr[6] = new JniArgumentValue(isShow);
                ptr[7] = new JniArgumentValue(hasEditText);
                ptr[8] = new JniArgumentValue(immersionStatusBar);
                // The two enum arguments travel as the handles of their Java enum objects. Slot 9
                // must be SidePattern and slot 10 must be ShowPattern to match the descriptor.
                ptr[9] = new JniArgumentValue((sidePattern == null) ? IntPtr.Zero : sidePattern.Handle);
                ptr[10] = new JniArgumentValue((showPattern == null) ? IntPtr.Zero : showPattern.Handle);
                // widthMatch and heightMatch fill the ZZ pair in slots 11 and 12. The int in slot
                // 13 is gravity.
                ptr[11] = new JniArgumentValue(widthMatch);
                ptr[12] = new JniArgumentValue(heightMatch);
                ptr[13] = new JniArgumentValue(gravity);
                // Two kotlin.Pair references follow, offsetPair in slot 14 and locationPair in
                // slot 15.
                ptr[14] = new JniArgumentValue((offsetPair == null) ? IntPtr.Zero : offsetPair.Handle);
                ptr[15] = new JniArgumentValue((locationPair == null) ? IntPtr.Zero : locationPair.Handle);
                // The four border ints occupy slots 16 to 19 in the order left, top, right,
                // bottom, matching the IIII run in the descriptor.
                ptr[16] = new JniArgumentValue(leftBorder);
                ptr[17] = new JniArgumentValue(topBorder);
                ptr[18] = new JniArgumentValue(rightBorder);
                ptr[19] = new JniArgumentValue(bottomBorder);
                // Slots 20 to 24 are the five callback-style references. A managed implementation
                // is passed through its Java Handle, so it must already have one.
                ptr[20] = new JniArgumentValue((invokeView == null) ? IntPtr.Zero : invokeView.Handle);
                ptr[21] = new JniArgumentValue((callbacks == null) ? IntPtr.Zero : callbacks.Handle);
                ptr[22] = new JniArgumentValue((floatCallbacks == null) ? IntPtr.Zero : floatCallbacks.Handle);
                ptr[23] = new JniArgumentValue((floatAnimator == null) ? IntPtr.Zero : floatAnimator.Handle);
                ptr[24] = new JniArgumentValue((displayHeight == null) ? IntPtr.Zero : displayHeight.Handle);
                // Slot 25 receives the local reference created from filterSet, not the managed
                // collection itself.
                ptr[25] = new JniArgumentValue(native_filterSet);
                // The trailing ZZI of the descriptor fills slots 26 to 28, in the order
                // filterSelf, needShow, layoutChangedGravity.
                ptr[26] = new JniArgumentValue(filterSelf);
                ptr[27] = new JniArgumentValue(needShow);
                ptr[28] = new JniArgumentValue(layoutChangedGravity);
                // Same allocate, bind, then construct sequence as the no-argument constructor, but
                // with the 29-argument descriptor and argument block. All three descriptor strings
                // here must be identical.
                JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Integer;Landroid/view/View;Ljava/lang/String;ZZZZZZLcom/albetro/easyfloat/enums/SidePattern;Lcom/albetro/easyfloat/enums/ShowPattern;ZZILkotlin/Pair;Lkotlin/Pair;IIIILcom/albetro/easyfloat/interfaces/OnInvokeView;Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;Lcom/albetro/easyfloat/interfaces/FloatCallbacks;Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;Ljava/util/Set;ZZI)V", base.GetType(), ptr);
                SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Integer;Landroid/view/View;Ljava/lang/String;ZZZZZZLcom/albetro/easyfloat/enums/SidePattern;Lcom/albetro/easyfloat/enums/ShowPattern;ZZILkotlin/Pair;Lkotlin/Pair;IIIILcom/albetro/easyfloat/interfaces/OnInvokeView;Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;Lcom/albetro/easyfloat/interfaces/FloatCallbacks;Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;Ljava/util/Set;ZZI)V", this, ptr);
            }
            finally
            {
                // Runs whether construction succeeds or throws. It releases only the two local
                // references this method created; the wrapped reference arguments were not created
                // here and are not deleted.
                JNIEnv.DeleteLocalRef(native_floatTag);
                JNIEnv.DeleteLocalRef(native_filterSet);
                // Keeps each managed wrapper reachable until the JNI call has returned. Without
                // this, a collection during the call could finalize a wrapper and release the
                // handle already copied into a slot. The string and value-type arguments need no
                // keep-alive because their slots hold converted values.
                GC.KeepAlive(layoutId);
                GC.KeepAlive(layoutView);
                GC.KeepAlive(sidePattern);
                GC.KeepAlive(showPattern);
                GC.KeepAlive(offsetPair);
                GC.KeepAlive(locationPair);
                GC.KeepAlive(invokeView);
                GC.KeepAlive(callbacks);
                GC.KeepAlive(floatCallbacks);
                GC.KeepAlive(floatAnimator);
                GC.KeepAlive(displayHeight);
                GC.KeepAlive(filterSet);
            }
        }
        /// <summary>
        /// Backed by the Java accessors isAnim and setAnim; the C# name drops the "is". Each read
        /// calls Java, so the value reflects any change made on the Java side.
        /// </summary>
        public unsafe bool Anim
        {
            [Register("isAnim", "()Z", "")]
            get
            {
                // The nonvirtual call runs FloatConfig's own isAnim, looked up through the
                // "name.signature" key.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAnim.()Z", this, null);
            }
            [Register("setAnim", "(Z)V", "")]
            set
            {
                // A single stack slot is enough for a setter. The bool is passed as a JNI boolean,
                // so there is no local reference to free.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAnim.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// Int property read and written without conversion. It corresponds to constructor slot 19
        /// and to Component20.
        /// </summary>
        public unsafe int BottomBorder
        {
            [Register("getBottomBorder", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getBottomBorder.()I", this, null);
            }
            [Register("setBottomBorder", "(I)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBottomBorder.(I)V", this, ptr);
            }
        }

        /// <summary>
        /// Interface-typed reference property, corresponding to constructor slot 21 and to
        /// Component22.
        /// </summary>
        public unsafe IOnFloatCallbacks Callbacks
        {
            [Register("getCallbacks", "()Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;", "")]
            get
            {
                // GetObject with TransferLocalRef takes ownership of the returned local reference
                // and returns the managed wrapper for it. A Java null comes back as C# null.
                return GetObject<IOnFloatCallbacks>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCallbacks.()Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCallbacks", "(Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;)V", "")]
            set
            {
                // The try/finally exists only so that the keep-alive below runs even if the Java
                // setter throws.
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCallbacks.(Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;)V", this, ptr);
                }
                finally
                {
                    // Keeps value reachable until the setter has returned, so the handle placed in
                    // the slot stays valid for the whole call.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same marshaling as Callbacks. Corresponds to constructor slot 24 and to Component25.
        /// </summary>
        public unsafe IOnDisplayHeight DisplayHeight
        {
            [Register("getDisplayHeight", "()Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;", "")]
            get
            {
                return GetObject<IOnDisplayHeight>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getDisplayHeight.()Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDisplayHeight", "(Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDisplayHeight.(Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Uses the Java isDrag/setDrag pair. This is a separate Java value from DragEnable
        /// (getDragEnable/setDragEnable): Drag is constructor slot 4, DragEnable is slot 3.
        /// </summary>
        public unsafe bool Drag
        {
            [Register("isDrag", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isDrag.()Z", this, null);
            }
            [Register("setDrag", "(Z)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDrag.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// Boolean stored at constructor slot 3 and returned by Component4.
        /// </summary>
        public unsafe bool DragEnable
        {
            [Register("getDragEnable", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getDragEnable.()Z", this, null);
            }
            [Register("setDragEnable", "(Z)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDragEnable.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// Read-only here. A different set can only be supplied through the constructor or Copy.
        /// </summary>
        public unsafe ICollection<string> FilterSet
        {
            [Register("getFilterSet", "()Ljava/util/Set;", "")]
            get
            {
                // JavaSet.FromJniHandle presents the returned java.util.Set as an
                // ICollection<string> and takes ownership of the local reference.
                return JavaSet<string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFilterSet.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reference property matching constructor slot 23 and Component24.
        /// </summary>
        public unsafe IOnFloatAnimator FloatAnimator
        {
            [Register("getFloatAnimator", "()Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;", "")]
            get
            {
                return GetObject<IOnFloatAnimator>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFloatAnimator.()Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setFloatAnimator", "(Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFloatAnimator.(Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Unlike the neighbouring members this is a class type, not an interface. It matches
        /// constructor slot 22 and Component23.
        /// </summary>
        public unsafe FloatCallbacks FloatCallbacks
        {
            [Register("getFloatCallbacks", "()Lcom/albetro/easyfloat/interfaces/FloatCallbacks;", "")]
            get
            {
                return GetObject<FloatCallbacks>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFloatCallbacks.()Lcom/albetro/easyfloat/interfaces/FloatCallbacks;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setFloatCallbacks", "(Lcom/albetro/easyfloat/interfaces/FloatCallbacks;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFloatCallbacks.(Lcom/albetro/easyfloat/interfaces/FloatCallbacks;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// String property matching constructor slot 2 and Component3.
        /// </summary>
        public unsafe string FloatTag
        {
            [Register("getFloatTag", "()Ljava/lang/String;", "")]
            get
            {
                // JNIEnv.GetString converts the returned Java string to a managed string and
                // releases the local reference it took over.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFloatTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setFloatTag", "(Ljava/lang/String;)V", "")]
            set
            {
                // The setter makes a temporary Java string owned by this accessor. The finally
                // block deletes it whether or not setFloatTag throws; no keep-alive is needed
                // because the managed string is not a Java wrapper.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFloatTag.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Passed to and from Java as a plain int; any meaning of its values is decided on the Java
        /// side. It matches constructor slot 13 and Component14.
        /// </summary>
        public unsafe int Gravity
        {
            [Register("getGravity", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getGravity.()I", this, null);
            }
            [Register("setGravity", "(I)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setGravity.(I)V", this, ptr);
            }
        }

        /// <summary>
        /// Boolean matching constructor slot 7 and Component8.
        /// </summary>
        public unsafe bool HasEditText
        {
            [Register("getHasEditText", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHasEditText.()Z", this, null);
            }
            [Register("setHasEditText", "(Z)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHasEditText.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// Boolean matching constructor slot 12 and Component13, the companion of WidthMatch.
        /// </summary>
        public unsafe bool HeightMatch
        {
            [Register("getHeightMatch", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHeightMatch.()Z", this, null);
            }
            [Register("setHeightMatch", "(Z)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHeightMatch.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// Boolean matching constructor slot 8 and Component9.
        /// </summary>
        public unsafe bool ImmersionStatusBar
        {
            [Register("getImmersionStatusBar", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getImmersionStatusBar.()Z", this, null);
            }
            [Register("setImmersionStatusBar", "(Z)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setImmersionStatusBar.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// Reference property matching constructor slot 20 and Component21.
        /// </summary>
        public unsafe IOnInvokeView InvokeView
        {
            [Register("getInvokeView", "()Lcom/albetro/easyfloat/interfaces/OnInvokeView;", "")]
            get
            {
                return GetObject<IOnInvokeView>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getInvokeView.()Lcom/albetro/easyfloat/interfaces/OnInvokeView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInvokeView", "(Lcom/albetro/easyfloat/interfaces/OnInvokeView;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setInvokeView.(Lcom/albetro/easyfloat/interfaces/OnInvokeView;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Last constructor argument (slot 28), also returned by Component29.
        /// </summary>
        public unsafe int LayoutChangedGravity
        {
            [Register("getLayoutChangedGravity", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getLayoutChangedGravity.()I", this, null);
            }
            [Register("setLayoutChangedGravity", "(I)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLayoutChangedGravity.(I)V", this, ptr);
            }
        }

        /// <summary>
        /// Typed as java.lang.Integer rather than int, so a Java null comes back as C# null and can
        /// be set by assigning null. It matches constructor slot 0 and Component1.
        /// </summary>
        public unsafe Integer LayoutId
        {
            [Register("getLayoutId", "()Ljava/lang/Integer;", "")]
            get
            {
                return GetObject<Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLayoutId.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLayoutId", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLayoutId.(Ljava/lang/Integer;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Android View reference matching constructor slot 1 and Component2. The setter keeps the
        /// view alive only for the duration of the call.
        /// </summary>
        public unsafe View LayoutView
        {
            [Register("getLayoutView", "()Landroid/view/View;", "")]
            get
            {
                return GetObject<View>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLayoutView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLayoutView", "(Landroid/view/View;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLayoutView.(Landroid/view/View;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// First of the four border ints: constructor slot 16 and Component17.
        /// </summary>
        public unsafe int LeftBorder
        {
            [Register("getLeftBorder", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getLeftBorder.()I", this, null);
            }
            [Register("setLeftBorder", "(I)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLeftBorder.(I)V", this, ptr);
            }
        }

        /// <summary>
        /// kotlin.Pair reference matching constructor slot 15 and Component16.
        /// </summary>
        public unsafe Pair LocationPair
        {
            [Register("getLocationPair", "()Lkotlin/Pair;", "")]
            get
            {
                return GetObject<Pair>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLocationPair.()Lkotlin/Pair;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLocationPair", "(Lkotlin/Pair;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLocationPair.(Lkotlin/Pair;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// kotlin.Pair reference matching constructor slot 14 and Component15.
        /// </summary>
        public unsafe Pair OffsetPair
        {
            [Register("getOffsetPair", "()Lkotlin/Pair;", "")]
            get
            {
                return GetObject<Pair>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOffsetPair.()Lkotlin/Pair;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOffsetPair", "(Lkotlin/Pair;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOffsetPair.(Lkotlin/Pair;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Border int at constructor slot 18, returned by Component19.
        /// </summary>
        public unsafe int RightBorder
        {
            [Register("getRightBorder", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getRightBorder.()I", this, null);
            }
            [Register("setRightBorder", "(I)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRightBorder.(I)V", this, ptr);
            }
        }

        /// <summary>
        /// Uses the Java isShow/setShow pair. Matches constructor slot 6 and Component7.
        /// </summary>
        public unsafe bool Show
        {
            [Register("isShow", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isShow.()Z", this, null);
            }
            [Register("setShow", "(Z)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShow.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// Java enum wrapper matching constructor slot 10 and Component11.
        /// </summary>
        public unsafe ShowPattern ShowPattern
        {
            [Register("getShowPattern", "()Lcom/albetro/easyfloat/enums/ShowPattern;", "")]
            get
            {
                return GetObject<ShowPattern>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getShowPattern.()Lcom/albetro/easyfloat/enums/ShowPattern;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setShowPattern", "(Lcom/albetro/easyfloat/enums/ShowPattern;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShowPattern.(Lcom/albetro/easyfloat/enums/ShowPattern;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Java enum wrapper matching constructor slot 9 and Component10.
        /// </summary>
        public unsafe SidePattern SidePattern
        {
            [Register("getSidePattern", "()Lcom/albetro/easyfloat/enums/SidePattern;", "")]
            get
            {
                return GetObject<SidePattern>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSidePattern.()Lcom/albetro/easyfloat/enums/SidePattern;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSidePattern", "(Lcom/albetro/easyfloat/enums/SidePattern;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    *ptr = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSidePattern.(Lcom/albetro/easyfloat/enums/SidePattern;)V", this, ptr);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Border int at constructor slot 17, returned by Component18.
        /// </summary>
        public unsafe int TopBorder
        {
            [Register("getTopBorder", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getTopBorder.()I", this, null);
            }
            [Register("setTopBorder", "(I)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTopBorder.(I)V", this, ptr);
            }
        }

        /// <summary>
        /// Boolean at constructor slot 11, returned by Component12.
        /// </summary>
        public unsafe bool WidthMatch
        {
            [Register("getWidthMatch", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getWidthMatch.()Z", this, null);
            }
            [Register("setWidthMatch", "(Z)V", "")]
            set
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setWidthMatch.(Z)V", this, ptr);
            }
        }

        /// <summary>
        /// By Kotlin's data-class convention, componentN returns the Nth primary-constructor
        /// property. Component1 therefore yields the same value as LayoutId, which allows
        /// positional destructuring on the Java side.
        /// </summary>
        [Register("component1", "()Ljava/lang/Integer;", "")]
        public unsafe Integer Component1()
        {
            return GetObject<Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Tenth constructor property, the same value as SidePattern.
        /// </summary>
        [Register("component10", "()Lcom/albetro/easyfloat/enums/SidePattern;", "")]
        public unsafe SidePattern Component10()
        {
            return GetObject<SidePattern>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component10.()Lcom/albetro/easyfloat/enums/SidePattern;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Eleventh constructor property, the same value as ShowPattern.
        /// </summary>
        [Register("component11", "()Lcom/albetro/easyfloat/enums/ShowPattern;", "")]
        public unsafe ShowPattern Component11()
        {
            return GetObject<ShowPattern>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component11.()Lcom/albetro/easyfloat/enums/ShowPattern;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Twelfth property, the same value as WidthMatch. Component13 that follows gives
        /// HeightMatch.
        /// </summary>
        [Register("component12", "()Z", "")]
        public unsafe bool Component12()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component12.()Z", this, null);
        }

        [Register("component13", "()Z", "")]
        public unsafe bool Component13()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component13.()Z", this, null);
        }

        /// <summary>
        /// Fourteenth property, the same int as Gravity.
        /// </summary>
        [Register("component14", "()I", "")]
        public unsafe int Component14()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component14.()I", this, null);
        }

        /// <summary>
        /// Fifteenth property, OffsetPair. Component16 below gives LocationPair.
        /// </summary>
        [Register("component15", "()Lkotlin/Pair;", "")]
        public unsafe Pair Component15()
        {
            return GetObject<Pair>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component15.()Lkotlin/Pair;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component16", "()Lkotlin/Pair;", "")]
        public unsafe Pair Component16()
        {
            return GetObject<Pair>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component16.()Lkotlin/Pair;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Component17 to Component20 give the borders in the order left, top, right, bottom,
        /// matching constructor slots 16 to 19.
        /// </summary>
        [Register("component17", "()I", "")]
        public unsafe int Component17()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component17.()I", this, null);
        }

        [Register("component18", "()I", "")]
        public unsafe int Component18()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component18.()I", this, null);
        }

        [Register("component19", "()I", "")]
        public unsafe int Component19()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component19.()I", this, null);
        }

        /// <summary>
        /// Second property, the same value as LayoutView.
        /// </summary>
        [Register("component2", "()Landroid/view/View;", "")]
        public unsafe View Component2()
        {
            return GetObject<View>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component20", "()I", "")]
        public unsafe int Component20()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component20.()I", this, null);
        }

        /// <summary>
        /// Component21 to Component25 return the five reference properties in constructor order:
        /// invokeView, callbacks, floatCallbacks, floatAnimator, displayHeight.
        /// </summary>
        [Register("component21", "()Lcom/albetro/easyfloat/interfaces/OnInvokeView;", "")]
        public unsafe IOnInvokeView Component21()
        {
            return GetObject<IOnInvokeView>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component21.()Lcom/albetro/easyfloat/interfaces/OnInvokeView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component22", "()Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;", "")]
        public unsafe IOnFloatCallbacks Component22()
        {
            return GetObject<IOnFloatCallbacks>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component22.()Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component23", "()Lcom/albetro/easyfloat/interfaces/FloatCallbacks;", "")]
        public unsafe FloatCallbacks Component23()
        {
            return GetObject<FloatCallbacks>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component23.()Lcom/albetro/easyfloat/interfaces/FloatCallbacks;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component24", "()Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;", "")]
        public unsafe IOnFloatAnimator Component24()
        {
            return GetObject<IOnFloatAnimator>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component24.()Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component25", "()Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;", "")]
        public unsafe IOnDisplayHeight Component25()
        {
            return GetObject<IOnDisplayHeight>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component25.()Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Twenty-sixth property, the filter set, wrapped by JavaSet exactly as in the FilterSet
        /// getter.
        /// </summary>
        [Register("component26", "()Ljava/util/Set;", "")]
        public unsafe ICollection<string> Component26()
        {
            return JavaSet<string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component26.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Twenty-ninth and last property, the same int as LayoutChangedGravity.
        /// </summary>
        [Register("component29", "()I", "")]
        public unsafe int Component29()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("component29.()I", this, null);
        }

        /// <summary>
        /// Third property, the tag string, converted through JNIEnv.GetString.
        /// </summary>
        [Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Component4 to Component9 return the six booleans of slots 3 to 8, in the order
        /// dragEnable, isDrag, isAnim, isShow, hasEditText, immersionStatusBar.
        /// </summary>
        [Register("component4", "()Z", "")]
        public unsafe bool Component4()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component4.()Z", this, null);
        }

        [Register("component5", "()Z", "")]
        public unsafe bool Component5()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component5.()Z", this, null);
        }

        [Register("component6", "()Z", "")]
        public unsafe bool Component6()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component6.()Z", this, null);
        }

        [Register("component7", "()Z", "")]
        public unsafe bool Component7()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component7.()Z", this, null);
        }

        [Register("component8", "()Z", "")]
        public unsafe bool Component8()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component8.()Z", this, null);
        }

        [Register("component9", "()Z", "")]
        public unsafe bool Component9()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component9.()Z", this, null);
        }

        /// <summary>
        /// Calls Java copy on this instance and returns a new FloatConfig built from the 29
        /// supplied values. Under Kotlin copy semantics this instance is left unchanged. C# gets no
        /// default arguments here, so every value must be passed; to change only gravity, pass the
        /// current property values for everything else.
        /// </summary>
        [Register("copy", "(Ljava/lang/Integer;Landroid/view/View;Ljava/lang/String;ZZZZZZLcom/albetro/easyfloat/enums/SidePattern;Lcom/albetro/easyfloat/enums/ShowPattern;ZZILkotlin/Pair;Lkotlin/Pair;IIIILcom/albetro/easyfloat/interfaces/OnInvokeView;Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;Lcom/albetro/easyfloat/interfaces/FloatCallbacks;Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;Ljava/util/Set;ZZI)Lcom/albetro/easyfloat/data/FloatConfig;", "")]
        public unsafe FloatConfig Copy(Integer layoutId, View layoutView, string floatTag, bool dragEnable, bool isDrag, bool isAnim, bool isShow, bool hasEditText, bool immersionStatusBar, SidePattern sidePattern, ShowPattern showPattern, bool widthMatch, bool heightMatch, int gravity, Pair offsetPair, Pair locationPair, int leftBorder, int topBorder, int rightBorder, int bottomBorder, IOnInvokeView invokeView, IOnFloatCallbacks callbacks, FloatCallbacks floatCallbacks, IOnFloatAnimator floatAnimator, IOnDisplayHeight displayHeight, ICollection<string> filterSet, bool filterSelf, bool needShow, int layoutChangedGravity)
        {
            // Same temporary conversions as the full constructor, and both are freed in the
            // finally block below.
            IntPtr native_floatTag = JNIEnv.NewString(floatTag);
            IntPtr native_filterSet = JavaSet<string>.ToLocalJniHandle(filterSet);
            try
            {
                // The slot layout must match the constructor's slot for slot, since the copy
                // descriptor carries the same 29 parameter types in the same order.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[29];
                ptr[0] = new JniArgumentValue((layoutId == null) ? IntPtr.Zero : layoutId.Handle);
                ptr[1] = new JniArgumentValue((layoutView == null) ? IntPtr.Zero : layoutView.Handle);
                ptr[2] = new JniArgumentValue(native_floatTag);
                ptr[3] = new JniArgumentValue(dragEnable);
                ptr[4] = new JniArgumentValue(isDrag);
                ptr[5] = new JniArgumentValue(isAnim);
                ptr[6] = new JniArgumentValue(isShow);
                ptr[7] = new JniArgumentValue(hasEditText);
                ptr[8] = new JniArgumentValue(immersionStatusBar);
                ptr[9] = new JniArgumentValue((sidePattern == null) ? IntPtr.Zero : sidePattern.Handle);
                ptr[10] = new JniArgumentValue((showPattern == null) ? IntPtr.Zero : showPattern.Handle);
                ptr[11] = new JniArgumentValue(widthMatch);
                ptr[12] = new JniArgumentValue(heightMatch);
                ptr[13] = new JniArgumentValue(gravity);
                ptr[14] = new JniArgumentValue((offsetPair == null) ? IntPtr.Zero : offsetPair.Handle);
                ptr[15] = new JniArgumentValue((locationPair == null) ? IntPtr.Zero : locationPair.Handle);
                ptr[16] = new JniArgumentValue(leftBorder);
                ptr[17] = new JniArgumentValue(topBorder);
                ptr[18] = new JniArgumentValue(rightBorder);
                ptr[19] = new JniArgumentValue(bottomBorder);
                ptr[20] = new JniArgumentValue((invokeView == null) ? IntPtr.Zero : invokeView.Handle);
                ptr[21] = new JniArgumentValue((callbacks == null) ? IntPtr.Zero : callbacks.Handle);
                ptr[22] = new JniArgumentValue((floatCallbacks == null) ? IntPtr.Zero : floatCallbacks.Handle);
                ptr[23] = new JniArgumentValue((floatAnimator == null) ? IntPtr.Zero : floatAnimator.Handle);
                ptr[24] = new JniArgumentValue((displayHeight == null) ? IntPtr.Zero : displayHeight.Handle);
                ptr[25] = new JniArgumentValue(native_filterSet);
                ptr[26] = new JniArgumentValue(filterSelf);
                ptr[27] = new JniArgumentValue(needShow);
                ptr[28] = new JniArgumentValue(layoutChangedGravity);
                // The invoke returns a local reference to the new Java object, or null if Java
                // returns null.
                JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/Integer;Landroid/view/View;Ljava/lang/String;ZZZZZZLcom/albetro/easyfloat/enums/SidePattern;Lcom/albetro/easyfloat/enums/ShowPattern;ZZILkotlin/Pair;Lkotlin/Pair;IIIILcom/albetro/easyfloat/interfaces/OnInvokeView;Lcom/albetro/easyfloat/interfaces/OnFloatCallbacks;Lcom/albetro/easyfloat/interfaces/FloatCallbacks;Lcom/albetro/easyfloat/interfaces/OnFloatAnimator;Lcom/albetro/easyfloat/interfaces/OnDisplayHeight;Ljava/util/Set;ZZI)Lcom/albetro/easyfloat/data/FloatConfig;", this, ptr);
                // GetObject wraps the result as a FloatConfig and takes over the local reference,
                // so the caller receives a separate wrapper rather than this one.
                return GetObject<FloatConfig>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Cleanup runs even if copy throws, so neither temporary local reference leaks.
                JNIEnv.DeleteLocalRef(native_floatTag);
                JNIEnv.DeleteLocalRef(native_filterSet);
                // Keeps every wrapper argument reachable until copy has returned, so the handles
                // placed in slots stay valid during the call.
                GC.KeepAlive(layoutId);
                GC.KeepAlive(layoutView);
                GC.KeepAlive(sidePattern);
                GC.KeepAlive(showPattern);
                GC.KeepAlive(offsetPair);
                GC.KeepAlive(locationPair);
                GC.KeepAlive(invokeView);
                GC.KeepAlive(callbacks);
                GC.KeepAlive(floatCallbacks);
                GC.KeepAlive(floatAnimator);
                GC.KeepAlive(displayHeight);
                GC.KeepAlive(filterSet);
            }
        }
        /// <summary>
        /// Created once for the type, pairing the Java class name with typeof(FloatConfig). Every
        /// accessor and method above resolves its Java member through this object by
        /// "name.signature" key, so a key that does not match the Java class fails only when that
        /// call is made.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/albetro/easyfloat/data/FloatConfig", typeof(FloatConfig));
    }
}
