/*
 * Shows a picture taken from the clipboard or a file at full size in a scrolling panel, with a
 * rectangle the user drags and resizes over it to choose a part. Settings and window bounds are
 * loaded through IniFile when the form loads and saved when it closes. The clip menu items copy
 * the part under the rectangle into a new bitmap and open FormClip on it. FormClip hands its
 * result back through BackfromClip, which shows it here, puts it on the clipboard and opens a
 * PasteHint. The rectangle's drag handlers share dragPoint: MouseDown sets it and each MouseMove
 * handler reads it.
 */
namespace ClipPastePhoto
{
    using App.Resources;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    /// <summary>
    /// The paste window, the program's main form. Its static fields hold the settings that
    /// IniFile loads and saves and that FormClip and FormSet read and write.
    /// </summary>
    public class FormPaste : Form
    {
        /// <summary>
        /// Copied into FormSet's pointer checkbox by CreateFormSet.
        /// </summary>
        public static bool ShowPointer;
        /// <summary>
        /// Chooses which of FormSet's two scale radios starts checked: true for the color one,
        /// false for the fixed one.
        /// </summary>
        public static bool UseColorScale;
        /// <summary>
        /// The clip editor writes its color range box value here as soon as the box changes, as the
        /// eraser test checks.
        /// </summary>
        public static int InitColRange;
        /// <summary>
        /// Bounds of the last clip window. A width or height of 0 means none is known, and
        /// ClipPicture then leaves the new window at its default position.
        /// </summary>
        public static int FormClipLeft;
        public static int FormClipTop;
        public static int FormClipWidth;
        public static int FormClipHeight;
        /// <summary>
        /// Bounds of this window, written on closing and applied on load when width and height are
        /// both nonzero.
        /// </summary>
        public static int FormPasteLeft;
        public static int FormPasteTop;
        public static int FormPasteWidth;
        public static int FormPasteHeight;
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripMenuItem openMenuItem;
        internal ToolStripMenuItem grayClipMenuItem;
        internal ToolStripMenuItem colorClipMenuItem;
        internal ToolStripMenuItem settingsMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToggleScrollPanel scrollPanel;
        internal PictureBox pictureBox;
        /// <summary>
        /// Lives inside pictureBox, so its Bounds are in picture pixels, and ClipPicture uses them
        /// directly as the crop rectangle.
        /// </summary>
        internal SizableRectangle sizableRectangle;
        internal PasteHint pasteHint;
        /// <summary>
        /// The press point inside the grip or body label that was pressed. Rect_MouseDown sets it
        /// for all five zones, and every move handler reads it.
        /// </summary>
        private Point dragPoint;

        public FormPaste()
        {
            this.InitializeComponent();
        }

        private void FormPaste_Load(object sender, EventArgs e)
        {
            // Runs before LoadSettings, which fills the static fields read just below.
            IniFile.InitializeFilePath();
            IniFile.LoadSettings();
            // A saved size of zero means no window was closed yet, so the default bounds stay.
            if (FormPasteWidth != 0 && FormPasteHeight != 0)
            {
                // The start position must be Manual, or the form places itself and the Bounds set
                // here are not used.
                base.StartPosition = FormStartPosition.Manual;
                base.Bounds = new Rectangle(FormPasteLeft, FormPasteTop, FormPasteWidth, FormPasteHeight);
            }
        }

