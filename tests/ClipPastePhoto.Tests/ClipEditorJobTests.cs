/*
 * Tests FormClip on small generated pictures, mostly through Clip.Run, which opens the editor on
 * the UI thread, closes any modal box that appears and fails the test if one did. Each test works
 * radios, check boxes and numeric boxes, clicks labels and icons by reflection, and sends mouse
 * events in picture pixels. It then checks pixel colors and alpha values on the edit picture, the
 * original picture or both. The last test opens FormPaste itself to check that the finished
 * picture comes back there, that the clip window's bounds reach FormPaste's static fields and that
 * the mouse hook is released.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using StringTables;
using Xunit;
using static ClipPastePhoto.Tests.Clip;

namespace ClipPastePhoto.Tests
{
    /// <summary>One test per clip-editor job, driving FormClip through its own controls.</summary>
    public class ClipEditorJobTests
    {
        /// <summary>
        /// Opaque black and white as plain ARGB values; assertions compare them through ToArgb.
        /// </summary>
        private static readonly Color Black = Color.FromArgb(0, 0, 0), White = Color.FromArgb(255, 255, 255);

        [Fact]
        public void ScaleRadiosBinarizeTheirPartAndFullColorShowsTheOriginal()
        {
            // Gray values: red 76, teal 137.
            Color red = Color.FromArgb(255, 0, 0), teal = Color.FromArgb(0, 200, 180);
            Run(Halves(red, teal), clip =>
            {
                // The starting threshold lies above red's gray of 76 and at most teal's 137, so
                // red shows black and teal white: a gray at or above the threshold turns white.
                Assert.InRange(clip.thresholdTrackBar.Value, 77, 137);
                AssertHalves(clip.editPicture, Black, White);
                // Each scale binarizes its part per channel. With the color radio, teal (0, 200,
                // 180) becomes (0, 255, 255); with the red radio, teal's red channel of 0 gives
                // black.
                var cases = new[]
                {
                    new { Radio = "colorRadio", Left = red, Right = Color.FromArgb(0, 255, 255) },
                    new { Radio = "redRadio", Left = red, Right = Black },
                    new { Radio = "greenRadio", Left = Black, Right = Color.FromArgb(0, 255, 0) },
                    new { Radio = "blueRadio", Left = Black, Right = Color.FromArgb(0, 0, 255) },
                    new { Radio = "grayRadio", Left = Black, Right = White },
                };
                foreach (var c in cases)
                {
                    // From the second case on, full color is still checked from the case before,
                    // so this shows that picking a radio switches back to its scale.
                    Get<RadioButton>(clip, c.Radio).Checked = true;
                    AssertHalves(clip.editPicture, c.Left, c.Right);
                    // Full color shows the original colors whatever radio is set, and the
                    // threshold panel is disabled meanwhile.
                    Get<CheckBox>(clip, "fullColorCheck").Checked = true;
                    AssertHalves(clip.editPicture, red, teal);
                    Assert.False(clip.thresholdPanel.Enabled);
                }
            });
        }

        [Fact]
        public void ThresholdFollowsTrackBarButtonsAndStepsWithItsLabel()
        {
            Run(Halves(Color.FromArgb(120, 120, 120), Color.FromArgb(200, 200, 200)), clip =>
            {
                var bar = clip.thresholdTrackBar;
                var label = Get<Label>(clip, "labelThValue");
                // At 121 the left gray of 120 is below the threshold and turns black, while 200
                // turns white.
                bar.Value = 121;
                Assert.Equal("121", label.Text);
                AssertHalves(clip.editPicture, Black, White);
                // At 120 the left gray equals the threshold and turns white too, since equal
                // counts as above.
                clip.thresholdDownButton.PerformClick();
                Assert.Equal("120", label.Text);
                AssertHalves(clip.editPicture, White, White);
                clip.thresholdUpButton.PerformClick();
                AssertHalves(clip.editPicture, Black, White);

                // The step buttons go to the previous or next multiple of 5.
                bar.Value = 37;
                clip.thresholdPrevStepButton.PerformClick();
                Assert.Equal(35, bar.Value);
                // From an exact multiple, 35, the step goes down to 30 rather than staying.
                clip.thresholdPrevStepButton.PerformClick();
                Assert.Equal(30, bar.Value);
                bar.Value = 37;
                clip.thresholdNextStepButton.PerformClick();
                Assert.Equal(40, bar.Value);
                // From 253 the next multiple is 255, the top, where 200 falls below the threshold
                // and both halves turn black.
                bar.Value = 253;
                clip.thresholdNextStepButton.PerformClick();
                Assert.Equal("255", label.Text);
                AssertHalves(clip.editPicture, Black, Black);
            });
        }

        [Fact]
        public void SameColorBrushPicksAColorThenClearsOnlyThatColor()
        {
            // Black left of x 30, white up to x 50 and transparent after, so a pick can land on a
            // transparent pixel.
            Run(Picture(60, 40, (x, y) => x < 30 ? Black : x < 50 ? White : Color.Transparent), clip =>
            {
                var hint = Get<Label>(clip, "brushHintLabel");
                Click(clip, "sameColorIcon");
                // A pick on the transparent part is refused, with the error text in red.
                Mouse(clip, "Down", 55, 20);
                Assert.Equal(StringTable.Trans2OrgErrorText(), hint.Text);
                Assert.Equal(Color.Red, hint.ForeColor);
                // A pick on black succeeds and sets the color the brush clears.
                Mouse(clip, "Down", 10, 20);
                Assert.Equal(StringTable.Trans2OrgSuccessText(), hint.Text);

                // With the box at 50, the stroked black pixel at x 25 ends with alpha 50, while
                // white at 35 and black at 5, out of reach, keep 255.
                Get<NumericUpDown>(clip, "probabilityNud").Value = 50;
                Stroke(clip, 25, 20, 26, 20);
                Assert.Equal(50, Pixel(clip.editPicture, 25, 20).A);
                Assert.Equal(255, Pixel(clip.editPicture, 35, 20).A);
                Assert.Equal(255, Pixel(clip.editPicture, 5, 20).A);
            });
        }

        [Fact]
        public void EraserClearsUnderTheBrushAndItsPickerKeepsThePickedColor()
        {
            Run(Picture(60, 80, (x, y) => x < 30 ? Black : White), clip =>
            {
                Click(clip, "eraserIcon");
                Stroke(clip, 25, 15, 26, 15);
                // The stroke at x 25 lowers x 25 and, across the color edge, x 35 to alpha 1,
                // while x 5 stays opaque.
                Assert.Equal(new[] { 255, 1, 1 }, new[] { 5, 25, 35 }.Select(x => (int)Pixel(clip.editPicture, x, 15).A));

                // With the picker on, the press at (10, 60) picks black, and the later stroke
                // clears white at x 35 but keeps black at x 25.
                Get<CheckBox>(clip, "colorPickerCheck").Checked = true;
                Mouse(clip, "Down", 10, 60);
                Get<NumericUpDown>(clip, "colorRangeNud").Value = 30;
                // The range is stored in FormPaste's static field at once.
                Assert.Equal(30, FormPaste.InitColRange);
                Stroke(clip, 25, 60, 26, 60);
                Assert.Equal(new[] { 255, 255, 1 }, new[] { 5, 25, 35 }.Select(x => (int)Pixel(clip.editPicture, x, 60).A));
            });
        }

        [Fact]
        public void RestoreBrushMakesTranslucentPixelsOpaqueOnBothPictures()
        {
            // Pixel (0, 0) is fully transparent, x below 20 is opaque black and the rest is black
            // at alpha 100.
            Run(Picture(60, 40, (x, y) => x + y == 0 ? Color.Transparent : Color.FromArgb(x < 20 ? 255 : 100, 0, 0, 0)), clip =>
            {
                Click(clip, "restoreIcon");
                Stroke(clip, 30, 20, 31, 20);
                // The restore stroke is checked on both the edit and the original picture.
                foreach (var picture in new[] { clip.editPicture, clip.originalPicture })
                {
                    Assert.Equal(255, Pixel(picture, 30, 20).A);
                    Assert.Equal(100, Pixel(picture, 50, 20).A);
                    Assert.Equal(0, Pixel(picture, 0, 0).A);
                }
            });
        }

        [Fact]
        public void OutlineIsSlimmedAndCombinedWithTheAlphaBoxThenUndone()
        {
            // A red and white card on a transparent 5 px frame; the outline follows the color edge.
            var card = Picture(60, 40, (x, y) => x < 5 || y < 5 || x > 54 || y > 34 ? Color.Transparent : x < 30 ? Color.Red : White);
            Run(card, clip =>
            {
                Click(clip, "borderIcon");
                // The border tool is dragged down the red and white edge at x 30, from y 8 to 32.
                DragDown(clip, 30, 8, 32);
                var row = new[] { 5, 6, 28, 29, 30, 31 };
                // Columns 29 and 30, on the edge, drop to alpha 1, while 5, 6, 28 and 31 stay
                // opaque.
                Assert.Equal(new[] { 255, 255, 255, 1, 1, 255 }, row.Select(x => (int)Pixel(clip.editPicture, x, 20).A));

                Get<NumericUpDown>(clip, "alphaNud").Value = 64;
                // Combining with the alpha box at 64 sets the card's edge pixels next to the
                // frame, such as x 5 and (20, 5), to alpha 64, and brings the outline columns back
                // to 255.
                Click(clip, "combineLabel");
                Assert.Equal(new[] { 64, 255, 255, 255, 255, 255 }, row.Select(x => (int)Pixel(clip.editPicture, x, 20).A));
                Assert.Equal(64, Pixel(clip.editPicture, 20, 5).A);

                // Undoing the combine brings back the outline result, and the undo label is then
                // disabled.
                Click(clip, "combineCheckLabel");
                Assert.Equal(new[] { 255, 255, 255, 1, 1, 255 }, row.Select(x => (int)Pixel(clip.editPicture, x, 20).A));
                Assert.False(Get<Control>(clip, "combineCheckLabel").Enabled);
            }, fullColor: true);
        }

        [Fact]
        public void BinarizeShowsTheShapeInBlackAndItsUndoBringsTheColorsBack()
        {
            Run(Halves(Color.Red, White), clip =>
            {
                Click(clip, "eraserIcon");
                Stroke(clip, 50, 20, 51, 20);
                Click(clip, "binarizeIcon");
                Assert.True(Get<RadioButton>(clip, "grayRadio").Checked);
                // Binarize turns on the gray scale and paints the opaque shape black; the erased
                // pixel at x 50 stays at alpha 1.
                AssertHalves(clip.editPicture, Black, Color.FromArgb(1, 0, 0, 0));
                Assert.Equal(Black.ToArgb(), Pixel(clip.editPicture, 40, 2).ToArgb());
                // The undo returns to full color with the original colors, but it keeps the
                // eraser's alpha.
                Click(clip, "undoEditLabel");
                Assert.True(Get<CheckBox>(clip, "fullColorCheck").Checked);
                Assert.Equal(Color.Red.ToArgb(), Pixel(clip.editPicture, 10, 20).ToArgb());
                Assert.Equal(White.ToArgb(), Pixel(clip.editPicture, 40, 2).ToArgb());
                Assert.Equal(1, Pixel(clip.editPicture, 50, 20).A);

                // In a scale the undo puts the threshold back.
                Get<RadioButton>(clip, "grayRadio").Checked = true;
                int threshold = clip.thresholdTrackBar.Value;
                Click(clip, "eraserIcon");
                Stroke(clip, 50, 20, 51, 20);
                Click(clip, "binarizeIcon");
                // In a scale, binarize moves the threshold to 255.
                Assert.Equal(255, clip.thresholdTrackBar.Value);
                Click(clip, "undoEditLabel");
                Assert.Equal(threshold, clip.thresholdTrackBar.Value);
            }, fullColor: true);
        }

        [Fact]
        public void SimulationShowsTheTransparencyOnTheOriginalByButtonOrRightClick()
        {
            Run(Halves(Black, White), clip =>
            {
                Click(clip, "eraserIcon");
                Stroke(clip, 25, 20, 26, 20);
                // Erasing changes the edit picture only, until the simulation applies its
                // transparency to the original.
                Assert.Equal(255, Pixel(clip.originalPicture, 25, 20).A);
                Click(clip, "simulationLabel");
                Assert.Equal(1, Pixel(clip.originalPicture, 25, 20).A);
                Click(clip, "simulationUndoLabel");
                Assert.Equal(255, Pixel(clip.originalPicture, 25, 20).A);
                // A right click on the edit picture shows the simulation again, like the
                // simulation button.
                Mouse(clip, "Down", 40, 20, MouseButtons.Right);
                Assert.Equal(1, Pixel(clip.originalPicture, 25, 20).A);
            });
        }

        [Fact]
        public void BackgroundIsCheckerGrayOrRedBehindBothPictures()
        {
            Run(Halves(Black, White), clip =>
            {
                var pictures = new[] { clip.editPicture, clip.originalPicture };
                Get<RadioButton>(clip, "grayBackRadio").Checked = true;
                Assert.All(pictures, p => Assert.True(p.PicBackgroundImage == null && p.PicBackColor == Color.DarkGray));
                Get<RadioButton>(clip, "redBackRadio").Checked = true;
                Assert.All(pictures, p => Assert.True(p.PicBackgroundImage == null && p.PicBackColor == Color.Red));
                Get<RadioButton>(clip, "checkerBackRadio").Checked = true;
                Assert.NotNull(clip.editPicture.PicBackgroundImage);
                // Both pictures share one checker image object.
                Assert.Same(clip.editPicture.PicBackgroundImage, clip.originalPicture.PicBackgroundImage);
            });
        }

        [Fact]
        public void ZoomLevelsScaleBothPicturesAndTheLabelFollows()
        {
            Run(Halves(Black, White), clip =>
            {
                // Factors for track bar levels 0 to 10. At level 0 the 60x40 picture is shown at
                // 7x5, since 7.5 is truncated.
                var factors = new[] { 0.125f, 0.25f, 0.5f, 1, 2, 3, 4, 5, 6, 7, 8 };
                Assert.Equal(10, clip.zoomTrackBar.Maximum);
                for (int level = 0; level <= 10; level++)
                {
                    clip.zoomTrackBar.Value = level;
                    var size = new Size((int)(60 * factors[level]), (int)(40 * factors[level]));
                    Assert.Equal(size, clip.editPicture.PicSize);
                    Assert.Equal(size, clip.originalPicture.PicSize);
                    Assert.Equal((factors[level] * 100f).ToString() + StringTable.PercentSuffix(), Get<Label>(clip, "labelZoomPer").Text);
                }
                // Zoom in at the top level stays at 10, and zoom out at level 0 stays at 0.
                clip.zoomInButton.PerformClick();
                Assert.Equal(10, clip.zoomTrackBar.Value);
                clip.zoomOutButton.PerformClick();
                Assert.Equal(9, clip.zoomTrackBar.Value);
                clip.zoomTrackBar.Value = 0;
                clip.zoomOutButton.PerformClick();
                Assert.Equal(0, clip.zoomTrackBar.Value);
            });
        }

        [Fact]
        public void ResetRebuildsTheScaleOrTheColorsFromTheOriginal()
        {
            Run(Halves(Color.Red, White), clip =>
            {
                // The red scale shows the left half red and the right white half black.
                Get<RadioButton>(clip, "redRadio").Checked = true;
                Click(clip, "eraserIcon");
                Stroke(clip, 25, 20, 26, 20);
                Assert.Equal(1, Pixel(clip.editPicture, 25, 20).A);
                // Reset rebuilds the red scale from the original, so the erased pixel comes back
                // red.
                Click(clip, "labelReset");
                Assert.Equal(Color.Red.ToArgb(), Pixel(clip.editPicture, 25, 20).ToArgb());
                AssertHalves(clip.editPicture, Color.Red, Black);

                Get<CheckBox>(clip, "fullColorCheck").Checked = true;
                Click(clip, "eraserIcon");
                Stroke(clip, 25, 20, 26, 20);
                // In full color, reset brings back the original colors instead.
                Click(clip, "labelReset");
                Assert.Equal(Color.Red.ToArgb(), Pixel(clip.editPicture, 25, 20).ToArgb());
                AssertHalves(clip.editPicture, Color.Red, White);
            });
        }

        [Fact]
        public void FinishTurnsWhiteToTransparencyHandsThePictureBackAndReleasesTheHook()
        {
            Ui.Run(() =>
            {
                // The static hook handle, read by reflection, is nonzero while a clip window is
                // open and 0 after it finishes.
                var hook = Field(typeof(FormClip).Assembly.GetType("App.Resources.MouseHook"), "m_hHook");
                var paste = new FormPaste();
                paste.Show();
                var clip = Open(Halves(Color.Red, White), paste: paste);
                try
                {
                    Assert.NotEqual(0, hook.GetValue(null));
                    Click(clip, "eraserIcon");
                    Stroke(clip, 25, 20, 26, 20);
                    Click(clip, "simulationLabel");
                    // Fresh bounds, so the check after finishing shows they were saved.
                    clip.SetBounds(40, 50, 1000, 600);
                    var bounds = clip.Bounds;
                    Click(clip, "labelFinish");

                    Assert.True(clip.IsDisposed);
                    var back = (Bitmap)paste.pictureBox.Image;
                    // The erased red pixel arrives at FormPaste fully transparent, while the
                    // unerased red stays.
                    Assert.Equal(0, back.GetPixel(25, 20).A);
                    Assert.Equal(Color.Red.ToArgb(), back.GetPixel(5, 20).ToArgb());
                    Assert.Equal(bounds, new Rectangle(FormPaste.FormClipLeft, FormPaste.FormClipTop, FormPaste.FormClipWidth, FormPaste.FormClipHeight));
                    Assert.Equal(0, hook.GetValue(null));
                }
                finally
                {
                    // A clip window left open makes the next one fail to unhook, with a MessageBox.
                    if (!clip.IsDisposed) clip.Close();
                    // Closes the PasteHint that BackfromClip opened.
                    foreach (var hint in Application.OpenForms.OfType<PasteHint>().ToArray()) hint.Close();
                    paste.Close();
                }
            });
        }
    }
}
