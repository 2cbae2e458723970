/*
 * Lets the user make parts of an image transparent. editPicture, on the left, shows
 * FloodFiller.Bitmap, the working bitmap that the tools edit. originalPicture, on the right, shows
 * BitmapOrg, which the simulation and the restore brush change. ShowClipPictureGray or
 * ShowClipPictureFullColor builds five FloodFiller bitmaps from one source, and the tools read and
 * write them through FloodFiller. The integer brushKind names the active tool: each tool button
 * calls AllGestureReset to close the previous tool before setting its own kind, and the
 * editPicture mouse handlers dispatch on that value. Flood-fill recovery runs on a background
 * thread that sends redraws back through Invoke, and LabelFinish_Click hands BitmapOrg back to the
 * calling FormPaste.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using App.Resources;
using StringTables;

namespace ClipPastePhoto
{
	/// <summary>
	/// Many handlers write control values in code (Checked, trackbar Value), which raise other
	/// handlers at once. So brushKind is briefly set to -1 or 0 around some of those writes to keep
	/// the raised handler from acting.
	/// </summary>
	public class FormClip : Form
	{
		/// <summary>
		/// Created in the constructor. Its bitmaps stay null until a ShowClipPicture method runs,
		/// and the tool handlers touch them without null checks.
		/// </summary>
		protected FloodFiller floodFiller;
		private const int bmpSizeMargin = 9;
		/// <summary>
		/// Vertical space taken from the form height, together with the button panel and status
		/// strip, when sizing both panes.
		/// </summary>
		private const int canvasMargin = 48;
		/// <summary>
		/// PicLocation offsets set in FormClip_Load. UpdatePictureArea depends on them matching.
		/// </summary>
		private const int InitialScrollMargin = 5;
		private const int InitialScrollMarginY = 15;
		/// <summary>
		/// Largest zoomed length, in pixels, that CanShowClipPicture accepts for the image's longer
		/// side.
		/// </summary>
		private const int MaxPictureSize = 32767;
		/// <summary>
		/// Follows thresholdTrackBar.Value (0 to 255) on every ValueChanged, and is set from
		/// GetThreshold255 in MakeGrayScale.
		/// </summary>
		private int thresholdValue;
		/// <summary>
		/// Saved by BinarizeIcon_Click, together with scaleBeforeBinarize, so UndoEditLabel_Click
		/// can put back the threshold or the scale.
		/// </summary>
		private int thresholdBeforeBinarize;
		/// <summary>
		/// Active tool code. 0 is none. -1 makes GrayRadio_CheckedChanged and
		/// FullColorCheck_CheckedChanged ignore a change made in code. 1 is flood fill. 2 is the
		/// same-colour picker, which becomes 3 once a colour is picked. 4 is the eraser, 5 the
		/// eraser picking a colour, and 6 the eraser with that colour set. 7 is the restore brush,
		/// 8 the border brush, 9 binarize, and 10 the state after a combine.
		/// </summary>
		private int brushKind;
		/// <summary>
		/// Set when a stroke starts and its snapshot is taken. When it is true, UndoEditLabel_Click
		/// restores the snapshot. When it is false, UndoEditLabel_Click cancels the tool.
		/// </summary>
		private bool canFill;
		/// <summary>
		/// True after a flood fill until it is undone. FloodUndoLabel_Click restores the pre-fill
		/// snapshot only while this is set.
		/// </summary>
		private bool floodFillApplied;
		/// <summary>
		/// Scale the working image was last built from. FullColor means the threshold controls are
		/// off.
		/// </summary>
		private scaleName currentScale;
		private scaleName scaleBeforeBinarize;
		public ClipHint clipHint;
		/// <summary>
		/// Set only by a mouse-down with a stroke tool (kinds 3, 4, 6, 7, 8). Move and up events
		/// without it are ignored.
		/// </summary>
		private bool isMouseDown;
		/// <summary>
		/// End of the previous stroke segment, in display (zoomed) pixels. It is divided by
		/// zoomRatio when used.
		/// </summary>
		private Point lastStrokePoint;
		private volatile bool recoverPaused;
		/// <summary>
		/// Set to 1 when a border stroke begins. CombineLabel_Click calls BorderSlimming only in
		/// that state.
		/// </summary>
		private int combState;
		/// <summary>
		/// Set when the loaded image has any pixel with alpha 0. It decides the TransColor2White
		/// calls and whether the restore tool starts enabled.
		/// </summary>
		private bool hasTransparentPixel;
		/// <summary>
		/// Installed in FormClip_Load and uninstalled in FormClip_FormClosing.
		/// </summary>
		private MouseHook mouseHook;
		/// <summary>
		/// Form that receives the finished bitmap through BackfromClip.
		/// </summary>
		private FormPaste callForm;
		/// <summary>
		/// Flipped by each RecoverLabel click. True while a recovery run is wanted.
		/// </summary>
		private bool recoverRunning;
		private Thread recoverThread;
		/// <summary>
		/// Position in bmpTransIndex where a paused recovery resumes. It goes back to 0 on
		/// completion or undo.
		/// </summary>
		private int recoverIndex;
		private IContainer components;
		private Panel panelButton;
		private GroupBox groupBoxTransparent;
		private Label sameColorIcon;
		private Panel panelBrushParams;
		private Label brushSize32Label;
		private Label brushSize16Label;
		internal Panel thresholdPanel;
		private SaveFileDialog saveFileDialog1;
		private GroupBox groupBoxScale;
		private RadioButton greenRadio;
		private RadioButton redRadio;
		private RadioButton colorRadio;
		private RadioButton grayRadio;
		private RadioButton blueRadio;
		private GroupBox groupBoxFloodFill;
		private Label floodFillLabel;
		private Label undoEditLabel;
		private Label labelThreshold;
		private Label labelThValue;
		internal TrackBar thresholdTrackBar;
		internal Button thresholdUpButton;
		internal Button thresholdDownButton;
		private GroupBox groupBoxBack;
		private RadioButton redBackRadio;
		private RadioButton grayBackRadio;
		private RadioButton checkerBackRadio;
		private StatusStrip statusStrip1;
		private Label labelZoomPer;
		internal TrackBar zoomTrackBar;
		internal Button zoomOutButton;
		internal Panel zoomPanel;
		internal Button zoomInButton;
		private Label labelZoom;
		private Label eraserIcon;
		private Label labelHint;
		private Label labelFinish;
		private ToolStripStatusLabel mousePoint;
		private GroupBox groupBoxSimulation;
		private Label labelReset;
		private ToolStripStatusLabel statusLabel2;
		internal ClipPicture editPicture;
		internal ClipPicture originalPicture;
		private Label simulationUndoLabel;
		private Label restoreIcon;
		internal Button thresholdNextStepButton;
		internal Button thresholdPrevStepButton;
		private Label borderIcon;
		private Label brushSize1Label;
		private Label binarizeIcon;
		private Panel exceptColorPanel;
		private Label colorRangeTitleLabel;
		private CheckBox colorPickerCheck;
		private Label colorRangeUnitLabel;
		private Label simulationLabel;
		private Label brushHintLabel;
		private CheckBox fullColorCheck;
		private Label thresholdCaptionLabel;
		private Label brushSize64Label;
		private NumericUpDown colorRangeNud;
		private Label refreshStepLabel;
		private NumericUpDown refreshStepNud;
		private Label floodUndoLabel;
		private Label recoverLabel;
		private GroupBox groupBoxCombine;
		private Label combineCheckLabel;
		private Label combineLabel;
		private Label alphaLabel;
		private NumericUpDown alphaNud;
		private ExtendedNumericUpDown toleranceNud;
		private Label probabilityLabel;
		private Panel probabilityPanel;
		private ExtendedNumericUpDown probabilityNud;
		private Panel tolerancePanel;
		private Label toleranceLabel;
		private Panel alphaPanel;
		/// <summary>
		/// Together with visibleAreaMax, the part of the picture now in view, in display pixels,
		/// recomputed by UpdatePictureArea. Mouse input outside it is ignored.
		/// </summary>
		private Point visibleAreaMin = Point.Empty;
		private Point visibleAreaMax = Point.Empty;
		/// <summary>
		/// Last click in image pixels, read by TransparentFill.
		/// </summary>
		private Point clickPoint = Point.Empty;
		/// <summary>
		/// One of 1, 16, 32 or 64 display pixels. 32 matches the size icon that InitializeComponent
		/// shows as on.
		/// </summary>
		private int brushSize = 32;
		private Color pickedColor = Color.Empty;
		/// <summary>
		/// GetZoomRatio(zoomLevel). Display coordinates are divided by it to get image pixels.
		/// </summary>
		private float zoomRatio = 1f;
		/// <summary>
		/// Level 3 maps to a ratio of 1, i.e. 100 %.
		/// </summary>
		private int zoomLevel = 3;
		/// <summary>
		/// Highest zoom level that still fits MaxPictureSize, set by CanShowClipPicture.
		/// </summary>
		private int maxZoomLevel = 10;
		private List<int> transIndexes = new List<int>();
		/// <summary>
		/// Pixels recovered between redraws. 1000 matches refreshStepNud's initial value 3.
		/// </summary>
		private int recoverRedrawInterval = 1000;

		/// <summary>
		/// Places editPicture on the left and originalPicture directly to its right, both below the
		/// button panel and the same size. floodUndoLabel is enabled here, but SetFloodFillGroup,
		/// called from the Init methods, turns it off again.
		/// </summary>
		public FormClip(FormPaste _fPaste)
		{
			InitializeComponent();
			mouseHook = new MouseHook(this);
			callForm = _fPaste;
			editPicture.Left = 0;
			editPicture.Top = panelButton.Height;
			// The two panes split the window width minus 18 px. Their height leaves canvasMargin
			// plus the button panel and the status strip.
			int paneWidth = (base.Width - 18) / 2;
			// For a 1366 px wide form, each pane is (1366 - 18) / 2 = 674 px wide.
			editPicture.Width = paneWidth;
			int paneHeight = base.Height - canvasMargin - panelButton.Height - statusStrip1.Height;
			editPicture.Height = paneHeight;
			editPicture.lblText = StringTable.PanelSource();
			editPicture.ArrowVisible = false;
			editPicture.Show();
			editPicture.BringToFront();
			originalPicture.Left = editPicture.Left + editPicture.Width;
			originalPicture.Top = panelButton.Height;
			originalPicture.Width = paneWidth;
			originalPicture.Height = paneHeight;
			originalPicture.lblText = StringTable.PanelComb();
			originalPicture.Show();
			originalPicture.BringToFront();
			floodUndoLabel.Enabled = true;
			this.EnsureFloodFiller();
		}

		/// <summary>
		/// Creates the FloodFiller only once, so repeated calls keep the existing one and its
		/// bitmaps.
		/// </summary>
		private void EnsureFloodFiller()
		{
			if (this.floodFiller == null)
			{
				this.floodFiller = new FloodFiller();
			}
		}

		/// <summary>
		/// Sets the picture offsets that UpdatePictureArea assumes and installs the mouse hook. The
		/// pointer arrow shows on the original pane only when FormPaste.ShowPointer is set.
		/// </summary>
		private void FormClip_Load(object sender, EventArgs e)
		{
			this.editPicture.PicLocation = new Point(InitialScrollMargin, InitialScrollMarginY);
			this.originalPicture.PicLocation = new Point(InitialScrollMargin, InitialScrollMarginY);
			this.mouseHook.Install();
			if (FormPaste.ShowPointer)
			{
				this.SetArrowImage(StringTable.PointerArrow());
				this.originalPicture.ArrowVisible = true;
				return;
			}
			this.originalPicture.ArrowVisible = false;
		}

		/// <summary>
		/// Repeats the constructor's layout, so the two panes keep splitting the width evenly after
		/// each resize.
		/// </summary>
		private void FormClip_Resize(object sender, EventArgs e)
		{
			this.editPicture.Left = 0;
			this.editPicture.Top = this.panelButton.Height;
			int paneWidth = (base.Width - 18) / 2;
			this.editPicture.Width = paneWidth;
			int paneHeight = base.Height - canvasMargin - this.panelButton.Height - this.statusStrip1.Height;
			this.editPicture.Height = paneHeight;
			this.originalPicture.Left = this.editPicture.Left + this.editPicture.Width;
			this.originalPicture.Top = this.panelButton.Height;
			this.originalPicture.Width = paneWidth;
			this.originalPicture.Height = paneHeight;
		}

		/// <summary>
		/// Handles the click tools (kinds 1, 2 and 5) after EditPicture_PicMouseDown has turned the
		/// click into image pixels.
		/// </summary>
		public void TransparentFill()
		{
			// clickPoint must already be in image pixels and inside the bitmap, or GetPixel throws.
			this.pickedColor = this.floodFiller.Bitmap.Bitmap.GetPixel(this.clickPoint.X, this.clickPoint.Y);
			// pickedColor is read before the kind check, so it updates even when no tool is
			// active.
			if (this.brushKind == 0)
			{
				return;
			}
			if (this.brushKind == 1)
			{
				// The flood fill result is snapshotted into BitmapBinary first, so
				// FloodUndoLabel_Click can roll the fill back.
				this.floodFiller.Copybitmap2Binary();
				this.floodFillApplied = true;
				this.floodFiller.FloodFill(this.clickPoint, (byte)this.toleranceNud.Value);
				this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
				this.floodUndoLabel.Enabled = true;
				this.recoverPaused = false;
				this.recoverLabel.Enabled = true;
				this.SetSimulationGroup(true);
				this.restoreIcon.Enabled = true;
				this.binarizeIcon.Enabled = true;
				return;
			}
			if (this.brushKind == 2 || this.brushKind == 5)
			{
				// Kinds 2 and 5 both load the same icon for the tool label. A missing resource
				// returns before any state changes.
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconResetCmb());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap bitmap = new Bitmap(manifestResourceStream);
				// A picked colour with alpha 0 is rejected, and the tool stays at kind 2 so the
				// next click can pick again. Any other colour moves the tool to kind 3, the brush
				// stage.
				if (this.brushKind == 2)
				{
					this.brushHintLabel.Visible = true;
					if (this.pickedColor.A == 0)
					{
						this.brushHintLabel.ForeColor = Color.Red;
						this.brushHintLabel.Text = StringTable.Trans2OrgErrorText();
						this.panelBrushParams.Enabled = true;
						return;
					}
					this.brushHintLabel.ForeColor = Color.Black;
					this.brushHintLabel.Text = StringTable.Trans2OrgSuccessText();
					this.brushKind = 3;
					this.sameColorIcon.Image = bitmap;
					this.sameColorIcon.BackColor = this.pickedColor;
					this.undoEditLabel.Enabled = true;
				}
				else if (this.brushKind == 5)
				{
					// Kind 5 moves to 6 without an alpha check. The picked colour is the one later
					// passed to the kind 6 brush calls.
					this.brushKind = 6;
					this.eraserIcon.Image = bitmap;
					this.eraserIcon.BackColor = this.pickedColor;
					this.brushHintLabel.Text = StringTable.FillColorInAreaText();
					this.brushHintLabel.Visible = true;
					this.exceptColorPanel.Visible = true;
				}
				// The brush panel background shows the picked colour, and the panel is re-enabled
				// for size changes.
				this.panelBrushParams.BackColor = this.pickedColor;
				this.panelBrushParams.Enabled = true;
				this.SetBrushCursor();
			}
		}

		/// <summary>
		/// Stored in FormPaste.InitColRange, which InitForGray and InitForFullColor read back for
		/// the next image.
		/// </summary>
		private void ColorRangeNud_ValueChanged(object sender, EventArgs e)
		{
			FormPaste.InitColRange = (int)this.colorRangeNud.Value;
		}

		/// <summary>
		/// Returns false after showing a message when the image is too large for memory or for
		/// zoom. Otherwise it sets maxZoomLevel and the zoom trackbar maximum, which
		/// ZoomInButton_Click honours.
		/// </summary>
		public bool CanShowClipPicture(Bitmap bmp)
		{
			// A 1000 x 800 image asks for 20,000,000 bytes, which IsOutOfMemory rounds down to 19
			// MB.
			long bytesNeeded = bmp.Width * bmp.Height * 25L;
			if (this.IsOutOfMemory(bytesNeeded))
			{
				MessageBox.Show(StringTable.OutOfMemory(), StringTable.ClipFormText(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.maxZoomLevel = 10;
			// Tries zoom levels from 10 down to 3. A 5000 px long side fails at level 10 (8x =
			// 40000) and at level 9 (7x = 35000), then fits at level 8 (6x = 30000). Level 3 is
			// 1x, so an image whose longer side exceeds MaxPictureSize is refused.
			while (this.maxZoomLevel >= 3)
			{
				float ratio = this.GetZoomRatio(this.maxZoomLevel);
				if ((int)(Math.Max(bmp.Width, bmp.Height) * ratio) <= MaxPictureSize)
				{
					this.zoomTrackBar.Maximum = this.maxZoomLevel;
					break;
				}
				if (this.maxZoomLevel == 3)
				{
					MessageBox.Show(StringTable.CannotPictureSizeOver(), StringTable.TitleImageSize(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
				this.maxZoomLevel--;
			}
			return true;
		}

		/// <summary>
		/// Loads a new image in grayscale mode. It flags transparency, resets the tool controls,
		/// builds the FloodFiller bitmaps from bmp, and then selects the gray scale.
		/// </summary>
		public void ShowClipPictureGray(Bitmap bmp)
		{
			// FindTransparentPixel returns White when no pixel has alpha 0, so A == 0 means a
			// transparent pixel exists.
			if (this.FindTransparentPixel(bmp).A == 0)
			{
				this.hasTransparentPixel = true;
			}
			this.InitForGray();
			// InitForGray runs before the bitmaps are built, because it reads
			// hasTransparentPixel to enable the restore tool.
			this.floodFiller.BitmapOrg = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			// Only BitmapOrg, BitmapBinary and BitmapBackup go through TransColor2White. Bitmap
			// and BitmapScale keep bmp's transparent pixels.
			if (this.hasTransparentPixel)
			{
				this.floodFiller.TransColor2White(this.floodFiller.BitmapOrg);
			}
			this.originalPicture.PicSize = new Size(bmp.Width, bmp.Height);
			this.originalPicture.PicEditableImage = this.floodFiller.BitmapOrg;
			// AutoScrollPosition reads back negative offsets but is set with positive ones, so
			// negating the current value keeps the scroll where it is.
			this.originalPicture.AutoScrollPosition = new Point(-this.originalPicture.AutoScrollPosition.X, -this.originalPicture.AutoScrollPosition.Y);
			this.floodFiller.Bitmap = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			this.editPicture.PicSize = new Size(bmp.Width, bmp.Height);
			this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
			// The edit pane takes the original pane's scroll position, so both panes start
			// aligned.
			this.editPicture.AutoScrollPosition = new Point(-this.originalPicture.AutoScrollPosition.X, -this.originalPicture.AutoScrollPosition.Y);
			this.floodFiller.BitmapScale = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			this.floodFiller.BitmapBinary = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			if (this.hasTransparentPixel)
			{
				this.floodFiller.TransColor2White(this.floodFiller.BitmapBinary);
			}
			this.floodFiller.BitmapBackup = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			if (this.hasTransparentPixel)
			{
				this.floodFiller.TransColor2White(this.floodFiller.BitmapBackup);
			}
			// Checking the gray radio raises GrayRadio_CheckedChanged, which builds the grayscale
			// scale image and the initial threshold. So this must come after every copy exists.
			this.grayRadio.Checked = true;
			this.UpdatePictureArea();
		}

		/// <summary>
		/// Sets up the bitmaps the same way as ShowClipPictureGray, but checks fullColorCheck
		/// instead of the gray radio. Its CheckedChanged handler then copies BitmapOrg into the
		/// working bitmap instead of building a scale.
		/// </summary>
		public void ShowClipPictureFullColor(Bitmap bmp)
		{
			if (this.FindTransparentPixel(bmp).A == 0)
			{
				this.hasTransparentPixel = true;
			}
			this.InitForFullColor();
			this.floodFiller.BitmapOrg = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			if (this.hasTransparentPixel)
			{
				this.floodFiller.TransColor2White(this.floodFiller.BitmapOrg);
			}
			this.originalPicture.PicSize = new Size(bmp.Width, bmp.Height);
			this.originalPicture.PicEditableImage = this.floodFiller.BitmapOrg;
			this.originalPicture.AutoScrollPosition = new Point(-this.originalPicture.AutoScrollPosition.X, -this.originalPicture.AutoScrollPosition.Y);
			this.floodFiller.Bitmap = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			this.editPicture.PicSize = new Size(bmp.Width, bmp.Height);
			this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
			this.editPicture.AutoScrollPosition = new Point(-this.originalPicture.AutoScrollPosition.X, -this.originalPicture.AutoScrollPosition.Y);
			this.floodFiller.BitmapScale = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			this.floodFiller.BitmapBinary = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			if (this.hasTransparentPixel)
			{
				this.floodFiller.TransColor2White(this.floodFiller.BitmapBinary);
			}
			this.floodFiller.BitmapBackup = new EditableBitmap(bmp, PixelFormat.Format32bppArgb);
			if (this.hasTransparentPixel)
			{
				this.floodFiller.TransColor2White(this.floodFiller.BitmapBackup);
			}
			this.fullColorCheck.Checked = true;
			this.UpdatePictureArea();
		}

		/// <summary>
		/// Full-colour start state. The threshold panel, the same-colour tool and the flood fill
		/// and simulation groups are off, and the eraser is on. restoreIcon starts enabled only for
		/// images with transparent pixels.
		/// </summary>
		private void InitForFullColor()
		{
			this.thresholdPanel.Enabled = false;
			this.colorRangeNud.Value = FormPaste.InitColRange;
			this.SetBrushTools(true);
			this.sameColorIcon.Enabled = false;
			this.panelBrushParams.Enabled = false;
			this.binarizeIcon.Enabled = false;
			this.undoEditLabel.Enabled = false;
			if (this.hasTransparentPixel)
			{
				this.restoreIcon.Enabled = true;
			}
			else
			{
				this.restoreIcon.Enabled = false;
			}
			// When the value changes, RefreshStepNud_ValueChanged turns 3 into a redraw every 1000
			// pixels.
			this.refreshStepNud.Value = 3;
			this.SetFloodFillGroup(false);
			this.SetSimulationGroup(false);
			this.combineCheckLabel.Enabled = false;
			this.tolerancePanel.Visible = false;
			this.probabilityPanel.Visible = false;
		}

		/// <summary>
		/// Gray counterpart of InitForFullColor. The border tool is off and the flood fill group is
		/// on. The threshold panel and same-colour tool are left as they are.
		/// </summary>
		private void InitForGray()
		{
			this.borderIcon.Enabled = false;
			this.colorRangeNud.Value = FormPaste.InitColRange;
			this.SetBrushTools(true);
			this.panelBrushParams.Enabled = false;
			this.binarizeIcon.Enabled = false;
			this.undoEditLabel.Enabled = false;
			if (this.hasTransparentPixel)
			{
				this.restoreIcon.Enabled = true;
			}
			else
			{
				this.restoreIcon.Enabled = false;
			}
			this.refreshStepNud.Value = 3;
			this.SetFloodFillGroup(true);
			this.SetSimulationGroup(false);
			this.combineCheckLabel.Enabled = false;
			this.tolerancePanel.Visible = false;
			this.probabilityPanel.Visible = false;
		}

		/// <summary>
		/// Copies the pixels out once through LockBits, then scans top to bottom and left to right.
		/// It returns the first pixel with alpha 0, so an image without transparency is read in
		/// full.
		/// </summary>
		private Color FindTransparentPixel(Bitmap bitmap)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			byte[] bits = new byte[width * height * 4];
			BitmapData bitmapData = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(bitmapData.Scan0, bits, 0, bits.Length);
			bitmap.UnlockBits(bitmapData);
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					// Each pixel is 4 bytes in B, G, R, A memory order for Format32bppArgb, with
					// rows taken as width * 4 bytes. In a 10 px wide image, pixel (2, 1) starts at
					// (1 * 10 + 2) * 4 = 48.
					int index = (y * width + x) * 4;
					Color color = Color.FromArgb(bits[index + 3], bits[index + 2], bits[index + 1], bits[index]);
					if (color.A == 0)
					{
						return color;
					}
				}
			}
			return Color.White;
		}

		/// <summary>
		/// state affects only the eraser. The picker is always unchecked, and the picker, the
		/// except-colour panel and the hint are always hidden. Unchecking a checked picker runs
		/// ColorPickerCheck_CheckedChanged.
		/// </summary>
		private void SetBrushTools(bool state)
		{
			this.eraserIcon.Enabled = state;
			this.colorPickerCheck.Checked = false;
			this.colorPickerCheck.Visible = false;
			this.exceptColorPanel.Visible = false;
			this.brushHintLabel.Visible = false;
		}

		/// <summary>
		/// The undo and recover labels are disabled whatever state is. The flood fill tool turns
		/// them on itself.
		/// </summary>
		private void SetFloodFillGroup(bool state)
		{
			this.floodUndoLabel.Enabled = false;
			this.recoverLabel.Enabled = false;
			this.groupBoxFloodFill.Enabled = state;
		}

		/// <summary>
		/// The simulation undo label is disabled whatever state is. ShowSimulation enables it.
		/// </summary>
		private void SetSimulationGroup(bool state)
		{
			this.simulationUndoLabel.Enabled = false;
			this.groupBoxSimulation.Enabled = state;
		}

		/// <summary>
		/// Rounds the request down to whole megabytes, and under 1 MB the check is skipped.
		/// MemoryFailPoint throws InsufficientMemoryException, a subclass of OutOfMemoryException,
		/// when the space is unavailable, and the catch below takes it. The reservation is released
		/// when the using block ends.
		/// </summary>
		private bool IsOutOfMemory(long bytes)
		{
			bool result = false;
			int megabytes = (int)(bytes / 1024L / 1024L);
			if (megabytes == 0)
			{
				return result;
			}
			try
			{
				using (new MemoryFailPoint(megabytes))
				{
				}
				result = false;
			}
			catch (OutOfMemoryException)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns a new grayscale copy drawn through a colour matrix, and returns null input
		/// unchanged. Each output channel gets 0.3086 R + 0.6094 G + 0.082 B. The weights sum to 1,
		/// so white stays white, and pure red (255, 0, 0) becomes about 79 in all three channels.
		/// Alpha passes through unchanged.
		/// </summary>
		private Bitmap MonoBitmap(Bitmap source)
		{
			if (source == null)
			{
				return source;
			}
			Bitmap grayBitmap = new Bitmap(source.Width, source.Height);
			Graphics graphics = Graphics.FromImage(grayBitmap);
			ColorMatrix colorMatrix = new ColorMatrix(new float[][]
			{
				new float[]
				{
					0.3086f,
					0.3086f,
					0.3086f,
					0f,
					0f
				},
				new float[]
				{
					0.6094f,
					0.6094f,
					0.6094f,
					0f,
					0f
				},
				new float[]
				{
					0.082f,
					0.082f,
					0.082f,
					0f,
					0f
				},
				new float[]
				{
					0f,
					0f,
					0f,
					1f,
					0f
				},
				new float[]
				{
					0f,
					0f,
					0f,
					0f,
					1f
				}
			});
			ImageAttributes imageAttributes = new ImageAttributes();
			imageAttributes.SetColorMatrix(colorMatrix);
			graphics.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, imageAttributes);
			graphics.Dispose();
			return grayBitmap;
		}

		/// <summary>
		/// Calls GrayScale2Bitmap, takes FloodFiller's threshold, and applies it through the
		/// trackbar.
		/// </summary>
		private void MakeGrayScale()
		{
			this.floodFiller.GrayScale2Bitmap();
			this.thresholdValue = this.floodFiller.GetThreshold255();
			// Setting a trackbar to its current value raises no ValueChanged. In that case the
			// handler is called directly so the threshold is still applied.
			if (this.thresholdTrackBar.Value != this.thresholdValue)
			{
				this.thresholdTrackBar.Value = this.thresholdValue;
				return;
			}
			this.ThresholdTrackBar_ValueChanged(null, null);
		}

		private void ThresholdDownButton_Click(object sender, EventArgs e)
		{
			if (this.thresholdTrackBar.Value > 0)
			{
				this.thresholdTrackBar.Value--;
			}
		}

		private void ThresholdUpButton_Click(object sender, EventArgs e)
		{
			if (this.thresholdTrackBar.Value < 255)
			{
				this.thresholdTrackBar.Value++;
			}
		}

		/// <summary>
		/// Moves down to the previous multiple of 5: 37 goes to 35, 35 to 30, and 3 to 0.
		/// </summary>
		private void ThresholdPrevStepButton_Click(object sender, EventArgs e)
		{
			if (this.thresholdTrackBar.Value > 0)
			{
				int remainder = this.thresholdTrackBar.Value % 5;
				if (remainder == 0)
				{
					this.thresholdTrackBar.Value -= 5;
					return;
				}
				this.thresholdTrackBar.Value -= remainder;
			}
		}

		/// <summary>
		/// Moves up to the next multiple of 5: 37 goes to 40, 40 to 45, and 253 to 255. 255 is
		/// itself a multiple of 5, so no step passes it.
		/// </summary>
		private void ThresholdNextStepButton_Click(object sender, EventArgs e)
		{
			if (this.thresholdTrackBar.Value < 255)
			{
				int remainder = this.thresholdTrackBar.Value % 5;
				if (remainder == 0)
				{
					this.thresholdTrackBar.Value += 5;
					return;
				}
				this.thresholdTrackBar.Value = this.thresholdTrackBar.Value - remainder + 5;
			}
		}

		/// <summary>
		/// Passes the new value to ThresholdFromScale, then re-assigns Bitmap to the pane so it
		/// redraws. Value changes made in code by MakeGrayScale, BinarizeIcon_Click,
		/// UndoEditLabel_Click, EnterFullColorMode and FillControlByBlack land here too.
		/// </summary>
		private void ThresholdTrackBar_ValueChanged(object sender, EventArgs e)
		{
			this.thresholdValue = this.thresholdTrackBar.Value;
			this.labelThValue.Text = this.thresholdValue.ToString();
			this.labelThValue.Refresh();
			this.floodFiller.ThresholdFromScale(this.thresholdValue);
			this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
		}

		/// <summary>
		/// Starts the same-colour tool at kind 2. The picker cursor waits for a click, and
		/// TransparentFill turns that click into kind 3.
		/// </summary>
		private void SameColorIcon_Click(object sender, EventArgs e)
		{
			this.AllGestureReset();
			this.brushKind = 2;
			Stream manifestResourceStream;
			using (MemoryStream ms = new MemoryStream(Assets.CursorPicker()))
			{
				this.editPicture.PicCursor = new Cursor(ms);
			}
			if (FormPaste.ShowPointer)
			{
				this.SetArrowImage(StringTable.PointerPicker());
			}
			manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconClick2Trans());
			if (manifestResourceStream == null)
			{
				return;
			}
			Bitmap image = new Bitmap(manifestResourceStream);
			this.sameColorIcon.Image = image;
			this.probabilityPanel.Visible = true;
			this.undoEditLabel.Enabled = true;
		}

		/// <summary>
		/// Starts the eraser as kind 4 and shows the colour picker check, which switches the eraser
		/// to its except-colour variant.
		/// </summary>
		private void EraserIcon_Click(object sender, EventArgs e)
		{
			this.AllGestureReset();
			this.brushKind = 4;
			this.eraserIcon.BackColor = Color.LemonChiffon;
			this.colorPickerCheck.Visible = true;
			this.panelBrushParams.Enabled = true;
			this.probabilityPanel.Visible = true;
			this.SetBrushCursor();
			this.undoEditLabel.Enabled = true;
		}

		/// <summary>
		/// When checked, the tool becomes kind 5, waiting for TransparentFill to pick a colour and
		/// move to kind 6. When unchecked with a tool active, it returns to the plain eraser at
		/// kind 4. AllGestureReset and UndoEditLabel_Click set brushKind to 0 before unchecking, so
		/// the unchecked branch is skipped for them.
		/// </summary>
		private void ColorPickerCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (this.colorPickerCheck.Checked)
			{
				this.brushKind = 5;
				Stream manifestResourceStream;
				using (MemoryStream ms = new MemoryStream(Assets.CursorPicker()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerPicker());
				}
				manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconClick2Trans());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap image = new Bitmap(manifestResourceStream);
				this.eraserIcon.Image = image;
				// The brush panel is disabled while picking, so brush size can't change until
				// TransparentFill enables it again.
				this.StopCommandSub();
				return;
			}
			if (this.brushKind != 0)
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconNotSelCmb());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap image = new Bitmap(manifestResourceStream);
				this.eraserIcon.Image = image;
				this.eraserIcon.BackColor = Color.LemonChiffon;
				this.brushKind = 4;
				this.brushHintLabel.Visible = false;
				this.panelBrushParams.BackColor = Color.Transparent;
				this.panelBrushParams.Enabled = true;
				this.canFill = false;
				this.exceptColorPanel.Visible = false;
				this.undoEditLabel.Enabled = false;
			}
		}

		/// <summary>
		/// Clears the scale radio and zeroes the threshold, which redraws if the value was not 0.
		/// The border tool comes on, while the same-colour and flood fill tools go off.
		/// </summary>
		private void EnterFullColorMode()
		{
			this.ResetCheckBoxChecked();
			this.thresholdTrackBar.Value = 0;
			this.thresholdPanel.Enabled = false;
			this.borderIcon.Enabled = true;
			this.sameColorIcon.Enabled = false;
			this.floodFillLabel.BackColor = Color.Gainsboro;
			this.SetFloodFillGroup(false);
		}

		/// <summary>
		/// Acts only on a check, and not while brushKind is -1. The working bitmap is rebuilt from
		/// BitmapOrg, which drops earlier edits to it.
		/// </summary>
		private void FullColorCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (this.fullColorCheck.Checked && this.brushKind != -1)
			{
				this.AllGestureReset();
				this.EnterFullColorMode();
				this.floodFiller.Copy2EditableBitmap(this.floodFiller.BitmapOrg.Bitmap);
				this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
				this.currentScale = scaleName.FullColor;
				this.undoEditLabel.Enabled = false;
				this.probabilityPanel.Visible = false;
			}
		}

		private void FullColorCheck_Click(object sender, EventArgs e)
		{
			// A click can only turn full colour on. It is left by choosing a scale radio, which
			// clears the check through LeaveFullColorMode.
			if (!this.fullColorCheck.Checked)
			{
				this.fullColorCheck.CheckState = CheckState.Checked;
			}
		}

		/// <summary>
		/// Starts the border brush, kind 8. Its strokes go through MakeBorder and set combState for
		/// CombineLabel_Click.
		/// </summary>
		private void BorderIcon_Click(object sender, EventArgs e)
		{
			this.AllGestureReset();
			this.brushKind = 8;
			this.borderIcon.BackColor = Color.LemonChiffon;
			this.panelBrushParams.Enabled = true;
			this.brushHintLabel.Text = StringTable.FillColorInAreaText2();
			this.brushHintLabel.Visible = true;
			this.undoEditLabel.Enabled = true;
			this.SetBrushCursor();
		}

		/// <summary>
		/// Unchecks the radio for currentScale. FullColor leaves all radios alone, and the radio
		/// handlers act only on a check, so nothing is rebuilt.
		/// </summary>
		private void ResetCheckBoxChecked()
		{
			switch (this.currentScale)
			{
			default:
				return;
			case scaleName.Gray:
				this.grayRadio.Checked = false;
				return;
			case scaleName.Color:
				this.colorRadio.Checked = false;
				return;
			case scaleName.Red:
				this.redRadio.Checked = false;
				return;
			case scaleName.Green:
				this.greenRadio.Checked = false;
				return;
			case scaleName.Blue:
				this.blueRadio.Checked = false;
				return;
			}
		}

		/// <summary>
		/// Starts the restore brush, kind 7, which paints on both Bitmap and BitmapOrg.
		/// </summary>
		private void RestoreIcon_Click(object sender, EventArgs e)
		{
			this.AllGestureReset();
			this.brushKind = 7;
			this.restoreIcon.BackColor = Color.LemonChiffon;
			this.panelBrushParams.Enabled = true;
			this.SetBrushCursor();
			this.undoEditLabel.Enabled = true;
		}

		/// <summary>
		/// Acts only for kinds 3 to 8 and only when the size changes. It sets the cursor and
		/// pointer arrow, shows this icon as on and the other three as off. The 16, 32 and 64
		/// handlers follow the same steps.
		/// </summary>
		private void BrushSize1Label_Click(object sender, EventArgs e)
		{
			if (this.brushSize != 1 && this.brushKind >= 3 && this.brushKind <= 8)
			{
				this.brushSize = 1;
				Bitmap image;
				Stream manifestResourceStream;
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize1()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize1());
				}
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize1On());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize1Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize16Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize16Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize32Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize32Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize64Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize64Label.Image = image;
				}
			}
		}

		/// <summary>
		/// Same steps as BrushSize1Label_Click, for size 16.
		/// </summary>
		private void BrushSize16Label_Click(object sender, EventArgs e)
		{
			if (this.brushSize != 16 && this.brushKind >= 3 && this.brushKind <= 8)
			{
				this.brushSize = 16;
				Bitmap image;
				Stream manifestResourceStream;
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize16()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize16());
				}
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize1Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize1Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize16On());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize16Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize32Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize32Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize64Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize64Label.Image = image;
				}
			}
		}

		/// <summary>
		/// Same steps as BrushSize1Label_Click, for size 32.
		/// </summary>
		private void BrushSize32Label_Click(object sender, EventArgs e)
		{
			if (this.brushSize != 32 && this.brushKind >= 3 && this.brushKind <= 8)
			{
				this.brushSize = 32;
				Bitmap image;
				Stream manifestResourceStream;
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize32()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize32());
				}
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize1Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize1Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize16Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize16Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize32On());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize32Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize64Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize64Label.Image = image;
				}
			}
		}

		/// <summary>
		/// Same steps as BrushSize1Label_Click, for size 64.
		/// </summary>
		private void BrushSize64Label_Click(object sender, EventArgs e)
		{
			if (this.brushSize != 64 && this.brushKind >= 3 && this.brushKind <= 8)
			{
				this.brushSize = 64;
				Bitmap image;
				Stream manifestResourceStream;
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize64()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize64());
				}
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize1Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize1Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize16Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize16Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize32Off());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize32Label.Image = image;
				}
				manifestResourceStream = executingAssembly.GetManifestResourceStream(StringTable.IconSize64On());
				if (manifestResourceStream != null)
				{
					image = new Bitmap(manifestResourceStream);
					this.brushSize64Label.Image = image;
				}
			}
		}

		private void SimulationLabel_Click(object sender, EventArgs e)
		{
			ShowSimulation();
		}

		/// <summary>
		/// Copies BitmapOrg into BitmapBackup first, so SimulationUndoLabel_Click can restore it.
		/// It then calls Transparent2Org and shows BitmapOrg. A right click on the edit pane with a
		/// tool active also comes here.
		/// </summary>
		private void ShowSimulation()
		{
			this.simulationUndoLabel.Enabled = true;
			this.floodFiller.CopyBitmapOrg2Backup();
			this.floodFiller.Transparent2Org();
			this.originalPicture.PicEditableImage = this.floodFiller.BitmapOrg;
		}

		/// <summary>
		/// Acts only when the scale is FullColor. Its CheckedChanged handler ignores the uncheck,
		/// and the callers set currentScale afterwards.
		/// </summary>
		private void LeaveFullColorMode()
		{
			if (this.currentScale == scaleName.FullColor)
			{
				this.fullColorCheck.Checked = false;
				this.thresholdPanel.Enabled = true;
				this.borderIcon.Enabled = false;
				this.sameColorIcon.Enabled = true;
				this.SetFloodFillGroup(true);
			}
		}

		/// <summary>
		/// Does nothing while brushKind is -1. Otherwise it closes the tool, leaves full colour,
		/// builds the gray scale and derives the threshold.
		/// </summary>
		private void GrayRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.grayRadio.Checked && this.brushKind != -1)
			{
				this.AllGestureReset();
				this.LeaveFullColorMode();
				this.currentScale = scaleName.Gray;
				this.floodFiller.MonoColorOrg2Scale(this.currentScale);
				this.MakeGrayScale();
			}
		}

		/// <summary>
		/// Same steps as GrayRadio_CheckedChanged for the colour scale, without the -1 check. The
		/// red, green and blue handlers below follow this pattern too.
		/// </summary>
		private void ColorRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.colorRadio.Checked)
			{
				this.AllGestureReset();
				this.LeaveFullColorMode();
				this.currentScale = scaleName.Color;
				this.floodFiller.MonoColorOrg2Scale(this.currentScale);
				this.MakeGrayScale();
			}
		}

		private void RedRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.redRadio.Checked)
			{
				this.AllGestureReset();
				this.LeaveFullColorMode();
				this.currentScale = scaleName.Red;
				this.floodFiller.MonoColorOrg2Scale(this.currentScale);
				this.MakeGrayScale();
			}
		}

		private void GreenRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.greenRadio.Checked)
			{
				this.AllGestureReset();
				this.LeaveFullColorMode();
				this.currentScale = scaleName.Green;
				this.floodFiller.MonoColorOrg2Scale(this.currentScale);
				this.MakeGrayScale();
			}
		}

		private void BlueRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.blueRadio.Checked)
			{
				this.AllGestureReset();
				this.LeaveFullColorMode();
				this.currentScale = scaleName.Blue;
				this.floodFiller.MonoColorOrg2Scale(this.currentScale);
				this.MakeGrayScale();
			}
		}

		/// <summary>
		/// When the value changes, the trackbar handler writes the number into labelThValue first,
		/// and the next line replaces it with the initial text.
		/// </summary>
		private void FillControlByBlack(bool state)
		{
			this.thresholdTrackBar.Value = 0;
			this.labelThValue.Text = StringTable.ThresholdInitText();
			this.thresholdPanel.Enabled = state;
		}

		/// <summary>
		/// Starts flood fill, kind 1. Clicks then go to TransparentFill, which fills from the
		/// clicked pixel with toleranceNud's value.
		/// </summary>
		private void FloodFillLabel_Click(object sender, EventArgs e)
		{
			this.AllGestureReset();
			this.brushKind = 1;
			this.editPicture.PicCursor = Cursors.Cross;
			if (FormPaste.ShowPointer)
			{
				this.SetArrowImage(StringTable.PointerCross());
			}
			this.floodUndoLabel.Enabled = true;
			this.tolerancePanel.Visible = true;
			this.floodFillLabel.BackColor = Color.LemonChiffon;
		}

		/// <summary>
		/// Loads a named embedded resource as the arrow drawn on the original pane. A missing
		/// resource leaves the old arrow.
		/// </summary>
		private void SetArrowImage(string icon)
		{
			Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(icon);
			if (manifestResourceStream == null)
			{
				return;
			}
			Bitmap image = new Bitmap(manifestResourceStream);
			// The stream stays open, as the Bitmap reads from it for its whole life. The previous
			// arrow image is disposed before it is replaced.
			this.originalPicture.ArrowSize = image.Size;
			this.originalPicture.ArrowImage.Dispose();
			this.originalPicture.ArrowImage = image;
		}

		/// <summary>
		/// With no fill applied, this only cancels the flood fill tool. Otherwise it stops any
		/// recovery thread, rewinds the recovery position to 0, and copies the BitmapBinary
		/// snapshot back into the working bitmap.
		/// </summary>
		private void FloodUndoLabel_Click(object sender, EventArgs e)
		{
			if (!this.floodFillApplied)
			{
				this.AllGestureReset();
				this.floodUndoLabel.Enabled = false;
				return;
			}
			if (this.recoverThread != null)
			{
				this.recoverThread.Abort();
			}
			this.recoverRunning = false;
			this.recoverIndex = 0;
			this.recoverPaused = false;
			Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconRecoverStart());
			if (manifestResourceStream == null)
			{
				return;
			}
			Bitmap image = new Bitmap(manifestResourceStream);
			this.recoverLabel.Image = image;
			this.floodFiller.Copy2EditableBitmap(this.floodFiller.BitmapBinary.Bitmap);
			this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
			this.recoverLabel.Enabled = false;
			this.floodFillApplied = false;
		}

		/// <summary>
		/// Each click flips recovery on or off. Starting creates a new thread on FillTransparent,
		/// which resumes at recoverIndex. Pausing only sets recoverPaused, which the thread checks
		/// before each pixel.
		/// </summary>
		private void RecoverLabel_Click(object sender, EventArgs e)
		{
			this.recoverRunning = !this.recoverRunning;
			if (this.recoverRunning)
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconRecoverPause());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap image = new Bitmap(manifestResourceStream);
				this.recoverLabel.Image = image;
				this.recoverPaused = false;
				this.recoverThread = new Thread(new ThreadStart(this.FillTransparent));
				// A background thread lets the process exit without waiting for an unfinished
				// recovery.
				this.recoverThread.IsBackground = true;
				this.recoverThread.Start();
				return;
			}
			else
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconRecoverStart());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap image = new Bitmap(manifestResourceStream);
				this.recoverLabel.Image = image;
				this.recoverPaused = true;
				return;
			}
		}

		/// <summary>
		/// Runs on the recovery thread. For each index in floodFiller.bmpTransIndex from
		/// recoverIndex onward, it writes 255 into that byte of the working bitmap's Bits.
		/// </summary>
		private void FillTransparent()
		{
			FormClip.RefreshDelegate invokePictRefresh = new FormClip.RefreshDelegate(this.RefreshEditPicture);
			FormClip.CompleteDelegate invokeAfterFill = new FormClip.CompleteDelegate(this.DisableRecoverLabel);
			List<int> bmpTransIndex = this.floodFiller.bmpTransIndex;
			int index;
			for (index = this.recoverIndex; index < bmpTransIndex.Count; index++)
			{
				Application.DoEvents();
				// recoverPaused is volatile because the UI thread sets it to pause this loop.
				if (this.recoverPaused)
				{
					// The index is kept, so the next start continues at this pixel instead of at
					// 0.
					this.recoverIndex = index;
					this.recoverThread.Abort();
					return;
				}
				int bitIndex = bmpTransIndex[index];
				this.floodFiller.Bitmap.Bits[bitIndex] = 255;
				// The view is redrawn every recoverRedrawInterval pixels and on the last
				// one. Invoke runs the redraw on the UI thread.
				if (index % this.recoverRedrawInterval == 0 || index == bmpTransIndex.Count - 1)
				{
					// With 2500 entries and an interval of 1000, this runs at indices 0, 1000,
					// 2000 and 2499.
					base.Invoke(invokePictRefresh);
				}
			}
			// The end of the run goes to the UI thread, which owns the label and the flags.
			base.Invoke(new FormClip.CompleteDelegate(delegate
			{
				this.recoverRunning = false;
				this.recoverIndex = 0;
				this.recoverPaused = false;
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconRecoverStart());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap image = new Bitmap(manifestResourceStream);
				this.recoverLabel.Image = image;
				invokeAfterFill();
			}));
		}

		/// <summary>
		/// Runs on the UI thread at the end of a recovery, after the start icon is restored.
		/// </summary>
		private void DisableRecoverLabel()
		{
			this.recoverLabel.Enabled = false;
		}

		/// <summary>
		/// Re-assigning the bitmap triggers the pane's redraw. The recovery thread calls this
		/// through Invoke.
		/// </summary>
		private void RefreshEditPicture()
		{
			this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
		}

		/// <summary>
		/// Step n gives a redraw every 10^n pixels: 0 gives every pixel, 3 gives every 1000, and 5
		/// gives every 100000. Other values fall back to 1000.
		/// </summary>
		private void RefreshStepNud_ValueChanged(object sender, EventArgs e)
		{
			switch ((int)this.refreshStepNud.Value)
			{
			case 0:
				this.recoverRedrawInterval = 1;
				return;
			case 1:
				this.recoverRedrawInterval = 10;
				return;
			case 2:
				this.recoverRedrawInterval = 100;
				return;
			case 3:
				this.recoverRedrawInterval = 1000;
				return;
			case 4:
				this.recoverRedrawInterval = 10000;
				return;
			case 5:
				this.recoverRedrawInterval = 100000;
				return;
			default:
				this.recoverRedrawInterval = 1000;
				return;
			}
		}

		/// <summary>
		/// Closes whatever tool brushKind names: it restores the tool's icon and colour, hides its
		/// panels, puts the default cursor back and disables its undo label, then sets brushKind to
		/// 0. -1 and 0 simply become 0. Each tool button calls this before setting its own kind.
		/// </summary>
		private void AllGestureReset()
		{
			if (this.brushKind == -1 || this.brushKind == 0)
			{
				this.brushKind = 0;
				return;
			}
			Bitmap image = null;
			if (this.brushKind == 1)
			{
				// A running or paused recovery is treated as an unfinished fill and undone, which
				// also stops its thread.
				if (this.recoverPaused || this.recoverRunning)
				{
					this.FloodUndoLabel_Click(null, null);
				}
				this.tolerancePanel.Visible = false;
				this.SelectArrowCursor();
				this.floodFillLabel.BackColor = Color.Gainsboro;
				this.floodFillApplied = false;
				this.floodUndoLabel.Enabled = false;
				this.recoverLabel.Enabled = false;
			}
			else if (this.brushKind == 2)
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconSameColor());
				if (manifestResourceStream == null)
				{
					return;
				}
				image = new Bitmap(manifestResourceStream);
				this.sameColorIcon.Image = image;
				this.sameColorIcon.BackColor = Color.Gainsboro;
				this.probabilityPanel.Visible = false;
				this.SelectArrowCursor();
				this.undoEditLabel.Enabled = false;
			}
			else if (this.brushKind == 3)
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconSameColor());
				if (manifestResourceStream == null)
				{
					return;
				}
				image = new Bitmap(manifestResourceStream);
				this.sameColorIcon.Image = image;
				this.sameColorIcon.BackColor = Color.Gainsboro;
				this.probabilityPanel.Visible = false;
				this.SelectArrowCursor();
				this.StopCommandSub();
				this.canFill = false;
				this.undoEditLabel.Enabled = false;
			}
			else if (this.brushKind == 4)
			{
				this.canFill = false;
				this.probabilityPanel.Visible = false;
				this.SelectArrowCursor();
				this.StopCommandSub();
				this.colorPickerCheck.Visible = false;
				this.eraserIcon.BackColor = Color.Gainsboro;
				this.undoEditLabel.Enabled = false;
			}
			else if (this.brushKind == 5 || this.brushKind == 6)
			{
				// brushKind is 0 during the uncheck, so ColorPickerCheck_CheckedChanged skips its
				// return-to-eraser branch. It is then put back for the rest of this block.
				int savedKind = this.brushKind;
				this.brushKind = 0;
				this.colorPickerCheck.Checked = false;
				this.brushKind = savedKind;
				this.colorPickerCheck.Visible = false;
				this.exceptColorPanel.Visible = false;
				this.probabilityPanel.Visible = false;
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconNotSelCmb());
				if (manifestResourceStream == null)
				{
					return;
				}
				image = new Bitmap(manifestResourceStream);
				this.eraserIcon.Image = image;
				this.eraserIcon.BackColor = Color.Gainsboro;
				this.SelectArrowCursor();
				this.StopCommandSub();
				this.canFill = false;
				this.undoEditLabel.Enabled = false;
			}
			else if (this.brushKind == 7)
			{
				this.SelectArrowCursor();
				this.StopCommandSub();
				this.restoreIcon.BackColor = Color.Gainsboro;
				this.canFill = false;
				this.undoEditLabel.Enabled = false;
				this.simulationUndoLabel.Enabled = false;
			}
			else if (this.brushKind == 8)
			{
				this.SelectArrowCursor();
				this.borderIcon.BackColor = Color.Gainsboro;
				this.undoEditLabel.Enabled = false;
				this.canFill = false;
				this.undoEditLabel.Enabled = false;
				this.probabilityPanel.Visible = false;
			}
			else if (this.brushKind == 9)
			{
				this.undoEditLabel.Enabled = false;
			}
			else if (this.brushKind == 10)
			{
				this.combineCheckLabel.Enabled = false;
			}
			this.brushKind = 0;
		}

		/// <summary>
		/// Hides the hint, clears the picked-colour background and disables the brush panel.
		/// </summary>
		private void StopCommandSub()
		{
			this.brushHintLabel.Visible = false;
			this.panelBrushParams.BackColor = Color.Transparent;
			this.panelBrushParams.Enabled = false;
		}

		/// <summary>
		/// Sets the edit cursor and pointer arrow from brushSize. Any size other than 1, 16, 32 or
		/// 64 uses the 32 cursor.
		/// </summary>
		private void SetBrushCursor()
		{
			switch (this.brushSize)
			{
			case 1:
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize1()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize1());
				}
				break;
			case 16:
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize16()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize16());
				}
				break;
			case 32:
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize32()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize32());
				}
				break;
			case 64:
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize64()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize64());
				}
				break;
			default:
				using (MemoryStream ms = new MemoryStream(Assets.CursorSize32()))
				{
					this.editPicture.PicCursor = new Cursor(ms);
				}
				if (FormPaste.ShowPointer)
				{
					this.SetArrowImage(StringTable.PointerSize32());
				}
				break;
			}
		}

		/// <summary>
		/// Default cursor, plus the plain arrow when pointers are shown.
		/// </summary>
		private void SelectArrowCursor()
		{
			this.editPicture.PicCursor = Cursors.Default;
			if (FormPaste.ShowPointer)
			{
				this.SetArrowImage(StringTable.PointerArrow());
			}
		}

		/// <summary>
		/// Works per tool. Kind 2 is always cancelled. For kinds 3, 4, 5, 6, 7 and 8, a tool that
		/// has no stroke yet (canFill false) is cancelled. After a stroke, the snapshot taken at
		/// mouse-down is copied back and the tool stays active. Kind 9 reverts the binarize.
		/// </summary>
		private void UndoEditLabel_Click(object sender, EventArgs e)
		{
			if (this.brushKind == 2)
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconSameColor());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap image = new Bitmap(manifestResourceStream);
				this.sameColorIcon.Image = image;
				this.SelectArrowCursor();
				this.sameColorIcon.BackColor = Color.Gainsboro;
				this.panelBrushParams.Enabled = false;
				this.brushHintLabel.Visible = false;
				this.brushKind = 0;
			}
			else if (this.brushKind == 3)
			{
				if (!this.canFill)
				{
					Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconSameColor());
					if (manifestResourceStream == null)
					{
						return;
					}
					Bitmap image = new Bitmap(manifestResourceStream);
					this.sameColorIcon.Image = image;
					this.sameColorIcon.BackColor = Color.Gainsboro;
					this.SelectArrowCursor();
					this.StopCommandSub();
					this.brushKind = 0;
				}
				else
				{
					this.floodFiller.CopyBinary2bitmap();
					this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
					this.canFill = false;
				}
			}
			else if (this.brushKind == 4)
			{
				if (!this.canFill)
				{
					this.SelectArrowCursor();
					this.StopCommandSub();
					this.colorPickerCheck.Visible = false;
					this.eraserIcon.BackColor = Color.Gainsboro;
					this.brushKind = 0;
				}
				else
				{
					this.floodFiller.CopyBinary2bitmap();
					this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
					this.canFill = false;
				}
			}
			else if (this.brushKind == 5 || this.brushKind == 6)
			{
				if (!this.canFill)
				{
					// brushKind is set to 0 around the uncheck for the same reason as in
					// AllGestureReset.
					int savedKind = this.brushKind;
					this.brushKind = 0;
					this.colorPickerCheck.Checked = false;
					this.brushKind = savedKind;
					this.colorPickerCheck.Visible = false;
					this.exceptColorPanel.Visible = false;
					Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconNotSelCmb());
					if (manifestResourceStream == null)
					{
						return;
					}
					Bitmap image = new Bitmap(manifestResourceStream);
					this.eraserIcon.Image = image;
					this.eraserIcon.BackColor = Color.Gainsboro;
					this.SelectArrowCursor();
					this.StopCommandSub();
					this.brushKind = 0;
				}
				else
				{
					this.floodFiller.CopyBinary2bitmap();
					this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
					this.canFill = false;
				}
			}
			else if (this.brushKind == 7)
			{
				if (!this.canFill)
				{
					this.SelectArrowCursor();
					this.StopCommandSub();
					this.restoreIcon.BackColor = Color.Gainsboro;
					this.brushKind = 0;
				}
				else
				{
					// The restore brush also changed BitmapOrg, so BitmapBackup from mouse-down is
					// copied back into it.
					this.floodFiller.CopyBinary2bitmap();
					this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
					this.floodFiller.CopyBitmapBackup2Org();
					this.originalPicture.PicEditableImage = this.floodFiller.BitmapOrg;
					this.canFill = false;
					this.simulationUndoLabel.Enabled = false;
				}
			}
			else if (this.brushKind == 8)
			{
				if (!this.canFill)
				{
					this.SelectArrowCursor();
					this.StopCommandSub();
					this.borderIcon.BackColor = Color.Gainsboro;
					this.brushKind = 0;
				}
				else
				{
					this.floodFiller.CopyBinary2bitmap();
					this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
					this.canFill = false;
				}
			}
			else if (this.brushKind == 9)
			{
				// A binarize that began in full colour goes back to full colour with brushKind -1.
				// That keeps FullColorCheck_CheckedChanged from overwriting the working bitmap
				// with BitmapOrg before the snapshot is restored.
				if (this.scaleBeforeBinarize == scaleName.FullColor)
				{
					this.EnterFullColorMode();
					this.currentScale = this.scaleBeforeBinarize;
					this.brushKind = -1;
					this.fullColorCheck.Checked = true;
					this.brushKind = 9;
					this.floodFiller.CopyBinary2bitmap();
					this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
				}
				else
				{
					// Putting back the saved threshold redraws through
					// ThresholdTrackBar_ValueChanged when it differs from the current value.
					this.thresholdTrackBar.Value = this.thresholdBeforeBinarize;
				}
				this.binarizeIcon.Enabled = true;
				this.brushKind = 0;
			}
			this.undoEditLabel.Enabled = false;
		}

		/// <summary>
		/// Checks the radio for scale if it isn't already checked, which runs that radio's handler
		/// and rebuilds the scale. An already-checked radio or FullColor changes nothing.
		/// </summary>
		private void SetExactClipState(scaleName scale)
		{
			switch (scale)
			{
			default:
				return;
			case scaleName.Gray:
				if (!this.grayRadio.Checked)
				{
					this.grayRadio.Checked = true;
					return;
				}
				break;
			case scaleName.Color:
				if (!this.colorRadio.Checked)
				{
					this.colorRadio.Checked = true;
					return;
				}
				break;
			case scaleName.Red:
				if (!this.redRadio.Checked)
				{
					this.redRadio.Checked = true;
					return;
				}
				break;
			case scaleName.Green:
				if (!this.greenRadio.Checked)
				{
					this.greenRadio.Checked = true;
					return;
				}
				break;
			case scaleName.Blue:
				if (!this.blueRadio.Checked)
				{
					this.blueRadio.Checked = true;
				}
				break;
			}
		}

		/// <summary>
		/// Copies BitmapBackup back into BitmapOrg. ShowSimulation or a restore mouse-down saved
		/// that backup.
		/// </summary>
		private void SimulationUndoLabel_Click(object sender, EventArgs e)
		{
			this.floodFiller.CopyBitmapBackup2Org();
			this.originalPicture.PicEditableImage = this.floodFiller.BitmapOrg;
			this.simulationUndoLabel.Enabled = false;
		}

		/// <summary>
		/// Both panes get the same Bitmap object as background.
		/// </summary>
		private void CheckerBackRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkerBackRadio.Checked)
			{
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.IconCheckerboard());
				if (manifestResourceStream == null)
				{
					return;
				}
				Bitmap backgroundImage = new Bitmap(manifestResourceStream);
				this.editPicture.PicBackgroundImage = backgroundImage;
				this.originalPicture.PicBackgroundImage = backgroundImage;
			}
		}

		/// <summary>
		/// Any background image is cleared before the colour is set, on both panes.
		/// </summary>
		private void GrayBackRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.grayBackRadio.Checked)
			{
				if (this.editPicture.PicBackgroundImage != null)
				{
					this.editPicture.PicBackgroundImage = null;
				}
				if (this.originalPicture.PicBackgroundImage != null)
				{
					this.originalPicture.PicBackgroundImage = null;
				}
				this.editPicture.PicBackColor = Color.DarkGray;
				this.originalPicture.PicBackColor = Color.DarkGray;
			}
		}

		private void RedBackRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (this.redBackRadio.Checked)
			{
				if (this.editPicture.PicBackgroundImage != null)
				{
					this.editPicture.PicBackgroundImage = null;
				}
				if (this.originalPicture.PicBackgroundImage != null)
				{
					this.originalPicture.PicBackgroundImage = null;
				}
				this.editPicture.PicBackColor = Color.Red;
				this.originalPicture.PicBackColor = Color.Red;
			}
		}

		/// <summary>
		/// Sizes both panes from the working bitmap times the ratio, so 300 x 200 at level 5 (3x)
		/// becomes 900 x 600. The visible area is recomputed because the scroll range changes.
		/// </summary>
		private void ZoomTrackBar_ValueChanged(object sender, EventArgs e)
		{
			this.zoomLevel = this.zoomTrackBar.Value;
			this.zoomRatio = this.GetZoomRatio(this.zoomLevel);
			Size size = new Size((int)(this.floodFiller.Bitmap.Bitmap.Width * this.zoomRatio), (int)(this.floodFiller.Bitmap.Bitmap.Height * this.zoomRatio));
			this.originalPicture.PicSize = size;
			this.originalPicture.PicEditableImage = this.floodFiller.BitmapOrg;
			this.originalPicture.AutoScrollPosition = new Point(-this.originalPicture.AutoScrollPosition.X, -this.originalPicture.AutoScrollPosition.Y);
			this.editPicture.PicSize = size;
			this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
			this.editPicture.AutoScrollPosition = new Point(-this.originalPicture.AutoScrollPosition.X, -this.originalPicture.AutoScrollPosition.Y);
			// At level 0 this shows 12.5, since 0.125 * 100 keeps its fraction.
			this.labelZoomPer.Text = (this.zoomRatio * 100f).ToString() + StringTable.PercentSuffix();
			this.UpdatePictureArea();
		}

		/// <summary>
		/// Levels 0 to 2 halve down to 1/8, level 3 is 1x, and levels 4 to 10 go up by 1 to 8x. Any
		/// other level gives 1.
		/// </summary>
		private float GetZoomRatio(int level)
		{
			float ratio = 1f;
			switch (level)
			{
			case 0:
				ratio = 0.125f;
				break;
			case 1:
				ratio = 0.25f;
				break;
			case 2:
				ratio = 0.5f;
				break;
			case 3:
				ratio = 1f;
				break;
			case 4:
				ratio = 2f;
				break;
			case 5:
				ratio = 3f;
				break;
			case 6:
				ratio = 4f;
				break;
			case 7:
				ratio = 5f;
				break;
			case 8:
				ratio = 6f;
				break;
			case 9:
				ratio = 7f;
				break;
			case 10:
				ratio = 8f;
				break;
			}
			return ratio;
		}

		private void ZoomOutButton_Click(object sender, EventArgs e)
		{
			if (this.zoomTrackBar.Value > 0)
			{
				this.zoomTrackBar.Value--;
			}
		}

		private void ZoomInButton_Click(object sender, EventArgs e)
		{
			// maxZoomLevel holds the highest zoom that CanShowClipPicture found to fit.
			if (this.zoomTrackBar.Value < this.maxZoomLevel)
			{
				this.zoomTrackBar.Value++;
			}
		}

		/// <summary>
		/// Keeps both zoom buttons enabled or disabled together with the trackbar.
		/// </summary>
		private void ZoomTrackBar_EnabledChanged(object sender, EventArgs e)
		{
			if (this.zoomTrackBar.Enabled)
			{
				this.zoomInButton.Enabled = true;
				this.zoomOutButton.Enabled = true;
				return;
			}
			this.zoomInButton.Enabled = false;
			this.zoomOutButton.Enabled = false;
		}

		/// <summary>
		/// Keeps at most one hint window open, so a click while it is open does nothing. The
		/// window's height is capped at the primary screen height.
		/// </summary>
		private void LabelHint_Click(object sender, EventArgs e)
		{
			if (this.clipHint == null || this.clipHint.IsDisposed)
			{
				this.clipHint = new ClipHint();
			}
			else
			{
				return;
			}
			int screenHeight = Screen.PrimaryScreen.Bounds.Height;
			if (screenHeight < this.clipHint.Height)
			{
				this.clipHint.Height = screenHeight;
			}
			this.clipHint.Show(this);
		}

		/// <summary>
		/// pos must be in the same space as editPicture.Left and Top. Subtracting them and
		/// PicLocation gives display pixels within the picture.
		/// </summary>
		public void MousePoint(Point pos)
		{
			int left = this.editPicture.Left + this.editPicture.PicLocation.X;
			int top = this.editPicture.Top + this.editPicture.PicLocation.Y;
			int x = pos.X - left;
			int y = pos.Y - top;
			// Centres the arrow on the point, so a 20 x 20 arrow sits 10 px up and to the left of
			// it.
			int arrowX = x - this.originalPicture.ArrowSize.Width / 2;
			int arrowY = y - this.originalPicture.ArrowSize.Height / 2;
			this.originalPicture.ArrowLocation = new Point(arrowX, arrowY);
			// The status text and scroll sync update only inside the visible area, while the arrow
			// moves regardless. The text shows display pixels, not pixels divided by zoomRatio.
			if (x >= this.visibleAreaMin.X && x <= this.visibleAreaMax.X && y >= this.visibleAreaMin.Y && y <= this.visibleAreaMax.Y)
			{
				this.mousePoint.Text = StringTable.MousePointPrefix() + x.ToString() + StringTable.MousePointSeparator() + y.ToString() + StringTable.MousePointSuffix();
				this.EditPicture_Scroll(null, null);
			}
		}

		/// <summary>
		/// Calls MakeWhiteTransparentBack, passes BitmapOrg's Bitmap to BackfromClip, then closes,
		/// which runs FormClip_FormClosing.
		/// </summary>
		private void LabelFinish_Click(object sender, EventArgs e)
		{
			this.floodFiller.MakeWhiteTransparentBack();
			this.callForm.BackfromClip(this.floodFiller.BitmapOrg.Bitmap);
			base.Close();
		}

		/// <summary>
		/// In full colour, only kinds 4 to 8 reset, by re-copying BitmapOrg. In a scale mode, kinds
		/// 0 to 7 rebuild the scale from BitmapOrg and derive the threshold again. Other kinds
		/// leave the image unchanged.
		/// </summary>
		private void LabelReset_Click(object sender, EventArgs e)
		{
			if (this.currentScale == scaleName.FullColor)
			{
				if (this.brushKind >= 4 && this.brushKind <= 8)
				{
					this.floodFiller.Copy2EditableBitmap(this.floodFiller.BitmapOrg.Bitmap);
					this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
					return;
				}
			}
			else if (this.brushKind >= 0 && this.brushKind <= 7)
			{
				this.floodFiller.MonoColorBitmap2Bitmap(this.floodFiller.BitmapOrg, this.currentScale);
				this.floodFiller.CopyBitmap2Scale();
				this.MakeGrayScale();
			}
		}

		/// <summary>
		/// An active or paused recovery is undone first, which stops its thread before the bitmaps
		/// it writes are disposed. The window bounds go to FormPaste's static fields, and the hook
		/// is removed last.
		/// </summary>
		private void FormClip_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.recoverPaused || this.recoverRunning)
			{
				this.FloodUndoLabel_Click(null, null);
			}
			if (this.clipHint != null && !this.clipHint.IsDisposed)
			{
				this.clipHint.Close();
			}
			if (this.floodFiller.Bitmap != null)
			{
				this.floodFiller.Bitmap.Dispose();
			}
			if (this.floodFiller.BitmapOrg != null)
			{
				this.floodFiller.BitmapOrg.Dispose();
			}
			if (this.floodFiller.BitmapScale != null)
			{
				this.floodFiller.BitmapScale.Dispose();
			}
			if (this.floodFiller.BitmapBinary != null)
			{
				this.floodFiller.BitmapBinary.Dispose();
			}
			if (this.floodFiller.BitmapBackup != null)
			{
				this.floodFiller.BitmapBackup.Dispose();
			}
			FormPaste.FormClipLeft = base.Left;
			FormPaste.FormClipTop = base.Top;
			FormPaste.FormClipWidth = base.Width;
			FormPaste.FormClipHeight = base.Height;
			this.mouseHook.Uninstall();
		}

		/// <summary>
		/// Runs on edit-pane scroll and from MousePoint. It moves the original pane to the same
		/// offset and refreshes the visible area used for hit tests.
		/// </summary>
		private void EditPicture_Scroll(object sender, ScrollEventArgs sea)
		{
			this.originalPicture.AutoScrollPosition = new Point(-this.editPicture.AutoScrollPosition.X, -this.editPicture.AutoScrollPosition.Y);
			this.UpdatePictureArea();
		}

		/// <summary>
		/// Syncs the edit pane to the original pane only, without recomputing the visible area.
		/// </summary>
		private void OriginalPicture_Scroll(object sender, ScrollEventArgs sea)
		{
			this.editPicture.AutoScrollPosition = new Point(-this.originalPicture.AutoScrollPosition.X, -this.originalPicture.AutoScrollPosition.Y);
		}

		/// <summary>
		/// A left click inside the visible area with a tool active starts a stroke for kinds 3, 4,
		/// 6, 7 and 8. Other kinds treat it as a single click for TransparentFill. A right click
		/// with a tool active shows the simulation.
		/// </summary>
		private void EditPicture_PicMouseDown(object sender, MouseEventArgs me)
		{
			if (me.Button == MouseButtons.Left && this.brushKind != 0)
			{
				if (me.X >= this.visibleAreaMin.X && me.X <= this.visibleAreaMax.X && me.Y >= this.visibleAreaMin.Y && me.Y <= this.visibleAreaMax.Y)
				{
					if (this.brushKind == 3 || this.brushKind == 4 || this.brushKind == 6 || this.brushKind == 7 || this.brushKind == 8)
					{
						if (this.brushKind == 8)
						{
							// The border brush may snap its first point to an image edge.
							this.lastStrokePoint = this.AdjustPointOnImageEdge(me.X, me.Y);
							this.combState = 1;
						}
						else
						{
							this.lastStrokePoint = new Point(me.X, me.Y);
						}
						this.isMouseDown = true;
						// A snapshot is taken at the start of each stroke, so undo reverts only
						// the latest stroke.
						this.floodFiller.Copybitmap2Binary();
						this.canFill = true;
						if (this.brushKind == 7)
						{
							this.floodFiller.CopyBitmapOrg2Backup();
							this.simulationUndoLabel.Enabled = false;
							return;
						}
					}
					else
					{
						// At zoom 2, a click at display (300, 120) becomes image pixel (150, 60).
						this.clickPoint = new Point((int)(me.X / this.zoomRatio), (int)(me.Y / this.zoomRatio));
						this.TransparentFill();
						this.isMouseDown = false;
						return;
					}
				}
			}
			else if (me.Button == MouseButtons.Right && this.brushKind != 0)
			{
				this.ShowSimulation();
			}
		}

		/// <summary>
		/// With Ctrl held, a point within the snap distance of an edge moves onto the nearest edge,
		/// on one axis only. Without Ctrl the point is returned unchanged. Edges are in display
		/// pixels, so they scale with zoom.
		/// </summary>
		private Point AdjustPointOnImageEdge(int x, int y)
		{
			Point result = new Point(x, y);
			int snapDistance = 0;
			if ((Control.ModifierKeys & Keys.Control) == Keys.Control && this.brushSize != 0)
			{
				if (this.brushSize > 16)
				{
					snapDistance = 16;
				}
				else
				{
					snapDistance = 8;
				}
				// A 400 px wide image at zoom 1 has rightEdge 399. With a 32 brush the snap
				// distance is 16, so x = 390 (distRight 9) snaps to 399 if 9 is also the smallest
				// of the four distances.
				int rightEdge = (int)((this.floodFiller.Bitmap.Bitmap.Width - 1) * this.zoomRatio);
				int bottomEdge = (int)((this.floodFiller.Bitmap.Bitmap.Height - 1) * this.zoomRatio);
				int distLeft = x;
				int distRight = rightEdge - x;
				int distTop = y;
				int distBottom = bottomEdge - y;
				if (distLeft <= snapDistance || distRight <= snapDistance || distTop <= snapDistance || distBottom <= snapDistance)
				{
					// Ties go to left, then right, then top, then bottom, in the order of these
					// tests.
					if (distLeft <= distRight && distLeft <= distTop && distLeft <= distBottom)
					{
						result.X = 0;
					}
					else if (distRight <= distLeft && distRight <= distTop && distRight <= distBottom)
					{
						result.X = rightEdge;
					}
					else if (distTop <= distBottom && distTop <= distLeft && distTop <= distRight)
					{
						result.Y = 0;
					}
					else if (distBottom <= distTop && distBottom <= distLeft && distBottom <= distRight)
					{
						result.Y = bottomEdge;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Continues the stroke from lastStrokePoint to the pointer, both turned into image pixels.
		/// Brush size 1 uses the line calls, and larger sizes use the area calls with the brush
		/// scaled to image pixels.
		/// </summary>
		private void EditPicture_PicMouseMove(object sender, MouseEventArgs me)
		{
			if (this.isMouseDown && me.Button == MouseButtons.Left && (this.brushKind == 3 || this.brushKind == 4 || this.brushKind == 6 || this.brushKind == 7 || this.brushKind == 8) && (me.X >= this.visibleAreaMin.X && me.X <= this.visibleAreaMax.X && me.Y >= this.visibleAreaMin.Y && me.Y <= this.visibleAreaMax.Y))
			{
				Point fromPos = new Point((int)(this.lastStrokePoint.X / this.zoomRatio), (int)(this.lastStrokePoint.Y / this.zoomRatio));
				Point toPos = new Point((int)(me.X / this.zoomRatio), (int)(me.Y / this.zoomRatio));
				// At zoom 2 a 32 px brush covers 16 image pixels, and at 0.5 it covers 64. The
				// cast truncates, so 32 at 3x gives 10.
				int scaledBrushSize = (int)(this.brushSize / this.zoomRatio);
				if (this.brushKind == 3)
				{
					// Kind 3 writes each stroke into both BitmapScale and Bitmap.
					if (this.brushSize == 1)
					{
						this.floodFiller.DrawTransparentLine(this.floodFiller.BitmapScale, this.pickedColor, fromPos, toPos, (byte)this.probabilityNud.Value);
						this.floodFiller.DrawTransparentLine(this.floodFiller.Bitmap, this.pickedColor, fromPos, toPos, (byte)this.probabilityNud.Value);
					}
					else
					{
						this.floodFiller.ColorTransparent(this.floodFiller.BitmapScale, this.pickedColor, scaledBrushSize, fromPos, toPos, (byte)this.probabilityNud.Value);
						this.floodFiller.ColorTransparent(this.floodFiller.Bitmap, this.pickedColor, scaledBrushSize, fromPos, toPos, (byte)this.probabilityNud.Value);
					}
				}
				else if (this.brushKind == 4)
				{
					if (this.brushSize == 1)
					{
						this.floodFiller.DrawTransparentLine(this.floodFiller.Bitmap, Color.Empty, fromPos, toPos, (byte)this.probabilityNud.Value);
					}
					else
					{
						this.floodFiller.MakeTransparent(scaledBrushSize, fromPos, toPos, (byte)this.probabilityNud.Value);
					}
				}
				else if (this.brushKind == 6)
				{
					double colorRange = (double)this.colorRangeNud.Value;
					if (this.brushSize == 1)
					{
						this.floodFiller.DrawExceptTransLine(this.pickedColor, fromPos, toPos, colorRange, (byte)this.probabilityNud.Value);
					}
					else
					{
						this.floodFiller.TransparentExceptColor(this.pickedColor, scaledBrushSize, fromPos, toPos, colorRange, (byte)this.probabilityNud.Value);
					}
				}
				else if (this.brushKind == 7)
				{
					// The restore brush changes both Bitmap and BitmapOrg, so the original pane is
					// redrawn as well.
					if (this.brushSize == 1)
					{
						this.floodFiller.DrawTrans2ColoredLine(this.floodFiller.Bitmap, fromPos, toPos);
						this.floodFiller.DrawTrans2ColoredLine(this.floodFiller.BitmapOrg, fromPos, toPos);
					}
					else
					{
						this.floodFiller.MakeTrans2Colored(this.floodFiller.Bitmap, scaledBrushSize, fromPos, toPos);
						this.floodFiller.MakeTrans2Colored(this.floodFiller.BitmapOrg, scaledBrushSize, fromPos, toPos);
					}
					this.originalPicture.PicEditableImage = this.floodFiller.BitmapOrg;
				}
				else if (this.brushKind == 8)
				{
					if (this.brushSize == 1)
					{
						this.floodFiller.DrawTransparentLine(this.floodFiller.Bitmap, Color.Empty, fromPos, toPos, 0);
					}
					else if (!this.floodFiller.MakeBorder(scaledBrushSize, fromPos, toPos, false))
					{
						return;
					}
				}
				this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
				// lastStrokePoint keeps display coordinates, so the next move draws a segment
				// starting where this one ended.
				this.lastStrokePoint = me.Location;
				// Each stroke tool except restore (kind 7) enables binarize.
				if (this.brushKind == 3 || this.brushKind == 4 || this.brushKind == 6 || this.brushKind == 8)
				{
					this.binarizeIcon.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Ends a stroke. When the release point equals lastStrokePoint at brush size 1, from and
		/// to are the same pixel, so a single dot is drawn.
		/// </summary>
		private void EditPicture_PicMouseUp(object sender, MouseEventArgs me)
		{
			if (this.isMouseDown && me.Button == MouseButtons.Left && (this.brushKind == 3 || this.brushKind == 4 || this.brushKind == 6 || this.brushKind == 7 || this.brushKind == 8))
			{
				Point fromPos = new Point((int)(this.lastStrokePoint.X / this.zoomRatio), (int)(this.lastStrokePoint.Y / this.zoomRatio));
				Point toPos = new Point((int)(me.X / this.zoomRatio), (int)(me.Y / this.zoomRatio));
				if (me.Location == this.lastStrokePoint && this.brushSize == 1)
				{
					if (this.brushKind == 3)
					{
						this.floodFiller.DrawTransparentLine(this.floodFiller.Bitmap, this.pickedColor, fromPos, toPos, (byte)this.probabilityNud.Value);
					}
					else if (this.brushKind == 4 || this.brushKind == 8)
					{
						this.floodFiller.DrawTransparentLine(this.floodFiller.Bitmap, Color.Empty, fromPos, toPos, (byte)this.probabilityNud.Value);
					}
					else if (this.brushKind == 7)
					{
						this.floodFiller.DrawTrans2ColoredLine(this.floodFiller.Bitmap, fromPos, toPos);
						this.floodFiller.DrawTrans2ColoredLine(this.floodFiller.BitmapOrg, fromPos, toPos);
						this.originalPicture.PicRefresh();
					}
					this.editPicture.PicRefresh();
				}
				// The border brush finishes its last segment with the final flag true, then calls
				// RepairDotHole and clears both dot-border lists before the next stroke.
				if (this.brushKind == 8 && this.brushSize != 1)
				{
					int scaledBrushSize = (int)(this.brushSize / this.zoomRatio);
					this.floodFiller.MakeBorder(scaledBrushSize, fromPos, toPos, true);
					this.floodFiller.RepairDotHole();
					this.editPicture.PicRefresh();
					this.floodFiller.beforeDotBorder.Clear();
					this.floodFiller.afterDotBorder.Clear();
				}
				this.undoEditLabel.Enabled = true;
				if (this.brushKind == 3 || this.brushKind == 4 || this.brushKind == 6 || this.brushKind == 8)
				{
					this.SetSimulationGroup(true);
				}
				this.isMouseDown = false;
				// Each finished stroke enables the restore tool, whether or not the image had
				// transparency.
				this.restoreIcon.Enabled = true;
			}
		}

		/// <summary>
		/// The visible area depends on the pane size and on which scroll bars show.
		/// </summary>
		private void EditPicture_Resize(object sender, EventArgs e)
		{
			this.UpdatePictureArea();
		}

		/// <summary>
		/// Computes visibleAreaMin and visibleAreaMax in display pixels, and the mouse handlers
		/// reject points outside them. Scrolled 100 px right, min X is 100 - 5 = 95.
		/// </summary>
		private void UpdatePictureArea()
		{
			if (this.editPicture.HorizontalScroll.Visible)
			{
				// InitialScrollMargin and InitialScrollMarginY are the PicLocation offsets set in
				// FormClip_Load. The picture starts that far inside the scroll area, so the scroll
				// offset is reduced by them.
				this.visibleAreaMin.X = -this.editPicture.AutoScrollPosition.X >= InitialScrollMargin ? -this.editPicture.AutoScrollPosition.X - InitialScrollMargin : 0;
			}
			else
			{
				this.visibleAreaMin.X = 0;
			}
			if (this.editPicture.VerticalScroll.Visible)
			{
				this.visibleAreaMin.Y = -this.editPicture.AutoScrollPosition.Y >= InitialScrollMarginY ? -this.editPicture.AutoScrollPosition.Y - InitialScrollMarginY : 0;
			}
			else
			{
				this.visibleAreaMin.Y = 0;
			}
			// A new VScrollBar's default width serves as the thickness of both scroll bars.
			int scrollBarWidth = new VScrollBar().Width;
			if (this.editPicture.VerticalScroll.Visible)
			{
				// Take a 600 px pane scrolled 100 px (AutoScrollPosition.X = -100) with a 17 px
				// bar: 600 - 17 - 5 + 100 = 678, then capped at PicSize.Width.
				int right = this.editPicture.Width - scrollBarWidth - InitialScrollMargin - this.editPicture.AutoScrollPosition.X;
				this.visibleAreaMax.X = right > this.editPicture.PicSize.Width ? this.editPicture.PicSize.Width : right;
			}
			else
			{
				this.visibleAreaMax.X = this.editPicture.PicSize.Width;
			}
			if (this.editPicture.HorizontalScroll.Visible)
			{
				int bottom = this.editPicture.Height - scrollBarWidth - InitialScrollMarginY - this.editPicture.AutoScrollPosition.Y;
				this.visibleAreaMax.Y = bottom > this.editPicture.PicSize.Height ? this.editPicture.PicSize.Height : bottom;
				return;
			}
			this.visibleAreaMax.Y = this.editPicture.PicSize.Height;
		}

		/// <summary>
		/// Saves the threshold and scale for undo, then forces threshold 255. From full colour it
		/// first snapshots the working bitmap, then moves to gray without the radio's usual rebuild
		/// and builds the gray scale directly.
		/// </summary>
		private void BinarizeIcon_Click(object sender, EventArgs e)
		{
			this.AllGestureReset();
			this.brushKind = 9;
			this.thresholdBeforeBinarize = this.thresholdValue;
			this.scaleBeforeBinarize = this.currentScale;
			if (this.currentScale == scaleName.FullColor)
			{
				this.floodFiller.Copybitmap2Binary();
				if (this.currentScale != scaleName.Gray)
				{
					if (this.currentScale == scaleName.FullColor)
					{
						this.LeaveFullColorMode();
					}
					// -1 makes GrayRadio_CheckedChanged ignore the radio change raised by the next
					// line, so no gesture reset or grayscale rebuild runs here.
					this.brushKind = -1;
					this.grayRadio.Checked = true;
					this.brushKind = 9;
					this.currentScale = scaleName.Gray;
				}
				this.floodFiller.MonoColorOrg2Scale(scaleName.Gray);
			}
			// When the value is not already 255, this raises ThresholdTrackBar_ValueChanged, which
			// applies the threshold.
			this.thresholdTrackBar.Value = 255;
			this.binarizeIcon.Enabled = false;
			this.undoEditLabel.Enabled = true;
		}

		/// <summary>
		/// Sets Alpha and snapshots the working bitmap for CombineCheckLabel_Click. It then runs
		/// BorderSlimming (only in combState 1) and CombinePhotos, and a failure in either shows a
		/// message and leaves combState as it was. Kind 10 and the combine undo are set only when
		/// isAlfarized is true afterwards.
		/// </summary>
		private void CombineLabel_Click(object sender, EventArgs e)
		{
			this.AllGestureReset();
			this.floodFiller.Alpha = (int)this.alphaNud.Value;
			this.floodFiller.Copybitmap2Binary();
			if (this.combState == 1 && !this.floodFiller.BorderSlimming())
			{
				MessageBox.Show(StringTable.CannotFindOutline() + Environment.NewLine + StringTable.PleaseEditOutline(), StringTable.TitleCombine(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (!this.floodFiller.CombinePhotos())
			{
				MessageBox.Show(StringTable.CannotCombine() + Environment.NewLine + StringTable.PleaseEditOutline(), StringTable.TitleCombine(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// The progression is 1 to 2 after the first combine and 2 to -1 after a second one.
			// CombineCheckLabel_Click moves 2 back to 1 when the combine is undone.
			if (this.combState == 1)
			{
				this.combState = 2;
			}
			else if (this.combState == 2)
			{
				this.combState = -1;
			}
			if (this.floodFiller.isAlfarized)
			{
				this.brushKind = 10;
				this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
				this.editPicture.PicRefresh();
				this.groupBoxSimulation.Enabled = true;
				this.combineCheckLabel.Enabled = true;
			}
		}

		/// <summary>
		/// Keeps FloodFiller.Alpha in step, though CombineLabel_Click sets it again before
		/// combining.
		/// </summary>
		private void AlphaNud_ValueChanged(object sender, EventArgs e)
		{
			this.floodFiller.Alpha = (int)this.alphaNud.Value;
		}

		/// <summary>
		/// Acts only right after a combine (kind 10). combState 2 goes back to 1, so the next
		/// combine runs BorderSlimming again.
		/// </summary>
		private void CombineCheckLabel_Click(object sender, EventArgs e)
		{
			if (this.brushKind == 10)
			{
				// Undoing the combine copies back the snapshot taken at the start of
				// CombineLabel_Click.
				this.floodFiller.CopyBinary2bitmap();
				this.editPicture.PicEditableImage = this.floodFiller.Bitmap;
				if (this.combState == 2)
				{
					this.combState = 1;
				}
				this.combineCheckLabel.Enabled = false;
				this.brushKind = 0;
			}
		}

		/// <summary>
		/// Sets the up/down step from the current value through StepToMultipleOf16.
		/// </summary>
		private void ToleranceNud_UpDown(object sender, ExtendedNumericUpDown.UpDownEventArgs e)
		{
			this.toleranceNud.Increment = this.StepToMultipleOf16(e.IsUp, (int)this.toleranceNud.Value);
		}

		private void ProbabilityNud_UpDown(object sender, ExtendedNumericUpDown.UpDownEventArgs e)
		{
			this.probabilityNud.Increment = this.StepToMultipleOf16(e.IsUp, (int)this.probabilityNud.Value);
		}

		// Distance from the value to the next multiple of 16 (up) or to the previous one (down), within 0..255.
		private int StepToMultipleOf16(bool isUp, int value)
		{
			int result = 0;
			// Up from 37: (2 + 1) * 16 - 37 = 11, which reaches 48. Up from 48 the step is 16.
			// From 240 to 254 the step is what is left to 255, and at 255 it is 0.
			if (isUp)
			{
				if (value >= 0 && value < 240)
				{
					result = (value / 16 + 1) * 16 - value;
				}
				else if (value >= 240 && value < 255)
				{
					result = 255 - value;
				}
			}
			else if (value > 0 && value <= 255)
			{
				// Down from 37: 37 - 36 / 16 * 16 = 5, which reaches 32. Down from 32: 32 - 31 /
				// 16 * 16 = 16, so an exact multiple steps a full 16. At 0 the step is 0.
				result = value - (value - 1) / 16 * 16;
			}
			return result;
		}

		/// <summary>
		/// Disposes the components container. The FloodFiller bitmaps are disposed in
		/// FormClip_FormClosing instead.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, sets their layout and starting values, wires the event handlers,
		/// and adds them to their panels, with layout suspended until the end. The handlers rely on
		/// some of these values: threshold maximum 255, refreshStepNud 3, zoomTrackBar 3 (its
		/// Maximum is set later by CanShowClipPicture), alphaNud 16 to 240 starting at 128,
		/// colorRangeNud up to 259 starting at 60, and the checkerboard background checked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClip));
			this.panelButton = new System.Windows.Forms.Panel();
			this.groupBoxSimulation = new System.Windows.Forms.GroupBox();
			this.simulationUndoLabel = new System.Windows.Forms.Label();
			this.simulationLabel = new System.Windows.Forms.Label();
			this.labelReset = new System.Windows.Forms.Label();
			this.labelHint = new System.Windows.Forms.Label();
			this.groupBoxCombine = new System.Windows.Forms.GroupBox();
			this.alphaNud = new System.Windows.Forms.NumericUpDown();
			this.alphaLabel = new System.Windows.Forms.Label();
			this.combineCheckLabel = new System.Windows.Forms.Label();
			this.combineLabel = new System.Windows.Forms.Label();
			this.fullColorCheck = new System.Windows.Forms.CheckBox();
			this.labelFinish = new System.Windows.Forms.Label();
			this.groupBoxBack = new System.Windows.Forms.GroupBox();
			this.redBackRadio = new System.Windows.Forms.RadioButton();
			this.grayBackRadio = new System.Windows.Forms.RadioButton();
			this.checkerBackRadio = new System.Windows.Forms.RadioButton();
			this.thresholdPanel = new System.Windows.Forms.Panel();
			this.thresholdCaptionLabel = new System.Windows.Forms.Label();
			this.thresholdNextStepButton = new System.Windows.Forms.Button();
			this.thresholdPrevStepButton = new System.Windows.Forms.Button();
			this.labelThreshold = new System.Windows.Forms.Label();
			this.labelThValue = new System.Windows.Forms.Label();
			this.thresholdTrackBar = new System.Windows.Forms.TrackBar();
			this.thresholdUpButton = new System.Windows.Forms.Button();
			this.thresholdDownButton = new System.Windows.Forms.Button();
			this.groupBoxFloodFill = new System.Windows.Forms.GroupBox();
			this.toleranceNud = new ExtendedNumericUpDown();
			this.refreshStepLabel = new System.Windows.Forms.Label();
			this.refreshStepNud = new System.Windows.Forms.NumericUpDown();
			this.recoverLabel = new System.Windows.Forms.Label();
			this.floodUndoLabel = new System.Windows.Forms.Label();
			this.floodFillLabel = new System.Windows.Forms.Label();
			this.groupBoxScale = new System.Windows.Forms.GroupBox();
			this.blueRadio = new System.Windows.Forms.RadioButton();
			this.greenRadio = new System.Windows.Forms.RadioButton();
			this.redRadio = new System.Windows.Forms.RadioButton();
			this.colorRadio = new System.Windows.Forms.RadioButton();
			this.grayRadio = new System.Windows.Forms.RadioButton();
			this.groupBoxTransparent = new System.Windows.Forms.GroupBox();
			this.probabilityPanel = new System.Windows.Forms.Panel();
			this.probabilityLabel = new System.Windows.Forms.Label();
			this.probabilityNud = new ExtendedNumericUpDown();
			this.borderIcon = new System.Windows.Forms.Label();
			this.binarizeIcon = new System.Windows.Forms.Label();
			this.colorPickerCheck = new System.Windows.Forms.CheckBox();
			this.exceptColorPanel = new System.Windows.Forms.Panel();
			this.colorRangeNud = new System.Windows.Forms.NumericUpDown();
			this.colorRangeUnitLabel = new System.Windows.Forms.Label();
			this.colorRangeTitleLabel = new System.Windows.Forms.Label();
			this.restoreIcon = new System.Windows.Forms.Label();
			this.eraserIcon = new System.Windows.Forms.Label();
			this.undoEditLabel = new System.Windows.Forms.Label();
			this.sameColorIcon = new System.Windows.Forms.Label();
			this.panelBrushParams = new System.Windows.Forms.Panel();
			this.brushHintLabel = new System.Windows.Forms.Label();
			this.brushSize64Label = new System.Windows.Forms.Label();
			this.brushSize1Label = new System.Windows.Forms.Label();
			this.brushSize16Label = new System.Windows.Forms.Label();
			this.brushSize32Label = new System.Windows.Forms.Label();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.mousePoint = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.labelZoomPer = new System.Windows.Forms.Label();
			this.zoomTrackBar = new System.Windows.Forms.TrackBar();
			this.zoomPanel = new System.Windows.Forms.Panel();
			this.zoomInButton = new System.Windows.Forms.Button();
			this.zoomOutButton = new System.Windows.Forms.Button();
			this.labelZoom = new System.Windows.Forms.Label();
			this.originalPicture = new ClipPicture();
			this.editPicture = new ClipPicture();
			this.tolerancePanel = new System.Windows.Forms.Panel();
			this.toleranceLabel = new System.Windows.Forms.Label();
			this.alphaPanel = new System.Windows.Forms.Panel();
			this.panelButton.SuspendLayout();
			this.groupBoxSimulation.SuspendLayout();
			this.groupBoxCombine.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.alphaNud).BeginInit();
			this.groupBoxBack.SuspendLayout();
			this.thresholdPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.thresholdTrackBar).BeginInit();
			this.groupBoxFloodFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.toleranceNud).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.refreshStepNud).BeginInit();
			this.groupBoxScale.SuspendLayout();
			this.groupBoxTransparent.SuspendLayout();
			this.probabilityPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.probabilityNud).BeginInit();
			this.exceptColorPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.colorRangeNud).BeginInit();
			this.panelBrushParams.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.zoomTrackBar).BeginInit();
			this.zoomPanel.SuspendLayout();
			this.tolerancePanel.SuspendLayout();
			this.alphaPanel.SuspendLayout();
			base.SuspendLayout();
			this.panelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panelButton.AutoSize = true;
			this.panelButton.BackColor = System.Drawing.Color.DarkRed;
			this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelButton.Controls.Add(this.groupBoxSimulation);
			this.panelButton.Controls.Add(this.labelReset);
			this.panelButton.Controls.Add(this.labelHint);
			this.panelButton.Controls.Add(this.groupBoxCombine);
			this.panelButton.Controls.Add(this.fullColorCheck);
			this.panelButton.Controls.Add(this.labelFinish);
			this.panelButton.Controls.Add(this.groupBoxBack);
			this.panelButton.Controls.Add(this.thresholdPanel);
			this.panelButton.Controls.Add(this.groupBoxFloodFill);
			this.panelButton.Controls.Add(this.groupBoxScale);
			this.panelButton.Controls.Add(this.groupBoxTransparent);
			this.panelButton.Location = new System.Drawing.Point(0, 0);
			this.panelButton.Margin = new System.Windows.Forms.Padding(2);
			this.panelButton.Name = StringTable.PanelButtonName();
			this.panelButton.Size = new System.Drawing.Size(2092, 105);
			this.panelButton.TabIndex = 2;
			this.groupBoxSimulation.Controls.Add(this.simulationUndoLabel);
			this.groupBoxSimulation.Controls.Add(this.simulationLabel);
			this.groupBoxSimulation.Location = new System.Drawing.Point(1114, 2);
			this.groupBoxSimulation.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxSimulation.Name = StringTable.GroupBoxSimulationName();
			this.groupBoxSimulation.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxSimulation.Size = new System.Drawing.Size(104, 96);
			this.groupBoxSimulation.TabIndex = 38;
			this.groupBoxSimulation.TabStop = false;
			this.simulationUndoLabel.Enabled = false;
			this.simulationUndoLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.SimulationUndoLabelImage());
			this.simulationUndoLabel.Location = new System.Drawing.Point(76, 13);
			this.simulationUndoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.simulationUndoLabel.Name = StringTable.SimulationUndoLabelName();
			this.simulationUndoLabel.Size = new System.Drawing.Size(24, 24);
			this.simulationUndoLabel.TabIndex = 36;
			this.simulationUndoLabel.Click += new System.EventHandler(this.SimulationUndoLabel_Click);
			this.simulationLabel.BackColor = System.Drawing.Color.Gainsboro;
			this.simulationLabel.Font = new System.Drawing.Font(StringTable.FontName(), 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.simulationLabel.ForeColor = System.Drawing.Color.Black;
			this.simulationLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.SimulationLabelImage());
			this.simulationLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.simulationLabel.Location = new System.Drawing.Point(5, 13);
			this.simulationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.simulationLabel.Name = StringTable.SimulationLabelName();
			this.simulationLabel.Size = new System.Drawing.Size(68, 70);
			this.simulationLabel.TabIndex = 37;
			this.simulationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.simulationLabel.Click += new System.EventHandler(this.SimulationLabel_Click);
			this.labelReset.BackColor = System.Drawing.Color.Gainsboro;
			this.labelReset.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelReset.Image = (System.Drawing.Image)resources.GetObject(StringTable.LabelResetImage());
			this.labelReset.Location = new System.Drawing.Point(1222, 10);
			this.labelReset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelReset.Name = StringTable.LabelResetName();
			this.labelReset.Size = new System.Drawing.Size(70, 40);
			this.labelReset.TabIndex = 39;
			this.labelReset.Click += new System.EventHandler(this.LabelReset_Click);
			this.labelHint.BackColor = System.Drawing.Color.Gainsboro;
			this.labelHint.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelHint.Image = (System.Drawing.Image)resources.GetObject(StringTable.LabelHintImage());
			this.labelHint.Location = new System.Drawing.Point(1222, 55);
			this.labelHint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelHint.Name = StringTable.LabelHintName();
			this.labelHint.Size = new System.Drawing.Size(70, 40);
			this.labelHint.TabIndex = 36;
			this.labelHint.Text = StringTable.LabelHintText();
			this.labelHint.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelHint.Click += new System.EventHandler(this.LabelHint_Click);
			this.groupBoxCombine.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxCombine.Controls.Add(this.alphaPanel);
			this.groupBoxCombine.Controls.Add(this.combineCheckLabel);
			this.groupBoxCombine.Controls.Add(this.combineLabel);
			this.groupBoxCombine.Location = new System.Drawing.Point(1001, 2);
			this.groupBoxCombine.Name = StringTable.GroupBoxCombineName();
			this.groupBoxCombine.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBoxCombine.Size = new System.Drawing.Size(109, 96);
			this.groupBoxCombine.TabIndex = 42;
			this.groupBoxCombine.TabStop = false;
			this.alphaNud.Font = new System.Drawing.Font(StringTable.FontName(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.alphaNud.Increment = new decimal(new int[] { 16, 0, 0, 0 });
			this.alphaNud.Location = new System.Drawing.Point(55, 0);
			this.alphaNud.Margin = new System.Windows.Forms.Padding(2);
			this.alphaNud.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
			this.alphaNud.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
			this.alphaNud.Name = StringTable.AlphaNudName();
			this.alphaNud.Size = new System.Drawing.Size(50, 23);
			this.alphaNud.TabIndex = 16;
			this.alphaNud.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.alphaNud.Value = new decimal(new int[] { 128, 0, 0, 0 });
			this.alphaNud.ValueChanged += new System.EventHandler(this.AlphaNud_ValueChanged);
			this.alphaLabel.ForeColor = System.Drawing.Color.White;
			this.alphaLabel.Location = new System.Drawing.Point(-2, 0);
			this.alphaLabel.Name = StringTable.AlphaLabelName();
			this.alphaLabel.Size = new System.Drawing.Size(54, 24);
			this.alphaLabel.TabIndex = 39;
			this.alphaLabel.Text = StringTable.AlphaLabelText();
			this.combineCheckLabel.Enabled = false;
			this.combineCheckLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.CombineCheckLabelImage());
			this.combineCheckLabel.Location = new System.Drawing.Point(81, 42);
			this.combineCheckLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.combineCheckLabel.Name = StringTable.CombineCheckLabelName();
			this.combineCheckLabel.Size = new System.Drawing.Size(24, 20);
			this.combineCheckLabel.TabIndex = 37;
			this.combineCheckLabel.Click += new System.EventHandler(this.CombineCheckLabel_Click);
			this.combineLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.CombineLabelImage());
			this.combineLabel.Location = new System.Drawing.Point(6, 48);
			this.combineLabel.Name = StringTable.CombineLabelName();
			this.combineLabel.Size = new System.Drawing.Size(60, 42);
			this.combineLabel.TabIndex = 0;
			this.combineLabel.Click += new System.EventHandler(this.CombineLabel_Click);
			this.fullColorCheck.AutoSize = true;
			this.fullColorCheck.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.fullColorCheck.ForeColor = System.Drawing.Color.White;
			this.fullColorCheck.Location = new System.Drawing.Point(10, 2);
			this.fullColorCheck.Margin = new System.Windows.Forms.Padding(2);
			this.fullColorCheck.Name = StringTable.FullColorCheckName();
			this.fullColorCheck.Size = new System.Drawing.Size(77, 18);
			this.fullColorCheck.TabIndex = 41;
			this.fullColorCheck.Text = StringTable.FullColorCheckText();
			this.fullColorCheck.UseVisualStyleBackColor = true;
			this.fullColorCheck.CheckedChanged += new System.EventHandler(this.FullColorCheck_CheckedChanged);
			this.fullColorCheck.Click += new System.EventHandler(this.FullColorCheck_Click);
			this.labelFinish.BackColor = System.Drawing.Color.Gainsboro;
			this.labelFinish.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelFinish.Image = (System.Drawing.Image)resources.GetObject(StringTable.LabelFinishImage());
			this.labelFinish.Location = new System.Drawing.Point(1296, 8);
			this.labelFinish.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFinish.Name = StringTable.LabelFinishName();
			this.labelFinish.Size = new System.Drawing.Size(50, 87);
			this.labelFinish.TabIndex = 37;
			this.labelFinish.Text = StringTable.LabelFinishText();
			this.labelFinish.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelFinish.Click += new System.EventHandler(this.LabelFinish_Click);
			this.groupBoxBack.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxBack.Controls.Add(this.redBackRadio);
			this.groupBoxBack.Controls.Add(this.grayBackRadio);
			this.groupBoxBack.Controls.Add(this.checkerBackRadio);
			this.groupBoxBack.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.groupBoxBack.ForeColor = System.Drawing.Color.White;
			this.groupBoxBack.Location = new System.Drawing.Point(285, 2);
			this.groupBoxBack.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxBack.Name = StringTable.GroupBoxBackName();
			this.groupBoxBack.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxBack.Size = new System.Drawing.Size(58, 96);
			this.groupBoxBack.TabIndex = 32;
			this.groupBoxBack.TabStop = false;
			this.groupBoxBack.Text = StringTable.GroupBoxBackText();
			this.redBackRadio.BackColor = System.Drawing.Color.Red;
			this.redBackRadio.Location = new System.Drawing.Point(4, 69);
			this.redBackRadio.Margin = new System.Windows.Forms.Padding(2);
			this.redBackRadio.Name = StringTable.RedBackRadioName();
			this.redBackRadio.Size = new System.Drawing.Size(50, 20);
			this.redBackRadio.TabIndex = 2;
			this.redBackRadio.Text = StringTable.RedBackRadioText();
			this.redBackRadio.UseVisualStyleBackColor = false;
			this.redBackRadio.CheckedChanged += new System.EventHandler(this.RedBackRadio_CheckedChanged);
			this.grayBackRadio.BackColor = System.Drawing.Color.DarkGray;
			this.grayBackRadio.Location = new System.Drawing.Point(4, 43);
			this.grayBackRadio.Margin = new System.Windows.Forms.Padding(2);
			this.grayBackRadio.Name = StringTable.GrayBackRadioName();
			this.grayBackRadio.Size = new System.Drawing.Size(50, 20);
			this.grayBackRadio.TabIndex = 1;
			this.grayBackRadio.Text = StringTable.GrayBackRadioText();
			this.grayBackRadio.UseVisualStyleBackColor = false;
			this.grayBackRadio.CheckedChanged += new System.EventHandler(this.GrayBackRadio_CheckedChanged);
			this.checkerBackRadio.BackColor = System.Drawing.Color.Transparent;
			this.checkerBackRadio.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringTable.CheckerBackRadioImage());
			this.checkerBackRadio.Checked = true;
			this.checkerBackRadio.ForeColor = System.Drawing.Color.White;
			this.checkerBackRadio.Location = new System.Drawing.Point(4, 19);
			this.checkerBackRadio.Margin = new System.Windows.Forms.Padding(2);
			this.checkerBackRadio.Name = StringTable.CheckerBackRadioName();
			this.checkerBackRadio.Size = new System.Drawing.Size(50, 20);
			this.checkerBackRadio.TabIndex = 0;
			this.checkerBackRadio.TabStop = true;
			this.checkerBackRadio.UseVisualStyleBackColor = false;
			this.checkerBackRadio.CheckedChanged += new System.EventHandler(this.CheckerBackRadio_CheckedChanged);
			this.thresholdPanel.BackColor = System.Drawing.Color.Transparent;
			this.thresholdPanel.Controls.Add(this.thresholdCaptionLabel);
			this.thresholdPanel.Controls.Add(this.thresholdNextStepButton);
			this.thresholdPanel.Controls.Add(this.thresholdPrevStepButton);
			this.thresholdPanel.Controls.Add(this.labelThreshold);
			this.thresholdPanel.Controls.Add(this.labelThValue);
			this.thresholdPanel.Controls.Add(this.thresholdTrackBar);
			this.thresholdPanel.Controls.Add(this.thresholdUpButton);
			this.thresholdPanel.Controls.Add(this.thresholdDownButton);
			this.thresholdPanel.Location = new System.Drawing.Point(144, 23);
			this.thresholdPanel.Margin = new System.Windows.Forms.Padding(2);
			this.thresholdPanel.Name = StringTable.ThresholdPanelName();
			this.thresholdPanel.Size = new System.Drawing.Size(142, 75);
			this.thresholdPanel.TabIndex = 18;
			this.thresholdCaptionLabel.AutoSize = true;
			this.thresholdCaptionLabel.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.thresholdCaptionLabel.ForeColor = System.Drawing.Color.White;
			this.thresholdCaptionLabel.Location = new System.Drawing.Point(77, 8);
			this.thresholdCaptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.thresholdCaptionLabel.Name = StringTable.ThresholdCaptionLabelName();
			this.thresholdCaptionLabel.Size = new System.Drawing.Size(63, 14);
			this.thresholdCaptionLabel.TabIndex = 19;
			this.thresholdCaptionLabel.Text = StringTable.ThresholdCaptionLabelText();
			this.thresholdNextStepButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.ThresholdNextStepButtonImage());
			this.thresholdNextStepButton.Location = new System.Drawing.Point(109, 23);
			this.thresholdNextStepButton.Margin = new System.Windows.Forms.Padding(2);
			this.thresholdNextStepButton.Name = StringTable.ThresholdNextStepButtonName();
			this.thresholdNextStepButton.Size = new System.Drawing.Size(20, 20);
			this.thresholdNextStepButton.TabIndex = 18;
			this.thresholdNextStepButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.thresholdNextStepButton.Click += new System.EventHandler(this.ThresholdNextStepButton_Click);
			this.thresholdPrevStepButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.ThresholdPrevStepButtonImage());
			this.thresholdPrevStepButton.Location = new System.Drawing.Point(2, 25);
			this.thresholdPrevStepButton.Margin = new System.Windows.Forms.Padding(2);
			this.thresholdPrevStepButton.Name = StringTable.ThresholdPrevStepButtonName();
			this.thresholdPrevStepButton.Size = new System.Drawing.Size(20, 20);
			this.thresholdPrevStepButton.TabIndex = 17;
			this.thresholdPrevStepButton.Click += new System.EventHandler(this.ThresholdPrevStepButton_Click);
			this.labelThreshold.AutoSize = true;
			this.labelThreshold.BackColor = System.Drawing.Color.Transparent;
			this.labelThreshold.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelThreshold.ForeColor = System.Drawing.Color.White;
			this.labelThreshold.Location = new System.Drawing.Point(-1, 8);
			this.labelThreshold.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelThreshold.Name = StringTable.LabelThresholdName();
			this.labelThreshold.Size = new System.Drawing.Size(35, 14);
			this.labelThreshold.TabIndex = 14;
			this.labelThreshold.Text = StringTable.LabelThresholdText();
			this.labelThValue.BackColor = System.Drawing.Color.Transparent;
			this.labelThValue.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelThValue.ForeColor = System.Drawing.Color.White;
			this.labelThValue.Location = new System.Drawing.Point(45, 7);
			this.labelThValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelThValue.Name = StringTable.LabelThValueName();
			this.labelThValue.Size = new System.Drawing.Size(28, 14);
			this.labelThValue.TabIndex = 13;
			this.labelThValue.Text = StringTable.LabelThValueText();
			this.labelThValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.thresholdTrackBar.AutoSize = false;
			this.thresholdTrackBar.BackColor = System.Drawing.Color.Maroon;
			this.thresholdTrackBar.Location = new System.Drawing.Point(26, 31);
			this.thresholdTrackBar.Margin = new System.Windows.Forms.Padding(2);
			this.thresholdTrackBar.Maximum = 255;
			this.thresholdTrackBar.Name = StringTable.ThresholdTrackBarName();
			this.thresholdTrackBar.Size = new System.Drawing.Size(79, 34);
			this.thresholdTrackBar.TabIndex = 12;
			this.thresholdTrackBar.TickFrequency = 50;
			this.thresholdTrackBar.ValueChanged += new System.EventHandler(this.ThresholdTrackBar_ValueChanged);
			this.thresholdUpButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.ThresholdUpButtonImage());
			this.thresholdUpButton.Location = new System.Drawing.Point(109, 47);
			this.thresholdUpButton.Margin = new System.Windows.Forms.Padding(2);
			this.thresholdUpButton.Name = StringTable.ThresholdUpButtonName();
			this.thresholdUpButton.Size = new System.Drawing.Size(20, 20);
			this.thresholdUpButton.TabIndex = 15;
			this.thresholdUpButton.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.thresholdUpButton.Click += new System.EventHandler(this.ThresholdUpButton_Click);
			this.thresholdDownButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.ThresholdDownButtonImage());
			this.thresholdDownButton.Location = new System.Drawing.Point(2, 47);
			this.thresholdDownButton.Margin = new System.Windows.Forms.Padding(2);
			this.thresholdDownButton.Name = StringTable.ThresholdDownButtonName();
			this.thresholdDownButton.Size = new System.Drawing.Size(20, 20);
			this.thresholdDownButton.TabIndex = 16;
			this.thresholdDownButton.Click += new System.EventHandler(this.ThresholdDownButton_Click);
			this.groupBoxFloodFill.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxFloodFill.Controls.Add(this.tolerancePanel);
			this.groupBoxFloodFill.Controls.Add(this.refreshStepLabel);
			this.groupBoxFloodFill.Controls.Add(this.refreshStepNud);
			this.groupBoxFloodFill.Controls.Add(this.recoverLabel);
			this.groupBoxFloodFill.Controls.Add(this.floodUndoLabel);
			this.groupBoxFloodFill.Controls.Add(this.floodFillLabel);
			this.groupBoxFloodFill.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.groupBoxFloodFill.ForeColor = System.Drawing.Color.White;
			this.groupBoxFloodFill.Location = new System.Drawing.Point(847, 2);
			this.groupBoxFloodFill.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxFloodFill.Name = StringTable.GroupBoxFloodFillName();
			this.groupBoxFloodFill.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxFloodFill.Size = new System.Drawing.Size(150, 96);
			this.groupBoxFloodFill.TabIndex = 28;
			this.groupBoxFloodFill.TabStop = false;
			this.groupBoxFloodFill.Text = StringTable.GroupBoxFloodFillText();
			this.toleranceNud.Font = new System.Drawing.Font(StringTable.FontName(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.toleranceNud.Increment = new decimal(new int[] { 16, 0, 0, 0 });
			this.toleranceNud.Location = new System.Drawing.Point(56, 0);
			this.toleranceNud.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.toleranceNud.Name = StringTable.ToleranceNudName();
			this.toleranceNud.Size = new System.Drawing.Size(50, 23);
			this.toleranceNud.TabIndex = 16;
			this.toleranceNud.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toleranceNud.UpDown += new ExtendedNumericUpDown.UpDownEventHandler(this.ToleranceNud_UpDown);
			this.refreshStepLabel.AutoSize = true;
			this.refreshStepLabel.Font = new System.Drawing.Font(StringTable.FontName(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.refreshStepLabel.Location = new System.Drawing.Point(78, 46);
			this.refreshStepLabel.Name = StringTable.RefreshStepLabelName();
			this.refreshStepLabel.Size = new System.Drawing.Size(70, 12);
			this.refreshStepLabel.TabIndex = 13;
			this.refreshStepLabel.Text = StringTable.RefreshStepLabelText();
			this.refreshStepNud.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.refreshStepNud.Location = new System.Drawing.Point(81, 61);
			this.refreshStepNud.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.refreshStepNud.Name = StringTable.RefreshStepNudName();
			this.refreshStepNud.Size = new System.Drawing.Size(36, 21);
			this.refreshStepNud.TabIndex = 12;
			this.refreshStepNud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.refreshStepNud.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.refreshStepNud.ValueChanged += new System.EventHandler(this.RefreshStepNud_ValueChanged);
			this.recoverLabel.Enabled = false;
			this.recoverLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.RecoverLabelImage());
			this.recoverLabel.Location = new System.Drawing.Point(122, 58);
			this.recoverLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.recoverLabel.Name = StringTable.RecoverLabelName();
			this.recoverLabel.Size = new System.Drawing.Size(24, 24);
			this.recoverLabel.TabIndex = 11;
			this.recoverLabel.Click += new System.EventHandler(this.RecoverLabel_Click);
			this.floodUndoLabel.Enabled = false;
			this.floodUndoLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.FloodUndoLabelImage());
			this.floodUndoLabel.Location = new System.Drawing.Point(122, 15);
			this.floodUndoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.floodUndoLabel.Name = StringTable.FloodUndoLabelName();
			this.floodUndoLabel.Size = new System.Drawing.Size(24, 24);
			this.floodUndoLabel.TabIndex = 10;
			this.floodUndoLabel.Click += new System.EventHandler(this.FloodUndoLabel_Click);
			this.floodFillLabel.BackColor = System.Drawing.Color.Gainsboro;
			this.floodFillLabel.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.floodFillLabel.ForeColor = System.Drawing.Color.Black;
			this.floodFillLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.FloodFillLabelImage());
			this.floodFillLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.floodFillLabel.Location = new System.Drawing.Point(4, 48);
			this.floodFillLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.floodFillLabel.Name = StringTable.FloodFillLabelName();
			this.floodFillLabel.Size = new System.Drawing.Size(68, 44);
			this.floodFillLabel.TabIndex = 0;
			this.floodFillLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.floodFillLabel.Click += new System.EventHandler(this.FloodFillLabel_Click);
			this.groupBoxScale.Controls.Add(this.blueRadio);
			this.groupBoxScale.Controls.Add(this.greenRadio);
			this.groupBoxScale.Controls.Add(this.redRadio);
			this.groupBoxScale.Controls.Add(this.colorRadio);
			this.groupBoxScale.Controls.Add(this.grayRadio);
			this.groupBoxScale.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.groupBoxScale.ForeColor = System.Drawing.Color.White;
			this.groupBoxScale.Location = new System.Drawing.Point(2, 22);
			this.groupBoxScale.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxScale.Name = StringTable.GroupBoxScaleName();
			this.groupBoxScale.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxScale.Size = new System.Drawing.Size(138, 75);
			this.groupBoxScale.TabIndex = 26;
			this.groupBoxScale.TabStop = false;
			this.groupBoxScale.Text = StringTable.GroupBoxScaleText();
			this.blueRadio.AutoSize = true;
			this.blueRadio.BackColor = System.Drawing.Color.Transparent;
			this.blueRadio.Location = new System.Drawing.Point(70, 55);
			this.blueRadio.Margin = new System.Windows.Forms.Padding(2);
			this.blueRadio.Name = StringTable.BlueRadioName();
			this.blueRadio.Size = new System.Drawing.Size(58, 18);
			this.blueRadio.TabIndex = 4;
			this.blueRadio.Text = StringTable.BlueRadioText();
			this.blueRadio.UseVisualStyleBackColor = false;
			this.blueRadio.CheckedChanged += new System.EventHandler(this.BlueRadio_CheckedChanged);
			this.greenRadio.AutoSize = true;
			this.greenRadio.BackColor = System.Drawing.Color.Transparent;
			this.greenRadio.Location = new System.Drawing.Point(70, 37);
			this.greenRadio.Margin = new System.Windows.Forms.Padding(2);
			this.greenRadio.Name = StringTable.GreenRadioName();
			this.greenRadio.Size = new System.Drawing.Size(65, 18);
			this.greenRadio.TabIndex = 3;
			this.greenRadio.Text = StringTable.GreenRadioText();
			this.greenRadio.UseVisualStyleBackColor = false;
			this.greenRadio.CheckedChanged += new System.EventHandler(this.GreenRadio_CheckedChanged);
			this.redRadio.AutoSize = true;
			this.redRadio.BackColor = System.Drawing.Color.Transparent;
			this.redRadio.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.redRadio.Location = new System.Drawing.Point(70, 18);
			this.redRadio.Margin = new System.Windows.Forms.Padding(2);
			this.redRadio.Name = StringTable.RedRadioName();
			this.redRadio.Size = new System.Drawing.Size(54, 18);
			this.redRadio.TabIndex = 2;
			this.redRadio.Text = StringTable.RedRadioText();
			this.redRadio.UseVisualStyleBackColor = false;
			this.redRadio.CheckedChanged += new System.EventHandler(this.RedRadio_CheckedChanged);
			this.colorRadio.AutoSize = true;
			this.colorRadio.BackColor = System.Drawing.Color.Transparent;
			this.colorRadio.Location = new System.Drawing.Point(10, 23);
			this.colorRadio.Margin = new System.Windows.Forms.Padding(2);
			this.colorRadio.Name = StringTable.ColorRadioName();
			this.colorRadio.Size = new System.Drawing.Size(56, 18);
			this.colorRadio.TabIndex = 1;
			this.colorRadio.Text = StringTable.ColorRadioText();
			this.colorRadio.UseVisualStyleBackColor = false;
			this.colorRadio.CheckedChanged += new System.EventHandler(this.ColorRadio_CheckedChanged);
			this.grayRadio.AutoSize = true;
			this.grayRadio.BackColor = System.Drawing.Color.Transparent;
			this.grayRadio.Location = new System.Drawing.Point(8, 45);
			this.grayRadio.Margin = new System.Windows.Forms.Padding(2);
			this.grayRadio.Name = StringTable.GrayRadioName();
			this.grayRadio.Size = new System.Drawing.Size(58, 18);
			this.grayRadio.TabIndex = 0;
			this.grayRadio.Text = StringTable.GrayRadioText();
			this.grayRadio.UseVisualStyleBackColor = false;
			this.grayRadio.CheckedChanged += new System.EventHandler(this.GrayRadio_CheckedChanged);
			this.groupBoxTransparent.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxTransparent.Controls.Add(this.probabilityPanel);
			this.groupBoxTransparent.Controls.Add(this.borderIcon);
			this.groupBoxTransparent.Controls.Add(this.binarizeIcon);
			this.groupBoxTransparent.Controls.Add(this.colorPickerCheck);
			this.groupBoxTransparent.Controls.Add(this.exceptColorPanel);
			this.groupBoxTransparent.Controls.Add(this.restoreIcon);
			this.groupBoxTransparent.Controls.Add(this.eraserIcon);
			this.groupBoxTransparent.Controls.Add(this.undoEditLabel);
			this.groupBoxTransparent.Controls.Add(this.sameColorIcon);
			this.groupBoxTransparent.Controls.Add(this.panelBrushParams);
			this.groupBoxTransparent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBoxTransparent.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.groupBoxTransparent.ForeColor = System.Drawing.Color.White;
			this.groupBoxTransparent.Location = new System.Drawing.Point(347, 2);
			this.groupBoxTransparent.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxTransparent.Name = StringTable.GroupBoxTransparentName();
			this.groupBoxTransparent.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxTransparent.Size = new System.Drawing.Size(496, 96);
			this.groupBoxTransparent.TabIndex = 25;
			this.groupBoxTransparent.TabStop = false;
			this.groupBoxTransparent.Text = StringTable.GroupBoxTransparentText();
			this.probabilityPanel.BackColor = System.Drawing.Color.Transparent;
			this.probabilityPanel.Controls.Add(this.probabilityLabel);
			this.probabilityPanel.Controls.Add(this.probabilityNud);
			this.probabilityPanel.Location = new System.Drawing.Point(232, 13);
			this.probabilityPanel.Name = StringTable.ProbabilityPanelName();
			this.probabilityPanel.Size = new System.Drawing.Size(107, 23);
			this.probabilityPanel.TabIndex = 43;
			this.probabilityLabel.BackColor = System.Drawing.Color.Transparent;
			this.probabilityLabel.Font = new System.Drawing.Font(StringTable.FontName(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.probabilityLabel.ForeColor = System.Drawing.Color.White;
			this.probabilityLabel.Location = new System.Drawing.Point(0, 1);
			this.probabilityLabel.Name = StringTable.ProbabilityLabelName();
			this.probabilityLabel.Size = new System.Drawing.Size(54, 24);
			this.probabilityLabel.TabIndex = 41;
			this.probabilityLabel.Text = StringTable.SliderLabelText();
			this.probabilityNud.Font = new System.Drawing.Font(StringTable.FontName(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.probabilityNud.Increment = new decimal(new int[] { 16, 0, 0, 0 });
			this.probabilityNud.Location = new System.Drawing.Point(56, 0);
			this.probabilityNud.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.probabilityNud.Name = StringTable.ProbabilityNudName();
			this.probabilityNud.Size = new System.Drawing.Size(50, 23);
			this.probabilityNud.TabIndex = 42;
			this.probabilityNud.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.probabilityNud.UpDown += new ExtendedNumericUpDown.UpDownEventHandler(this.ProbabilityNud_UpDown);
			this.borderIcon.BackColor = System.Drawing.Color.Gainsboro;
			this.borderIcon.Image = (System.Drawing.Image)resources.GetObject(StringTable.BorderIconImage());
			this.borderIcon.Location = new System.Drawing.Point(6, 22);
			this.borderIcon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.borderIcon.Name = StringTable.BorderIconName();
			this.borderIcon.Size = new System.Drawing.Size(60, 64);
			this.borderIcon.TabIndex = 12;
			this.borderIcon.Click += new System.EventHandler(this.BorderIcon_Click);
			this.binarizeIcon.BackColor = System.Drawing.Color.Gainsboro;
			this.binarizeIcon.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.binarizeIcon.Image = (System.Drawing.Image)resources.GetObject(StringTable.BinarizeIconImage());
			this.binarizeIcon.Location = new System.Drawing.Point(404, 53);
			this.binarizeIcon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.binarizeIcon.Name = StringTable.BinarizeIconName();
			this.binarizeIcon.Size = new System.Drawing.Size(60, 38);
			this.binarizeIcon.TabIndex = 40;
			this.binarizeIcon.Click += new System.EventHandler(this.BinarizeIcon_Click);
			this.colorPickerCheck.AutoSize = true;
			this.colorPickerCheck.BackColor = System.Drawing.Color.Transparent;
			this.colorPickerCheck.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.colorPickerCheck.ForeColor = System.Drawing.Color.White;
			this.colorPickerCheck.Image = (System.Drawing.Image)resources.GetObject(StringTable.ColorPickerCheckImage());
			this.colorPickerCheck.Location = new System.Drawing.Point(122, 15);
			this.colorPickerCheck.Margin = new System.Windows.Forms.Padding(2);
			this.colorPickerCheck.Name = StringTable.ColorPickerCheckName();
			this.colorPickerCheck.Size = new System.Drawing.Size(90, 21);
			this.colorPickerCheck.TabIndex = 16;
			this.colorPickerCheck.UseVisualStyleBackColor = false;
			this.colorPickerCheck.CheckedChanged += new System.EventHandler(this.ColorPickerCheck_CheckedChanged);
			this.exceptColorPanel.BackColor = System.Drawing.Color.Transparent;
			this.exceptColorPanel.Controls.Add(this.colorRangeNud);
			this.exceptColorPanel.Controls.Add(this.colorRangeUnitLabel);
			this.exceptColorPanel.Controls.Add(this.colorRangeTitleLabel);
			this.exceptColorPanel.Location = new System.Drawing.Point(131, 38);
			this.exceptColorPanel.Margin = new System.Windows.Forms.Padding(2);
			this.exceptColorPanel.Name = StringTable.ExceptColorPanelName();
			this.exceptColorPanel.Size = new System.Drawing.Size(81, 46);
			this.exceptColorPanel.TabIndex = 10;
			this.colorRangeNud.Font = new System.Drawing.Font(StringTable.FontName(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.colorRangeNud.Location = new System.Drawing.Point(0, 22);
			this.colorRangeNud.Margin = new System.Windows.Forms.Padding(2);
			this.colorRangeNud.Maximum = new decimal(new int[] { 259, 0, 0, 0 });
			this.colorRangeNud.Name = StringTable.ColorRangeNudName();
			this.colorRangeNud.Size = new System.Drawing.Size(45, 23);
			this.colorRangeNud.TabIndex = 3;
			this.colorRangeNud.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colorRangeNud.Value = new decimal(new int[] { 60, 0, 0, 0 });
			this.colorRangeNud.ValueChanged += new System.EventHandler(this.ColorRangeNud_ValueChanged);
			this.colorRangeUnitLabel.AutoSize = true;
			this.colorRangeUnitLabel.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.colorRangeUnitLabel.Location = new System.Drawing.Point(47, 18);
			this.colorRangeUnitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.colorRangeUnitLabel.Name = StringTable.ColorRangeUnitLabelName();
			this.colorRangeUnitLabel.Size = new System.Drawing.Size(30, 28);
			this.colorRangeUnitLabel.TabIndex = 2;
			this.colorRangeUnitLabel.Text = StringTable.ColorRangeUnitLabelText();
			this.colorRangeTitleLabel.AutoSize = true;
			this.colorRangeTitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.colorRangeTitleLabel.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.colorRangeTitleLabel.Location = new System.Drawing.Point(-3, 0);
			this.colorRangeTitleLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.colorRangeTitleLabel.Name = StringTable.CommonLabelName();
			this.colorRangeTitleLabel.Size = new System.Drawing.Size(74, 14);
			this.colorRangeTitleLabel.TabIndex = 1;
			this.colorRangeTitleLabel.Text = StringTable.ColorRangeTitleLabelText();
			this.restoreIcon.BackColor = System.Drawing.Color.Gainsboro;
			this.restoreIcon.Image = (System.Drawing.Image)resources.GetObject(StringTable.RestoreIconImage());
			this.restoreIcon.Location = new System.Drawing.Point(404, 13);
			this.restoreIcon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.restoreIcon.Name = StringTable.RestoreIconName();
			this.restoreIcon.Size = new System.Drawing.Size(60, 38);
			this.restoreIcon.TabIndex = 11;
			this.restoreIcon.Click += new System.EventHandler(this.RestoreIcon_Click);
			this.eraserIcon.BackColor = System.Drawing.Color.Gainsboro;
			this.eraserIcon.Image = Assets.IconEraser();
			this.eraserIcon.Location = new System.Drawing.Point(70, 22);
			this.eraserIcon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.eraserIcon.Name = StringTable.EraserIconName();
			this.eraserIcon.Size = new System.Drawing.Size(48, 30);
			this.eraserIcon.TabIndex = 10;
			this.eraserIcon.Click += new System.EventHandler(this.EraserIcon_Click);
			this.undoEditLabel.Enabled = false;
			this.undoEditLabel.Image = (System.Drawing.Image)resources.GetObject(StringTable.UndoEditLabelImage());
			this.undoEditLabel.Location = new System.Drawing.Point(468, 15);
			this.undoEditLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.undoEditLabel.Name = StringTable.UndoEditLabelName();
			this.undoEditLabel.Size = new System.Drawing.Size(24, 24);
			this.undoEditLabel.TabIndex = 9;
			this.undoEditLabel.Click += new System.EventHandler(this.UndoEditLabel_Click);
			this.sameColorIcon.BackColor = System.Drawing.Color.White;
			this.sameColorIcon.Image = Assets.IconSameColor();
			this.sameColorIcon.Location = new System.Drawing.Point(70, 56);
			this.sameColorIcon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.sameColorIcon.Name = StringTable.SameColorIconName();
			this.sameColorIcon.Size = new System.Drawing.Size(48, 30);
			this.sameColorIcon.TabIndex = 7;
			this.sameColorIcon.Click += new System.EventHandler(this.SameColorIcon_Click);
			this.panelBrushParams.BackColor = System.Drawing.Color.Transparent;
			this.panelBrushParams.Controls.Add(this.brushHintLabel);
			this.panelBrushParams.Controls.Add(this.brushSize64Label);
			this.panelBrushParams.Controls.Add(this.brushSize1Label);
			this.panelBrushParams.Controls.Add(this.brushSize16Label);
			this.panelBrushParams.Controls.Add(this.brushSize32Label);
			this.panelBrushParams.Enabled = false;
			this.panelBrushParams.Location = new System.Drawing.Point(216, 12);
			this.panelBrushParams.Margin = new System.Windows.Forms.Padding(2);
			this.panelBrushParams.Name = StringTable.PanelBrushParamsName();
			this.panelBrushParams.Size = new System.Drawing.Size(184, 81);
			this.panelBrushParams.TabIndex = 6;
			this.brushHintLabel.AutoSize = true;
			this.brushHintLabel.BackColor = System.Drawing.Color.White;
			this.brushHintLabel.ForeColor = System.Drawing.Color.Black;
			this.brushHintLabel.Location = new System.Drawing.Point(0, 61);
			this.brushHintLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.brushHintLabel.Name = StringTable.BrushHintLabelName();
			this.brushHintLabel.Size = new System.Drawing.Size(90, 14);
			this.brushHintLabel.TabIndex = 9;
			this.brushHintLabel.Text = StringTable.BrushHintLabelName();
			this.brushSize64Label.Image = Assets.IconSize64Off();
			this.brushSize64Label.Location = new System.Drawing.Point(118, 15);
			this.brushSize64Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.brushSize64Label.Name = StringTable.BrushSize64LabelName();
			this.brushSize64Label.Size = new System.Drawing.Size(66, 66);
			this.brushSize64Label.TabIndex = 9;
			this.brushSize64Label.Click += new System.EventHandler(this.BrushSize64Label_Click);
			this.brushSize1Label.BackColor = System.Drawing.Color.Transparent;
			this.brushSize1Label.Image = Assets.IconSize1Off();
			this.brushSize1Label.Location = new System.Drawing.Point(0, 30);
			this.brushSize1Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.brushSize1Label.Name = StringTable.BrushSize1LabelName();
			this.brushSize1Label.Size = new System.Drawing.Size(26, 26);
			this.brushSize1Label.TabIndex = 8;
			this.brushSize1Label.Click += new System.EventHandler(this.BrushSize1Label_Click);
			this.brushSize16Label.BackColor = System.Drawing.Color.Transparent;
			this.brushSize16Label.Image = Assets.IconSize16Off();
			this.brushSize16Label.Location = new System.Drawing.Point(30, 25);
			this.brushSize16Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.brushSize16Label.Name = StringTable.BrushSize16LabelName();
			this.brushSize16Label.Size = new System.Drawing.Size(40, 40);
			this.brushSize16Label.TabIndex = 4;
			this.brushSize16Label.Click += new System.EventHandler(this.BrushSize16Label_Click);
			this.brushSize32Label.BackColor = System.Drawing.Color.Transparent;
			this.brushSize32Label.Image = Assets.IconSize32On();
			this.brushSize32Label.Location = new System.Drawing.Point(74, 25);
			this.brushSize32Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.brushSize32Label.Name = StringTable.BrushSize32LabelName();
			this.brushSize32Label.Size = new System.Drawing.Size(40, 40);
			this.brushSize32Label.TabIndex = 6;
			this.brushSize32Label.Click += new System.EventHandler(this.BrushSize32Label_Click);
			this.statusStrip1.AutoSize = false;
			this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mousePoint, this.statusLabel2 });
			this.statusStrip1.Location = new System.Drawing.Point(0, 390);
			this.statusStrip1.Name = StringTable.StatusStripName();
			this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
			this.statusStrip1.Size = new System.Drawing.Size(1350, 24);
			this.statusStrip1.TabIndex = 6;
			this.statusStrip1.Text = StringTable.StatusStripName();
			this.mousePoint.AutoSize = false;
			this.mousePoint.Name = StringTable.MousePointName();
			this.mousePoint.Size = new System.Drawing.Size(120, 19);
			this.mousePoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.statusLabel2.Name = StringTable.StatusLabel2Name();
			this.statusLabel2.Size = new System.Drawing.Size(0, 19);
			this.labelZoomPer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.labelZoomPer.AutoSize = true;
			this.labelZoomPer.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelZoomPer.Location = new System.Drawing.Point(6, 6);
			this.labelZoomPer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelZoomPer.Name = StringTable.LabelZoomPerName();
			this.labelZoomPer.Size = new System.Drawing.Size(35, 14);
			this.labelZoomPer.TabIndex = 7;
			this.labelZoomPer.Text = StringTable.LabelZoomPerText();
			this.labelZoomPer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.zoomTrackBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.zoomTrackBar.AutoSize = false;
			this.zoomTrackBar.LargeChange = 1;
			this.zoomTrackBar.Location = new System.Drawing.Point(69, 2);
			this.zoomTrackBar.Margin = new System.Windows.Forms.Padding(2);
			this.zoomTrackBar.Name = StringTable.ZoomTrackBarName();
			this.zoomTrackBar.Size = new System.Drawing.Size(93, 22);
			this.zoomTrackBar.TabIndex = 10;
			this.zoomTrackBar.Value = 3;
			this.zoomTrackBar.ValueChanged += new System.EventHandler(this.ZoomTrackBar_ValueChanged);
			this.zoomTrackBar.EnabledChanged += new System.EventHandler(this.ZoomTrackBar_EnabledChanged);
			this.zoomPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.zoomPanel.BackColor = System.Drawing.SystemColors.Control;
			this.zoomPanel.Controls.Add(this.zoomTrackBar);
			this.zoomPanel.Controls.Add(this.labelZoomPer);
			this.zoomPanel.Controls.Add(this.zoomInButton);
			this.zoomPanel.Controls.Add(this.zoomOutButton);
			this.zoomPanel.Location = new System.Drawing.Point(1140, 390);
			this.zoomPanel.Margin = new System.Windows.Forms.Padding(2);
			this.zoomPanel.Name = StringTable.ZoomPanelName();
			this.zoomPanel.Size = new System.Drawing.Size(188, 24);
			this.zoomPanel.TabIndex = 8;
			this.zoomInButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.zoomInButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.zoomInButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.ZoomInButtonImage());
			this.zoomInButton.Location = new System.Drawing.Point(166, 4);
			this.zoomInButton.Margin = new System.Windows.Forms.Padding(2);
			this.zoomInButton.Name = StringTable.ZoomInButtonName();
			this.zoomInButton.Size = new System.Drawing.Size(20, 20);
			this.zoomInButton.TabIndex = 5;
			this.zoomInButton.UseVisualStyleBackColor = true;
			this.zoomInButton.Click += new System.EventHandler(this.ZoomInButton_Click);
			this.zoomOutButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.zoomOutButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.zoomOutButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.ZoomOutButtonImage());
			this.zoomOutButton.Location = new System.Drawing.Point(45, 2);
			this.zoomOutButton.Margin = new System.Windows.Forms.Padding(2);
			this.zoomOutButton.Name = StringTable.ZoomOutButtonName();
			this.zoomOutButton.Size = new System.Drawing.Size(20, 20);
			this.zoomOutButton.TabIndex = 4;
			this.zoomOutButton.UseVisualStyleBackColor = true;
			this.zoomOutButton.Click += new System.EventHandler(this.ZoomOutButton_Click);
			this.labelZoom.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.labelZoom.AutoSize = true;
			this.labelZoom.Font = new System.Drawing.Font(StringTable.FontName(), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.labelZoom.Location = new System.Drawing.Point(1069, 397);
			this.labelZoom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelZoom.Name = StringTable.LabelZoomName();
			this.labelZoom.Size = new System.Drawing.Size(67, 14);
			this.labelZoom.TabIndex = 9;
			this.labelZoom.Text = StringTable.LabelZoomText();
			this.originalPicture.ArrowImage = (System.Drawing.Image)resources.GetObject(StringTable.OriginalPictureArrowImage());
			this.originalPicture.ArrowLocation = new System.Drawing.Point(37, 52);
			this.originalPicture.ArrowSize = new System.Drawing.Size(20, 20);
			this.originalPicture.ArrowVisible = true;
			this.originalPicture.AutoScroll = true;
			this.originalPicture.AutoScrollMargin = new System.Drawing.Size(5, 5);
			this.originalPicture.BackColor = System.Drawing.Color.DarkGray;
			this.originalPicture.lblText = StringTable.CommonLabelName();
			this.originalPicture.Location = new System.Drawing.Point(222, 109);
			this.originalPicture.Margin = new System.Windows.Forms.Padding(2);
			this.originalPicture.Name = StringTable.OriginalPictureName();
			this.originalPicture.PicBackColor = System.Drawing.Color.DarkGray;
			this.originalPicture.PicBackgroundImage = (System.Drawing.Image)resources.GetObject(StringTable.OriginalPictureBackgroundImage());
			this.originalPicture.PicCursor = System.Windows.Forms.Cursors.Default;
			this.originalPicture.PicEditableImage = null;
			this.originalPicture.PicLocation = new System.Drawing.Point(5, 15);
			this.originalPicture.PicSize = new System.Drawing.Size(122, 108);
			this.originalPicture.PicVisible = true;
			this.originalPicture.Size = new System.Drawing.Size(133, 131);
			this.originalPicture.TabIndex = 15;
			this.originalPicture.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OriginalPicture_Scroll);
			this.editPicture.ArrowImage = (System.Drawing.Image)resources.GetObject(StringTable.EditPictureArrowImage());
			this.editPicture.ArrowLocation = new System.Drawing.Point(37, 52);
			this.editPicture.ArrowSize = new System.Drawing.Size(20, 20);
			this.editPicture.ArrowVisible = true;
			this.editPicture.AutoScroll = true;
			this.editPicture.AutoScrollMargin = new System.Drawing.Size(5, 5);
			this.editPicture.BackColor = System.Drawing.Color.DarkGray;
			this.editPicture.lblText = StringTable.CommonLabelName();
			this.editPicture.Location = new System.Drawing.Point(24, 109);
			this.editPicture.Margin = new System.Windows.Forms.Padding(2);
			this.editPicture.Name = StringTable.EditPictureName();
			this.editPicture.PicBackColor = System.Drawing.Color.DarkGray;
			this.editPicture.PicBackgroundImage = (System.Drawing.Image)resources.GetObject(StringTable.EditPictureBackgroundImage());
			this.editPicture.PicCursor = System.Windows.Forms.Cursors.Default;
			this.editPicture.PicEditableImage = null;
			this.editPicture.PicLocation = new System.Drawing.Point(5, 15);
			this.editPicture.PicSize = new System.Drawing.Size(122, 108);
			this.editPicture.PicVisible = true;
			this.editPicture.Size = new System.Drawing.Size(135, 131);
			this.editPicture.TabIndex = 14;
			this.editPicture.PicMouseDown += new ClipPicture.PicMouseEventHandler(this.EditPicture_PicMouseDown);
			this.editPicture.PicMouseMove += new ClipPicture.PicMouseEventHandler(this.EditPicture_PicMouseMove);
			this.editPicture.PicMouseUp += new ClipPicture.PicMouseEventHandler(this.EditPicture_PicMouseUp);
			this.editPicture.Scroll += new System.Windows.Forms.ScrollEventHandler(this.EditPicture_Scroll);
			this.editPicture.Resize += new System.EventHandler(this.EditPicture_Resize);
			this.tolerancePanel.BackColor = System.Drawing.Color.Transparent;
			this.tolerancePanel.Controls.Add(this.toleranceNud);
			this.tolerancePanel.Controls.Add(this.toleranceLabel);
			this.tolerancePanel.Location = new System.Drawing.Point(1, 16);
			this.tolerancePanel.Name = StringTable.TolerancePanelName();
			this.tolerancePanel.Size = new System.Drawing.Size(107, 23);
			this.tolerancePanel.TabIndex = 44;
			this.toleranceLabel.Font = new System.Drawing.Font(StringTable.FontName(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.toleranceLabel.ForeColor = System.Drawing.Color.White;
			this.toleranceLabel.Location = new System.Drawing.Point(0, 1);
			this.toleranceLabel.Name = StringTable.ToleranceLabelName();
			this.toleranceLabel.Size = new System.Drawing.Size(54, 24);
			this.toleranceLabel.TabIndex = 40;
			this.toleranceLabel.Text = StringTable.SliderLabelText();
			this.alphaPanel.BackColor = System.Drawing.Color.Transparent;
			this.alphaPanel.Controls.Add(this.alphaNud);
			this.alphaPanel.Controls.Add(this.alphaLabel);
			this.alphaPanel.Location = new System.Drawing.Point(2, 14);
			this.alphaPanel.Name = StringTable.AlphaPanelName();
			this.alphaPanel.Size = new System.Drawing.Size(106, 23);
			this.alphaPanel.TabIndex = 45;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.BackColor = System.Drawing.SystemColors.Control;
			base.ClientSize = new System.Drawing.Size(1350, 414);
			base.Controls.Add(this.originalPicture);
			base.Controls.Add(this.editPicture);
			base.Controls.Add(this.labelZoom);
			base.Controls.Add(this.zoomPanel);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.panelButton);
			base.Font = new System.Drawing.Font(StringTable.FontName(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.FormIcon());
			base.Margin = new System.Windows.Forms.Padding(2);
			base.Name = StringTable.ClipFormName();
			base.Tag = StringTable.ClipFormTag();
			base.Text = StringTable.ClipFormText();
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClip_FormClosing);
			base.Load += new System.EventHandler(this.FormClip_Load);
			base.Resize += new System.EventHandler(this.FormClip_Resize);
			this.panelButton.ResumeLayout(false);
			this.panelButton.PerformLayout();
			this.groupBoxSimulation.ResumeLayout(false);
			this.groupBoxCombine.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.alphaNud).EndInit();
			this.groupBoxBack.ResumeLayout(false);
			this.thresholdPanel.ResumeLayout(false);
			this.thresholdPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.thresholdTrackBar).EndInit();
			this.groupBoxFloodFill.ResumeLayout(false);
			this.groupBoxFloodFill.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.toleranceNud).EndInit();
			((System.ComponentModel.ISupportInitialize)this.refreshStepNud).EndInit();
			this.groupBoxScale.ResumeLayout(false);
			this.groupBoxScale.PerformLayout();
			this.groupBoxTransparent.ResumeLayout(false);
			this.groupBoxTransparent.PerformLayout();
			this.probabilityPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.probabilityNud).EndInit();
			this.exceptColorPanel.ResumeLayout(false);
			this.exceptColorPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.colorRangeNud).EndInit();
			this.panelBrushParams.ResumeLayout(false);
			this.panelBrushParams.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.zoomTrackBar).EndInit();
			this.zoomPanel.ResumeLayout(false);
			this.zoomPanel.PerformLayout();
			this.tolerancePanel.ResumeLayout(false);
			this.alphaPanel.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Signatures for the Invoke calls in FillTransparent, which run the redraw and the end of
		/// the run on the UI thread.
		/// </summary>
		private delegate void RefreshDelegate();

		private delegate void CompleteDelegate();
	}
}