        private void FormPaste_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The bounds are copied into the static fields before SaveSettings, which writes those
            // fields.
            FormPasteLeft = base.Left;
            FormPasteTop = base.Top;
            FormPasteWidth = base.Width;
            FormPasteHeight = base.Height;
            IniFile.SaveSettings();
        }

        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            // GetImage gives null when the clipboard holds no picture; a message box then tells
            // the user and nothing else changes.
            Image image = Clipboard.GetImage();
            if (image == null)
            {
                MessageBox.Show("클립보드에 그림이 없습니다.", "붙여넣기", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The clipboard image is copied into a Bitmap that ShowPicture then owns.
            this.ShowPicture(new Bitmap(image));
        }

        private void OpenMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.OpenPicture(this.openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// The file is read into a copy, so it is not kept locked.
        /// </summary>
        internal void OpenPicture(string path)
        {
            using (Bitmap bitmap = new Bitmap(path))
            {
                this.ShowPicture(new Bitmap(bitmap));
            }
        }

        /// <summary>
        /// The picture replaces the current one and the rectangle covers all of it again.
        /// </summary>
        private void ShowPicture(Bitmap bmp)
        {
            // The old image is disposed only after the box holds the new one, so the box does not
            // paint a disposed image.
            Image old = this.pictureBox.Image;
            this.pictureBox.Image = bmp;
            if (old != null)
            {
                old.Dispose();
            }
            // The picture box autosizes to the bitmap, so these bounds cover the whole picture,
            // and the move and resize clamps use the same size.
            this.sizableRectangle.Bounds = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // The clip items start disabled because ClipPicture casts pictureBox.Image, which is
            // null until a picture is shown.
            this.grayClipMenuItem.Enabled = true;
            this.colorClipMenuItem.Enabled = true;
        }

        /// <summary>
        /// e.X and e.Y are relative to the grip or body label that was pressed. That label moves
        /// with the corner or body it belongs to, so the distance from the press point is how far
        /// that corner or body has to follow the pointer.
        /// </summary>
        private void Rect_MouseDown(object sender, MouseEventArgs e)
        {
            this.dragPoint = e.Location;
        }

        private void Rect_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Rectangle r = this.sizableRectangle.Bounds;
            // The body moves by the pointer's offset from the press point and stays inside the
            // picture. With X 10, width 50, a 100 px picture, a press at 4 and the pointer at 14,
            // X becomes 20; a result above 50 or below 0 is clamped.
            r.X = Math.Max(0, Math.Min(r.X + e.X - this.dragPoint.X, this.pictureBox.Width - r.Width));
            r.Y = Math.Max(0, Math.Min(r.Y + e.Y - this.dragPoint.Y, this.pictureBox.Height - r.Height));
            this.sizableRectangle.Bounds = r;
        }

        private void TopLeft_MouseMove(object sender, MouseEventArgs e)
        {
            Rectangle r = this.sizableRectangle.Bounds;
            // The dragged corner follows the pointer's offset from the press point while the
            // opposite corner stays put; ResizeRectangle applies the limits.
            this.ResizeRectangle(e, r.Left + e.X - this.dragPoint.X, r.Top + e.Y - this.dragPoint.Y, r.Right, r.Bottom);
        }

        private void TopRight_MouseMove(object sender, MouseEventArgs e)
        {
            Rectangle r = this.sizableRectangle.Bounds;
            // Only the top and right edges move here.
            this.ResizeRectangle(e, r.Left, r.Top + e.Y - this.dragPoint.Y, r.Right + e.X - this.dragPoint.X, r.Bottom);
        }

        private void BottomLeft_MouseMove(object sender, MouseEventArgs e)
        {
            Rectangle r = this.sizableRectangle.Bounds;
            // Only the left and bottom edges move here.
            this.ResizeRectangle(e, r.Left + e.X - this.dragPoint.X, r.Top, r.Right, r.Bottom + e.Y - this.dragPoint.Y);
        }

        private void BottomRight_MouseMove(object sender, MouseEventArgs e)
        {
            Rectangle r = this.sizableRectangle.Bounds;
            // Only the right and bottom edges move here.
            this.ResizeRectangle(e, r.Left, r.Top, r.Right + e.X - this.dragPoint.X, r.Bottom + e.Y - this.dragPoint.Y);
        }

        /// <summary>
        /// The new edges are kept inside the picture, and at least 16 pixels apart so that the
        /// 8x8 grips never overlap (less only when the picture itself is smaller).
        /// </summary>
        private void ResizeRectangle(MouseEventArgs e, int left, int top, int right, int bottom)
        {
            // The corner handlers pass every move here, so the button test is made once, in this
            // method.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Rectangle r = this.sizableRectangle.Bounds;
            int minWidth = Math.Min(16, this.pictureBox.Width);
            int minHeight = Math.Min(16, this.pictureBox.Height);
            // Left and top are limited against the old right and bottom. With r running from 10 to
            // 60 on a 100 px picture, dragging left to 55 gives min(55, 60 - 16) = 44.
            left = Math.Max(0, Math.Min(left, r.Right - minWidth));
            top = Math.Max(0, Math.Min(top, r.Bottom - minHeight));
            // Right and bottom are then kept at least the minimum past the new left and top, and
            // inside the picture. A right edge dragged to 15 with left at 10 becomes max(15, 26) =
            // 26.
            right = Math.Min(this.pictureBox.Width, Math.Max(right, left + minWidth));
            bottom = Math.Min(this.pictureBox.Height, Math.Max(bottom, top + minHeight));
            this.sizableRectangle.Bounds = Rectangle.FromLTRB(left, top, right, bottom);
        }

        private void GrayClipMenuItem_Click(object sender, EventArgs e)
        {
            this.ClipPicture(false);
        }

        private void ColorClipMenuItem_Click(object sender, EventArgs e)
        {
            this.ClipPicture(true);
        }

        /// <summary>
        /// The part under the rectangle opens in a new clip window, at the bounds the last one
        /// closed with. CanShowClipPicture tells the user itself when the part is too big.
        /// </summary>
        internal void ClipPicture(bool fullColor)
        {
            // Clone gives a new 32-bit ARGB bitmap of the part under the rectangle, and the shown
            // picture stays as it is.
            Bitmap bmp = ((Bitmap)this.pictureBox.Image).Clone(this.sizableRectangle.Bounds, PixelFormat.Format32bppArgb);
            FormClip formClip = new FormClip(this);
            // A zero width or height means no clip window has saved its bounds yet.
            if (FormClipWidth != 0 && FormClipHeight != 0)
            {
                formClip.StartPosition = FormStartPosition.Manual;
                formClip.Bounds = new Rectangle(FormClipLeft, FormClipTop, FormClipWidth, FormClipHeight);
            }
            // Asked before the window is shown. On false, the unshown form is disposed here.
            if (!formClip.CanShowClipPicture(bmp))
            {
                formClip.Dispose();
                return;
            }
            formClip.Show();
            if (fullColor)
            {
                formClip.ShowClipPictureFullColor(bmp);
            }
            else
            {
                formClip.ShowClipPictureGray(bmp);
            }
        }

        /// <summary>
        /// FormClip hands the finished picture back here and disposes it right after, so the
        /// window keeps a copy. Only one tips window is open at a time.
        /// </summary>
        public void BackfromClip(Bitmap bmp)
        {
            Bitmap copy = new Bitmap(bmp);
            this.ShowPicture(copy);
            // The clipboard gets the same copy that the window shows.
            Clipboard.SetImage(copy);
            // When a hint is still open, the method returns here, after the picture and clipboard
            // have already been updated.
            if (this.pasteHint == null || this.pasteHint.IsDisposed)
            {
                this.pasteHint = new PasteHint();
            }
            else
            {
                return;
            }
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            // The hint is kept no taller than the primary screen, so a 900 px hint on a 768 px
            // screen becomes 768.
            if (screenHeight < this.pasteHint.Height)
            {
                this.pasteHint.Height = screenHeight;
            }
            // Shown modeless, with this window as its owner.
            this.pasteHint.Show(this);
        }

        private void SettingsMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose a form, so the using block disposes it once the dialog
            // closes.
            using (FormSet formSet = this.CreateFormSet())
            {
                formSet.ShowDialog(this);
            }
        }

