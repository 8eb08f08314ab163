// Stand-in for the PDF engine's viewer com.pdftron.pdf.PDFViewCtrl: nothing is drawn. Its canvas is
// the view's size while it holds a document (mDoc), and the canvas id counts up each time the
// document or the size it is shown at changes. Its background starts from DEFAULT_BG_COLOR and
// follows DEFAULT_DARK_BG_COLOR while a color post-process mode (not 0) is set.
package com.pdftron.pdf;

import android.content.Context;
import android.util.AttributeSet;
import android.view.ViewGroup;
import com.pdftron.filters.SecondaryFileFilter;
import java.util.Arrays;

public class PDFViewCtrl extends ViewGroup {
	public static int DEFAULT_BG_COLOR = 0xFFE6E6E6, DEFAULT_DARK_BG_COLOR = 0xFF2B2B2B;
	protected PDFDoc mDoc;
	protected SecondaryFileFilter mDocumentConversionFilter;
	private int background, mode, canvasId;
	private Object[] canvas = {};

	public PDFViewCtrl (Context context, AttributeSet attrs) { this (context, attrs, 0); }

	public PDFViewCtrl (Context context, AttributeSet attrs, int defStyle) {
		super (context, attrs, defStyle);
		background = DEFAULT_BG_COLOR;
	}

	public int getClientBackgroundColor () { return background; }
	public int getColorPostProcessMode () { return mode; }

	public void setColorPostProcessMode (int mode) {
		this.mode = mode;
		background = mode == 0 ? DEFAULT_BG_COLOR : DEFAULT_DARK_BG_COLOR;
	}

	public double getCanvasWidth () { return mDoc == null ? 0 : getWidth (); }
	public double getCanvasHeight () { return mDoc == null ? 0 : getHeight (); }

	public int getCurCanvasId () {
		if (mDoc == null)
			return 0;
		Object[] now = { mDoc, getWidth (), getHeight () };
		if (!Arrays.equals (now, canvas)) {
			canvas = now;
			canvasId++;
		}
		return canvasId;
	}
}
