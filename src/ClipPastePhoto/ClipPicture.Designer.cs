namespace ClipPastePhoto
{
    partial class ClipPicture
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClipPicture));
            this.Picture = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelArrow = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // Picture
            // 
            this.Picture.BackgroundImage = App.Resources.Assets.Checkerboard();
            this.Picture.Location = new System.Drawing.Point(23, 24);
            this.Picture.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Picture.Name = StringTables.StringTable.bu();
            this.Picture.Size = new System.Drawing.Size(122, 108);
            this.Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Picture.TabIndex = 0;
            this.Picture.TabStop = false;
            this.Picture.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBox_Paint);
            this.Picture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseDown);
            this.Picture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseMove);
            this.Picture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(StringTables.StringTable.bV(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(45, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = StringTables.StringTable.aY();
            this.label1.Size = new System.Drawing.Size(41, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = StringTables.StringTable.aY();
            // 
            // labelArrow
            // 
            this.labelArrow.BackColor = System.Drawing.SystemColors.Control;
            this.labelArrow.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.bv())));
            this.labelArrow.Location = new System.Drawing.Point(62, 54);
            this.labelArrow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelArrow.Name = StringTables.StringTable.bW();
            this.labelArrow.Size = new System.Drawing.Size(15, 16);
            this.labelArrow.TabIndex = 2;
            // 
            // ClipPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.labelArrow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Picture);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = StringTables.StringTable.bw();
            this.Size = new System.Drawing.Size(123, 119);
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.PictureBox Picture;
        private System.Windows.Forms.Label labelArrow;
    }
}
