/*
 * Shows a print preview dialog. InitializeComponent creates a print document, binds it to a
 * preview control that fills the form, and docks a panel with OK and Cancel buttons below it.
 * Callers should fill the document returned by doc, because replacing it through the setter does
 * not rebind the pane. Both buttons close the form, and OK first sets an OK dialog result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace alvorix
{
	public class frmPreview : System.Windows.Forms.Form
	{
		public frmPreview()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose( bool disposing )
		{
			try
			{
				// InitializeComponent never assigns components, so it stays null here and this
				// call is skipped.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Runs even if disposing components throws.
				base.Dispose( disposing );
			}
		}

		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Holds the document the preview pane shows. It is created once in InitializeComponent.
		/// </summary>
		private C1.C1Preview.C1PrintDocument _doc;
		
		public virtual C1.C1Preview.C1PrintDocument doc
		{
			get
			{
				return _doc;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Only stores the field; the preview pane stays bound to the document set in
				// InitializeComponent.
				_doc = value;
			}
		}
		
		private C1.Win.C1Preview.C1PrintPreviewControl _C1PrintPreviewControl1;
		
		public virtual C1.Win.C1Preview.C1PrintPreviewControl C1PrintPreviewControl1
		{
			get
			{
				return _C1PrintPreviewControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_C1PrintPreviewControl1 = value;
			}
		}
		
		private Panel _Panel1;
		
		internal virtual Panel Panel1
		{
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		
		private Button _btCancel;
		
		internal virtual Button btCancel
		{
			get
			{
				return _btCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unhooks btCancel_Click from the old button before hooking the new one, so
				// reassigning never leaves a stale or doubled handler. The -= works because a new
				// delegate to the same method and target compares equal.
				EventHandler value2 = new EventHandler(btCancel_Click);
				Button button2 = this._btCancel;
				if (button2 != null)
				{
					button2.Click -= value2;
				}
				this._btCancel = value;
				button2 = this._btCancel;
				if (button2 != null)
				{
					button2.Click += value2;
				}
			}
		}
		
		private Button _btOK;
		
		internal virtual Button btOK
		{
			get
			{
				return _btOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same unhook-then-hook rule as btCancel.
				EventHandler value2 = new EventHandler(btOK_Click);
				Button button2 = this._btOK;
				if (button2 != null)
				{
					button2.Click -= value2;
				}
				this._btOK = value;
				button2 = this._btOK;
				if (button2 != null)
				{
					button2.Click += value2;
				}
			}
		}

		/// <summary>
		/// doc must be assigned before PreviewPane.Document reads it, or the pane would get null.
		/// The buttons go through their property setters so that their Click handlers get hooked.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			C1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
			doc = new C1.C1Preview.C1PrintDocument();
			Panel1 = new Panel();
			btCancel = new Button();
			btOK = new Button();
			((System.ComponentModel.ISupportInitialize)C1PrintPreviewControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)C1PrintPreviewControl1.PreviewPane).BeginInit();
			C1PrintPreviewControl1.SuspendLayout();
			Panel1.SuspendLayout();
			SuspendLayout();
			//
			//C1PrintPreviewControl1
			//
			C1PrintPreviewControl1.Dock = DockStyle.Fill;
			C1PrintPreviewControl1.Location = new System.Drawing.Point(0, 0);
			C1PrintPreviewControl1.Name = "C1PrintPreviewControl1";
			C1PrintPreviewControl1.PreviewOutlineView.Dock = DockStyle.Fill;
			C1PrintPreviewControl1.PreviewOutlineView.Location = new System.Drawing.Point(0, 0);
			C1PrintPreviewControl1.PreviewOutlineView.Name = "OutlineView";
			C1PrintPreviewControl1.PreviewOutlineView.Size = new System.Drawing.Size(165, 427);
			C1PrintPreviewControl1.PreviewOutlineView.TabIndex = 0;
			C1PrintPreviewControl1.PreviewPane.Document = doc;
			C1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
			C1PrintPreviewControl1.PreviewPane.TabIndex = 0;
			C1PrintPreviewControl1.PreviewTextSearchPanel.Dock = DockStyle.Right;
			C1PrintPreviewControl1.PreviewTextSearchPanel.Location = new System.Drawing.Point(530, 0);
			C1PrintPreviewControl1.PreviewTextSearchPanel.MinimumSize = new System.Drawing.Size(200, 240);
			C1PrintPreviewControl1.PreviewTextSearchPanel.Name = "PreviewTextSearchPanel";
			C1PrintPreviewControl1.PreviewTextSearchPanel.Size = new System.Drawing.Size(200, 453);
			C1PrintPreviewControl1.PreviewTextSearchPanel.TabIndex = 0;
			C1PrintPreviewControl1.PreviewTextSearchPanel.Visible = false;
			C1PrintPreviewControl1.PreviewThumbnailView.Dock = DockStyle.Fill;
			C1PrintPreviewControl1.PreviewThumbnailView.HideSelection = false;
			C1PrintPreviewControl1.PreviewThumbnailView.Location = new System.Drawing.Point(0, 0);
			C1PrintPreviewControl1.PreviewThumbnailView.Name = "ThumbnailView";
			C1PrintPreviewControl1.PreviewThumbnailView.OwnerDraw = true;
			C1PrintPreviewControl1.PreviewThumbnailView.Size = new System.Drawing.Size(165, 525);
			C1PrintPreviewControl1.PreviewThumbnailView.TabIndex = 0;
			C1PrintPreviewControl1.PreviewThumbnailView.ThumbnailSize = new System.Drawing.Size(96, 96);
			C1PrintPreviewControl1.PreviewThumbnailView.UseImageAsThumbnail = false;
			C1PrintPreviewControl1.Size = new System.Drawing.Size(884, 598);
			C1PrintPreviewControl1.TabIndex = 0;
			C1PrintPreviewControl1.Text = "C1PrintPreviewControl1";
			C1PrintPreviewControl1.ToolBars.File.Open.Name = "btnFileOpen";
			C1PrintPreviewControl1.ToolBars.File.Open.Size = new System.Drawing.Size(16, 22);
			C1PrintPreviewControl1.ToolBars.File.PageSetup.Name = "btnPageSetup";
			C1PrintPreviewControl1.ToolBars.File.PageSetup.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.File.Print.Name = "btnPrint";
			C1PrintPreviewControl1.ToolBars.File.Print.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.File.Reflow.Name = "btnReflow";
			C1PrintPreviewControl1.ToolBars.File.Reflow.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.File.Save.Name = "btnFileSave";
			C1PrintPreviewControl1.ToolBars.File.Save.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.File.ToolTipFileOpen = "";
			C1PrintPreviewControl1.ToolBars.File.ToolTipFileSave = "";
			C1PrintPreviewControl1.ToolBars.File.ToolTipPageSetup = "";
			C1PrintPreviewControl1.ToolBars.File.ToolTipPrint = "";
			C1PrintPreviewControl1.ToolBars.File.ToolTipReflow = "";
			C1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
			C1PrintPreviewControl1.ToolBars.Navigation.GoFirst.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.GoLast.Name = "btnGoLast";
			C1PrintPreviewControl1.ToolBars.Navigation.GoLast.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.GoNext.Name = "btnGoNext";
			C1PrintPreviewControl1.ToolBars.Navigation.GoNext.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
			C1PrintPreviewControl1.ToolBars.Navigation.GoPrev.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
			C1PrintPreviewControl1.ToolBars.Navigation.HistoryNext.Size = new System.Drawing.Size(16, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
			C1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev.Size = new System.Drawing.Size(16, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.LblOfPages.Name = "lblOfPages";
			C1PrintPreviewControl1.ToolBars.Navigation.LblOfPages.Size = new System.Drawing.Size(0, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.LblPage.Name = "lblPage";
			C1PrintPreviewControl1.ToolBars.Navigation.LblPage.Size = new System.Drawing.Size(0, 22);
			C1PrintPreviewControl1.ToolBars.Navigation.ToolTipGoToFirstPage = "";
			C1PrintPreviewControl1.ToolBars.Navigation.ToolTipGoToLastPage = "";
			C1PrintPreviewControl1.ToolBars.Navigation.ToolTipGoToNextPage = "";
			C1PrintPreviewControl1.ToolBars.Navigation.ToolTipGoToPrevPage = "";
			C1PrintPreviewControl1.ToolBars.Navigation.ToolTipHistoryNext = "";
			C1PrintPreviewControl1.ToolBars.Navigation.ToolTipHistoryPrev = "";
			C1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
			C1PrintPreviewControl1.ToolBars.Page.Continuous.Name = "btnPageContinuous";
			C1PrintPreviewControl1.ToolBars.Page.Continuous.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Page.Facing.Name = "btnPageFacing";
			C1PrintPreviewControl1.ToolBars.Page.Facing.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Page.FacingContinuous.Name = "btnPageFacingContinuous";
			C1PrintPreviewControl1.ToolBars.Page.FacingContinuous.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Page.Single.Name = "btnPageSingle";
			C1PrintPreviewControl1.ToolBars.Page.Single.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Page.ToolTipViewContinuous = "";
			C1PrintPreviewControl1.ToolBars.Page.ToolTipViewFacing = "";
			C1PrintPreviewControl1.ToolBars.Page.ToolTipViewFacingContinuous = "";
			C1PrintPreviewControl1.ToolBars.Page.ToolTipViewSinglePage = "";
			C1PrintPreviewControl1.ToolBars.Text.Find.Name = "btnFind";
			C1PrintPreviewControl1.ToolBars.Text.Find.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Text.Hand.Name = "btnHandTool";
			C1PrintPreviewControl1.ToolBars.Text.Hand.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Text.SelectText.Name = "btnSelectTextTool";
			C1PrintPreviewControl1.ToolBars.Text.SelectText.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Text.ToolTipFind = "";
			C1PrintPreviewControl1.ToolBars.Text.ToolTipToolHand = "";
			C1PrintPreviewControl1.ToolBars.Text.ToolTipToolTextSelect = "";
			C1PrintPreviewControl1.ToolBars.Zoom.ToolTipToolZoomIn = null;
			C1PrintPreviewControl1.ToolBars.Zoom.ToolTipToolZoomOut = null;
			C1PrintPreviewControl1.ToolBars.Zoom.ToolTipZoomFactor = null;
			C1PrintPreviewControl1.ToolBars.Zoom.ToolTipZoomIn = "";
			C1PrintPreviewControl1.ToolBars.Zoom.ToolTipZoomOut = "";
			C1PrintPreviewControl1.ToolBars.Zoom.ToolTipZoomTool = "";
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomIn.Name = "btnZoomIn";
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomIn.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomInTool.Name = "itemZoomInTool";
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomInTool.Size = new System.Drawing.Size(67, 22);
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomOut.Name = "btnZoomOut";
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomOut.Size = new System.Drawing.Size(23, 22);
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomOutTool.Name = "itemZoomOutTool";
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomOutTool.Size = new System.Drawing.Size(67, 22);
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				(System.Windows.Forms.ToolStripItem)C1PrintPreviewControl1.ToolBars.Zoom.ZoomInTool,
				(System.Windows.Forms.ToolStripItem)C1PrintPreviewControl1.ToolBars.Zoom.ZoomOutTool});
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomTool.Name = "btnZoomTool";
			C1PrintPreviewControl1.ToolBars.Zoom.ZoomTool.Size = new System.Drawing.Size(16, 22);
			//
			//Panel1
			//
			Panel1.Controls.Add(btCancel);
			Panel1.Controls.Add(btOK);
			Panel1.Dock = DockStyle.Bottom;
			Panel1.Location = new System.Drawing.Point(0, 598);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(884, 66);
			Panel1.TabIndex = 15;
			//
			//btCancel
			//
			btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btCancel.Location = new System.Drawing.Point(752, 13);
			btCancel.Name = "btCancel";
			btCancel.Size = new System.Drawing.Size(110, 41);
			btCancel.TabIndex = 11;
			btCancel.Text = "Annuleren";
			btCancel.UseVisualStyleBackColor = true;
			//
			//btOK
			//
			btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btOK.Location = new System.Drawing.Point(625, 11);
			btOK.Name = "btOK";
			btOK.Size = new System.Drawing.Size(110, 43);
			btOK.TabIndex = 10;
			btOK.Text = "OK";
			btOK.UseVisualStyleBackColor = true;
			//
			//frmPreview
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(884, 664);
			Controls.Add(C1PrintPreviewControl1);
			Controls.Add(Panel1);
			Name = "frmPreview";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Afdrukvoorbeeld";
			((System.ComponentModel.ISupportInitialize)C1PrintPreviewControl1.PreviewPane).EndInit();
			((System.ComponentModel.ISupportInitialize)C1PrintPreviewControl1).EndInit();
			C1PrintPreviewControl1.ResumeLayout(false);
			C1PrintPreviewControl1.PerformLayout();
			Panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
		/// <summary>
		/// For a modal caller the result is Cancel, which comes from btCancel.DialogResult being
		/// set in InitializeComponent. This handler only closes the form.
		/// </summary>
		private void btCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// btOK sets an OK DialogResult, so a modal caller can tell it apart from btCancel.
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}
	}

}
