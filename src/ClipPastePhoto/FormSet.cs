/*
 * A settings dialog whose pointer checkbox and two colour-scale radio buttons write straight into
 * FormPaste's static flags as soon as they change. OK and Cancel only set DialogResult and close
 * the form, so by the time Cancel is pressed any toggled flag has already been written.
 */
namespace ClipPastePhoto
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormSet : Form
    {
        private Button button1;
        private Button button2;
        private IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private GroupBox groupBox4;
        internal RadioButton fixedScaleRadio;
        internal RadioButton colorScaleRadio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        internal CheckBox showPointerCheck;
        private Panel panel1;
        private FormPaste m_fPaste;

        public FormSet(FormPaste _fPaste)
        {
            this.InitializeComponent();
            this.m_fPaste = _fPaste;
        }

        private void FormSet_Load(object sender, EventArgs e)
        {
        }

        private void showPointerCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.showPointerCheck.Checked)
            {
                FormPaste.ShowPointer = true;
            }
            else
            {
                FormPaste.ShowPointer = false;
            }
        }

        /// <summary>
        /// When the selection moves, CheckedChanged fires on both radio buttons, including the one
        /// losing the check; acting only when Checked is true means exactly one handler assigns the
        /// flag.
        /// </summary>
        private void colorScaleRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (this.colorScaleRadio.Checked)
            {
                FormPaste.UseColorScale = true;
            }
        }

        private void fixedScaleRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (this.fixedScaleRadio.Checked)
            {
                FormPaste.UseColorScale = false;
            }
        }

        /// <summary>
        /// Closing with a DialogResult lets a ShowDialog caller tell OK from Cancel.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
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
        /// Designer layout. colorScaleRadio is checked before its CheckedChanged handler is
        /// attached, so building the form does not touch FormPaste.UseColorScale.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSet));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.fixedScaleRadio = new System.Windows.Forms.RadioButton();
            this.colorScaleRadio = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.showPointerCheck = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.button1.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.button1.Location = new Point(0xdd, 570);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x55, 0x21);
            this.button1.TabIndex = 11;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.OK_Click);
            this.button2.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.button2.Location = new Point(0x146, 570);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x55, 0x21);
            this.button2.TabIndex = 12;
            this.button2.Text = "취소";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.cancel_Click);
            this.groupBox1.BackColor = Color.Azure;
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new Font("맑은 고딕", 16f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1a6, 0x180);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "흑백 사진 선명도 설정";
            this.groupBox3.BackColor = Color.LightCyan;
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.fixedScaleRadio);
            this.groupBox3.Controls.Add(this.colorScaleRadio);
            this.groupBox3.Location = new Point(50, 0x7f);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x16a, 0xfc);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.label13.Image = (Image)resources.GetObject("label13.Image");
            this.label13.Location = new Point(0xde, 170);
            this.label13.Name = "label13";
            this.label13.Size = new Size(60, 0x40);
            this.label13.TabIndex = 5;
            this.label10.Image = (Image)resources.GetObject("label10.Image");
            this.label10.Location = new Point(0x48, 0xc2);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x51, 20);
            this.label10.TabIndex = 4;
            this.label9.Image = (Image)resources.GetObject("label9.Image");
            this.label9.Location = new Point(0xb1, 0x29);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0xac, 0x41);
            this.label9.TabIndex = 3;
            this.label8.Image = (Image)resources.GetObject("label8.Image");
            this.label8.Location = new Point(0x48, 0x3e);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3e, 0x12);
            this.label8.TabIndex = 2;
            this.fixedScaleRadio.AutoSize = true;
            this.fixedScaleRadio.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.fixedScaleRadio.Location = new Point(6, 0x88);
            this.fixedScaleRadio.Name = "radioButton1";
            this.fixedScaleRadio.Size = new Size(0xde, 20);
            this.fixedScaleRadio.TabIndex = 1;
            this.fixedScaleRadio.Text = "근처 픽셀끼리의 밝기 차이로 명암 정도를 나타냄";
            this.fixedScaleRadio.UseVisualStyleBackColor = true;
            this.fixedScaleRadio.CheckedChanged += new EventHandler(this.fixedScaleRadio_CheckedChanged);
            this.colorScaleRadio.AutoSize = true;
            this.colorScaleRadio.Checked = true;
            this.colorScaleRadio.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.colorScaleRadio.Location = new Point(6, 0x12);
            this.colorScaleRadio.Name = "radioButton2";
            this.colorScaleRadio.Size = new Size(0xd2, 20);
            this.colorScaleRadio.TabIndex = 0;
            this.colorScaleRadio.TabStop = true;
            this.colorScaleRadio.Text = "흑(어둠)~백(밝음)으로 명암 정도를 나타냄";
            this.colorScaleRadio.UseVisualStyleBackColor = true;
            this.colorScaleRadio.CheckedChanged += new EventHandler(this.colorScaleRadio_CheckedChanged);
            this.label15.Image = (Image)resources.GetObject("label15.Image");
            this.label15.Location = new Point(0x110, 0x25);
            this.label15.Margin = new Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x80, 0x57);
            this.label15.TabIndex = 12;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label2.Location = new Point(0x21, 0x40);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xda, 0x30);
            this.label2.TabIndex = 11;
            this.label2.Text = "(현상피부 붙일 때 주의 : 검게 변해 인식 어려울 경우)";
            this.groupBox4.BackColor = Color.OldLace;
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Font = new Font("맑은 고딕", 16f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.groupBox4.Location = new Point(12, 0x192);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x1a6, 0xa2);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "마우스 포인터";
            this.panel1.BackColor = Color.Khaki;
            this.panel1.Controls.Add(this.showPointerCheck);
            this.panel1.Location = new Point(50, 0x65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xcf, 0x30);
            this.panel1.TabIndex = 6;
            this.showPointerCheck.AutoSize = true;
            this.showPointerCheck.BackColor = Color.Transparent;
            this.showPointerCheck.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.showPointerCheck.Location = new Point(6, 13);
            this.showPointerCheck.Margin = new Padding(2);
            this.showPointerCheck.Name = "checkBox1";
            this.showPointerCheck.Size = new Size(0x9e, 20);
            this.showPointerCheck.TabIndex = 5;
            this.showPointerCheck.Text = "기본 포인터를 십자가(+)로 변경";
            this.showPointerCheck.UseVisualStyleBackColor = false;
            this.showPointerCheck.CheckedChanged += new EventHandler(this.showPointerCheck_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label1.Location = new Point(0x22, 0x38);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x13e, 32);
            this.label1.TabIndex = 5;
            this.label1.Text = "(마우스 포인터는 자신이 알아보기 편한 것을 선택하도록 하세요.\r\n 흑백 사진 색상 설정은 적당한 값을 계속 유지하면, 쓸 때마다 재설정하지 않아도 됩니다)";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1b6, 0x268);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            this.Font = new Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(2);
            this.Name = "FormSet";
            this.Text = "OK";
            base.Load += new EventHandler(this.FormSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
