namespace ClipPastePhoto
{
    using App.Resources;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The paste window, the program's main form. Its static fields hold the settings that
    /// IniFile loads and saves and that FormClip and FormSet read and write.
    /// </summary>
    public class FormPaste : Form
    {
        public static bool ShowPointer;
        public static bool UseColorScale;
        public static int InitColRange;
        public static int FormClipLeft;
        public static int FormClipTop;
        public static int FormClipWidth;
        public static int FormClipHeight;
        public static int FormPasteLeft;
        public static int FormPasteTop;
        public static int FormPasteWidth;
        public static int FormPasteHeight;
        private IContainer components;

        public FormPaste()
        {
            this.InitializeComponent();
        }

        private void FormPaste_Load(object sender, EventArgs e)
        {
            IniFile.InitializeFilePath();
            IniFile.LoadSettings();
            // A saved size of zero means no window was closed yet, so the default bounds stay.
            if (FormPasteWidth != 0 && FormPasteHeight != 0)
            {
                base.StartPosition = FormStartPosition.Manual;
                base.Bounds = new Rectangle(FormPasteLeft, FormPasteTop, FormPasteWidth, FormPasteHeight);
            }
        }

        private void FormPaste_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormPasteLeft = base.Left;
            FormPasteTop = base.Top;
            FormPasteWidth = base.Width;
            FormPasteHeight = base.Height;
            IniFile.SaveSettings();
        }

        /// <summary>
        /// FormClip hands the finished picture back here.
        /// </summary>
        public void BackfromClip(Bitmap bmp)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 600);
            this.Font = new Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.Name = "FormPaste";
            this.Text = "붙여넣기";
            base.Load += new EventHandler(this.FormPaste_Load);
            base.FormClosing += new FormClosingEventHandler(this.FormPaste_FormClosing);
            base.ResumeLayout(false);
        }
    }
}
