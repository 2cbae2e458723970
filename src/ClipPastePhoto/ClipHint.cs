/*
 * Builds a scrollable help window entirely in code, and it has no behaviour beyond its layout. The
 * constructor runs InitializeComponent, which creates a header panel with a title, a subtitle and
 * an icon, plus a tall body panel holding 93 HintPart labels that show text, images or both at
 * fixed coordinates. The body is 4810 pixels tall, but the client area is 1041 high, so the form's
 * AutoScroll supplies the vertical scroll bar. Control names, texts and the font family come from
 * StringTables.StringTable calls, and the longer texts and every image come from the form's
 * resource manager.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ClipPastePhoto
{
	/// <summary>
	/// Fields marked internal can be reached by other code in the assembly, so their text or image
	/// may change after construction.
	/// </summary>
	public class ClipHint : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null unless other code sets it, and
		/// Dispose checks for null first.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region//此处设计代码始终被隐藏
		/// <summary>
		/// The header sits at (5,10) and is 188 high, so it ends at y=198, 16 pixels above the body
		/// panel.
		/// </summary>
		private System.Windows.Forms.Panel panelTitle;
		private System.Windows.Forms.Label labelTitle;
		internal System.Windows.Forms.Label topSubtitle;
		internal System.Windows.Forms.Label topIcon;
		/// <summary>
		/// Every HintPart label is a child of this panel and placed by absolute Location, so
		/// resizing or moving one can overlap its neighbours.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// The numbers in HintPart names don't follow screen order: HintPart1 sits at y=18 while
		/// HintPart2 sits at y=2454.
		/// </summary>
		internal System.Windows.Forms.Label HintPart1;
		private System.Windows.Forms.Label HintPart2;
		internal System.Windows.Forms.Label HintPart3;
		private System.Windows.Forms.Label HintPart4;
		internal System.Windows.Forms.Label HintPart5;
		internal System.Windows.Forms.Label HintPart6;
		internal System.Windows.Forms.Label HintPart7;
		internal System.Windows.Forms.Label HintPart8;
		private System.Windows.Forms.Label HintPart9;
		internal System.Windows.Forms.Label HintPart10;
		private System.Windows.Forms.Label HintPart11;
		internal System.Windows.Forms.Label HintPart12;
		internal System.Windows.Forms.Label HintPart13;
		internal System.Windows.Forms.Label HintPart14;
		internal System.Windows.Forms.Label HintPart15;
		private System.Windows.Forms.Label HintPart16;
		private System.Windows.Forms.Label HintPart17;
		internal System.Windows.Forms.Label HintPart18;
		internal System.Windows.Forms.Label HintPart19;
		internal System.Windows.Forms.Label HintPart20;
		private System.Windows.Forms.Label HintPart21;
		internal System.Windows.Forms.Label HintPart22;
		internal System.Windows.Forms.Label HintPart23;
		internal System.Windows.Forms.Label HintPart24;
		internal System.Windows.Forms.Label HintPart25;
		private System.Windows.Forms.Label HintPart26;
		internal System.Windows.Forms.Label HintPart27;
		internal System.Windows.Forms.Label HintPart28;
		internal System.Windows.Forms.Label HintPart29;
		internal System.Windows.Forms.Label HintPart30;
		internal System.Windows.Forms.Label HintPart31;
		private System.Windows.Forms.Label HintPart32;
		internal System.Windows.Forms.Label HintPart33;
		internal System.Windows.Forms.Label HintPart34;
		internal System.Windows.Forms.Label HintPart35;
		internal System.Windows.Forms.Label HintPart36;
		internal System.Windows.Forms.Label HintPart37;
		internal System.Windows.Forms.Label HintPart38;
		internal System.Windows.Forms.Label HintPart39;
		internal System.Windows.Forms.Label HintPart40;
		internal System.Windows.Forms.Label HintPart41;
		internal System.Windows.Forms.Label HintPart42;
		internal System.Windows.Forms.Label HintPart43;
		internal System.Windows.Forms.Label HintPart44;
		internal System.Windows.Forms.Label HintPart45;
		internal System.Windows.Forms.Label HintPart46;
		internal System.Windows.Forms.Label HintPart47;
		internal System.Windows.Forms.Label HintPart48;
		internal System.Windows.Forms.Label HintPart49;
		internal System.Windows.Forms.Label HintPart50;
		internal System.Windows.Forms.Label HintPart51;
		internal System.Windows.Forms.Label HintPart52;
		internal System.Windows.Forms.Label HintPart53;
		private System.Windows.Forms.Label HintPart54;
		internal System.Windows.Forms.Label HintPart55;
		internal System.Windows.Forms.Label HintPart56;
		internal System.Windows.Forms.Label HintPart57;
		internal System.Windows.Forms.Label HintPart58;
		internal System.Windows.Forms.Label HintPart59;
		internal System.Windows.Forms.Label HintPart60;
		internal System.Windows.Forms.Label HintPart61;
		internal System.Windows.Forms.Label HintPart62;
		internal System.Windows.Forms.Label HintPart63;
		internal System.Windows.Forms.Label HintPart64;
		internal System.Windows.Forms.Label HintPart65;
		private System.Windows.Forms.Label HintPart66;
		private System.Windows.Forms.Label HintPart67;
		internal System.Windows.Forms.Label HintPart68;
		internal System.Windows.Forms.Label HintPart69;
		internal System.Windows.Forms.Label HintPart70;
		internal System.Windows.Forms.Label HintPart71;
		internal System.Windows.Forms.Label HintPart72;
		internal System.Windows.Forms.Label HintPart73;
		private System.Windows.Forms.Label HintPart74;
		private System.Windows.Forms.Label HintPart75;
		internal System.Windows.Forms.Label HintPart76;
		internal System.Windows.Forms.Label HintPart77;
		internal System.Windows.Forms.Label HintPart78;
		private System.Windows.Forms.Label HintPart79;
		internal System.Windows.Forms.Label HintPart80;
		private System.Windows.Forms.Label HintPart81;
		private System.Windows.Forms.Label HintPart82;
		private System.Windows.Forms.Label HintPart83;
		private System.Windows.Forms.Label HintPart84;
		private System.Windows.Forms.Label HintPart85;
		private System.Windows.Forms.Label HintPart86;
		private System.Windows.Forms.Label HintPart87;
		internal System.Windows.Forms.Label HintPart88;
		private System.Windows.Forms.Label HintPart89;
		private System.Windows.Forms.Label HintPart90;
		private System.Windows.Forms.Label HintPart91;
		private System.Windows.Forms.Label HintPart92;
		private System.Windows.Forms.Label HintPart93;

		/// <summary>
		/// Every control exists once this returns, so code using the internal fields must run after
		/// construction.
		/// </summary>
		public ClipHint()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The disposing argument is false when this is called from a finalizer, so the components
		/// container is skipped on that path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base Form also disposes its child controls, which covers both panels and all
			// labels.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on the form and both panels until every control is configured, which
		/// avoids relayout on each change. Controls added earlier sit higher in z-order:
		/// HintPart85, an image at (288,608), is added before HintPart84, a bordered box at
		/// (21,593) sized 419x64, so the image draws on top of the box. The size limits fix the
		/// width at 490 and let the height range from 47 to 1080.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClipHint));
			this.panelTitle = new System.Windows.Forms.Panel();
			this.labelTitle = new System.Windows.Forms.Label();
			this.topSubtitle = new System.Windows.Forms.Label();
			this.topIcon = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.HintPart91 = new System.Windows.Forms.Label();
			this.HintPart92 = new System.Windows.Forms.Label();
			this.HintPart89 = new System.Windows.Forms.Label();
			this.HintPart90 = new System.Windows.Forms.Label();
			this.HintPart87 = new System.Windows.Forms.Label();
			this.HintPart88 = new System.Windows.Forms.Label();
			this.HintPart86 = new System.Windows.Forms.Label();
			this.HintPart85 = new System.Windows.Forms.Label();
			this.HintPart84 = new System.Windows.Forms.Label();
			this.HintPart83 = new System.Windows.Forms.Label();
			this.HintPart81 = new System.Windows.Forms.Label();
			this.HintPart82 = new System.Windows.Forms.Label();
			this.HintPart79 = new System.Windows.Forms.Label();
			this.HintPart80 = new System.Windows.Forms.Label();
			this.HintPart78 = new System.Windows.Forms.Label();
			this.HintPart77 = new System.Windows.Forms.Label();
			this.HintPart73 = new System.Windows.Forms.Label();
			this.HintPart74 = new System.Windows.Forms.Label();
			this.HintPart75 = new System.Windows.Forms.Label();
			this.HintPart76 = new System.Windows.Forms.Label();
			this.HintPart72 = new System.Windows.Forms.Label();
			this.HintPart68 = new System.Windows.Forms.Label();
			this.HintPart69 = new System.Windows.Forms.Label();
			this.HintPart70 = new System.Windows.Forms.Label();
			this.HintPart71 = new System.Windows.Forms.Label();
			this.HintPart66 = new System.Windows.Forms.Label();
			this.HintPart67 = new System.Windows.Forms.Label();
			this.HintPart65 = new System.Windows.Forms.Label();
			this.HintPart64 = new System.Windows.Forms.Label();
			this.HintPart1 = new System.Windows.Forms.Label();
			this.HintPart2 = new System.Windows.Forms.Label();
			this.HintPart3 = new System.Windows.Forms.Label();
			this.HintPart4 = new System.Windows.Forms.Label();
			this.HintPart5 = new System.Windows.Forms.Label();
			this.HintPart6 = new System.Windows.Forms.Label();
			this.HintPart7 = new System.Windows.Forms.Label();
			this.HintPart8 = new System.Windows.Forms.Label();
			this.HintPart9 = new System.Windows.Forms.Label();
			this.HintPart10 = new System.Windows.Forms.Label();
			this.HintPart11 = new System.Windows.Forms.Label();
			this.HintPart12 = new System.Windows.Forms.Label();
			this.HintPart13 = new System.Windows.Forms.Label();
			this.HintPart14 = new System.Windows.Forms.Label();
			this.HintPart15 = new System.Windows.Forms.Label();
			this.HintPart16 = new System.Windows.Forms.Label();
			this.HintPart17 = new System.Windows.Forms.Label();
			this.HintPart18 = new System.Windows.Forms.Label();
			this.HintPart19 = new System.Windows.Forms.Label();
			this.HintPart20 = new System.Windows.Forms.Label();
			this.HintPart21 = new System.Windows.Forms.Label();
			this.HintPart22 = new System.Windows.Forms.Label();
			this.HintPart23 = new System.Windows.Forms.Label();
			this.HintPart24 = new System.Windows.Forms.Label();
			this.HintPart25 = new System.Windows.Forms.Label();
			this.HintPart26 = new System.Windows.Forms.Label();
			this.HintPart27 = new System.Windows.Forms.Label();
			this.HintPart28 = new System.Windows.Forms.Label();
			this.HintPart29 = new System.Windows.Forms.Label();
			this.HintPart30 = new System.Windows.Forms.Label();
			this.HintPart31 = new System.Windows.Forms.Label();
			this.HintPart32 = new System.Windows.Forms.Label();
			this.HintPart33 = new System.Windows.Forms.Label();
			this.HintPart34 = new System.Windows.Forms.Label();
			this.HintPart35 = new System.Windows.Forms.Label();
			this.HintPart36 = new System.Windows.Forms.Label();
			this.HintPart37 = new System.Windows.Forms.Label();
			this.HintPart38 = new System.Windows.Forms.Label();
			this.HintPart39 = new System.Windows.Forms.Label();
			this.HintPart40 = new System.Windows.Forms.Label();
			this.HintPart41 = new System.Windows.Forms.Label();
			this.HintPart42 = new System.Windows.Forms.Label();
			this.HintPart43 = new System.Windows.Forms.Label();
			this.HintPart44 = new System.Windows.Forms.Label();
			this.HintPart45 = new System.Windows.Forms.Label();
			this.HintPart46 = new System.Windows.Forms.Label();
			this.HintPart47 = new System.Windows.Forms.Label();
			this.HintPart48 = new System.Windows.Forms.Label();
			this.HintPart49 = new System.Windows.Forms.Label();
			this.HintPart50 = new System.Windows.Forms.Label();
			this.HintPart51 = new System.Windows.Forms.Label();
			this.HintPart52 = new System.Windows.Forms.Label();
			this.HintPart53 = new System.Windows.Forms.Label();
			this.HintPart54 = new System.Windows.Forms.Label();
			this.HintPart55 = new System.Windows.Forms.Label();
			this.HintPart56 = new System.Windows.Forms.Label();
			this.HintPart57 = new System.Windows.Forms.Label();
			this.HintPart58 = new System.Windows.Forms.Label();
			this.HintPart59 = new System.Windows.Forms.Label();
			this.HintPart60 = new System.Windows.Forms.Label();
			this.HintPart61 = new System.Windows.Forms.Label();
			this.HintPart62 = new System.Windows.Forms.Label();
			this.HintPart63 = new System.Windows.Forms.Label();
			this.HintPart93 = new System.Windows.Forms.Label();
			this.panelTitle.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTitle
			// 
			this.panelTitle.Controls.Add(this.labelTitle);
			this.panelTitle.Controls.Add(this.topSubtitle);
			this.panelTitle.Controls.Add(this.topIcon);
			this.panelTitle.Location = new System.Drawing.Point(5, 10);
			this.panelTitle.Name = StringTables.StringTable.A();
			this.panelTitle.Size = new System.Drawing.Size(447, 188);
			this.panelTitle.TabIndex = 165;
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font(StringTables.StringTable.a(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTitle.Location = new System.Drawing.Point(34, 13);
			this.labelTitle.Name = StringTables.StringTable.B();
			this.labelTitle.Size = new System.Drawing.Size(108, 19);
			this.labelTitle.TabIndex = 70;
			this.labelTitle.Text = StringTables.StringTable.b();
			// 
			// topSubtitle
			// 
			this.topSubtitle.AutoSize = true;
			this.topSubtitle.Font = new System.Drawing.Font(StringTables.StringTable.a(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.topSubtitle.Location = new System.Drawing.Point(122, 39);
			this.topSubtitle.Name = StringTables.StringTable.C();
			this.topSubtitle.Size = new System.Drawing.Size(281, 132);
			this.topSubtitle.TabIndex = 69;
			this.topSubtitle.Text = resources.GetString(StringTables.StringTable.c());
			// 
			// topIcon
			// 
			this.topIcon.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.D())));
			this.topIcon.Location = new System.Drawing.Point(35, 50);
			this.topIcon.Name = StringTables.StringTable.d();
			this.topIcon.Size = new System.Drawing.Size(64, 64);
			this.topIcon.TabIndex = 68;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.HintPart93);
			this.panel1.Controls.Add(this.HintPart91);
			this.panel1.Controls.Add(this.HintPart92);
			this.panel1.Controls.Add(this.HintPart89);
			this.panel1.Controls.Add(this.HintPart90);
			this.panel1.Controls.Add(this.HintPart87);
			this.panel1.Controls.Add(this.HintPart88);
			this.panel1.Controls.Add(this.HintPart86);
			this.panel1.Controls.Add(this.HintPart85);
			this.panel1.Controls.Add(this.HintPart84);
			this.panel1.Controls.Add(this.HintPart83);
			this.panel1.Controls.Add(this.HintPart81);
			this.panel1.Controls.Add(this.HintPart82);
			this.panel1.Controls.Add(this.HintPart79);
			this.panel1.Controls.Add(this.HintPart80);
			this.panel1.Controls.Add(this.HintPart78);
			this.panel1.Controls.Add(this.HintPart77);
			this.panel1.Controls.Add(this.HintPart73);
			this.panel1.Controls.Add(this.HintPart74);
			this.panel1.Controls.Add(this.HintPart75);
			this.panel1.Controls.Add(this.HintPart76);
			this.panel1.Controls.Add(this.HintPart72);
			this.panel1.Controls.Add(this.HintPart68);
			this.panel1.Controls.Add(this.HintPart69);
			this.panel1.Controls.Add(this.HintPart70);
			this.panel1.Controls.Add(this.HintPart71);
			this.panel1.Controls.Add(this.HintPart66);
			this.panel1.Controls.Add(this.HintPart67);
			this.panel1.Controls.Add(this.HintPart65);
			this.panel1.Controls.Add(this.HintPart64);
			this.panel1.Controls.Add(this.HintPart1);
			this.panel1.Controls.Add(this.HintPart2);
			this.panel1.Controls.Add(this.HintPart3);
			this.panel1.Controls.Add(this.HintPart4);
			this.panel1.Controls.Add(this.HintPart5);
			this.panel1.Controls.Add(this.HintPart6);
			this.panel1.Controls.Add(this.HintPart7);
			this.panel1.Controls.Add(this.HintPart8);
			this.panel1.Controls.Add(this.HintPart9);
			this.panel1.Controls.Add(this.HintPart10);
			this.panel1.Controls.Add(this.HintPart11);
			this.panel1.Controls.Add(this.HintPart12);
			this.panel1.Controls.Add(this.HintPart13);
			this.panel1.Controls.Add(this.HintPart14);
			this.panel1.Controls.Add(this.HintPart15);
			this.panel1.Controls.Add(this.HintPart16);
			this.panel1.Controls.Add(this.HintPart17);
			this.panel1.Controls.Add(this.HintPart18);
			this.panel1.Controls.Add(this.HintPart19);
			this.panel1.Controls.Add(this.HintPart20);
			this.panel1.Controls.Add(this.HintPart21);
			this.panel1.Controls.Add(this.HintPart22);
			this.panel1.Controls.Add(this.HintPart23);
			this.panel1.Controls.Add(this.HintPart24);
			this.panel1.Controls.Add(this.HintPart25);
			this.panel1.Controls.Add(this.HintPart26);
			this.panel1.Controls.Add(this.HintPart27);
			this.panel1.Controls.Add(this.HintPart28);
			this.panel1.Controls.Add(this.HintPart29);
			this.panel1.Controls.Add(this.HintPart30);
			this.panel1.Controls.Add(this.HintPart31);
			this.panel1.Controls.Add(this.HintPart32);
			this.panel1.Controls.Add(this.HintPart33);
			this.panel1.Controls.Add(this.HintPart34);
			this.panel1.Controls.Add(this.HintPart35);
			this.panel1.Controls.Add(this.HintPart36);
			this.panel1.Controls.Add(this.HintPart37);
			this.panel1.Controls.Add(this.HintPart38);
			this.panel1.Controls.Add(this.HintPart39);
			this.panel1.Controls.Add(this.HintPart40);
			this.panel1.Controls.Add(this.HintPart41);
			this.panel1.Controls.Add(this.HintPart42);
			this.panel1.Controls.Add(this.HintPart43);
			this.panel1.Controls.Add(this.HintPart44);
			this.panel1.Controls.Add(this.HintPart45);
			this.panel1.Controls.Add(this.HintPart46);
			this.panel1.Controls.Add(this.HintPart47);
			this.panel1.Controls.Add(this.HintPart48);
			this.panel1.Controls.Add(this.HintPart49);
			this.panel1.Controls.Add(this.HintPart50);
			this.panel1.Controls.Add(this.HintPart51);
			this.panel1.Controls.Add(this.HintPart52);
			this.panel1.Controls.Add(this.HintPart53);
			this.panel1.Controls.Add(this.HintPart54);
			this.panel1.Controls.Add(this.HintPart55);
			this.panel1.Controls.Add(this.HintPart56);
			this.panel1.Controls.Add(this.HintPart57);
			this.panel1.Controls.Add(this.HintPart58);
			this.panel1.Controls.Add(this.HintPart59);
			this.panel1.Controls.Add(this.HintPart60);
			this.panel1.Controls.Add(this.HintPart61);
			this.panel1.Controls.Add(this.HintPart62);
			this.panel1.Controls.Add(this.HintPart63);
			this.panel1.Location = new System.Drawing.Point(5, 214);
			this.panel1.Name = StringTables.StringTable.E();
			this.panel1.Size = new System.Drawing.Size(447, 4810);
			this.panel1.TabIndex = 166;
			// 
			// HintPart91
			// 
			this.HintPart91.Location = new System.Drawing.Point(297, 4008);
			this.HintPart91.Name = StringTables.StringTable.e();
			this.HintPart91.Size = new System.Drawing.Size(143, 45);
			this.HintPart91.TabIndex = 282;
			this.HintPart91.Text = StringTables.StringTable.F();
			// 
			// HintPart92
			// 
			this.HintPart92.Location = new System.Drawing.Point(297, 4131);
			this.HintPart92.Name = StringTables.StringTable.f();
			this.HintPart92.Size = new System.Drawing.Size(143, 51);
			this.HintPart92.TabIndex = 281;
			this.HintPart92.Text = StringTables.StringTable.G();
			// 
			// HintPart89
			// 
			this.HintPart89.Location = new System.Drawing.Point(295, 3876);
			this.HintPart89.Name = StringTables.StringTable.g();
			this.HintPart89.Size = new System.Drawing.Size(145, 44);
			this.HintPart89.TabIndex = 280;
			this.HintPart89.Text = StringTables.StringTable.H();
			// 
			// HintPart90
			// 
			this.HintPart90.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.h())));
			this.HintPart90.Location = new System.Drawing.Point(20, 3808);
			this.HintPart90.Name = StringTables.StringTable.I();
			this.HintPart90.Size = new System.Drawing.Size(254, 445);
			this.HintPart90.TabIndex = 279;
			// 
			// HintPart87
			// 
			this.HintPart87.AutoSize = true;
			this.HintPart87.Font = new System.Drawing.Font(StringTables.StringTable.a(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart87.Location = new System.Drawing.Point(19, 3788);
			this.HintPart87.Name = StringTables.StringTable.i();
			this.HintPart87.Size = new System.Drawing.Size(200, 16);
			this.HintPart87.TabIndex = 278;
			this.HintPart87.Text = StringTables.StringTable.J();
			// 
			// HintPart88
			// 
			this.HintPart88.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.j())));
			this.HintPart88.Location = new System.Drawing.Point(26, 4310);
			this.HintPart88.Name = StringTables.StringTable.K();
			this.HintPart88.Size = new System.Drawing.Size(60, 64);
			this.HintPart88.TabIndex = 277;
			// 
			// HintPart86
			// 
			this.HintPart86.AutoSize = true;
			this.HintPart86.Font = new System.Drawing.Font(StringTables.StringTable.a(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart86.Location = new System.Drawing.Point(88, 4316);
			this.HintPart86.Name = StringTables.StringTable.k();
			this.HintPart86.Size = new System.Drawing.Size(91, 16);
			this.HintPart86.TabIndex = 276;
			this.HintPart86.Text = StringTables.StringTable.L();
			// 
			// HintPart85
			// 
			this.HintPart85.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.l())));
			this.HintPart85.Location = new System.Drawing.Point(288, 608);
			this.HintPart85.Name = StringTables.StringTable.M();
			this.HintPart85.Size = new System.Drawing.Size(124, 36);
			this.HintPart85.TabIndex = 275;
			// 
			// HintPart84
			// 
			this.HintPart84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HintPart84.Location = new System.Drawing.Point(21, 593);
			this.HintPart84.Name = StringTables.StringTable.m();
			this.HintPart84.Size = new System.Drawing.Size(419, 64);
			this.HintPart84.TabIndex = 274;
			this.HintPart84.Text = StringTables.StringTable.N();
			// 
			// HintPart83
			// 
			this.HintPart83.AutoSize = true;
			this.HintPart83.Location = new System.Drawing.Point(21, 4611);
			this.HintPart83.Name = StringTables.StringTable.n();
			this.HintPart83.Size = new System.Drawing.Size(395, 120);
			this.HintPart83.TabIndex = 273;
			this.HintPart83.Text = resources.GetString(StringTables.StringTable.O());
			// 
			// HintPart81
			// 
			this.HintPart81.AutoSize = true;
			this.HintPart81.Location = new System.Drawing.Point(21, 4508);
			this.HintPart81.Name = StringTables.StringTable.o();
			this.HintPart81.Size = new System.Drawing.Size(419, 84);
			this.HintPart81.TabIndex = 272;
			this.HintPart81.Text = StringTables.StringTable.P();
			// 
			// HintPart82
			// 
			this.HintPart82.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.p())));
			this.HintPart82.Location = new System.Drawing.Point(21, 4440);
			this.HintPart82.Name = StringTables.StringTable.Q();
			this.HintPart82.Size = new System.Drawing.Size(165, 50);
			this.HintPart82.TabIndex = 271;
			// 
			// HintPart79
			// 
			this.HintPart79.AutoSize = true;
			this.HintPart79.Location = new System.Drawing.Point(21, 4386);
			this.HintPart79.Name = StringTables.StringTable.q();
			this.HintPart79.Size = new System.Drawing.Size(317, 36);
			this.HintPart79.TabIndex = 270;
			this.HintPart79.Text = StringTables.StringTable.R();
			// 
			// HintPart80
			// 
			this.HintPart80.AutoSize = true;
			this.HintPart80.BackColor = System.Drawing.Color.Black;
			this.HintPart80.Font = new System.Drawing.Font(StringTables.StringTable.a(), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart80.ForeColor = System.Drawing.Color.White;
			this.HintPart80.Location = new System.Drawing.Point(0, 3753);
			this.HintPart80.Name = StringTables.StringTable.r();
			this.HintPart80.Size = new System.Drawing.Size(112, 22);
			this.HintPart80.TabIndex = 269;
			this.HintPart80.Text = StringTables.StringTable.S();
			// 
			// HintPart78
			// 
			this.HintPart78.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.s())));
			this.HintPart78.Location = new System.Drawing.Point(354, 3487);
			this.HintPart78.Name = StringTables.StringTable.T();
			this.HintPart78.Size = new System.Drawing.Size(71, 74);
			this.HintPart78.TabIndex = 268;
			// 
			// HintPart77
			// 
			this.HintPart77.AutoSize = true;
			this.HintPart77.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart77.Location = new System.Drawing.Point(34, 3526);
			this.HintPart77.Name = StringTables.StringTable.t();
			this.HintPart77.Size = new System.Drawing.Size(253, 24);
			this.HintPart77.TabIndex = 267;
			this.HintPart77.Text = StringTables.StringTable.U();
			// 
			// HintPart73
			// 
			this.HintPart73.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.u())));
			this.HintPart73.Location = new System.Drawing.Point(253, 2985);
			this.HintPart73.Name = StringTables.StringTable.V();
			this.HintPart73.Size = new System.Drawing.Size(120, 60);
			this.HintPart73.TabIndex = 266;
			// 
			// HintPart74
			// 
			this.HintPart74.AutoSize = true;
			this.HintPart74.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart74.Font = new System.Drawing.Font(StringTables.StringTable.a(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart74.Location = new System.Drawing.Point(220, 2900);
			this.HintPart74.Name = StringTables.StringTable.v();
			this.HintPart74.Size = new System.Drawing.Size(220, 72);
			this.HintPart74.TabIndex = 265;
			this.HintPart74.Text = StringTables.StringTable.W();
			// 
			// HintPart75
			// 
			this.HintPart75.AutoSize = true;
			this.HintPart75.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart75.Font = new System.Drawing.Font(StringTables.StringTable.a(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart75.Location = new System.Drawing.Point(221, 2870);
			this.HintPart75.Name = StringTables.StringTable.w();
			this.HintPart75.Size = new System.Drawing.Size(140, 12);
			this.HintPart75.TabIndex = 264;
			this.HintPart75.Text = StringTables.StringTable.X();
			// 
			// HintPart76
			// 
			this.HintPart76.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.x())));
			this.HintPart76.Location = new System.Drawing.Point(35, 2861);
			this.HintPart76.Name = StringTables.StringTable.Y();
			this.HintPart76.Size = new System.Drawing.Size(164, 183);
			this.HintPart76.TabIndex = 263;
			// 
			// HintPart72
			// 
			this.HintPart72.AutoSize = true;
			this.HintPart72.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart72.Location = new System.Drawing.Point(132, 1547);
			this.HintPart72.Name = StringTables.StringTable.y();
			this.HintPart72.Size = new System.Drawing.Size(280, 12);
			this.HintPart72.TabIndex = 262;
			this.HintPart72.Text = StringTables.StringTable.Z();
			// 
			// HintPart68
			// 
			this.HintPart68.AutoSize = true;
			this.HintPart68.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HintPart68.Location = new System.Drawing.Point(53, 1590);
			this.HintPart68.Name = StringTables.StringTable.z();
			this.HintPart68.Size = new System.Drawing.Size(383, 218);
			this.HintPart68.TabIndex = 261;
			this.HintPart68.Text = resources.GetString(StringTables.StringTable.aA());
			// 
			// HintPart69
			// 
			this.HintPart69.AutoSize = true;
			this.HintPart69.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart69.Location = new System.Drawing.Point(132, 1505);
			this.HintPart69.Name = StringTables.StringTable.aa();
			this.HintPart69.Size = new System.Drawing.Size(280, 12);
			this.HintPart69.TabIndex = 260;
			this.HintPart69.Text = StringTables.StringTable.aB();
			// 
			// HintPart70
			// 
			this.HintPart70.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.ab())));
			this.HintPart70.Location = new System.Drawing.Point(53, 1496);
			this.HintPart70.Name = StringTables.StringTable.aC();
			this.HintPart70.Size = new System.Drawing.Size(71, 74);
			this.HintPart70.TabIndex = 259;
			// 
			// HintPart71
			// 
			this.HintPart71.AutoSize = true;
			this.HintPart71.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart71.Location = new System.Drawing.Point(53, 1474);
			this.HintPart71.Name = StringTables.StringTable.ac();
			this.HintPart71.Size = new System.Drawing.Size(270, 12);
			this.HintPart71.TabIndex = 258;
			this.HintPart71.Text = StringTables.StringTable.aD();
			this.HintPart71.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// HintPart66
			// 
			this.HintPart66.AutoSize = true;
			this.HintPart66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HintPart66.Location = new System.Drawing.Point(210, 2734);
			this.HintPart66.Name = StringTables.StringTable.ad();
			this.HintPart66.Size = new System.Drawing.Size(229, 38);
			this.HintPart66.TabIndex = 257;
			this.HintPart66.Text = StringTables.StringTable.aE();
			// 
			// HintPart67
			// 
			this.HintPart67.AutoSize = true;
			this.HintPart67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HintPart67.Location = new System.Drawing.Point(210, 2614);
			this.HintPart67.Name = StringTables.StringTable.ae();
			this.HintPart67.Size = new System.Drawing.Size(229, 38);
			this.HintPart67.TabIndex = 256;
			this.HintPart67.Text = StringTables.StringTable.aF();
			// 
			// HintPart65
			// 
			this.HintPart65.AutoSize = true;
			this.HintPart65.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart65.Location = new System.Drawing.Point(210, 2690);
			this.HintPart65.Name = StringTables.StringTable.af();
			this.HintPart65.Size = new System.Drawing.Size(220, 24);
			this.HintPart65.TabIndex = 255;
			this.HintPart65.Text = StringTables.StringTable.aG();
			// 
			// HintPart64
			// 
			this.HintPart64.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.ag())));
			this.HintPart64.Location = new System.Drawing.Point(35, 2688);
			this.HintPart64.Name = StringTables.StringTable.aH();
			this.HintPart64.Size = new System.Drawing.Size(150, 150);
			this.HintPart64.TabIndex = 254;
			// 
			// HintPart1
			// 
			this.HintPart1.AutoSize = true;
			this.HintPart1.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart1.Font = new System.Drawing.Font(StringTables.StringTable.a(), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart1.Location = new System.Drawing.Point(14, 18);
			this.HintPart1.Name = StringTables.StringTable.ah();
			this.HintPart1.Size = new System.Drawing.Size(47, 19);
			this.HintPart1.TabIndex = 253;
			this.HintPart1.Text = StringTables.StringTable.aI();
			// 
			// HintPart2
			// 
			this.HintPart2.AutoSize = true;
			this.HintPart2.Location = new System.Drawing.Point(118, 2454);
			this.HintPart2.Name = StringTables.StringTable.ai();
			this.HintPart2.Size = new System.Drawing.Size(151, 12);
			this.HintPart2.TabIndex = 247;
			this.HintPart2.Text = StringTables.StringTable.aJ();
			// 
			// HintPart3
			// 
			this.HintPart3.AutoSize = true;
			this.HintPart3.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart3.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart3.Location = new System.Drawing.Point(19, 565);
			this.HintPart3.Name = StringTables.StringTable.aj();
			this.HintPart3.Size = new System.Drawing.Size(292, 14);
			this.HintPart3.TabIndex = 192;
			this.HintPart3.Text = StringTables.StringTable.aK();
			// 
			// HintPart4
			// 
			this.HintPart4.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.ak())));
			this.HintPart4.Location = new System.Drawing.Point(37, 2357);
			this.HintPart4.Name = StringTables.StringTable.aL();
			this.HintPart4.Size = new System.Drawing.Size(81, 20);
			this.HintPart4.TabIndex = 246;
			// 
			// HintPart5
			// 
			this.HintPart5.AutoSize = true;
			this.HintPart5.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart5.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart5.Location = new System.Drawing.Point(19, 420);
			this.HintPart5.Name = StringTables.StringTable.al();
			this.HintPart5.Size = new System.Drawing.Size(269, 14);
			this.HintPart5.TabIndex = 190;
			this.HintPart5.Text = StringTables.StringTable.aM();
			// 
			// HintPart6
			// 
			this.HintPart6.AutoSize = true;
			this.HintPart6.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart6.Location = new System.Drawing.Point(34, 3582);
			this.HintPart6.Name = StringTables.StringTable.am();
			this.HintPart6.Size = new System.Drawing.Size(265, 24);
			this.HintPart6.TabIndex = 233;
			this.HintPart6.Text = StringTables.StringTable.aN();
			// 
			// HintPart7
			// 
			this.HintPart7.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.an())));
			this.HintPart7.Location = new System.Drawing.Point(355, 3582);
			this.HintPart7.Name = StringTables.StringTable.aO();
			this.HintPart7.Size = new System.Drawing.Size(68, 70);
			this.HintPart7.TabIndex = 234;
			// 
			// HintPart8
			// 
			this.HintPart8.AutoSize = true;
			this.HintPart8.BackColor = System.Drawing.Color.Black;
			this.HintPart8.Font = new System.Drawing.Font(StringTables.StringTable.a(), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart8.ForeColor = System.Drawing.Color.White;
			this.HintPart8.Location = new System.Drawing.Point(3, 65);
			this.HintPart8.Name = StringTables.StringTable.ao();
			this.HintPart8.Size = new System.Drawing.Size(278, 22);
			this.HintPart8.TabIndex = 210;
			this.HintPart8.Text = StringTables.StringTable.aP();
			// 
			// HintPart9
			// 
			this.HintPart9.AutoSize = true;
			this.HintPart9.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart9.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart9.Location = new System.Drawing.Point(19, 98);
			this.HintPart9.Name = StringTables.StringTable.ap();
			this.HintPart9.Size = new System.Drawing.Size(315, 14);
			this.HintPart9.TabIndex = 199;
			this.HintPart9.Text = StringTables.StringTable.aQ();
			// 
			// HintPart10
			// 
			this.HintPart10.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.aq())));
			this.HintPart10.Location = new System.Drawing.Point(343, 3157);
			this.HintPart10.Name = StringTables.StringTable.aR();
			this.HintPart10.Size = new System.Drawing.Size(48, 30);
			this.HintPart10.TabIndex = 225;
			// 
			// HintPart11
			// 
			this.HintPart11.BackColor = System.Drawing.Color.White;
			this.HintPart11.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.ar())));
			this.HintPart11.Location = new System.Drawing.Point(304, 3398);
			this.HintPart11.Name = StringTables.StringTable.aS();
			this.HintPart11.Size = new System.Drawing.Size(40, 40);
			this.HintPart11.TabIndex = 235;
			// 
			// HintPart12
			// 
			this.HintPart12.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.@as())));
			this.HintPart12.Location = new System.Drawing.Point(268, 3156);
			this.HintPart12.Name = StringTables.StringTable.aT();
			this.HintPart12.Size = new System.Drawing.Size(60, 64);
			this.HintPart12.TabIndex = 224;
			// 
			// HintPart13
			// 
			this.HintPart13.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.at())));
			this.HintPart13.Location = new System.Drawing.Point(267, 3078);
			this.HintPart13.Name = StringTables.StringTable.aU();
			this.HintPart13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.HintPart13.Size = new System.Drawing.Size(60, 38);
			this.HintPart13.TabIndex = 223;
			// 
			// HintPart14
			// 
			this.HintPart14.AutoSize = true;
			this.HintPart14.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart14.Location = new System.Drawing.Point(34, 3155);
			this.HintPart14.Name = StringTables.StringTable.au();
			this.HintPart14.Size = new System.Drawing.Size(154, 24);
			this.HintPart14.TabIndex = 222;
			this.HintPart14.Text = StringTables.StringTable.aV();
			// 
			// HintPart15
			// 
			this.HintPart15.AutoSize = true;
			this.HintPart15.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart15.Location = new System.Drawing.Point(35, 3098);
			this.HintPart15.Name = StringTables.StringTable.av();
			this.HintPart15.Size = new System.Drawing.Size(185, 24);
			this.HintPart15.TabIndex = 221;
			this.HintPart15.Text = StringTables.StringTable.aW();
			// 
			// HintPart16
			// 
			this.HintPart16.AutoSize = true;
			this.HintPart16.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart16.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart16.Location = new System.Drawing.Point(16, 3073);
			this.HintPart16.Name = StringTables.StringTable.aw();
			this.HintPart16.Size = new System.Drawing.Size(110, 14);
			this.HintPart16.TabIndex = 220;
			this.HintPart16.Text = StringTables.StringTable.aX();
			// 
			// HintPart17
			// 
			this.HintPart17.BackColor = System.Drawing.Color.White;
			this.HintPart17.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.ax())));
			this.HintPart17.Location = new System.Drawing.Point(399, 4768);
			this.HintPart17.Name = StringTables.StringTable.aY();
			this.HintPart17.Size = new System.Drawing.Size(32, 32);
			this.HintPart17.TabIndex = 203;
			// 
			// HintPart18
			// 
			this.HintPart18.AutoSize = true;
			this.HintPart18.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart18.Location = new System.Drawing.Point(208, 2523);
			this.HintPart18.Name = StringTables.StringTable.ay();
			this.HintPart18.Size = new System.Drawing.Size(231, 72);
			this.HintPart18.TabIndex = 219;
			this.HintPart18.Text = StringTables.StringTable.aZ();
			// 
			// HintPart19
			// 
			this.HintPart19.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.az())));
			this.HintPart19.Location = new System.Drawing.Point(357, 3403);
			this.HintPart19.Name = StringTables.StringTable.BA();
			this.HintPart19.Size = new System.Drawing.Size(64, 62);
			this.HintPart19.TabIndex = 231;
			// 
			// HintPart20
			// 
			this.HintPart20.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Ba())));
			this.HintPart20.Location = new System.Drawing.Point(33, 2521);
			this.HintPart20.Name = StringTables.StringTable.BB();
			this.HintPart20.Size = new System.Drawing.Size(150, 150);
			this.HintPart20.TabIndex = 218;
			// 
			// HintPart21
			// 
			this.HintPart21.AutoSize = true;
			this.HintPart21.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart21.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart21.Location = new System.Drawing.Point(19, 2495);
			this.HintPart21.Name = StringTables.StringTable.Bb();
			this.HintPart21.Size = new System.Drawing.Size(339, 14);
			this.HintPart21.TabIndex = 217;
			this.HintPart21.Text = StringTables.StringTable.BC();
			// 
			// HintPart22
			// 
			this.HintPart22.AutoSize = true;
			this.HintPart22.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart22.Location = new System.Drawing.Point(33, 3451);
			this.HintPart22.Name = StringTables.StringTable.Bc();
			this.HintPart22.Size = new System.Drawing.Size(253, 12);
			this.HintPart22.TabIndex = 230;
			this.HintPart22.Text = StringTables.StringTable.BD();
			// 
			// HintPart23
			// 
			this.HintPart23.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Bd())));
			this.HintPart23.Location = new System.Drawing.Point(41, 3278);
			this.HintPart23.Name = StringTables.StringTable.BE();
			this.HintPart23.Size = new System.Drawing.Size(60, 38);
			this.HintPart23.TabIndex = 211;
			// 
			// HintPart24
			// 
			this.HintPart24.AutoSize = true;
			this.HintPart24.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart24.Location = new System.Drawing.Point(34, 3484);
			this.HintPart24.Name = StringTables.StringTable.Be();
			this.HintPart24.Size = new System.Drawing.Size(279, 24);
			this.HintPart24.TabIndex = 229;
			this.HintPart24.Text = StringTables.StringTable.BF();
			// 
			// HintPart25
			// 
			this.HintPart25.AutoSize = true;
			this.HintPart25.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart25.Location = new System.Drawing.Point(119, 3275);
			this.HintPart25.Name = StringTables.StringTable.Bf();
			this.HintPart25.Size = new System.Drawing.Size(262, 48);
			this.HintPart25.TabIndex = 213;
			this.HintPart25.Text = StringTables.StringTable.BG();
			// 
			// HintPart26
			// 
			this.HintPart26.BackColor = System.Drawing.Color.White;
			this.HintPart26.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Bg())));
			this.HintPart26.Location = new System.Drawing.Point(265, 3402);
			this.HintPart26.Name = StringTables.StringTable.BH();
			this.HintPart26.Size = new System.Drawing.Size(32, 32);
			this.HintPart26.TabIndex = 228;
			// 
			// HintPart27
			// 
			this.HintPart27.AutoSize = true;
			this.HintPart27.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart27.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart27.Location = new System.Drawing.Point(17, 3369);
			this.HintPart27.Name = StringTables.StringTable.Bh();
			this.HintPart27.Size = new System.Drawing.Size(96, 14);
			this.HintPart27.TabIndex = 226;
			this.HintPart27.Text = StringTables.StringTable.BI();
			// 
			// HintPart28
			// 
			this.HintPart28.AutoSize = true;
			this.HintPart28.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart28.Location = new System.Drawing.Point(33, 3405);
			this.HintPart28.Name = StringTables.StringTable.Bi();
			this.HintPart28.Size = new System.Drawing.Size(176, 24);
			this.HintPart28.TabIndex = 227;
			this.HintPart28.Text = StringTables.StringTable.BJ();
			// 
			// HintPart29
			// 
			this.HintPart29.AutoSize = true;
			this.HintPart29.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart29.Location = new System.Drawing.Point(194, 325);
			this.HintPart29.Name = StringTables.StringTable.Bj();
			this.HintPart29.Size = new System.Drawing.Size(189, 60);
			this.HintPart29.TabIndex = 189;
			this.HintPart29.Text = StringTables.StringTable.BK();
			// 
			// HintPart30
			// 
			this.HintPart30.AutoSize = true;
			this.HintPart30.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart30.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart30.Location = new System.Drawing.Point(19, 3245);
			this.HintPart30.Name = StringTables.StringTable.Bk();
			this.HintPart30.Size = new System.Drawing.Size(110, 14);
			this.HintPart30.TabIndex = 212;
			this.HintPart30.Text = StringTables.StringTable.BL();
			// 
			// HintPart31
			// 
			this.HintPart31.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Bl())));
			this.HintPart31.Location = new System.Drawing.Point(12, 325);
			this.HintPart31.Name = StringTables.StringTable.BM();
			this.HintPart31.Size = new System.Drawing.Size(172, 65);
			this.HintPart31.TabIndex = 188;
			// 
			// HintPart32
			// 
			this.HintPart32.AutoSize = true;
			this.HintPart32.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart32.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart32.Location = new System.Drawing.Point(19, 2327);
			this.HintPart32.Name = StringTables.StringTable.Bm();
			this.HintPart32.Size = new System.Drawing.Size(217, 14);
			this.HintPart32.TabIndex = 245;
			this.HintPart32.Text = StringTables.StringTable.BN();
			// 
			// HintPart33
			// 
			this.HintPart33.AutoSize = true;
			this.HintPart33.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HintPart33.Location = new System.Drawing.Point(36, 3630);
			this.HintPart33.Name = StringTables.StringTable.Bn();
			this.HintPart33.Size = new System.Drawing.Size(267, 74);
			this.HintPart33.TabIndex = 244;
			this.HintPart33.Text = StringTables.StringTable.BO();
			// 
			// HintPart34
			// 
			this.HintPart34.AutoSize = true;
			this.HintPart34.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart34.Location = new System.Drawing.Point(122, 1222);
			this.HintPart34.Name = StringTables.StringTable.Bo();
			this.HintPart34.Size = new System.Drawing.Size(265, 36);
			this.HintPart34.TabIndex = 242;
			this.HintPart34.Text = StringTables.StringTable.BP();
			// 
			// HintPart35
			// 
			this.HintPart35.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Bp())));
			this.HintPart35.Location = new System.Drawing.Point(53, 1223);
			this.HintPart35.Name = StringTables.StringTable.BQ();
			this.HintPart35.Size = new System.Drawing.Size(48, 30);
			this.HintPart35.TabIndex = 241;
			// 
			// HintPart36
			// 
			this.HintPart36.AutoSize = true;
			this.HintPart36.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart36.Location = new System.Drawing.Point(34, 688);
			this.HintPart36.Name = StringTables.StringTable.Bq();
			this.HintPart36.Size = new System.Drawing.Size(108, 12);
			this.HintPart36.TabIndex = 196;
			this.HintPart36.Text = StringTables.StringTable.BR();
			// 
			// HintPart37
			// 
			this.HintPart37.AutoSize = true;
			this.HintPart37.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart37.Location = new System.Drawing.Point(53, 1193);
			this.HintPart37.Name = StringTables.StringTable.Br();
			this.HintPart37.Size = new System.Drawing.Size(91, 12);
			this.HintPart37.TabIndex = 240;
			this.HintPart37.Text = StringTables.StringTable.BS();
			// 
			// HintPart38
			// 
			this.HintPart38.AutoSize = true;
			this.HintPart38.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart38.Location = new System.Drawing.Point(53, 1075);
			this.HintPart38.Name = StringTables.StringTable.Bs();
			this.HintPart38.Size = new System.Drawing.Size(285, 96);
			this.HintPart38.TabIndex = 239;
			this.HintPart38.Text = StringTables.StringTable.BT();
			// 
			// HintPart39
			// 
			this.HintPart39.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Bt())));
			this.HintPart39.Location = new System.Drawing.Point(11, 854);
			this.HintPart39.Name = StringTables.StringTable.BU();
			this.HintPart39.Size = new System.Drawing.Size(429, 207);
			this.HintPart39.TabIndex = 238;
			// 
			// HintPart40
			// 
			this.HintPart40.AutoSize = true;
			this.HintPart40.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart40.Location = new System.Drawing.Point(53, 834);
			this.HintPart40.Name = StringTables.StringTable.Bu();
			this.HintPart40.Size = new System.Drawing.Size(79, 12);
			this.HintPart40.TabIndex = 237;
			this.HintPart40.Text = StringTables.StringTable.BV();
			// 
			// HintPart41
			// 
			this.HintPart41.AutoSize = true;
			this.HintPart41.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart41.Location = new System.Drawing.Point(232, 710);
			this.HintPart41.Name = StringTables.StringTable.Bv();
			this.HintPart41.Size = new System.Drawing.Size(180, 96);
			this.HintPart41.TabIndex = 236;
			this.HintPart41.Text = StringTables.StringTable.BW();
			// 
			// HintPart42
			// 
			this.HintPart42.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Bw())));
			this.HintPart42.Location = new System.Drawing.Point(12, 443);
			this.HintPart42.Name = StringTables.StringTable.BX();
			this.HintPart42.Size = new System.Drawing.Size(72, 87);
			this.HintPart42.TabIndex = 191;
			// 
			// HintPart43
			// 
			this.HintPart43.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.Bx())));
			this.HintPart43.Location = new System.Drawing.Point(34, 710);
			this.HintPart43.Name = StringTables.StringTable.BY();
			this.HintPart43.Size = new System.Drawing.Size(187, 102);
			this.HintPart43.TabIndex = 197;
			// 
			// HintPart44
			// 
			this.HintPart44.AutoSize = true;
			this.HintPart44.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart44.Location = new System.Drawing.Point(39, 1957);
			this.HintPart44.Name = StringTables.StringTable.By();
			this.HintPart44.Size = new System.Drawing.Size(304, 72);
			this.HintPart44.TabIndex = 209;
			this.HintPart44.Text = StringTables.StringTable.BZ();
			// 
			// HintPart45
			// 
			this.HintPart45.AutoSize = true;
			this.HintPart45.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HintPart45.Location = new System.Drawing.Point(55, 1279);
			this.HintPart45.Name = StringTables.StringTable.Bz();
			this.HintPart45.Size = new System.Drawing.Size(291, 26);
			this.HintPart45.TabIndex = 198;
			this.HintPart45.Text = StringTables.StringTable.bA();
			// 
			// HintPart46
			// 
			this.HintPart46.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.ba())));
			this.HintPart46.Location = new System.Drawing.Point(22, 1851);
			this.HintPart46.Name = StringTables.StringTable.bB();
			this.HintPart46.Size = new System.Drawing.Size(418, 93);
			this.HintPart46.TabIndex = 208;
			// 
			// HintPart47
			// 
			this.HintPart47.AutoSize = true;
			this.HintPart47.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart47.Location = new System.Drawing.Point(36, 1338);
			this.HintPart47.Name = StringTables.StringTable.bb();
			this.HintPart47.Size = new System.Drawing.Size(158, 12);
			this.HintPart47.TabIndex = 195;
			this.HintPart47.Text = StringTables.StringTable.bC();
			// 
			// HintPart48
			// 
			this.HintPart48.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.bc())));
			this.HintPart48.Location = new System.Drawing.Point(37, 2415);
			this.HintPart48.Name = StringTables.StringTable.bD();
			this.HintPart48.Size = new System.Drawing.Size(60, 64);
			this.HintPart48.TabIndex = 216;
			// 
			// HintPart49
			// 
			this.HintPart49.AutoSize = true;
			this.HintPart49.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart49.Location = new System.Drawing.Point(222, 1371);
			this.HintPart49.Name = StringTables.StringTable.bd();
			this.HintPart49.Size = new System.Drawing.Size(190, 48);
			this.HintPart49.TabIndex = 194;
			this.HintPart49.Text = StringTables.StringTable.bE();
			// 
			// HintPart50
			// 
			this.HintPart50.AutoSize = true;
			this.HintPart50.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart50.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart50.Location = new System.Drawing.Point(19, 1829);
			this.HintPart50.Name = StringTables.StringTable.be();
			this.HintPart50.Size = new System.Drawing.Size(172, 14);
			this.HintPart50.TabIndex = 207;
			this.HintPart50.Text = StringTables.StringTable.bF();
			// 
			// HintPart51
			// 
			this.HintPart51.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.bf())));
			this.HintPart51.Location = new System.Drawing.Point(53, 1367);
			this.HintPart51.Name = StringTables.StringTable.bG();
			this.HintPart51.Size = new System.Drawing.Size(156, 93);
			this.HintPart51.TabIndex = 193;
			// 
			// HintPart52
			// 
			this.HintPart52.AutoSize = true;
			this.HintPart52.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart52.Location = new System.Drawing.Point(114, 2087);
			this.HintPart52.Name = StringTables.StringTable.bg();
			this.HintPart52.Size = new System.Drawing.Size(230, 60);
			this.HintPart52.TabIndex = 202;
			this.HintPart52.Text = StringTables.StringTable.bH();
			// 
			// HintPart53
			// 
			this.HintPart53.AutoSize = true;
			this.HintPart53.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart53.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart53.Location = new System.Drawing.Point(20, 2060);
			this.HintPart53.Name = StringTables.StringTable.bh();
			this.HintPart53.Size = new System.Drawing.Size(149, 14);
			this.HintPart53.TabIndex = 201;
			this.HintPart53.Text = StringTables.StringTable.bI();
			// 
			// HintPart54
			// 
			this.HintPart54.AutoSize = true;
			this.HintPart54.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart54.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart54.Location = new System.Drawing.Point(19, 2390);
			this.HintPart54.Name = StringTables.StringTable.bi();
			this.HintPart54.Size = new System.Drawing.Size(150, 14);
			this.HintPart54.TabIndex = 215;
			this.HintPart54.Text = StringTables.StringTable.bJ();
			// 
			// HintPart55
			// 
			this.HintPart55.AutoSize = true;
			this.HintPart55.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart55.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart55.Location = new System.Drawing.Point(19, 299);
			this.HintPart55.Name = StringTables.StringTable.bj();
			this.HintPart55.Size = new System.Drawing.Size(151, 14);
			this.HintPart55.TabIndex = 187;
			this.HintPart55.Text = StringTables.StringTable.bK();
			// 
			// HintPart56
			// 
			this.HintPart56.AutoSize = true;
			this.HintPart56.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart56.Location = new System.Drawing.Point(19, 225);
			this.HintPart56.Name = StringTables.StringTable.bk();
			this.HintPart56.Size = new System.Drawing.Size(332, 48);
			this.HintPart56.TabIndex = 186;
			this.HintPart56.Text = StringTables.StringTable.bL();
			// 
			// HintPart57
			// 
			this.HintPart57.AutoSize = true;
			this.HintPart57.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart57.Font = new System.Drawing.Font(StringTables.StringTable.a(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart57.Location = new System.Drawing.Point(122, 464);
			this.HintPart57.Name = StringTables.StringTable.bl();
			this.HintPart57.Size = new System.Drawing.Size(257, 48);
			this.HintPart57.TabIndex = 185;
			this.HintPart57.Text = StringTables.StringTable.bM();
			// 
			// HintPart58
			// 
			this.HintPart58.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.bm())));
			this.HintPart58.Location = new System.Drawing.Point(33, 2087);
			this.HintPart58.Name = StringTables.StringTable.bN();
			this.HintPart58.Size = new System.Drawing.Size(68, 70);
			this.HintPart58.TabIndex = 200;
			// 
			// HintPart59
			// 
			this.HintPart59.AutoSize = true;
			this.HintPart59.BackColor = System.Drawing.Color.Black;
			this.HintPart59.Font = new System.Drawing.Font(StringTables.StringTable.a(), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart59.ForeColor = System.Drawing.Color.White;
			this.HintPart59.Location = new System.Drawing.Point(3, 2294);
			this.HintPart59.Name = StringTables.StringTable.bn();
			this.HintPart59.Size = new System.Drawing.Size(253, 22);
			this.HintPart59.TabIndex = 214;
			this.HintPart59.Text = StringTables.StringTable.bO();
			// 
			// HintPart60
			// 
			this.HintPart60.AutoSize = true;
			this.HintPart60.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart60.Location = new System.Drawing.Point(115, 2233);
			this.HintPart60.Name = StringTables.StringTable.bo();
			this.HintPart60.Size = new System.Drawing.Size(253, 36);
			this.HintPart60.TabIndex = 206;
			this.HintPart60.Text = StringTables.StringTable.bP();
			// 
			// HintPart61
			// 
			this.HintPart61.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.bp())));
			this.HintPart61.Location = new System.Drawing.Point(37, 2229);
			this.HintPart61.Name = StringTables.StringTable.bQ();
			this.HintPart61.Size = new System.Drawing.Size(60, 40);
			this.HintPart61.TabIndex = 205;
			// 
			// HintPart62
			// 
			this.HintPart62.BackColor = System.Drawing.SystemColors.Info;
			this.HintPart62.Image = ((System.Drawing.Image)(resources.GetObject(StringTables.StringTable.bq())));
			this.HintPart62.Location = new System.Drawing.Point(11, 129);
			this.HintPart62.Name = StringTables.StringTable.bR();
			this.HintPart62.Size = new System.Drawing.Size(166, 86);
			this.HintPart62.TabIndex = 184;
			// 
			// HintPart63
			// 
			this.HintPart63.AutoSize = true;
			this.HintPart63.BackColor = System.Drawing.SystemColors.HighlightText;
			this.HintPart63.Font = new System.Drawing.Font(StringTables.StringTable.a(), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.HintPart63.Location = new System.Drawing.Point(20, 2196);
			this.HintPart63.Name = StringTables.StringTable.br();
			this.HintPart63.Size = new System.Drawing.Size(167, 14);
			this.HintPart63.TabIndex = 204;
			this.HintPart63.Text = StringTables.StringTable.bS();
			// 
			// HintPart93
			// 
			this.HintPart93.Location = new System.Drawing.Point(20, 4259);
			this.HintPart93.Name = StringTables.StringTable.bs();
			this.HintPart93.Size = new System.Drawing.Size(347, 36);
			this.HintPart93.TabIndex = 283;
			this.HintPart93.Text = StringTables.StringTable.bT();
			// 
			// ClipHint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(474, 1041);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelTitle);
			this.Font = new System.Drawing.Font(StringTables.StringTable.a(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximumSize = new System.Drawing.Size(490, 1080);
			this.MinimumSize = new System.Drawing.Size(490, 47);
			this.Name = StringTables.StringTable.bt();
			this.Tag = StringTables.StringTable.bU();
			this.Text = StringTables.StringTable.bt();
			this.panelTitle.ResumeLayout(false);
			this.panelTitle.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
