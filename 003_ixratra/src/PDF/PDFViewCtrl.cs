/*
 * Exposes a Java Android view class to C# as a ViewGroup subclass and routes each member through
 * the single static JniPeerMembers instance declared at the end of the class. Calls from C# go one
 * way: constructors and property getters and setters build JNI argument arrays and invoke the Java
 * constructor, method or field by a name-plus-signature string. Calls from Java come back the
 * other way. The Register attributes name a static handler factory, which lazily builds and caches
 * a delegate to an n_ method. That method finds the managed object for the Java handle and reads
 * or writes the matching virtual C# property, so a C# override answers the Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {
	/// <summary>
	/// <para>PDFViewCtrl is main component that is used for viewing a PDF document.  PDFViewCtrl is derived from <c> android.view.ViewGroup </c> .</para>
	/// <para>The API provides methods such as <c> getCanvasWidth() </c>  and <c> getCanvasHeight() </c> . These methods operate on a virtual coordinate system and are different from the <c> ViewGroup#getWidth() </c>  and <c> ViewGroup#getHeight() </c>  of the PDFViewCtrl.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl", DoNotGenerateAcw=true)]
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		/// <summary>
		/// Static delegate caches, one per Java method name and argument signature, of the kind the
		/// handler factories below fill. Because they are static, each marshaling delegate is
		/// shared by every instance of this type.
		/// </summary>
		static Delegate cb_getCurrentMousePosition;
		static Delegate cb_getCurrentPage;
		static Delegate cb_getDirectionalLockEnabled;
		static Delegate cb_setDirectionalLockEnabled_Z;
		static Delegate cb_getDisplayCutoutBottom;
		static Delegate cb_getDisplayCutoutTop;
		static Delegate cb_getExternalAnnotManager;
		static Delegate cb_getHScrollPos;
		static Delegate cb_setHScrollPos_I;
		static Delegate cb_hasSelection;
		static Delegate cb_getDoc;
		static Delegate cb_setDoc_Lcom_pdftron_pdf_PDFDoc_;
		static Delegate cb_isAnnotationLayerEnabled;
		static Delegate cb_isFinishedRendering;
		static Delegate cb_isSlidingWhileZoomed;
		static Delegate cb_isUndoRedoEnabled;
		static Delegate cb_getLongPressEnabled;
		static Delegate cb_setLongPressEnabled_Z;
		static Delegate cb_isMaintainZoomEnabled;
		static Delegate cb_setMaintainZoomEnabled_Z;
		static Delegate cb_getNextRedoInfo;
		static Delegate cb_getNextUndoInfo;
		static Delegate cb_getPageBox;
		static Delegate cb_setPageBox_I;
		static Delegate cb_getPageCount;
		static Delegate cb_getPagePresentationMode;
		static Delegate cb_setPagePresentationMode_Lcom_pdftron_pdf_PDFViewCtrl_PagePresentationMode_;
		static Delegate cb_getPageRefViewMode;
		static Delegate cb_setPageRefViewMode_Lcom_pdftron_pdf_PDFViewCtrl_PageViewMode_;
		static Delegate cb_getPageRotation;
		static Delegate cb_getPageSlidingCanvasTransform;
		static Delegate cb_getPageViewMode;
		static Delegate cb_setPageViewMode_Lcom_pdftron_pdf_PDFViewCtrl_PageViewMode_;
		static Delegate cb_getPreferredViewMode;
		static Delegate cb_setPreferredViewMode_Lcom_pdftron_pdf_PDFViewCtrl_PageViewMode_;
		static Delegate cb_getProgressiveRendering;
		static Delegate cb_setProgressiveRendering_Z;
		static Delegate cb_getRightToLeftLanguage;
		static Delegate cb_setRightToLeftLanguage_Z;
		static Delegate cb_getSelectionBeginPage;
		static Delegate cb_getSelectionEndPage;
		static Delegate cb_getSlidingScrollX;
		static Delegate cb_getSlidingScrollY;
		static Delegate cb_getToolManager;
		static Delegate cb_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_;
		static Delegate cb_getVScrollPos;
		static Delegate cb_setVScrollPos_I;
		static Delegate cb_getViewCanvasHeight;
		static Delegate cb_getViewCanvasWidth;
		static Delegate cb_getZoom;
		static Delegate cb_getZoomEnabled;
		static Delegate cb_setZoomEnabled_Z;
		static Delegate cb_isZoomingInAddingAnnotationEnabled;
		static Delegate cb_setZoomingInAddingAnnotationEnabled_Z;
		static Delegate cb_addDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_;
		static Delegate cb_addDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_;
		static Delegate cb_addOnCanvasSizeChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_OnCanvasSizeChangeListener_;
		static Delegate cb_addPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_;
		static Delegate cb_addThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_;
		static Delegate cb_addUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_;
		static Delegate cb_canGotoNextPage;
		static Delegate cb_canGotoPreviousPage;
		static Delegate cb_cancelAllThumbRequests;
		static Delegate cb_cancelFindText;
		static Delegate cb_cancelRendering;
		static Delegate cb_cancelRenderingAsync;
		static Delegate cb_clearSelection;
		static Delegate cb_clearThumbCache;
		static Delegate cb_closeDoc;
		static Delegate cb_closeTool;
		static Delegate cb_convCanvasPtToPagePt_DD;
		static Delegate cb_convCanvasPtToPagePt_DDI;
		static Delegate cb_convCanvasPtToScreenPt_DD;
		static Delegate cb_convCanvasPtToScreenPt_DDI;
		static Delegate cb_convHorizontalScrollingPtToPagePt_DDI;
		static Delegate cb_convPagePtToCanvasPt_DD;
		static Delegate cb_convPagePtToCanvasPt_DDI;
		static Delegate cb_convPagePtToHorizonalScrollingPt_DDI;
		static Delegate cb_convPagePtToHorizontalScrollingPt_DDI;
		static Delegate cb_convPagePtToScreenPt_DDI;
		static Delegate cb_convScreenPtToCanvasPt_DD;
		static Delegate cb_convScreenPtToCanvasPt_DDI;
		static Delegate cb_convScreenPtToPagePt_DD;
		static Delegate cb_convScreenPtToPagePt_DDI;
		static Delegate cb_destroy;
		static Delegate cb_docLock_Z;
		static Delegate cb_docLockRead;
		static Delegate cb_docTryLock_I;
		static Delegate cb_docTryLockRead_I;
		static Delegate cb_docUnlock;
		static Delegate cb_docUnlockRead;
		static Delegate cb_enableAnnotationLayer;
		static Delegate cb_enableExternalAnnotManager_Ljava_lang_String_;
		static Delegate cb_enableUndoRedo;
		static Delegate cb_executeAction_Lcom_pdftron_pdf_Action_;
		static Delegate cb_executeAction_Lcom_pdftron_pdf_ActionParameter_;
		static Delegate cb_findText_Ljava_lang_String_ZZZZ;
		static Delegate cb_findText_Ljava_lang_String_ZZZZI;
		static Delegate cb_getAllCanvasPixelSizes;
		static Delegate cb_getAnnotTypeUnder_DD;
		static Delegate cb_getAnnotationAt_II;
		static Delegate cb_getAnnotationAt_IIDD;
		static Delegate cb_getAnnotationListAt_IIII;
		static Delegate cb_getAnnotationPainter_IJ;
		static Delegate cb_getAnnotationsOnPage_I;
		static Delegate cb_getContentSize_arrayI;
		static Delegate cb_getLinkAt_II;
		static Delegate cb_getPageNumberFromScreenPt_DD;
		static Delegate cb_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		static Delegate cb_getPostProcessedColor_Lcom_pdftron_pdf_ColorPt_;
		static Delegate cb_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		static Delegate cb_getScrollOffsetForCanvasId_I;
		static Delegate cb_getScrollXOffsetInTools_I;
		static Delegate cb_getScrollYOffsetInTools_I;
		static Delegate cb_getSelection_I;
		static Delegate cb_getThumbAsync_I;
		static Delegate cb_getVisiblePages;
		static Delegate cb_getVisiblePagesInTransition;
		static Delegate cb_getZoomForViewMode_Lcom_pdftron_pdf_PDFViewCtrl_PageViewMode_;
		static Delegate cb_gotoFirstPage;
		static Delegate cb_gotoLastPage;
		static Delegate cb_gotoNextPage;
		static Delegate cb_gotoNextPage_Z;
		static Delegate cb_gotoPreviousPage;
		static Delegate cb_gotoPreviousPage_Z;
		static Delegate cb_hasSelectionOnPage_I;
		static Delegate cb_hideAnnotation_Lcom_pdftron_pdf_Annot_;
		static Delegate cb_isContinuousPagePresentationMode_Lcom_pdftron_pdf_PDFViewCtrl_PagePresentationMode_;
		static Delegate cb_isCurrentSlidingCanvas_I;
		static Delegate cb_isFacingPagePresentationMode_Lcom_pdftron_pdf_PDFViewCtrl_PagePresentationMode_;
		static Delegate cb_isFinishedRendering_Z;
		static Delegate cb_isThereTextInRect_DDDD;
		static Delegate cb_jumpToAnnotWithID_Ljava_lang_String_;
		static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		static Delegate cb_onDoubleTap_Landroid_view_MotionEvent_;
		static Delegate cb_onDoubleTapEvent_Landroid_view_MotionEvent_;
		static Delegate cb_onDown_Landroid_view_MotionEvent_;
		static Delegate cb_onFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		static Delegate cb_onFlingStop;
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
		static Delegate cb_onScale_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_onScaleBegin_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_onScaleEnd_Landroid_view_ScaleGestureDetector_;
		static Delegate cb_onScroll_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
		static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
		static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
		static Delegate cb_onUp_Landroid_view_MotionEvent_Lcom_pdftron_pdf_PDFViewCtrl_PriorEventMode_;
		static Delegate cb_openNonPDFUri_Landroid_net_Uri_Lcom_pdftron_pdf_ConversionOptions_;
		static Delegate cb_openPDFUri_Landroid_net_Uri_Ljava_lang_String_;
		static Delegate cb_openPDFUri_Landroid_net_Uri_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_;
		static Delegate cb_openUniversalDocument_Lcom_pdftron_pdf_DocumentConversion_;
		static Delegate cb_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_;
		static Delegate cb_pause;
		static Delegate cb_postCustomEvent_Ljava_lang_Object_;
		static Delegate cb_prepareAnnotsForMouse_I;
		static Delegate cb_prepareAnnotsForMouse_IDD;
		static Delegate cb_prepareWords_I;
		static Delegate cb_purgeMemory;
		static Delegate cb_purgeMemoryDueToOOM;
		static Delegate cb_redo;
		static Delegate cb_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_;
		static Delegate cb_removeDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_;
		static Delegate cb_removeDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_;
		static Delegate cb_removeOnCanvasSizeChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_OnCanvasSizeChangeListener_;
		static Delegate cb_removePageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_;
		static Delegate cb_removeThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_;
		static Delegate cb_removeUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_;
		static Delegate cb_requestRendering;
		static Delegate cb_resume;
		static Delegate cb_revertAllChanges;
		static Delegate cb_rotateClockwise;
		static Delegate cb_rotateCounterClockwise;
		static Delegate cb_select_DDDD;
		static Delegate cb_select_DDIDDI;
		static Delegate cb_selectAll;
		static Delegate cb_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_;
		static Delegate cb_selectByRect_DDDD;
		static Delegate cb_selectByStructWithSmartSnapping_DDDD;
		static Delegate cb_selectByStructWithSnapping_DDDDZZ;
		static Delegate cb_selectWithHighlights_Lcom_pdftron_pdf_Highlights_;
		static Delegate cb_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_;
		static Delegate cb_setActionCompletedListener_Lcom_pdftron_pdf_PDFViewCtrl_ActionCompletedListener_;
		static Delegate cb_setAntiAliasing_Z;
		static Delegate cb_setBuiltInPageSlidingAnimationDuration_I;
		static Delegate cb_setBuiltInPageSlidingEnabled_Z;
		static Delegate cb_setBuiltInPageSlidingState_Z;
		static Delegate cb_setBuiltInPageSlidingThreshSpeed_I;
		static Delegate cb_setBuiltInZoomAnimationDuration_I;
		static Delegate cb_setCaching_Z;
		static Delegate cb_setClientBackgroundColor_IIIZ;
		static Delegate cb_setColorPostProcessColors_II;
		static Delegate cb_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_;
		static Delegate cb_setCurrentPage_I;
		static Delegate cb_setDebug_Z;
		static Delegate cb_setDefaultPageColor_I;
		static Delegate cb_setDefaultPageColor_III;
		static Delegate cb_setDevicePixelDensity_DD;
		static Delegate cb_setDisplayCutout_II;
		static Delegate cb_setDrawAnnotations_Z;
		static Delegate cb_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_;
		static Delegate cb_setFieldHighlightColor_Lcom_pdftron_pdf_ColorPt_;
		static Delegate cb_setGamma_D;
		static Delegate cb_setHighlightFields_Z;
		static Delegate cb_setHorizontalAlign_I;
		static Delegate cb_setImageSmoothing_Z;
		static Delegate cb_setInteractionEnabled_Z;
		static Delegate cb_setMinimumRefZoomForMaximumZoomLimit_D;
		static Delegate cb_setNextOnLayoutAdjustments_IIZ;
		static Delegate cb_setOverprint_Lcom_pdftron_pdf_PDFViewCtrl_OverPrintMode_;
		static Delegate cb_setPageBorderVisibility_Z;
		static Delegate cb_setPageSpacing_IIII;
		static Delegate cb_setPageSpacingDP_IIII;
		static Delegate cb_setPageTransparencyGrid_Z;
		static Delegate cb_setPageViewMode_Lcom_pdftron_pdf_PDFViewCtrl_PageViewMode_IIZ;
		static Delegate cb_setPathHinting_Z;
		static Delegate cb_setProgressiveRendering_ZII;
		static Delegate cb_setRelativeZoomLimits_Lcom_pdftron_pdf_PDFViewCtrl_PageViewMode_DD;
		static Delegate cb_setRenderedContentCacheSize_J;
		static Delegate cb_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_;
		static Delegate cb_setSignatureHighlightColor_Lcom_pdftron_pdf_ColorPt_;
		static Delegate cb_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_;
		static Delegate cb_setTextSelectionMode_Lcom_pdftron_pdf_PDFViewCtrl_TextSelectionMode_;
		static Delegate cb_setThinLineAdjustment_ZZ;
		static Delegate cb_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_;
		static Delegate cb_setUrlExtraction_Z;
		static Delegate cb_setVerticalAlign_I;
		static Delegate cb_setZoom_D;
		static Delegate cb_setZoom_DZ;
		static Delegate cb_setZoom_IID;
		static Delegate cb_setZoom_IIDZ;
		static Delegate cb_setZoom_IIDZZ;
		static Delegate cb_setZoomLimits_Lcom_pdftron_pdf_PDFViewCtrl_ZoomLimitMode_DD;
		static Delegate cb_setupThumbnails_ZZZIJD;
		static Delegate cb_showAnnotation_Lcom_pdftron_pdf_Annot_;
		static Delegate cb_showRect_ILcom_pdftron_pdf_Rect_;
		static Delegate cb_smartZoom_II;
		static Delegate cb_smartZoom_IIZ;
		static Delegate cb_snapToNearestInDoc_DD;
		static Delegate cb_takeUndoSnapshot_Ljava_lang_String_;
		static Delegate cb_turnPageInNonContinuousMode_IZ;
		static Delegate cb_undo;
		static Delegate cb_update;
		static Delegate cb_update_Z;
		static Delegate cb_update_Lcom_pdftron_pdf_Annot_I;
		static Delegate cb_update_Lcom_pdftron_pdf_Rect_;
		static Delegate cb_updateOCGContext;
		static Delegate cb_updatePageLayout;
		static Delegate cb_waitForRendering;
		static Delegate cb_waitForRendering_I;
		static Delegate cb_wereAnnotsForMousePrepared_I;
		static Delegate cb_wereWordsPrepared_I;

		/// <summary>
		/// Weak references, one slot per listener-registration name. A WeakReference does not keep
		/// its target alive, so whatever is stored here can still be garbage-collected.
		/// </summary>
		WeakReference weak_implementor_AddDocumentDownloadListener;
		WeakReference weak_implementor_AddDocumentLoadListener;
		WeakReference weak_implementor_AddOnCanvasSizeChangeListener;
		WeakReference weak_implementor_AddPageChangeListener;
		WeakReference weak_implementor_AddThumbAsyncListener;
		WeakReference weak_implementor_AddUniversalDocumentConversionListener;
		WeakReference weak_implementor_SetActionCompletedListener;
		WeakReference weak_implementor_SetErrorReportListener;
		WeakReference weak_implementor_SetRenderingListener;
		WeakReference weak_implementor_SetTextSearchListener;
		WeakReference weak_implementor_SetUniversalDocumentProgressIndicatorListener;


		/// <summary>
		/// Protected Java instance field mDoc, exposed to C# subclasses. Every get and set goes to
		/// the Java field, so C# keeps no copy of the value and changes made on the Java side are
		/// seen at once.
		/// </summary>
		[Register ("mDoc")]
		protected global::ixratra.PDF.PDFDoc MDoc {
			// GetObjectValue looks up the field by name and JNI type descriptor and returns a new
			// local reference. TransferLocalRef hands that reference to GetObject, which wraps or
			// reuses the managed peer and releases the local reference. A null Java field gives a
			// zero handle, and the getter then returns null.
			get { return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFDoc> (_members.InstanceFields.GetObjectValue ("mDoc.Lcom/pdftron/pdf/PDFDoc;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a fresh local reference for the value, or a zero handle
				// when value is null, so assigning null clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor after the dot, Lcom/pdftron/pdf/PDFDoc;, must match the Java
					// field's declared type exactly, or the field lookup fails.
					_members.InstanceFields.SetValue ("mDoc.Lcom/pdftron/pdf/PDFDoc;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally, so the local reference is deleted even when SetValue
					// throws. Local reference slots are limited per JNI frame, so repeated sets
					// without this could exhaust them.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected Java field mDocumentConversionFilter. It uses the same read and write pattern
		/// as MDoc: each access reads or writes the Java field directly, and null maps to a zero
		/// handle both ways.
		/// </summary>
		[Register ("mDocumentConversionFilter")]
		protected global::ixratra.Filters.SecondaryFileFilter MDocumentConversionFilter {
			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// caller never has to release it.
			get { return global::Java.Lang.Object.GetObject<global::ixratra.Filters.SecondaryFileFilter> (_members.InstanceFields.GetObjectValue ("mDocumentConversionFilter.Lcom/pdftron/filters/SecondaryFileFilter;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A local reference is created only for the length of the SetValue call and is
				// freed in the finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mDocumentConversionFilter.Lcom/pdftron/filters/SecondaryFileFilter;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Copied into C# as a constant, so callers build the value 1.5 into their own code rather
		/// than reading the Java field at run time.
		/// </summary>
		[Register ("SCROLL_ZOOM_FACTOR")]
		public const double ScrollZoomFactor = (double) 1.5;

		/// <summary>
		/// Static Java int field. The property keeps no cached value: every get reads the field
		/// through JNI, and every set writes it for all users of the Java class.
		/// </summary>
		[Register ("DEFAULT_BG_COLOR")]
		public static int DefaultBgColor {
			// The ".I" suffix is the JNI descriptor for int, and it must match the field's Java
			// type for the lookup to succeed.
			get { return _members.StaticFields.GetInt32Value ("DEFAULT_BG_COLOR.I"); }
			set { _members.StaticFields.SetValue ("DEFAULT_BG_COLOR.I", value); }
		}

		/// <summary>
		/// Same uncached static int field access as DefaultBgColor, but for the
		/// DEFAULT_DARK_BG_COLOR field.
		/// </summary>
		[Register ("DEFAULT_DARK_BG_COLOR")]
		public static int DefaultDarkBgColor {
			get { return _members.StaticFields.GetInt32Value ("DEFAULT_DARK_BG_COLOR.I"); }
			set { _members.StaticFields.SetValue ("DEFAULT_DARK_BG_COLOR.I", value); }
		}

		/// <summary>
		/// Handle of the Java class reference held by _members, exposed inside the assembly. It is
		/// read on each access rather than stored in a separate field.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table for this exact type, so base-class JNI
		/// calls resolve names against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and the managed type below are the pair the Java.Lang.Object base
		/// compares against an instance's actual type when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which is PDFViewCtrl itself and not the
		/// runtime type of a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument says
		/// whether this wrapper takes over the passed reference or leaves its owner to release it.
		/// </summary>
		protected PDFViewCtrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature takes a Context and an AttributeSet and returns void (V), matching the
		/// Java view constructor used when inflating from layout attributes.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PDFViewCtrl (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, for example
			// when Java created the instance and is activating its managed side. Returning here
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// One stack slot per Java parameter in the signature. stackalloc keeps the array off
			// the managed heap, and it is valid only until this constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Context or AttributeSet is passed to Java as a zero handle, which is Java
			// null. Non-null arguments are cast to Java.Lang.Object to read their JNI handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// GetType() is passed instead of typeof(PDFViewCtrl), so a C# subclass gets a Java
			// instance of its own registered Java type and not of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Binds the new Java object to this wrapper before FinishCreateInstance runs.
			// TransferLocalRef lets the wrapper take over the local reference that creation
			// returned.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle. It finishes construction with the same id and arguments, so
			// the constructor call is completed for the instance that is already bound to this
			// managed object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PDFViewCtrl (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The int is stored by value in the argument slot, so unlike the object arguments it
			// needs no null check.
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		/// <summary>
		/// Cache for the delegate that lets Java's getCanvasHeight() call back into managed code.
		/// It stays null until the handler factory first runs.
		/// </summary>
		static Delegate cb_getCanvasHeight;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CanvasHeight names this factory. It creates the delegate on
		/// first use and returns the same cached instance after that.
		/// </summary>
		static Delegate GetGetCanvasHeightHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCanvasHeight so that exceptions thrown in
			// managed code are handled at the JNI boundary rather than unwinding into Java frames.
			if (cb_getCanvasHeight == null)
				cb_getCanvasHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCanvasHeight);
			return cb_getCanvasHeight;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this come from the Java caller, and the result
		/// is returned to Java as a primitive double.
		/// </summary>
		static double n_GetCanvasHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller's frame. The wrapper
			// found or created here must not release it.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property rather than calling Java directly, so a C# subclass that
			// overrides CanvasHeight supplies the value Java receives.
			return __this.CanvasHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// The canvas height is a double read from Java on each access, so the value reflects the
		/// Java view's state at the moment of the call.
		/// </summary>
		public virtual unsafe double CanvasHeight {
			[global::Android.Runtime.Register ("getCanvasHeight", "()D", "GetGetCanvasHeightHandler")]
			get {
				// The id is the method name, a dot, then the JNI signature: ()D means no
				// parameters and a double result, so null is passed as the argument pointer.
				const string __id = "getCanvasHeight.()D";
				// The call is made as a virtual invocation against this instance's Java peer.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}
		/// <summary>
		/// CanvasWidth uses the same handler factory, callback and virtual getter sequence as
		/// CanvasHeight, over getCanvasWidth()D.
		/// </summary>
		static Delegate cb_getCanvasWidth;
#pragma warning disable 0169
		static Delegate GetGetCanvasWidthHandler ()
		{
			// The delegate is created on the first request and reused for every later
			// registration.
			if (cb_getCanvasWidth == null)
				cb_getCanvasWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCanvasWidth);
			return cb_getCanvasWidth;
		}

		/// <summary>
		/// Looks up the peer without taking ownership of the caller's handle, then defers to the
		/// possibly overridden CanvasWidth.
		/// </summary>
		static double n_GetCanvasWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanvasWidth;
		}
#pragma warning restore 0169

		public virtual unsafe double CanvasWidth {
			[global::Android.Runtime.Register ("getCanvasWidth", "()D", "GetGetCanvasWidthHandler")]
			get {
				// The ()D signature means no arguments and a double result, so no argument array
				// is allocated.
				const string __id = "getCanvasWidth.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}
		/// <summary>
		/// ClientBackgroundColor is an int property with a getter only. Java calls land in
		/// n_GetClientBackgroundColor and C# reads go through getClientBackgroundColor()I.
		/// </summary>
		static Delegate cb_getClientBackgroundColor;
#pragma warning disable 0169
		static Delegate GetGetClientBackgroundColorHandler ()
		{
			if (cb_getClientBackgroundColor == null)
				cb_getClientBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetClientBackgroundColor);
			return cb_getClientBackgroundColor;
		}

		/// <summary>
		/// Callback from Java. It returns the managed property, so an override in a C# subclass
		/// decides what Java sees.
		/// </summary>
		static int n_GetClientBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClientBackgroundColor;
		}
#pragma warning restore 0169

		public virtual unsafe int ClientBackgroundColor {
			[global::Android.Runtime.Register ("getClientBackgroundColor", "()I", "GetGetClientBackgroundColorHandler")]
			get {
				const string __id = "getClientBackgroundColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		/// <summary>
		/// The getter half of ColorPostProcessMode. The getter and the setter each have their own
		/// delegate cache and handler factory, because Java registers them as separate methods.
		/// </summary>
		static Delegate cb_getColorPostProcessMode;
#pragma warning disable 0169
		static Delegate GetGetColorPostProcessModeHandler ()
		{
			if (cb_getColorPostProcessMode == null)
				cb_getColorPostProcessMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorPostProcessMode);
			return cb_getColorPostProcessMode;
		}

		/// <summary>
		/// Java-to-managed path for getColorPostProcessMode. It returns the managed property's
		/// value as an int.
		/// </summary>
		static int n_GetColorPostProcessMode (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorPostProcessMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter's delegate cache. Its Action type has no return value, matching the V (void)
		/// result in (I)V.
		/// </summary>
		static Delegate cb_setColorPostProcessMode_I;
#pragma warning disable 0169
		static Delegate GetSetColorPostProcessMode_IHandler ()
		{
			// Like the other factories, this builds the wrapped delegate once and then keeps
			// returning it.
			if (cb_setColorPostProcessMode_I == null)
				cb_setColorPostProcessMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColorPostProcessMode_I);
			return cb_setColorPostProcessMode_I;
		}

		/// <summary>
		/// Java-to-managed path for setColorPostProcessMode. p0 is Java's int argument, which is
		/// assigned to the virtual property so a C# override can intercept it.
		/// </summary>
		static void n_SetColorPostProcessMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property on a type that does not override it goes on to the setter
			// below, which forwards the value to Java.
			__this.ColorPostProcessMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int mode read from and written to Java on every access. The value is not stored on
		/// the managed side.
		/// </summary>
		public virtual unsafe int ColorPostProcessMode {
			[global::Android.Runtime.Register ("getColorPostProcessMode", "()I", "GetGetColorPostProcessModeHandler")]
			get {
				const string __id = "getColorPostProcessMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// The setter is registered separately from the getter, naming its own handler factory.
			[global::Android.Runtime.Register ("setColorPostProcessMode", "(I)V", "GetSetColorPostProcessMode_IHandler")]
			set {
				const string __id = "setColorPostProcessMode.(I)V";
				// (I)V declares one int parameter and a void result, so a single argument slot is
				// allocated, and value is placed in it unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// CurCanvasId is a read-only int. It follows the same pattern as ClientBackgroundColor,
		/// with its own delegate cache and callback.
		/// </summary>
		static Delegate cb_getCurCanvasId;
#pragma warning disable 0169
		static Delegate GetGetCurCanvasIdHandler ()
		{
			if (cb_getCurCanvasId == null)
				cb_getCurCanvasId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurCanvasId);
			return cb_getCurCanvasId;
		}

		/// <summary>
		/// Java-to-managed path for getCurCanvasId, returning the possibly overridden managed
		/// value.
		/// </summary>
		static int n_GetCurCanvasId (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurCanvasId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get makes a fresh JNI call to getCurCanvasId()I, so the id reflects the Java view's
		/// state at that moment.
		/// </summary>
		public virtual unsafe int CurCanvasId {
			[global::Android.Runtime.Register ("getCurCanvasId", "()I", "GetGetCurCanvasIdHandler")]
			get {
				const string __id = "getCurCanvasId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Static and readonly, so it is set once when the type is initialized, before any member
		/// above can use it. It binds the Java class name to this managed type and resolves the
		/// name-plus-signature ids passed to its field and method helpers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pdftron/pdf/PDFViewCtrl", typeof (PDFViewCtrl));
	}
}
