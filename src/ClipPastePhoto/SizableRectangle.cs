/*
 * Composes six labels into a resizable-frame control and reports mouse input on them as zone
 * events. Inside the 112x120 area, a bordered body label is inset about 4 px, and four 8x8 grips
 * sit on the corners. InitializeComponent wires each label's MouseDown, MouseMove and MouseUp to a
 * private handler. That handler calls a protected virtual On method, which raises the matching
 * public event with this control as sender and the label's MouseEventArgs unchanged. Nothing here
 * changes Location or Size, so subscribers must move or resize the control themselves. Anchors
 * then keep the body stretched and the grips on the corners.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ClipPastePhoto
{
    /// <summary>
    /// Relays mouse input from an inner body label and four corner grips as separate events.
    /// BackArea has no mouse handlers, so a press in the border strip outside MoveHandle and the
    /// grips raises none of these events.
    /// </summary>
    public class SizableRectangle : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Has the same shape as MouseEventHandler. The sender passed through it is always this
        /// SizableRectangle, never the label that took the input.
        /// </summary>
        public delegate void MouseZoneHandler(object sender, System.Windows.Forms.MouseEventArgs e);
        #region "領域内イベント"
        /// <summary>
        /// Category and Description only shape how the event appears in the designer's Properties
        /// window. The fifteen events are five zones (body plus four corners), each with down, move
        /// and up.
        /// </summary>
        [Category("マウス"), Description("矩形内でマウスダウン")]
        public event MouseZoneHandler RectMouseDown;
        [Category("マウス"), Description("矩形内でマウスムーブ")]
        public event MouseZoneHandler RectMouseMove;
        [Category("マウス"), Description("矩形内でマウスアップ")]
        public event MouseZoneHandler RectMouseUp;
        #endregion
        #region 左上
        [Category("マウス"), Description("左上の隅でマウスダウン")]
        public event MouseZoneHandler TopLeftMouseDown;
        [Category("マウス"), Description("左上の隅でマウスムーブ")]
        public event MouseZoneHandler TopLeftMouseMove;
        [Category("マウス"), Description("左上の隅でマウスアップ")]
        public event MouseZoneHandler TopLeftMouseUp;
        #endregion
        #region "右上"
        [Category("マウス"), Description("右上の隅でマウスダウン")]
        public event MouseZoneHandler TopRightMouseDown;
        [Category("マウス"), Description("右上の隅でマウスムーブ")]
        public event MouseZoneHandler TopRightMouseMove;
        [Category("マウス"), Description("右上の隅でマウスアップ")]
        public event MouseZoneHandler TopRightMouseUp;
        #endregion
        #region "左下"
        [Category("マウス"), Description("左下の隅でマウスダウン")]
        public event MouseZoneHandler BottomLeftMouseDown;
        [Category("マウス"), Description("左下の隅でマウスムーブ")]
        public event MouseZoneHandler BottomLeftMouseMove;
        [Category("マウス"), Description("左下の隅でマウスアップ")]
        public event MouseZoneHandler BottomLeftMouseUp;
        #endregion
        #region "右下"
        [Category("マウス"), Description("右下の隅でマウスダウン")]
        public event MouseZoneHandler BottomRightMouseDown;
        [Category("マウス"), Description("右下の隅でマウスムーブ")]
        public event MouseZoneHandler BottomRightMouseMove;
        [Category("マウス"), Description("右下の隅でマウスアップ")]
        public event MouseZoneHandler BottomRightMouseUp;
        #endregion

        /// <summary>
        /// No zone event can fire before InitializeComponent has attached the label handlers.
        /// </summary>
        public SizableRectangle()
        {
            InitializeComponent();
        }

        //RectMouseDown イベントを発生させます。
        protected virtual void OnRectMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // With no subscribers the event field is null, so the check skips the call. A subclass
            // overriding this method must call base for subscribers to still receive
            // RectMouseDown.
            if (RectMouseDown != null)
                RectMouseDown(this, e);
        }
        //RectMouseMove イベントを発生させます。
        protected virtual void OnRectMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (RectMouseMove != null)
                RectMouseMove(this, e);
        }
        //RectMouseUpイベントを発生させます。
        protected virtual void OnRectMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (RectMouseUp != null)
                RectMouseUp(this, e);
        }

        /// <summary>
        /// The twelve corner raisers follow the same pattern as the body ones: null check, then
        /// invoke with this as sender.
        /// </summary>
        protected virtual void OnTopLeftMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (TopLeftMouseDown != null)
                TopLeftMouseDown(this, e);
        }
        protected virtual void OnTopLeftMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (TopLeftMouseMove != null)
                TopLeftMouseMove(this, e);
        }
        protected virtual void OnTopLeftMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (TopLeftMouseUp != null)
                TopLeftMouseUp(this, e);
        }

        protected virtual void OnTopRightMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (TopRightMouseDown != null)
                TopRightMouseDown(this, e);
        }
        protected virtual void OnTopRightMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (TopRightMouseMove != null)
                TopRightMouseMove(this, e);
        }
        protected virtual void OnTopRightMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (TopRightMouseUp != null)
                TopRightMouseUp(this, e);
        }

        protected virtual void OnBottomLeftMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (BottomLeftMouseDown != null)
                BottomLeftMouseDown(this, e);
        }
        protected virtual void OnBottomLeftMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (BottomLeftMouseMove != null)
                BottomLeftMouseMove(this, e);
        }
        protected virtual void OnBottomLeftMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (BottomLeftMouseUp != null)
                BottomLeftMouseUp(this, e);
        }

        protected virtual void OnBottomRightMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (BottomRightMouseDown != null)
                BottomRightMouseDown(this, e);
        }
        protected virtual void OnBottomRightMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (BottomRightMouseMove != null)
                BottomRightMouseMove(this, e);
        }
        protected virtual void OnBottomRightMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (BottomRightMouseUp != null)
                BottomRightMouseUp(this, e);
        }

        /// <summary>
        /// e is forwarded untranslated, so e.X and e.Y are relative to MoveHandle, whose origin is
        /// (4,4) in this control. For example, a press at (10,10) on MoveHandle is (14,14) in
        /// control coordinates; add MoveHandle.Location when converting.
        /// </summary>
        private void MoveHandle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnRectMouseDown(e);
        }

        private void MoveHandle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnRectMouseMove(e);
        }

        private void MoveHandle_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnRectMouseUp(e);
        }

        /// <summary>
        /// TopLeftGrip sits at (0,0), so its coordinates equal control coordinates. The other grips
        /// need their Location added; for example, (3,3) on BottomRightGrip at (104,112) is
        /// (107,115).
        /// </summary>
        private void TopLeftGrip_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnTopLeftMouseDown(e);
        }
        private void TopLeftGrip_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnTopLeftMouseMove(e);
        }
        private void TopLeftGrip_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnTopLeftMouseUp(e);
        }

        private void TopRightGrip_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnTopRightMouseDown(e);
        }
        private void TopRightGrip_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnTopRightMouseMove(e);
        }
        private void TopRightGrip_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnTopRightMouseUp(e);
        }

        private void BottomLeftGrip_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnBottomLeftMouseDown(e);
        }
        private void BottomLeftGrip_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnBottomLeftMouseMove(e);
        }
        private void BottomLeftGrip_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnBottomLeftMouseUp(e);
        }

        private void BottomRightGrip_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnBottomRightMouseDown(e);
        }
        private void BottomRightGrip_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnBottomRightMouseMove(e);
        }
        private void BottomRightGrip_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnBottomRightMouseUp(e);
        }

        /// <summary>
        /// When disposing is false (finalizer path), only the base class runs. A null components
        /// container is skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both branches so that the base class also disposes the child labels held in
            // Controls.
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        //メモ : 以下のプロシージャは Windows Form デザイナで必要です
        //Windows Form デザイナを使用して変更できます  
        //コード エディタは使用しないでください。
        internal System.Windows.Forms.Label BackArea;
        /// <summary>
        /// The body spans 103x112 from (4,4), leaving 4 px on the left, top and bottom and 5 px on
        /// the right of the 112x120 control. Its all-sides anchor keeps those gaps fixed when the
        /// control is resized. Each grip overlaps a 4x4 corner of it.
        /// </summary>
        internal System.Windows.Forms.Label MoveHandle;
        /// <summary>
        /// No Anchor is set, so the default Top and Left keeps this grip at (0,0) whatever the
        /// size.
        /// </summary>
        internal System.Windows.Forms.Label TopLeftGrip;
        /// <summary>
        /// X is 104, which is 112 minus the 8 px grip width. The Top and Right anchor keeps it
        /// flush with the right edge as the width changes.
        /// </summary>
        internal System.Windows.Forms.Label TopRightGrip;
        /// <summary>
        /// Y is 112, which is 120 minus the 8 px grip height. The Bottom and Left anchor keeps it
        /// flush with the bottom edge as the height changes.
        /// </summary>
        internal System.Windows.Forms.Label BottomLeftGrip;
        /// <summary>
        /// At (104,112) this grip fills the last 8x8 cell. Its Bottom and Right anchor tracks both
        /// edges, so changing Size moves it diagonally.
        /// </summary>
        internal System.Windows.Forms.Label BottomRightGrip;

        /// <summary>
        /// Controls added first sit on top of the z-order, so the four grips lie above MoveHandle
        /// and take clicks on the corners where they overlap it, while BackArea, added last, lies
        /// beneath everything. Reordering these Add calls changes which label receives the mouse.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizableRectangle));
            BackArea = new System.Windows.Forms.Label();
            MoveHandle = new System.Windows.Forms.Label();
            TopLeftGrip = new System.Windows.Forms.Label();
            TopRightGrip = new System.Windows.Forms.Label();
            BottomLeftGrip = new System.Windows.Forms.Label();
            BottomRightGrip = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // BackArea
            // 
            BackArea.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            BackArea.BackColor = System.Drawing.Color.Transparent;
            BackArea.Cursor = System.Windows.Forms.Cursors.Default;
            BackArea.Location = new System.Drawing.Point(0, 0);
            BackArea.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            BackArea.Name = "label1";
            BackArea.Size = new System.Drawing.Size(112, 120);
            BackArea.TabIndex = 6;
            BackArea.Tag = "本体";
            // 
            // MoveHandle
            // 
            MoveHandle.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            MoveHandle.BackColor = System.Drawing.Color.Transparent;
            MoveHandle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MoveHandle.Cursor = System.Windows.Forms.Cursors.Hand;
            MoveHandle.Location = new System.Drawing.Point(4, 4);
            MoveHandle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            MoveHandle.Name = "label2";
            MoveHandle.Size = new System.Drawing.Size(103, 112);
            MoveHandle.TabIndex = 7;
            MoveHandle.Tag = "結果";
            MoveHandle.MouseDown += MoveHandle_MouseDown;
            MoveHandle.MouseMove += MoveHandle_MouseMove;
            MoveHandle.MouseUp += MoveHandle_MouseUp;
            // 
            // TopLeftGrip
            // 
            TopLeftGrip.BackColor = System.Drawing.SystemColors.Control;
            TopLeftGrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TopLeftGrip.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            TopLeftGrip.Image = (System.Drawing.Image)resources.GetObject("label3.Image");
            TopLeftGrip.Location = new System.Drawing.Point(0, 0);
            TopLeftGrip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            TopLeftGrip.Name = "label3";
            TopLeftGrip.Size = new System.Drawing.Size(8, 8);
            TopLeftGrip.TabIndex = 8;
            TopLeftGrip.MouseDown += TopLeftGrip_MouseDown;
            TopLeftGrip.MouseMove += TopLeftGrip_MouseMove;
            TopLeftGrip.MouseUp += TopLeftGrip_MouseUp;
            // 
            // TopRightGrip
            // 
            TopRightGrip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TopRightGrip.BackColor = System.Drawing.SystemColors.Control;
            TopRightGrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TopRightGrip.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            TopRightGrip.Image = (System.Drawing.Image)resources.GetObject("label4.Image");
            TopRightGrip.Location = new System.Drawing.Point(104, 0);
            TopRightGrip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            TopRightGrip.Name = "label4";
            TopRightGrip.Size = new System.Drawing.Size(8, 8);
            TopRightGrip.TabIndex = 9;
            TopRightGrip.MouseDown += TopRightGrip_MouseDown;
            TopRightGrip.MouseMove += TopRightGrip_MouseMove;
            TopRightGrip.MouseUp += TopRightGrip_MouseUp;
            // 
            // BottomLeftGrip
            // 
            BottomLeftGrip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BottomLeftGrip.BackColor = System.Drawing.SystemColors.Control;
            BottomLeftGrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BottomLeftGrip.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            BottomLeftGrip.Image = (System.Drawing.Image)resources.GetObject("label5.Image");
            BottomLeftGrip.Location = new System.Drawing.Point(0, 112);
            BottomLeftGrip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            BottomLeftGrip.Name = "label5";
            BottomLeftGrip.Size = new System.Drawing.Size(8, 8);
            BottomLeftGrip.TabIndex = 10;
            BottomLeftGrip.MouseDown += BottomLeftGrip_MouseDown;
            BottomLeftGrip.MouseMove += BottomLeftGrip_MouseMove;
            BottomLeftGrip.MouseUp += BottomLeftGrip_MouseUp;
            // 
            // BottomRightGrip
            // 
            BottomRightGrip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BottomRightGrip.BackColor = System.Drawing.SystemColors.Control;
            BottomRightGrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BottomRightGrip.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            BottomRightGrip.Image = (System.Drawing.Image)resources.GetObject("label6.Image");
            BottomRightGrip.Location = new System.Drawing.Point(104, 112);
            BottomRightGrip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            BottomRightGrip.Name = "label6";
            BottomRightGrip.Size = new System.Drawing.Size(8, 8);
            BottomRightGrip.TabIndex = 11;
            BottomRightGrip.MouseDown += BottomRightGrip_MouseDown;
            BottomRightGrip.MouseMove += BottomRightGrip_MouseMove;
            BottomRightGrip.MouseUp += BottomRightGrip_MouseUp;
            // 
            // SizableRectangle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(BottomRightGrip);
            Controls.Add(BottomLeftGrip);
            Controls.Add(TopRightGrip);
            Controls.Add(TopLeftGrip);
            Controls.Add(MoveHandle);
            Controls.Add(BackArea);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "SizableRectangle";
            Size = new System.Drawing.Size(112, 120);
            ResumeLayout(false);
        }
    }
}
