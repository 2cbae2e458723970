/*
 * Builds a fixed help window of paste tips: a header panel and a tall content panel of text
 * labels, plus labels that only show embedded images. All setup happens in InitializeComponent,
 * called once from the constructor, and no event handlers are wired. Minimum and maximum width are
 * both 497, so only the height can change, between 47 and 1080. AutoScroll lets the 1900-pixel
 * content panel scroll inside the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace ClipPastePhoto {
  public class PasteHint : Form {

    /// <summary>
    /// InitializeComponent never assigns this, so it stays null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    internal Label PaintShortcutLabel;
    internal Label PaintIconHintLabel;
    internal Label PaintEditPicture;
    private Label IntroLabel;
    private Label ScannerPastePicture;
    internal Label OtherEditorsLabel;
    internal Label PictureManagerPicture;
    internal Label AnyEditorTitleLabel;
    internal Label PaintEditLabel;
    internal Label ImageMagicIconPicture;
    internal Label NonMicrosoftEditorLabel;
    internal Label MicrosoftPasteNotePicture;
    internal Label ImageMagicIconHintLabel;
    internal Label MicrosoftPasteMenuLabel;
    internal Label MicrosoftPasteMenuPicture;
    internal Label SubheadingLabel;
    internal Label EpsonScanIconPicture;
    internal Label TipsTitleLabel;
    private Label ScannerTitleLabel;
    private Label ScannerHintLabel;
    internal Label NoteLabel;
    internal Label MicrosoftPastePicture;
    private Label AttachmentTitleLabel;
    private Label AttachmentHintLabel;
    internal Label PictureManagerLabel;
    private Label ConvertIconPicture;
    internal Label AttachmentPicture;
    internal Label ConvertHintLabel;
    private Label MobileTitleLabel;
    private Label MobileHintLabel;
    internal Label MobilePastePicture;
    internal Label WordPicture;
    internal Label WordExcelTitleLabel;
    internal Label NokiaS60Label;
    internal Label ScreenshotPicture;
    internal Label NokiaS60Picture;
    internal Label WordExcelHintLabel;
    internal Label TipLabel;
    internal Label NokiaBrowserLabel;
    internal Label OperaLinkLabel;
    private Panel HeaderPanel;
    internal Label SizeLabel;
    internal Label SizeValueLabel;
    private Label ShiftKeyLabel;
    private Label PressKeyLabel;
    private Label MainMenuLabel;
    internal Label DismissHintLabel;
    internal Label AppIconPicture;
    private Panel ContentPanel;
    private Label ClipboardTipsTitleLabel;
    internal Label ClipboardTipsLabel;
    internal Label ClipboardTipsIconPicture;
    internal Label ImageMagicPicture;
    internal Label PaintPicture;
    internal Label ImageMagicCaptionLabel;
    internal Label PaintCaptionLabel;
    internal Label PreviewTextLabel;
    private Panel PreviewPanel;
    private Label OrLabel;
    public PasteHint() {
      this.InitializeComponent();
    }
    protected override void Dispose(bool disposing) {
      // The null check skips disposing components, since it is never created. Child controls are
      // disposed through the base call.
      if (disposing && (this.components != null))
        this.components.Dispose();
      base.Dispose(disposing);
    }
    /// <summary>
    /// Images load from resource keys such as "lblPaintPic3.Image", built from the Name strings and
    /// not the field names. Renaming a field is harmless, but each key must match a resource entry.
    /// AppIconPicture and ClipboardTipsIconPicture share one key. Layout is suspended on the form
    /// and its three panels and resumed only after every property is set, so it runs once.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof (PasteHint)));
      this.PaintShortcutLabel = new Label();
      this.PaintIconHintLabel = new Label();
      this.PaintEditPicture = new Label();
      this.IntroLabel = new Label();
      this.ScannerPastePicture = new Label();
      this.OtherEditorsLabel = new Label();
      this.PictureManagerPicture = new Label();
      this.AnyEditorTitleLabel = new Label();
      this.PaintEditLabel = new Label();
      this.ImageMagicIconPicture = new Label();
      this.NonMicrosoftEditorLabel = new Label();
      this.MicrosoftPasteNotePicture = new Label();
      this.ImageMagicIconHintLabel = new Label();
      this.MicrosoftPasteMenuLabel = new Label();
      this.MicrosoftPasteMenuPicture = new Label();
      this.SubheadingLabel = new Label();
      this.EpsonScanIconPicture = new Label();
      this.TipsTitleLabel = new Label();
      this.ScannerTitleLabel = new Label();
      this.ScannerHintLabel = new Label();
      this.NoteLabel = new Label();
      this.MicrosoftPastePicture = new Label();
      this.AttachmentTitleLabel = new Label();
      this.AttachmentHintLabel = new Label();
      this.PictureManagerLabel = new Label();
      this.ConvertIconPicture = new Label();
      this.AttachmentPicture = new Label();
      this.ConvertHintLabel = new Label();
      this.MobileTitleLabel = new Label();
      this.MobileHintLabel = new Label();
      this.MobilePastePicture = new Label();
      this.WordPicture = new Label();
      this.WordExcelTitleLabel = new Label();
      this.NokiaS60Label = new Label();
      this.ScreenshotPicture = new Label();
      this.NokiaS60Picture = new Label();
      this.WordExcelHintLabel = new Label();
      this.TipLabel = new Label();
      this.NokiaBrowserLabel = new Label();
      this.OperaLinkLabel = new Label();
      this.HeaderPanel = new Panel();
      this.SizeLabel = new Label();
      this.SizeValueLabel = new Label();
      this.ShiftKeyLabel = new Label();
      this.PressKeyLabel = new Label();
      this.MainMenuLabel = new Label();
      this.DismissHintLabel = new Label();
      this.AppIconPicture = new Label();
      this.ContentPanel = new Panel();
      this.PreviewPanel = new Panel();
      this.OrLabel = new Label();
      this.ImageMagicPicture = new Label();
      this.PaintPicture = new Label();
      this.ImageMagicCaptionLabel = new Label();
      this.PaintCaptionLabel = new Label();
      this.PreviewTextLabel = new Label();
      this.ClipboardTipsTitleLabel = new Label();
      this.ClipboardTipsLabel = new Label();
      this.ClipboardTipsIconPicture = new Label();
      this.HeaderPanel.SuspendLayout();
      this.ContentPanel.SuspendLayout();
      this.PreviewPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // PaintShortcutLabel
      // 
      this.PaintShortcutLabel.AutoSize = true;
      this.PaintShortcutLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PaintShortcutLabel.Location = new System.Drawing.Point(42, 1542);
      this.PaintShortcutLabel.Name = "lblDrawPaste33";
      this.PaintShortcutLabel.Size = new System.Drawing.Size(268, 36);
      this.PaintShortcutLabel.TabIndex = 151;
      this.PaintShortcutLabel.Text = "In Paint, use shortcut Ctrl+V to paste";
      // 
      // PaintIconHintLabel
      // 
      this.PaintIconHintLabel.AutoSize = true;
      this.PaintIconHintLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PaintIconHintLabel.Location = new System.Drawing.Point(23, 1601);
      this.PaintIconHintLabel.Name = "lblPaintIcon1";
      this.PaintIconHintLabel.Size = new System.Drawing.Size(229, 12);
      this.PaintIconHintLabel.TabIndex = 150;
      this.PaintIconHintLabel.Text = "Paint icon is in Windows\'s Accessories folder or Apps";
      // 
      // PaintEditPicture
      // 
      this.PaintEditPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPaintPic3.Image")));
      this.PaintEditPicture.Location = new System.Drawing.Point(28, 902);
      this.PaintEditPicture.Name = "lblPaintPic3";
      this.PaintEditPicture.Size = new System.Drawing.Size(76, 75);
      this.PaintEditPicture.TabIndex = 149;
      // 
      // IntroLabel
      // 
      this.IntroLabel.AutoSize = true;
      this.IntroLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.IntroLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.IntroLabel.Location = new System.Drawing.Point(21, 185);
      this.IntroLabel.Name = "lblPaste11";
      this.IntroLabel.Size = new System.Drawing.Size(335, 24);
      this.IntroLabel.TabIndex = 148;
      this.IntroLabel.Text = "ClipPastePhoto - I  pasted Image with large attachment size limit";
      // 
      // ScannerPastePicture
      // 
      this.ScannerPastePicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPastehere2.Image")));
      this.ScannerPastePicture.Location = new System.Drawing.Point(31, 233);
      this.ScannerPastePicture.Name = "lblPastehere2";
      this.ScannerPastePicture.Size = new System.Drawing.Size(85, 75);
      this.ScannerPastePicture.TabIndex = 147;
      // 
      // OtherEditorsLabel
      // 
      this.OtherEditorsLabel.AutoSize = true;
      this.OtherEditorsLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.OtherEditorsLabel.Location = new System.Drawing.Point(253, 598);
      this.OtherEditorsLabel.Name = "lblImageMagicEditor22";
      this.OtherEditorsLabel.Size = new System.Drawing.Size(175, 84);
      this.OtherEditorsLabel.TabIndex = 146;
      this.OtherEditorsLabel.Text = "Can be edited by Photoshop, Microsoft ImageMagic Editor and all other image softwares";
      // 
      // PictureManagerPicture
      // 
      this.PictureManagerPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPictureMagic2.Image")));
      this.PictureManagerPicture.Location = new System.Drawing.Point(33, 1761);
      this.PictureManagerPicture.Name = "lblPictureMagic2";
      this.PictureManagerPicture.Size = new System.Drawing.Size(175, 118);
      this.PictureManagerPicture.TabIndex = 145;
      // 
      // AnyEditorTitleLabel
      // 
      this.AnyEditorTitleLabel.AutoSize = true;
      this.AnyEditorTitleLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.AnyEditorTitleLabel.Location = new System.Drawing.Point(23, 1736);
      this.AnyEditorTitleLabel.Name = "lblPictureMagicEditor4";
      this.AnyEditorTitleLabel.Size = new System.Drawing.Size(169, 12);
      this.AnyEditorTitleLabel.TabIndex = 143;
      this.AnyEditorTitleLabel.Text = "Edit Image with any Image editor";
      // 
      // PaintEditLabel
      // 
      this.PaintEditLabel.AutoSize = true;
      this.PaintEditLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PaintEditLabel.Location = new System.Drawing.Point(197, 902);
      this.PaintEditLabel.Name = "lblPaint18";
      this.PaintEditLabel.Size = new System.Drawing.Size(182, 60);
      this.PaintEditLabel.TabIndex = 142;
      this.PaintEditLabel.Text = "Can paste into  Paint  and edit size in Paint";
      // 
      // ImageMagicIconPicture
      // 
      this.ImageMagicIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblImageMagic2.Image")));
      this.ImageMagicIconPicture.Location = new System.Drawing.Point(28, 598);
      this.ImageMagicIconPicture.Name = "lblImageMagic2";
      this.ImageMagicIconPicture.Size = new System.Drawing.Size(219, 89);
      this.ImageMagicIconPicture.TabIndex = 141;
      // 
      // NonMicrosoftEditorLabel
      // 
      this.NonMicrosoftEditorLabel.AutoSize = true;
      this.NonMicrosoftEditorLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.NonMicrosoftEditorLabel.Location = new System.Drawing.Point(21, 856);
      this.NonMicrosoftEditorLabel.Name = "lblPaint14";
      this.NonMicrosoftEditorLabel.Size = new System.Drawing.Size(238, 24);
      this.NonMicrosoftEditorLabel.TabIndex = 140;
      this.NonMicrosoftEditorLabel.Text = "Paste into Non-Microsoft editor like Photoshop";
      // 
      // MicrosoftPasteNotePicture
      // 
      this.MicrosoftPasteNotePicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPastehere1.Image")));
      this.MicrosoftPasteNotePicture.Location = new System.Drawing.Point(31, 453);
      this.MicrosoftPasteNotePicture.Name = "lblPastehere1";
      this.MicrosoftPasteNotePicture.Size = new System.Drawing.Size(125, 95);
      this.MicrosoftPasteNotePicture.TabIndex = 139;
      // 
      // ImageMagicIconHintLabel
      // 
      this.ImageMagicIconHintLabel.AutoSize = true;
      this.ImageMagicIconHintLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ImageMagicIconHintLabel.Location = new System.Drawing.Point(21, 570);
      this.ImageMagicIconHintLabel.Name = "lblImageMagicIcon1";
      this.ImageMagicIconHintLabel.Size = new System.Drawing.Size(229, 12);
      this.ImageMagicIconHintLabel.TabIndex = 138;
      this.ImageMagicIconHintLabel.Text = "ImageMagic icon seaches *magic* in Windows\'s Apps";
      // 
      // MicrosoftPasteMenuLabel
      // 
      this.MicrosoftPasteMenuLabel.AutoSize = true;
      this.MicrosoftPasteMenuLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.MicrosoftPasteMenuLabel.Location = new System.Drawing.Point(165, 366);
      this.MicrosoftPasteMenuLabel.Name = "lblMicrosoftPaste2";
      this.MicrosoftPasteMenuLabel.Size = new System.Drawing.Size(155, 36);
      this.MicrosoftPasteMenuLabel.TabIndex = 137;
      this.MicrosoftPasteMenuLabel.Text = "Right-click > Paste in Microsoft ImageEditor";
      // 
      // MicrosoftPasteMenuPicture
      // 
      this.MicrosoftPasteMenuPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblMicrosoftPaste2.Image")));
      this.MicrosoftPasteMenuPicture.Location = new System.Drawing.Point(31, 354);
      this.MicrosoftPasteMenuPicture.Name = "lblMicrosoftPaste2";
      this.MicrosoftPasteMenuPicture.Size = new System.Drawing.Size(128, 87);
      this.MicrosoftPasteMenuPicture.TabIndex = 136;
      // 
      // SubheadingLabel
      // 
      this.SubheadingLabel.AutoSize = true;
      this.SubheadingLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.SubheadingLabel.Location = new System.Drawing.Point(21, 326);
      this.SubheadingLabel.Name = "lblMicrosoftEditorIcon1";
      this.SubheadingLabel.Size = new System.Drawing.Size(229, 12);
      this.SubheadingLabel.TabIndex = 135;
      this.SubheadingLabel.Text = "Edit icon is in Windows\'s Accessories folder or Apps";
      // 
      // EpsonScanIconPicture
      // 
      this.EpsonScanIconPicture.BackColor = System.Drawing.SystemColors.Info;
      this.EpsonScanIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblEpsonScanIcon.Image")));
      this.EpsonScanIconPicture.Location = new System.Drawing.Point(128, 230);
      this.EpsonScanIconPicture.Name = "lblEpsonScanIcon";
      this.EpsonScanIconPicture.Size = new System.Drawing.Size(48, 48);
      this.EpsonScanIconPicture.TabIndex = 132;
      // 
      // TipsTitleLabel
      // 
      this.TipsTitleLabel.AutoSize = true;
      this.TipsTitleLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.TipsTitleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.TipsTitleLabel.Location = new System.Drawing.Point(12, 125);
      this.TipsTitleLabel.Name = "lblPastedPicTips";
      this.TipsTitleLabel.Size = new System.Drawing.Size(40, 16);
      this.TipsTitleLabel.TabIndex = 131;
      this.TipsTitleLabel.Text = "Tips";
      // 
      // ScannerTitleLabel
      // 
      this.ScannerTitleLabel.AutoSize = true;
      this.ScannerTitleLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ScannerTitleLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.ScannerTitleLabel.Location = new System.Drawing.Point(21, 154);
      this.ScannerTitleLabel.Name = "lblEpsonScanTitle";
      this.ScannerTitleLabel.Size = new System.Drawing.Size(168, 14);
      this.ScannerTitleLabel.TabIndex = 152;
      this.ScannerTitleLabel.Text = "Received image from Epson Scan";
      // 
      // ScannerHintLabel
      // 
      this.ScannerHintLabel.AutoSize = true;
      this.ScannerHintLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ScannerHintLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.ScannerHintLabel.Location = new System.Drawing.Point(182, 233);
      this.ScannerHintLabel.Name = "lblEpsonRightClickMenu";
      this.ScannerHintLabel.Size = new System.Drawing.Size(198, 36);
      this.ScannerHintLabel.TabIndex = 153;
      this.ScannerHintLabel.Text = "Right-click it in Epson Scan for many Paste options";
      // 
      // NoteLabel
      // 
      this.NoteLabel.AutoSize = true;
      this.NoteLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.NoteLabel.Location = new System.Drawing.Point(162, 462);
      this.NoteLabel.Name = "lblMicrosoftPaste3";
      this.NoteLabel.Size = new System.Drawing.Size(223, 60);
      this.NoteLabel.TabIndex = 154;
      this.NoteLabel.Text = "When images are pasted into Microsoft Editor, it will lose attachment size limit, quality reduced, attachment won\'t shown and not be able to attach into  mail";
      // 
      // MicrosoftPastePicture
      // 
      this.MicrosoftPastePicture.Image = ((System.Drawing.Image)(resources.GetObject("lblMicrosoftPaste3.Image")));
      this.MicrosoftPastePicture.Location = new System.Drawing.Point(115, 902);
      this.MicrosoftPastePicture.Name = "lblMicrosoftPaste3";
      this.MicrosoftPastePicture.Size = new System.Drawing.Size(76, 75);
      this.MicrosoftPastePicture.TabIndex = 155;
      // 
      // AttachmentTitleLabel
      // 
      this.AttachmentTitleLabel.AutoSize = true;
      this.AttachmentTitleLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.AttachmentTitleLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.AttachmentTitleLabel.Location = new System.Drawing.Point(15, 1492);
      this.AttachmentTitleLabel.Name = "lblAttachment2";
      this.AttachmentTitleLabel.Size = new System.Drawing.Size(86, 14);
      this.AttachmentTitleLabel.TabIndex = 156;
      this.AttachmentTitleLabel.Text = "Attachment (2)";
      // 
      // AttachmentHintLabel
      // 
      this.AttachmentHintLabel.AutoSize = true;
      this.AttachmentHintLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.AttachmentHintLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.AttachmentHintLabel.Location = new System.Drawing.Point(23, 1527);
      this.AttachmentHintLabel.Name = "lblClickAddAttachment2";
      this.AttachmentHintLabel.Size = new System.Drawing.Size(147, 12);
      this.AttachmentHintLabel.TabIndex = 157;
      this.AttachmentHintLabel.Text = "Click Add button in your mail";
      // 
      // PictureManagerLabel
      // 
      this.PictureManagerLabel.AutoSize = true;
      this.PictureManagerLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PictureManagerLabel.Location = new System.Drawing.Point(214, 1776);
      this.PictureManagerLabel.Name = "lblPictureMagicEditor5";
      this.PictureManagerLabel.Size = new System.Drawing.Size(162, 48);
      this.PictureManagerLabel.TabIndex = 158;
      this.PictureManagerLabel.Text = "Edit Image with  Microsoft Picture Manager";
      // 
      // ConvertIconPicture
      // 
      this.ConvertIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblShare2.Image")));
      this.ConvertIconPicture.Location = new System.Drawing.Point(123, 1641);
      this.ConvertIconPicture.Name = "lblShare2";
      this.ConvertIconPicture.Size = new System.Drawing.Size(76, 75);
      this.ConvertIconPicture.TabIndex = 159;
      // 
      // AttachmentPicture
      // 
      this.AttachmentPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblAttachment3.Image")));
      this.AttachmentPicture.Location = new System.Drawing.Point(33, 1641);
      this.AttachmentPicture.Name = "lblAttachment3";
      this.AttachmentPicture.Size = new System.Drawing.Size(76, 75);
      this.AttachmentPicture.TabIndex = 160;
      // 
      // ConvertHintLabel
      // 
      this.ConvertHintLabel.AutoSize = true;
      this.ConvertHintLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ConvertHintLabel.Location = new System.Drawing.Point(208, 1650);
      this.ConvertHintLabel.Name = "lblConvert2";
      this.ConvertHintLabel.Size = new System.Drawing.Size(173, 36);
      this.ConvertHintLabel.TabIndex = 161;
      this.ConvertHintLabel.Text = "Use Email\'s Convert / Insert / Annotate";
      // 
      // MobileTitleLabel
      // 
      this.MobileTitleLabel.AutoSize = true;
      this.MobileTitleLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.MobileTitleLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.MobileTitleLabel.Location = new System.Drawing.Point(13, 995);
      this.MobileTitleLabel.Name = "lblPasteIn1";
      this.MobileTitleLabel.Size = new System.Drawing.Size(133, 14);
      this.MobileTitleLabel.TabIndex = 162;
      this.MobileTitleLabel.Text = "Paste in Mobile App";
      // 
      // MobileHintLabel
      // 
      this.MobileHintLabel.AutoSize = true;
      this.MobileHintLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.MobileHintLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.MobileHintLabel.Location = new System.Drawing.Point(22, 1021);
      this.MobileHintLabel.Name = "lblPasteFromPict";
      this.MobileHintLabel.Size = new System.Drawing.Size(252, 24);
      this.MobileHintLabel.TabIndex = 163;
      this.MobileHintLabel.Text = "Press Shortcut Ctrl + V in Text Input box";
      // 
      // MobilePastePicture
      // 
      this.MobilePastePicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPasteFromPict.Image")));
      this.MobilePastePicture.Location = new System.Drawing.Point(31, 1061);
      this.MobilePastePicture.Name = "lblPasteFromPict";
      this.MobilePastePicture.Size = new System.Drawing.Size(76, 69);
      this.MobilePastePicture.TabIndex = 164;
      // 
      // WordPicture
      // 
      this.WordPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblWordPic1.Image")));
      this.WordPicture.Location = new System.Drawing.Point(338, 1381);
      this.WordPicture.Name = "lblWordPic1";
      this.WordPicture.Size = new System.Drawing.Size(89, 84);
      this.WordPicture.TabIndex = 165;
      // 
      // WordExcelTitleLabel
      // 
      this.WordExcelTitleLabel.AutoSize = true;
      this.WordExcelTitleLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.WordExcelTitleLabel.Location = new System.Drawing.Point(21, 1142);
      this.WordExcelTitleLabel.Name = "lblWordPic";
      this.WordExcelTitleLabel.Size = new System.Drawing.Size(107, 12);
      this.WordExcelTitleLabel.TabIndex = 166;
      this.WordExcelTitleLabel.Text = "Paste into Word, Excel";
      // 
      // NokiaS60Label
      // 
      this.NokiaS60Label.AutoSize = true;
      this.NokiaS60Label.BackColor = System.Drawing.SystemColors.HighlightText;
      this.NokiaS60Label.Location = new System.Drawing.Point(28, 1253);
      this.NokiaS60Label.Name = "lblPasteNokiaS60";
      this.NokiaS60Label.Size = new System.Drawing.Size(104, 36);
      this.NokiaS60Label.TabIndex = 167;
      this.NokiaS60Label.Text = "Paste into Nokia S60";
      // 
      // ScreenshotPicture
      // 
      this.ScreenshotPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ScreenshotPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPasteFromPict2.Image")));
      this.ScreenshotPicture.Location = new System.Drawing.Point(163, 1060);
      this.ScreenshotPicture.Name = "lblPasteFromPict2";
      this.ScreenshotPicture.Size = new System.Drawing.Size(262, 204);
      this.ScreenshotPicture.TabIndex = 168;
      // 
      // NokiaS60Picture
      // 
      this.NokiaS60Picture.Image = ((System.Drawing.Image)(resources.GetObject("lblNokiaS60.Image")));
      this.NokiaS60Picture.Location = new System.Drawing.Point(31, 1166);
      this.NokiaS60Picture.Name = "lblNokiaS60";
      this.NokiaS60Picture.Size = new System.Drawing.Size(76, 75);
      this.NokiaS60Picture.TabIndex = 169;
      // 
      // WordExcelHintLabel
      // 
      this.WordExcelHintLabel.AutoSize = true;
      this.WordExcelHintLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.WordExcelHintLabel.Location = new System.Drawing.Point(21, 1321);
      this.WordExcelHintLabel.Name = "lblWordExcel3";
      this.WordExcelHintLabel.Size = new System.Drawing.Size(313, 12);
      this.WordExcelHintLabel.TabIndex = 170;
      this.WordExcelHintLabel.Text = "Paste Picture into Word, Excel, if text editor paste won\'t work";
      // 
      // TipLabel
      // 
      this.TipLabel.AutoSize = true;
      this.TipLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.TipLabel.Location = new System.Drawing.Point(30, 1348);
      this.TipLabel.Name = "lblWord";
      this.TipLabel.Size = new System.Drawing.Size(244, 12);
      this.TipLabel.TabIndex = 171;
      this.TipLabel.Text = "Convert Picture to imagefile / floating picture first";
      // 
      // NokiaBrowserLabel
      // 
      this.NokiaBrowserLabel.AutoSize = true;
      this.NokiaBrowserLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.NokiaBrowserLabel.Location = new System.Drawing.Point(21, 1381);
      this.NokiaBrowserLabel.Name = "lblNokiaS";
      this.NokiaBrowserLabel.Size = new System.Drawing.Size(217, 24);
      this.NokiaBrowserLabel.TabIndex = 172;
      this.NokiaBrowserLabel.Text = "Can paste into Nokia Pop Browser";
      // 
      // OperaLinkLabel
      // 
      this.OperaLinkLabel.AutoSize = true;
      this.OperaLinkLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.OperaLinkLabel.Location = new System.Drawing.Point(23, 1420);
      this.OperaLinkLabel.Name = "lblMobile4";
      this.OperaLinkLabel.Size = new System.Drawing.Size(240, 36);
      this.OperaLinkLabel.TabIndex = 173;
      this.OperaLinkLabel.Text = "Retried Picture via Opera link could save image";
      // 
      // HeaderPanel
      // 
      this.HeaderPanel.Controls.Add(this.SizeLabel);
      this.HeaderPanel.Controls.Add(this.SizeValueLabel);
      this.HeaderPanel.Controls.Add(this.ShiftKeyLabel);
      this.HeaderPanel.Controls.Add(this.PressKeyLabel);
      this.HeaderPanel.Controls.Add(this.MainMenuLabel);
      this.HeaderPanel.Controls.Add(this.DismissHintLabel);
      this.HeaderPanel.Controls.Add(this.AppIconPicture);
      this.HeaderPanel.Location = new System.Drawing.Point(11, 12);
      this.HeaderPanel.Name = "HeaderPanel";
      this.HeaderPanel.Size = new System.Drawing.Size(444, 117);
      this.HeaderPanel.TabIndex = 174;
      // 
      // SizeLabel
      // 
      this.SizeLabel.AutoSize = true;
      this.SizeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.SizeLabel.Location = new System.Drawing.Point(231, 58);
      this.SizeLabel.Name = "label3";
      this.SizeLabel.Size = new System.Drawing.Size(69, 20);
      this.SizeLabel.TabIndex = 77;
      this.SizeLabel.Text = "label3";
      // 
      // SizeValueLabel
      // 
      this.SizeValueLabel.AutoSize = true;
      this.SizeValueLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.SizeValueLabel.Location = new System.Drawing.Point(231, 38);
      this.SizeValueLabel.Name = "label2";
      this.SizeValueLabel.Size = new System.Drawing.Size(110, 20);
      this.SizeValueLabel.TabIndex = 76;
      this.SizeValueLabel.Text = "label2";
      // 
      // ShiftKeyLabel
      // 
      this.ShiftKeyLabel.AutoSize = true;
      this.ShiftKeyLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.ShiftKeyLabel.Location = new System.Drawing.Point(103, 58);
      this.ShiftKeyLabel.Name = "label1";
      this.ShiftKeyLabel.Size = new System.Drawing.Size(74, 20);
      this.ShiftKeyLabel.TabIndex = 75;
      this.ShiftKeyLabel.Text = "Shift + ";
      // 
      // PressKeyLabel
      // 
      this.PressKeyLabel.AutoSize = true;
      this.PressKeyLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.PressKeyLabel.Location = new System.Drawing.Point(103, 38);
      this.PressKeyLabel.Name = "lblPressKeyTitle";
      this.PressKeyLabel.Size = new System.Drawing.Size(48, 20);
      this.PressKeyLabel.TabIndex = 74;
      this.PressKeyLabel.Text = "Press";
      // 
      // MainMenuLabel
      // 
      this.MainMenuLabel.AutoSize = true;
      this.MainMenuLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.MainMenuLabel.Location = new System.Drawing.Point(12, 9);
      this.MainMenuLabel.Name = "lblMainMenu";
      this.MainMenuLabel.Size = new System.Drawing.Size(155, 19);
      this.MainMenuLabel.TabIndex = 73;
      this.MainMenuLabel.Text = "To see Main Menu";
      // 
      // DismissHintLabel
      // 
      this.DismissHintLabel.AutoSize = true;
      this.DismissHintLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.DismissHintLabel.Location = new System.Drawing.Point(102, 89);
      this.DismissHintLabel.Name = "lblClick";
      this.DismissHintLabel.Size = new System.Drawing.Size(316, 12);
      this.DismissHintLabel.TabIndex = 72;
      this.DismissHintLabel.Text = "*Click at least 20 times / 4 different clips for this tip to undisplay";
      // 
      // AppIconPicture
      // 
      this.AppIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("PressAnyKeyMessage.Image")));
      this.AppIconPicture.Location = new System.Drawing.Point(21, 37);
      this.AppIconPicture.Name = "PressAnyKeyMessage";
      this.AppIconPicture.Size = new System.Drawing.Size(64, 64);
      this.AppIconPicture.TabIndex = 71;
      // 
      // ContentPanel
      // 
      this.ContentPanel.BackColor = System.Drawing.Color.White;
      this.ContentPanel.Controls.Add(this.PreviewPanel);
      this.ContentPanel.Controls.Add(this.PictureManagerLabel);
      this.ContentPanel.Controls.Add(this.ClipboardTipsTitleLabel);
      this.ContentPanel.Controls.Add(this.TipsTitleLabel);
      this.ContentPanel.Controls.Add(this.EpsonScanIconPicture);
      this.ContentPanel.Controls.Add(this.ClipboardTipsLabel);
      this.ContentPanel.Controls.Add(this.OperaLinkLabel);
      this.ContentPanel.Controls.Add(this.ClipboardTipsIconPicture);
      this.ContentPanel.Controls.Add(this.SubheadingLabel);
      this.ContentPanel.Controls.Add(this.NoteLabel);
      this.ContentPanel.Controls.Add(this.NokiaBrowserLabel);
      this.ContentPanel.Controls.Add(this.MicrosoftPastePicture);
      this.ContentPanel.Controls.Add(this.MicrosoftPasteMenuPicture);
      this.ContentPanel.Controls.Add(this.ScannerHintLabel);
      this.ContentPanel.Controls.Add(this.TipLabel);
      this.ContentPanel.Controls.Add(this.AttachmentTitleLabel);
      this.ContentPanel.Controls.Add(this.MicrosoftPasteMenuLabel);
      this.ContentPanel.Controls.Add(this.ScannerTitleLabel);
      this.ContentPanel.Controls.Add(this.WordExcelHintLabel);
      this.ContentPanel.Controls.Add(this.AttachmentHintLabel);
      this.ContentPanel.Controls.Add(this.ImageMagicIconHintLabel);
      this.ContentPanel.Controls.Add(this.PaintShortcutLabel);
      this.ContentPanel.Controls.Add(this.NokiaS60Picture);
      this.ContentPanel.Controls.Add(this.PaintIconHintLabel);
      this.ContentPanel.Controls.Add(this.MicrosoftPasteNotePicture);
      this.ContentPanel.Controls.Add(this.ConvertIconPicture);
      this.ContentPanel.Controls.Add(this.ScreenshotPicture);
      this.ContentPanel.Controls.Add(this.PaintEditPicture);
      this.ContentPanel.Controls.Add(this.NonMicrosoftEditorLabel);
      this.ContentPanel.Controls.Add(this.AttachmentPicture);
      this.ContentPanel.Controls.Add(this.NokiaS60Label);
      this.ContentPanel.Controls.Add(this.IntroLabel);
      this.ContentPanel.Controls.Add(this.ImageMagicIconPicture);
      this.ContentPanel.Controls.Add(this.ConvertHintLabel);
      this.ContentPanel.Controls.Add(this.WordExcelTitleLabel);
      this.ContentPanel.Controls.Add(this.ScannerPastePicture);
      this.ContentPanel.Controls.Add(this.PaintEditLabel);
      this.ContentPanel.Controls.Add(this.MobileTitleLabel);
      this.ContentPanel.Controls.Add(this.WordPicture);
      this.ContentPanel.Controls.Add(this.OtherEditorsLabel);
      this.ContentPanel.Controls.Add(this.AnyEditorTitleLabel);
      this.ContentPanel.Controls.Add(this.MobileHintLabel);
      this.ContentPanel.Controls.Add(this.MobilePastePicture);
      this.ContentPanel.Controls.Add(this.PictureManagerPicture);
      this.ContentPanel.Location = new System.Drawing.Point(11, 145);
      this.ContentPanel.Name = "ContentPanel";
      this.ContentPanel.Size = new System.Drawing.Size(444, 1900);
      this.ContentPanel.TabIndex = 175;
      // 
      // PreviewPanel
      // 
      this.PreviewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PreviewPanel.Controls.Add(this.OrLabel);
      this.PreviewPanel.Controls.Add(this.ImageMagicPicture);
      this.PreviewPanel.Controls.Add(this.PaintPicture);
      this.PreviewPanel.Controls.Add(this.ImageMagicCaptionLabel);
      this.PreviewPanel.Controls.Add(this.PaintCaptionLabel);
      this.PreviewPanel.Controls.Add(this.PreviewTextLabel);
      this.PreviewPanel.Location = new System.Drawing.Point(30, 699);
      this.PreviewPanel.Name = "PreviewPanel";
      this.PreviewPanel.Size = new System.Drawing.Size(395, 143);
      this.PreviewPanel.TabIndex = 179;
      // 
      // OrLabel
      // 
      this.OrLabel.AutoSize = true;
      this.OrLabel.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.OrLabel.Location = new System.Drawing.Point(217, 65);
      this.OrLabel.Name = "lblOrSign";
      this.OrLabel.Size = new System.Drawing.Size(26, 19);
      this.OrLabel.TabIndex = 179;
      this.OrLabel.Text = "or\r\n";
      // 
      // ImageMagicPicture
      // 
      this.ImageMagicPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblImageMagicEdit.Image")));
      this.ImageMagicPicture.Location = new System.Drawing.Point(259, 36);
      this.ImageMagicPicture.Name = "lblImageMagicEdit";
      this.ImageMagicPicture.Size = new System.Drawing.Size(76, 75);
      this.ImageMagicPicture.TabIndex = 178;
      // 
      // PaintPicture
      // 
      this.PaintPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPaintPic2.Image")));
      this.PaintPicture.Location = new System.Drawing.Point(24, 46);
      this.PaintPicture.Name = "lblPaintPic2";
      this.PaintPicture.Size = new System.Drawing.Size(172, 65);
      this.PaintPicture.TabIndex = 177;
      // 
      // ImageMagicCaptionLabel
      // 
      this.ImageMagicCaptionLabel.AutoSize = true;
      this.ImageMagicCaptionLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ImageMagicCaptionLabel.Location = new System.Drawing.Point(222, 120);
      this.ImageMagicCaptionLabel.Name = "lblImageMagicEdit";
      this.ImageMagicCaptionLabel.Size = new System.Drawing.Size(166, 12);
      this.ImageMagicCaptionLabel.TabIndex = 176;
      this.ImageMagicCaptionLabel.Text = "Edit Picture in ImageMagic Editor";
      // 
      // PaintCaptionLabel
      // 
      this.PaintCaptionLabel.AutoSize = true;
      this.PaintCaptionLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PaintCaptionLabel.Location = new System.Drawing.Point(24, 120);
      this.PaintCaptionLabel.Name = "lblPaintPic2";
      this.PaintCaptionLabel.Size = new System.Drawing.Size(160, 12);
      this.PaintCaptionLabel.TabIndex = 175;
      this.PaintCaptionLabel.Text = "Paste Picture directly into Paint";
      // 
      // PreviewTextLabel
      // 
      this.PreviewTextLabel.AutoSize = true;
      this.PreviewTextLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PreviewTextLabel.Location = new System.Drawing.Point(7, 13);
      this.PreviewTextLabel.Name = "lblPictureBox1";
      this.PreviewTextLabel.Size = new System.Drawing.Size(380, 24);
      this.PreviewTextLabel.TabIndex = 174;
      this.PreviewTextLabel.Text = "Click picture to continue, it will display 20 times for 4 difference picture";
      // 
      // ClipboardTipsTitleLabel
      // 
      this.ClipboardTipsTitleLabel.AutoSize = true;
      this.ClipboardTipsTitleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.ClipboardTipsTitleLabel.Location = new System.Drawing.Point(12, 9);
      this.ClipboardTipsTitleLabel.Name = "lblPictureBoxTitle";
      this.ClipboardTipsTitleLabel.Size = new System.Drawing.Size(103, 16);
      this.ClipboardTipsTitleLabel.TabIndex = 73;
      this.ClipboardTipsTitleLabel.Text = "Clipboard Tips";
      // 
      // ClipboardTipsLabel
      // 
      this.ClipboardTipsLabel.AutoSize = true;
      this.ClipboardTipsLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.ClipboardTipsLabel.Location = new System.Drawing.Point(101, 44);
      this.ClipboardTipsLabel.Name = "lblClipboardTips";
      this.ClipboardTipsLabel.Size = new System.Drawing.Size(275, 48);
      this.ClipboardTipsLabel.TabIndex = 72;
      this.ClipboardTipsLabel.Text = "You can paste this Image by:        Microsoft Paint        Microsoft Word / Excel / P" +
    "owerPoint        Microsoft Email Editor            Any Image Editor";
      // 
      // ClipboardTipsIconPicture
      // 
      this.ClipboardTipsIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("PressAnyKeyMessage.Image")));
      this.ClipboardTipsIconPicture.Location = new System.Drawing.Point(21, 44);
      this.ClipboardTipsIconPicture.Name = "PressAnyKeyMessage";
      this.ClipboardTipsIconPicture.Size = new System.Drawing.Size(64, 64);
      this.ClipboardTipsIconPicture.TabIndex = 71;
      // 
      // PasteHint
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(481, 1041);
      this.Controls.Add(this.ContentPanel);
      this.Controls.Add(this.HeaderPanel);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.MaximumSize = new System.Drawing.Size(497, 1080);
      this.MinimumSize = new System.Drawing.Size(497, 47);
      this.Name = "PasteHint";
      this.Tag = "PasteHint";
      this.Text = "PasteHint";
      this.HeaderPanel.ResumeLayout(false);
      this.HeaderPanel.PerformLayout();
      this.ContentPanel.ResumeLayout(false);
      this.ContentPanel.PerformLayout();
      this.PreviewPanel.ResumeLayout(false);
      this.PreviewPanel.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