        /// <summary>
        /// The dialog starts from the current settings. Its controls write them back at once.
        /// </summary>
        internal FormSet CreateFormSet()
        {
            FormSet formSet = new FormSet(this);
            formSet.showPointerCheck.Checked = ShowPointer;
            // Both radios are set so that exactly one starts checked.
            formSet.colorScaleRadio.Checked = UseColorScale;
            formSet.fixedScaleRadio.Checked = !UseColorScale;
            return formSet;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu strip and the scroll panel, which holds the auto-sizing picture box,
        /// which in turn holds the rectangle. The body's and every grip's MouseDown goes to
        /// Rect_MouseDown, and each MouseMove goes to its own handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.pasteMenuItem = new ToolStripMenuItem();
            this.openMenuItem = new ToolStripMenuItem();
            this.grayClipMenuItem = new ToolStripMenuItem();
            this.colorClipMenuItem = new ToolStripMenuItem();
            this.settingsMenuItem = new ToolStripMenuItem();
            this.openFileDialog1 = new OpenFileDialog();
            this.scrollPanel = new ToggleScrollPanel();
            this.pictureBox = new PictureBox();
            this.sizableRectangle = new SizableRectangle();
            this.menuStrip1.SuspendLayout();
            this.scrollPanel.SuspendLayout();
            ((ISupportInitialize)this.pictureBox).BeginInit();
            this.pictureBox.SuspendLayout();
            base.SuspendLayout();
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            this.pasteMenuItem.Text = "붙여넣기";
            this.pasteMenuItem.Click += new EventHandler(this.PasteMenuItem_Click);
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            this.openMenuItem.Text = "열기";
            this.openMenuItem.Click += new EventHandler(this.OpenMenuItem_Click);
            this.grayClipMenuItem.Enabled = false;
            this.grayClipMenuItem.Name = "grayClipMenuItem";
            this.grayClipMenuItem.Text = "흑백으로 자르기";
            this.grayClipMenuItem.Click += new EventHandler(this.GrayClipMenuItem_Click);
            this.colorClipMenuItem.Enabled = false;
            this.colorClipMenuItem.Name = "colorClipMenuItem";
            this.colorClipMenuItem.Text = "컬러로 자르기";
            this.colorClipMenuItem.Click += new EventHandler(this.ColorClipMenuItem_Click);
            this.settingsMenuItem.Name = "settingsMenuItem";
            this.settingsMenuItem.Text = "설정";
            this.settingsMenuItem.Click += new EventHandler(this.SettingsMenuItem_Click);
            // The items are added after their ShortcutKeys are set: Mono registers a shortcut only
            // for an item that has its keys when it is added.
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.pasteMenuItem, this.openMenuItem, this.grayClipMenuItem, this.colorClipMenuItem, this.settingsMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            this.openFileDialog1.Filter = "그림 파일|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff|모든 파일|*.*";
            this.scrollPanel.AutoScroll = true;
            this.scrollPanel.Controls.Add(this.pictureBox);
            this.scrollPanel.Dock = DockStyle.Fill;
            this.scrollPanel.IsScrollEnabled = false;
            this.scrollPanel.Location = new Point(0, 24);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new Size(800, 576);
            this.scrollPanel.TabIndex = 1;
            this.pictureBox.Controls.Add(this.sizableRectangle);
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(0, 0);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.sizableRectangle.BackColor = Color.Transparent;
            this.sizableRectangle.Location = new Point(0, 0);
            this.sizableRectangle.Name = "sizableRectangle";
            this.sizableRectangle.TabIndex = 0;
            this.sizableRectangle.RectMouseDown += new SizableRectangle.MouseZoneHandler(this.Rect_MouseDown);
            this.sizableRectangle.RectMouseMove += new SizableRectangle.MouseZoneHandler(this.Rect_MouseMove);
            this.sizableRectangle.TopLeftMouseDown += new SizableRectangle.MouseZoneHandler(this.Rect_MouseDown);
            this.sizableRectangle.TopLeftMouseMove += new SizableRectangle.MouseZoneHandler(this.TopLeft_MouseMove);
            this.sizableRectangle.TopRightMouseDown += new SizableRectangle.MouseZoneHandler(this.Rect_MouseDown);
            this.sizableRectangle.TopRightMouseMove += new SizableRectangle.MouseZoneHandler(this.TopRight_MouseMove);
            this.sizableRectangle.BottomLeftMouseDown += new SizableRectangle.MouseZoneHandler(this.Rect_MouseDown);
            this.sizableRectangle.BottomLeftMouseMove += new SizableRectangle.MouseZoneHandler(this.BottomLeft_MouseMove);
            this.sizableRectangle.BottomRightMouseDown += new SizableRectangle.MouseZoneHandler(this.Rect_MouseDown);
            this.sizableRectangle.BottomRightMouseMove += new SizableRectangle.MouseZoneHandler(this.BottomRight_MouseMove);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 600);
            base.Controls.Add(this.scrollPanel);
            base.Controls.Add(this.menuStrip1);
            this.Font = new Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            base.MainMenuStrip = this.menuStrip1;
            this.Name = "FormPaste";
            this.Text = "붙여넣기";
            base.Load += new EventHandler(this.FormPaste_Load);
            base.FormClosing += new FormClosingEventHandler(this.FormPaste_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.scrollPanel.ResumeLayout(false);
            this.scrollPanel.PerformLayout();
            ((ISupportInitialize)this.pictureBox).EndInit();
            this.pictureBox.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
