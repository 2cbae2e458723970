using System;
using System.Drawing;
using System.Windows.Forms;
namespace ClipPastePhoto {
  /// <summary>
  /// Tip window whose content panel is 1900 pixels tall inside a 1041-pixel client area, so
  /// AutoScroll on the form provides the vertical scrolling.
  /// </summary>
  public class PasteHint : Form {

    private System.ComponentModel.IContainer components;
    internal Label PasteTitleLabel;
    internal Label PasteStatusLabel;
    /// <summary>
    /// Picture entries are Labels that show an Image from the form's resources rather than
    /// PictureBox controls.
    /// </summary>
    internal Label FirstIconPicture;
    private Label IntroLabel;
    private Label SecondIconPicture;
    internal Label ClipboardLabel;
    internal Label ThirdIconPicture;
    internal Label FooterLabel;
    internal Label StepThreeLabel;
    internal Label FourthIconPicture;
    internal Label StepFourLabel;
    internal Label FifthIconPicture;
    internal Label DescriptionLabelA;
    internal Label DescriptionLabelB;
    internal Label SixthIconPicture;
    internal Label SubheadingLabel;
    internal Label InfoIconPicture;
    internal Label VersionLabel;
    private Label ScannerTitleLabel;
    private Label ScannerHintLabel;
    internal Label NoteLabel;
    internal Label ShareIconPicture;
    private Label AttachmentTitleLabel;
    private Label AttachmentHintLabel;
    internal Label WarningLabel;
    private Label ConvertIconPicture;
    internal Label PhoneIconPicture;
    internal Label LinkLabel;
    private Label MobileTitleLabel;
    private Label MobileHintLabel;
    internal Label TabletIconPicture;
    internal Label LaptopIconPicture;
    internal Label OptionLabel;
    internal Label SummaryLabel;
    internal Label ScreenshotPicture;
    internal Label CaptionIconPicture;
    internal Label FeatureLabel;
    internal Label TipLabel;
    internal Label ErrorLabel;
    internal Label ContactLabel;
    private Panel HeaderPanel;
    internal Label SizeLabel;
    internal Label SizeValueLabel;
    private Label ShiftKeyLabel;
    private Label PressKeyLabel;
    private Label MainMenuLabel;
    internal Label AppSubtitleLabel;
    internal Label AppIconPicture;
    private Panel ContentPanel;
    private Label ClipboardTipsTitleLabel;
    internal Label DescriptionLabelC;
    internal Label HeaderIconPicture;
    internal Label PreviewImagePicture;
    internal Label PreviewFramePicture;
    internal Label PreviewFooterLabel;
    internal Label PreviewHeaderLabel;
    internal Label PreviewTextLabel;
    private Panel PreviewPanel;
    private Label OrLabel;
    /// <summary>
    /// Everything is built in InitializeComponent, so the controls exist as soon as the constructor
    /// returns.
    /// </summary>
    public PasteHint() {
      this.InitializeComponent();
    }
    /// <summary>
    /// The components container is released only when disposing is true, and never during
    /// finalization.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null))
        this.components.Dispose();
      base.Dispose(disposing);
    }
    /// <summary>
    /// Images are looked up by resource keys such as "lblPaintPic3.Image", so renaming a key here
    /// without the resource file breaks loading.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof (PasteHint)));
      this.PasteTitleLabel = new Label();
      this.PasteStatusLabel = new Label();
      this.FirstIconPicture = new Label();
      this.IntroLabel = new Label();
      this.SecondIconPicture = new Label();
      this.ClipboardLabel = new Label();
      this.ThirdIconPicture = new Label();
      this.FooterLabel = new Label();
      this.StepThreeLabel = new Label();
      this.FourthIconPicture = new Label();
      this.StepFourLabel = new Label();
      this.FifthIconPicture = new Label();
      this.DescriptionLabelA = new Label();
      this.DescriptionLabelB = new Label();
      this.SixthIconPicture = new Label();
      this.SubheadingLabel = new Label();
      this.InfoIconPicture = new Label();
      this.VersionLabel = new Label();
      this.ScannerTitleLabel = new Label();
      this.ScannerHintLabel = new Label();
      this.NoteLabel = new Label();
      this.ShareIconPicture = new Label();
      this.AttachmentTitleLabel = new Label();
      this.AttachmentHintLabel = new Label();
      this.WarningLabel = new Label();
      this.ConvertIconPicture = new Label();
      this.PhoneIconPicture = new Label();
      this.LinkLabel = new Label();
      this.MobileTitleLabel = new Label();
      this.MobileHintLabel = new Label();
      this.TabletIconPicture = new Label();
      this.LaptopIconPicture = new Label();
      this.OptionLabel = new Label();
      this.SummaryLabel = new Label();
      this.ScreenshotPicture = new Label();
      this.CaptionIconPicture = new Label();
      this.FeatureLabel = new Label();
      this.TipLabel = new Label();
      this.ErrorLabel = new Label();
      this.ContactLabel = new Label();
      this.HeaderPanel = new Panel();
      this.SizeLabel = new Label();
      this.SizeValueLabel = new Label();
      this.ShiftKeyLabel = new Label();
      this.PressKeyLabel = new Label();
      this.MainMenuLabel = new Label();
      this.AppSubtitleLabel = new Label();
      this.AppIconPicture = new Label();
      this.ContentPanel = new Panel();
      this.PreviewPanel = new Panel();
      this.OrLabel = new Label();
      this.PreviewImagePicture = new Label();
      this.PreviewFramePicture = new Label();
      this.PreviewFooterLabel = new Label();
      this.PreviewHeaderLabel = new Label();
      this.PreviewTextLabel = new Label();
      this.ClipboardTipsTitleLabel = new Label();
      this.DescriptionLabelC = new Label();
      this.HeaderIconPicture = new Label();
      this.HeaderPanel.SuspendLayout();
      this.ContentPanel.SuspendLayout();
      this.PreviewPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // PasteTitleLabel
      // 
      this.PasteTitleLabel.AutoSize = true;
      this.PasteTitleLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PasteTitleLabel.Location = new System.Drawing.Point(42, 1542);
      this.PasteTitleLabel.Name = "lblDrawPaste33";
      this.PasteTitleLabel.Size = new System.Drawing.Size(268, 36);
      this.PasteTitleLabel.TabIndex = 151;
      this.PasteTitleLabel.Text = "In Paint, use shortcut Ctrl+V to paste";
      // 
      // PasteStatusLabel
      // 
      this.PasteStatusLabel.AutoSize = true;
      this.PasteStatusLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PasteStatusLabel.Location = new System.Drawing.Point(23, 1601);
      this.PasteStatusLabel.Name = "lblPaintIcon1";
      this.PasteStatusLabel.Size = new System.Drawing.Size(229, 12);
      this.PasteStatusLabel.TabIndex = 150;
      this.PasteStatusLabel.Text = "Paint icon is in Windows\'s Accessories folder or Apps";
      // 
      // FirstIconPicture
      // 
      this.FirstIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPaintPic3.Image")));
      this.FirstIconPicture.Location = new System.Drawing.Point(28, 902);
      this.FirstIconPicture.Name = "lblPaintPic3";
      this.FirstIconPicture.Size = new System.Drawing.Size(76, 75);
      this.FirstIconPicture.TabIndex = 149;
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
      // SecondIconPicture
      // 
      this.SecondIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPastehere2.Image")));
      this.SecondIconPicture.Location = new System.Drawing.Point(31, 233);
      this.SecondIconPicture.Name = "lblPastehere2";
      this.SecondIconPicture.Size = new System.Drawing.Size(85, 75);
      this.SecondIconPicture.TabIndex = 147;
      // 
      // ClipboardLabel
      // 
      this.ClipboardLabel.AutoSize = true;
      this.ClipboardLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ClipboardLabel.Location = new System.Drawing.Point(253, 598);
      this.ClipboardLabel.Name = "lblImageMagicEditor22";
      this.ClipboardLabel.Size = new System.Drawing.Size(175, 84);
      this.ClipboardLabel.TabIndex = 146;
      this.ClipboardLabel.Text = "Can be edited by Photoshop, Microsoft ImageMagic Editor and all other image softwares";
      // 
      // ThirdIconPicture
      // 
      this.ThirdIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPictureMagic2.Image")));
      this.ThirdIconPicture.Location = new System.Drawing.Point(33, 1761);
      this.ThirdIconPicture.Name = "lblPictureMagic2";
      this.ThirdIconPicture.Size = new System.Drawing.Size(175, 118);
      this.ThirdIconPicture.TabIndex = 145;
      // 
      // FooterLabel
      // 
      this.FooterLabel.AutoSize = true;
      this.FooterLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.FooterLabel.Location = new System.Drawing.Point(23, 1736);
      this.FooterLabel.Name = "lblPictureMagicEditor4";
      this.FooterLabel.Size = new System.Drawing.Size(169, 12);
      this.FooterLabel.TabIndex = 143;
      this.FooterLabel.Text = "Edit Image with any Image editor";
      // 
      // StepThreeLabel
      // 
      this.StepThreeLabel.AutoSize = true;
      this.StepThreeLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.StepThreeLabel.Location = new System.Drawing.Point(197, 902);
      this.StepThreeLabel.Name = "lblPaint18";
      this.StepThreeLabel.Size = new System.Drawing.Size(182, 60);
      this.StepThreeLabel.TabIndex = 142;
      this.StepThreeLabel.Text = "Can paste into  Paint  and edit size in Paint";
      // 
      // FourthIconPicture
      // 
      this.FourthIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblImageMagic2.Image")));
      this.FourthIconPicture.Location = new System.Drawing.Point(28, 598);
      this.FourthIconPicture.Name = "lblImageMagic2";
      this.FourthIconPicture.Size = new System.Drawing.Size(219, 89);
      this.FourthIconPicture.TabIndex = 141;
      // 
      // StepFourLabel
      // 
      this.StepFourLabel.AutoSize = true;
      this.StepFourLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.StepFourLabel.Location = new System.Drawing.Point(21, 856);
      this.StepFourLabel.Name = "lblPaint14";
      this.StepFourLabel.Size = new System.Drawing.Size(238, 24);
      this.StepFourLabel.TabIndex = 140;
      this.StepFourLabel.Text = "Paste into Non-Microsoft editor like Photoshop";
      // 
      // FifthIconPicture
      // 
      this.FifthIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPastehere1.Image")));
      this.FifthIconPicture.Location = new System.Drawing.Point(31, 453);
      this.FifthIconPicture.Name = "lblPastehere1";
      this.FifthIconPicture.Size = new System.Drawing.Size(125, 95);
      this.FifthIconPicture.TabIndex = 139;
      // 
      // DescriptionLabelA
      // 
      this.DescriptionLabelA.AutoSize = true;
      this.DescriptionLabelA.BackColor = System.Drawing.SystemColors.HighlightText;
      this.DescriptionLabelA.Location = new System.Drawing.Point(21, 570);
      this.DescriptionLabelA.Name = "lblImageMagicIcon1";
      this.DescriptionLabelA.Size = new System.Drawing.Size(229, 12);
      this.DescriptionLabelA.TabIndex = 138;
      this.DescriptionLabelA.Text = "ImageMagic icon seaches *magic* in Windows\'s Apps";
      // 
      // DescriptionLabelB
      // 
      this.DescriptionLabelB.AutoSize = true;
      this.DescriptionLabelB.BackColor = System.Drawing.SystemColors.HighlightText;
      this.DescriptionLabelB.Location = new System.Drawing.Point(165, 366);
      this.DescriptionLabelB.Name = "lblMicrosoftPaste2";
      this.DescriptionLabelB.Size = new System.Drawing.Size(155, 36);
      this.DescriptionLabelB.TabIndex = 137;
      this.DescriptionLabelB.Text = "Right-click > Paste in Microsoft ImageEditor";
      // 
      // SixthIconPicture
      // 
      this.SixthIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblMicrosoftPaste2.Image")));
      this.SixthIconPicture.Location = new System.Drawing.Point(31, 354);
      this.SixthIconPicture.Name = "lblMicrosoftPaste2";
      this.SixthIconPicture.Size = new System.Drawing.Size(128, 87);
      this.SixthIconPicture.TabIndex = 136;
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
      // InfoIconPicture
      // 
      this.InfoIconPicture.BackColor = System.Drawing.SystemColors.Info;
      this.InfoIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblEpsonScanIcon.Image")));
      this.InfoIconPicture.Location = new System.Drawing.Point(128, 230);
      this.InfoIconPicture.Name = "lblEpsonScanIcon";
      this.InfoIconPicture.Size = new System.Drawing.Size(48, 48);
      this.InfoIconPicture.TabIndex = 132;
      // 
      // VersionLabel
      // 
      this.VersionLabel.AutoSize = true;
      this.VersionLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.VersionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.VersionLabel.Location = new System.Drawing.Point(12, 125);
      this.VersionLabel.Name = "lblPastedPicTips";
      this.VersionLabel.Size = new System.Drawing.Size(40, 16);
      this.VersionLabel.TabIndex = 131;
      this.VersionLabel.Text = "Tips";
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
      // ShareIconPicture
      // 
      this.ShareIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblMicrosoftPaste3.Image")));
      this.ShareIconPicture.Location = new System.Drawing.Point(115, 902);
      this.ShareIconPicture.Name = "lblMicrosoftPaste3";
      this.ShareIconPicture.Size = new System.Drawing.Size(76, 75);
      this.ShareIconPicture.TabIndex = 155;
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
      // WarningLabel
      // 
      this.WarningLabel.AutoSize = true;
      this.WarningLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.WarningLabel.Location = new System.Drawing.Point(214, 1776);
      this.WarningLabel.Name = "lblPictureMagicEditor5";
      this.WarningLabel.Size = new System.Drawing.Size(162, 48);
      this.WarningLabel.TabIndex = 158;
      this.WarningLabel.Text = "Edit Image with  Microsoft Picture Manager";
      // 
      // ConvertIconPicture
      // 
      this.ConvertIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblShare2.Image")));
      this.ConvertIconPicture.Location = new System.Drawing.Point(123, 1641);
      this.ConvertIconPicture.Name = "lblShare2";
      this.ConvertIconPicture.Size = new System.Drawing.Size(76, 75);
      this.ConvertIconPicture.TabIndex = 159;
      // 
      // PhoneIconPicture
      // 
      this.PhoneIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblAttachment3.Image")));
      this.PhoneIconPicture.Location = new System.Drawing.Point(33, 1641);
      this.PhoneIconPicture.Name = "lblAttachment3";
      this.PhoneIconPicture.Size = new System.Drawing.Size(76, 75);
      this.PhoneIconPicture.TabIndex = 160;
      // 
      // LinkLabel
      // 
      this.LinkLabel.AutoSize = true;
      this.LinkLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.LinkLabel.Location = new System.Drawing.Point(208, 1650);
      this.LinkLabel.Name = "lblConvert2";
      this.LinkLabel.Size = new System.Drawing.Size(173, 36);
      this.LinkLabel.TabIndex = 161;
      this.LinkLabel.Text = "Use Email\'s Convert / Insert / Annotate";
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
      // TabletIconPicture
      // 
      this.TabletIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPasteFromPict.Image")));
      this.TabletIconPicture.Location = new System.Drawing.Point(31, 1061);
      this.TabletIconPicture.Name = "lblPasteFromPict";
      this.TabletIconPicture.Size = new System.Drawing.Size(76, 69);
      this.TabletIconPicture.TabIndex = 164;
      // 
      // LaptopIconPicture
      // 
      this.LaptopIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblWordPic1.Image")));
      this.LaptopIconPicture.Location = new System.Drawing.Point(338, 1381);
      this.LaptopIconPicture.Name = "lblWordPic1";
      this.LaptopIconPicture.Size = new System.Drawing.Size(89, 84);
      this.LaptopIconPicture.TabIndex = 165;
      // 
      // OptionLabel
      // 
      this.OptionLabel.AutoSize = true;
      this.OptionLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.OptionLabel.Location = new System.Drawing.Point(21, 1142);
      this.OptionLabel.Name = "lblWordPic";
      this.OptionLabel.Size = new System.Drawing.Size(107, 12);
      this.OptionLabel.TabIndex = 166;
      this.OptionLabel.Text = "Paste into Word, Excel";
      // 
      // SummaryLabel
      // 
      this.SummaryLabel.AutoSize = true;
      this.SummaryLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.SummaryLabel.Location = new System.Drawing.Point(28, 1253);
      this.SummaryLabel.Name = "lblPasteNokiaS60";
      this.SummaryLabel.Size = new System.Drawing.Size(104, 36);
      this.SummaryLabel.TabIndex = 167;
      this.SummaryLabel.Text = "Paste into Nokia S60";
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
      // CaptionIconPicture
      // 
      this.CaptionIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("lblNokiaS60.Image")));
      this.CaptionIconPicture.Location = new System.Drawing.Point(31, 1166);
      this.CaptionIconPicture.Name = "lblNokiaS60";
      this.CaptionIconPicture.Size = new System.Drawing.Size(76, 75);
      this.CaptionIconPicture.TabIndex = 169;
      // 
      // FeatureLabel
      // 
      this.FeatureLabel.AutoSize = true;
      this.FeatureLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.FeatureLabel.Location = new System.Drawing.Point(21, 1321);
      this.FeatureLabel.Name = "lblWordExcel3";
      this.FeatureLabel.Size = new System.Drawing.Size(313, 12);
      this.FeatureLabel.TabIndex = 170;
      this.FeatureLabel.Text = "Paste Picture into Word, Excel, if text editor paste won\'t work";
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
      // ErrorLabel
      // 
      this.ErrorLabel.AutoSize = true;
      this.ErrorLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ErrorLabel.Location = new System.Drawing.Point(21, 1381);
      this.ErrorLabel.Name = "lblNokiaS";
      this.ErrorLabel.Size = new System.Drawing.Size(217, 24);
      this.ErrorLabel.TabIndex = 172;
      this.ErrorLabel.Text = "Can paste into Nokia Pop Browser";
      // 
      // ContactLabel
      // 
      this.ContactLabel.AutoSize = true;
      this.ContactLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.ContactLabel.Location = new System.Drawing.Point(23, 1420);
      this.ContactLabel.Name = "lblMobile4";
      this.ContactLabel.Size = new System.Drawing.Size(240, 36);
      this.ContactLabel.TabIndex = 173;
      this.ContactLabel.Text = "Retried Picture via Opera link could save image";
      // 
      // HeaderPanel
      // 
      this.HeaderPanel.Controls.Add(this.SizeLabel);
      this.HeaderPanel.Controls.Add(this.SizeValueLabel);
      this.HeaderPanel.Controls.Add(this.ShiftKeyLabel);
      this.HeaderPanel.Controls.Add(this.PressKeyLabel);
      this.HeaderPanel.Controls.Add(this.MainMenuLabel);
      this.HeaderPanel.Controls.Add(this.AppSubtitleLabel);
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
      // AppSubtitleLabel
      // 
      this.AppSubtitleLabel.AutoSize = true;
      this.AppSubtitleLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.AppSubtitleLabel.Location = new System.Drawing.Point(102, 89);
      this.AppSubtitleLabel.Name = "lblClick";
      this.AppSubtitleLabel.Size = new System.Drawing.Size(316, 12);
      this.AppSubtitleLabel.TabIndex = 72;
      this.AppSubtitleLabel.Text = "*Click at least 20 times / 4 different clips for this tip to undisplay";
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
      this.ContentPanel.Controls.Add(this.WarningLabel);
      this.ContentPanel.Controls.Add(this.ClipboardTipsTitleLabel);
      this.ContentPanel.Controls.Add(this.VersionLabel);
      this.ContentPanel.Controls.Add(this.InfoIconPicture);
      this.ContentPanel.Controls.Add(this.DescriptionLabelC);
      this.ContentPanel.Controls.Add(this.ContactLabel);
      this.ContentPanel.Controls.Add(this.HeaderIconPicture);
      this.ContentPanel.Controls.Add(this.SubheadingLabel);
      this.ContentPanel.Controls.Add(this.NoteLabel);
      this.ContentPanel.Controls.Add(this.ErrorLabel);
      this.ContentPanel.Controls.Add(this.ShareIconPicture);
      this.ContentPanel.Controls.Add(this.SixthIconPicture);
      this.ContentPanel.Controls.Add(this.ScannerHintLabel);
      this.ContentPanel.Controls.Add(this.TipLabel);
      this.ContentPanel.Controls.Add(this.AttachmentTitleLabel);
      this.ContentPanel.Controls.Add(this.DescriptionLabelB);
      this.ContentPanel.Controls.Add(this.ScannerTitleLabel);
      this.ContentPanel.Controls.Add(this.FeatureLabel);
      this.ContentPanel.Controls.Add(this.AttachmentHintLabel);
      this.ContentPanel.Controls.Add(this.DescriptionLabelA);
      this.ContentPanel.Controls.Add(this.PasteTitleLabel);
      this.ContentPanel.Controls.Add(this.CaptionIconPicture);
      this.ContentPanel.Controls.Add(this.PasteStatusLabel);
      this.ContentPanel.Controls.Add(this.FifthIconPicture);
      this.ContentPanel.Controls.Add(this.ConvertIconPicture);
      this.ContentPanel.Controls.Add(this.ScreenshotPicture);
      this.ContentPanel.Controls.Add(this.FirstIconPicture);
      this.ContentPanel.Controls.Add(this.StepFourLabel);
      this.ContentPanel.Controls.Add(this.PhoneIconPicture);
      this.ContentPanel.Controls.Add(this.SummaryLabel);
      this.ContentPanel.Controls.Add(this.IntroLabel);
      this.ContentPanel.Controls.Add(this.FourthIconPicture);
      this.ContentPanel.Controls.Add(this.LinkLabel);
      this.ContentPanel.Controls.Add(this.OptionLabel);
      this.ContentPanel.Controls.Add(this.SecondIconPicture);
      this.ContentPanel.Controls.Add(this.StepThreeLabel);
      this.ContentPanel.Controls.Add(this.MobileTitleLabel);
      this.ContentPanel.Controls.Add(this.LaptopIconPicture);
      this.ContentPanel.Controls.Add(this.ClipboardLabel);
      this.ContentPanel.Controls.Add(this.FooterLabel);
      this.ContentPanel.Controls.Add(this.MobileHintLabel);
      this.ContentPanel.Controls.Add(this.TabletIconPicture);
      this.ContentPanel.Controls.Add(this.ThirdIconPicture);
      this.ContentPanel.Location = new System.Drawing.Point(11, 145);
      this.ContentPanel.Name = "ContentPanel";
      this.ContentPanel.Size = new System.Drawing.Size(444, 1900);
      this.ContentPanel.TabIndex = 175;
      // 
      // PreviewPanel
      // 
      this.PreviewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PreviewPanel.Controls.Add(this.OrLabel);
      this.PreviewPanel.Controls.Add(this.PreviewImagePicture);
      this.PreviewPanel.Controls.Add(this.PreviewFramePicture);
      this.PreviewPanel.Controls.Add(this.PreviewFooterLabel);
      this.PreviewPanel.Controls.Add(this.PreviewHeaderLabel);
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
      // PreviewImagePicture
      // 
      this.PreviewImagePicture.Image = ((System.Drawing.Image)(resources.GetObject("lblImageMagicEdit.Image")));
      this.PreviewImagePicture.Location = new System.Drawing.Point(259, 36);
      this.PreviewImagePicture.Name = "lblImageMagicEdit";
      this.PreviewImagePicture.Size = new System.Drawing.Size(76, 75);
      this.PreviewImagePicture.TabIndex = 178;
      // 
      // PreviewFramePicture
      // 
      this.PreviewFramePicture.Image = ((System.Drawing.Image)(resources.GetObject("lblPaintPic2.Image")));
      this.PreviewFramePicture.Location = new System.Drawing.Point(24, 46);
      this.PreviewFramePicture.Name = "lblPaintPic2";
      this.PreviewFramePicture.Size = new System.Drawing.Size(172, 65);
      this.PreviewFramePicture.TabIndex = 177;
      // 
      // PreviewFooterLabel
      // 
      this.PreviewFooterLabel.AutoSize = true;
      this.PreviewFooterLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PreviewFooterLabel.Location = new System.Drawing.Point(222, 120);
      this.PreviewFooterLabel.Name = "lblImageMagicEdit";
      this.PreviewFooterLabel.Size = new System.Drawing.Size(166, 12);
      this.PreviewFooterLabel.TabIndex = 176;
      this.PreviewFooterLabel.Text = "Edit Picture in ImageMagic Editor";
      // 
      // PreviewHeaderLabel
      // 
      this.PreviewHeaderLabel.AutoSize = true;
      this.PreviewHeaderLabel.BackColor = System.Drawing.SystemColors.HighlightText;
      this.PreviewHeaderLabel.Location = new System.Drawing.Point(24, 120);
      this.PreviewHeaderLabel.Name = "lblPaintPic2";
      this.PreviewHeaderLabel.Size = new System.Drawing.Size(160, 12);
      this.PreviewHeaderLabel.TabIndex = 175;
      this.PreviewHeaderLabel.Text = "Paste Picture directly into Paint";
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
      // DescriptionLabelC
      // 
      this.DescriptionLabelC.AutoSize = true;
      this.DescriptionLabelC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.DescriptionLabelC.Location = new System.Drawing.Point(101, 44);
      this.DescriptionLabelC.Name = "lblClipboardTips";
      this.DescriptionLabelC.Size = new System.Drawing.Size(275, 48);
      this.DescriptionLabelC.TabIndex = 72;
      this.DescriptionLabelC.Text = "You can paste this Image by:        Microsoft Paint        Microsoft Word / Excel / P" +
    "owerPoint        Microsoft Email Editor            Any Image Editor";
      // 
      // HeaderIconPicture
      // 
      this.HeaderIconPicture.Image = ((System.Drawing.Image)(resources.GetObject("PressAnyKeyMessage.Image")));
      this.HeaderIconPicture.Location = new System.Drawing.Point(21, 44);
      this.HeaderIconPicture.Name = "PressAnyKeyMessage";
      this.HeaderIconPicture.Size = new System.Drawing.Size(64, 64);
      this.HeaderIconPicture.TabIndex = 71;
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
