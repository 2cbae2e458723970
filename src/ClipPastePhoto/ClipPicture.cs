/*
 * Displays an EditableBitmap in a scrollable control, stretched to a chosen size, with a caption
 * label above it and an arrow label on top of the picture. Mouse events from the inner PictureBox
 * are raised again as PicMouseDown, PicMouseMove and PicMouseUp, with the ClipPicture as sender.
 * The Pic and Arrow properties pass straight through to the child controls. PicEditableImage and
 * PicSize are the exceptions: they keep their own values, which PictureBox_Paint reads on every
 * repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Resources;

namespace ClipPastePhoto
{
    /// <summary>
    /// EditableBitmap画像を表示するためのコントロールです
    /// </summary>
    public partial class ClipPicture : UserControl

    {   //  デリゲートを作り、イベントプロパティを追加
        /// <summary>
        /// Same parameters as MouseEventHandler, and the e passed on is the PictureBox's own. Its
        /// coordinates are therefore relative to Picture, not to this control.
        /// </summary>
        public delegate void PicMouseEventHandler(object sender, MouseEventArgs e);
        [Category("マウス"), Description("PictureBoxでマウスダウン")]
        public event PicMouseEventHandler PicMouseDown;
        [Category("マウス"), Description("PictureBoxでマウスムーブ")]
        public event PicMouseEventHandler PicMouseMove;
        [Category("マウス"), Description("PictureBoxでマウスアップ")]
        public event PicMouseEventHandler PicMouseUp;

        [Category("動作"), Description("PictureBoxを再描画")]
        public void PicRefresh()
        {
            // Refresh repaints synchronously, so PictureBox_Paint has redrawn the current bits
            // before this returns; call it after editing Bits in place.
            Picture.Refresh();
        }

        // コントロール外のイベント(マウスダウンやムーブなど)を使用するために、デリゲートのメソッドを作る
        protected virtual void OnPicMouseDown(MouseEventArgs e)
        {
            // An event with no subscribers is null, so invoking it without this check would throw.
            if (PicMouseDown != null)
            {
                PicMouseDown(this, e);
            }
        }
        protected virtual void OnPicMouseMove(MouseEventArgs e)
        {
            if (PicMouseMove != null)
            {
                PicMouseMove(this, e);
            }
        }
        protected virtual void OnPicMouseUp(MouseEventArgs e)
        {
            if (PicMouseUp != null)
            {
                PicMouseUp(this, e);
            }
        }

        // メソッドでイベントを包む
        private void PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Wired to Picture.MouseDown in InitializeComponent; the move and up handlers below
            // follow the same path.
            OnPicMouseDown(e);
        }

        private void PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            OnPicMouseMove(e);
        }
        private void PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            OnPicMouseUp(e);
        }

        // Property
        [Category("表示"), Description("EditablePictureBoxのイメージ")]
        public EditableBitmap PicEditableImage
        {
            get
            {
                return _EditableBitmapImage;
            }
            set
            {
                // Null is ignored, so assigning null leaves the previous bitmap on screen.
                if (value != null)
                {
                    _EditableBitmapImage = value;
                    // Refresh rather than Invalidate, so the new bitmap is drawn before the setter
                    // returns.
                    Picture.Refresh();
                }
            }
        }
        private EditableBitmap _EditableBitmapImage;
        [Category("表示"), Description("PictureBoxの表示")]
        public bool PicVisible
        {
            get
            {
                return Picture.Visible;
            }
            set
            {
                Picture.Visible = value;
            }
        }
        [Category("配置"), Description("PictureBoxの位置")]
        public Point PicLocation
        {
            get
            {
                return Picture.Location;
            }
            set
            {
                Picture.Location = value;
            }
        }
        [Category("配置"), Description("PictureBoxの大きさ")]
        public Size PicSize
        {
            get
            {
                return _size;
            }
            set
            {
                // _size is the destination size in PictureBox_Paint, so a 10×10 bitmap with
                // PicSize 40×40 is drawn with each pixel as a 4×4 block.
                _size = value;
                Picture.Size = value;
            }
        }
        Size _size;
        [Category("表示"), Description("PictureBoxの背景イメージ")]
        public Image PicBackgroundImage
        {
            get
            {
                return Picture.BackgroundImage;
            }
            set
            {
                Picture.BackgroundImage = value;
            }
        }
        [Category("表示"), Description("PictureBoxの背景色")]
        public Color PicBackColor
        {
            get
            {
                return Picture.BackColor;
            }
            set
            {
                Picture.BackColor = value;
            }
        }
        [Category("表示"), Description("PictureBoxのカーソル")]
        public Cursor PicCursor
        {
            get
            {
                return Picture.Cursor;
            }
            set
            {
                Picture.Cursor = value;
            }
        }
        [Category("表示"), Description("label1のテキスト")]
        public string lblText
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }
        [Category("動作"), Description("labelArrowの表示")]
        public bool ArrowVisible
        {
            get
            {
                return labelArrow.Visible;
            }
            set
            {
                labelArrow.Visible = value;
            }
        }
        [Category("表示"), Description("labelArrowのイメージ")]
        public Image ArrowImage
        {
            get
            {
                return labelArrow.Image;
            }
            set
            {
                labelArrow.Image = value;
            }
        }
        [Category("配置"), Description("labelArrowの位置")]
        public Point ArrowLocation
        {
            get
            {
                return labelArrow.Location;
            }
            set
            {
                labelArrow.Location = value;
            }
        }
        [Category("配置"), Description("labelArrowの大きさ")]
        public Size ArrowSize
        {
            get
            {
                return labelArrow.Size;
            }
            set
            {
                labelArrow.Size = value;
            }
        }

        

        public ClipPicture()
        {
            InitializeComponent();

            // Places the picture just below the caption label, 5 px from the left edge, and draws
            // it at the designer's size until PicSize is set.
            this.Picture.Location = new Point(5, this.label1.Height);
            this._size = this.Picture.Size;
            // Adds 5 px of scrollable space past the right and bottom edges of the children, so
            // the picture's far edge does not meet the border when scrolled to the end.
            this.AutoScrollMargin = new Size(5, 5);
            // With Picture as parent, the Transparent background set next shows the picture under
            // the arrow. The arrow's Location is then measured from the picture's top-left corner.
            this.labelArrow.Parent = this.Picture;
            this.labelArrow.BackColor = Color.Transparent;
        }

        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Until a bitmap is assigned, only the PictureBox's BackgroundImage and BackColor
            // show, by default the checkerboard set in the designer.
            if (PicEditableImage != null)
            {
                // NearestNeighbor keeps each enlarged pixel a sharp square. The Half offset lines
                // those squares up with the destination grid, so the first row and column are not
                // cut to half width.
                e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                // Each read of Bitmap copies Bits into the GDI+ bitmap, so edits made directly to
                // Bits appear in this draw.
                var srcRect = new Rectangle(0, 0, PicEditableImage.Bitmap.Width, PicEditableImage.Bitmap.Height);
                var destRect = new Rectangle(0, 0, _size.Width, _size.Height);
                e.Graphics.DrawImage(PicEditableImage.Bitmap, destRect, srcRect, GraphicsUnit.Pixel);
            }
        }
    }
}
