/*
 * Checks the rules the clip editor's tools depend on, using the form's controls and reflection on
 * private FormClip fields. Tolerance and probability arrows step to multiples of 16 and clamp at 0
 * and 255. The refresh step maps to a redraw interval, and picture width sets the zoom limit. Undo
 * restores both pictures after each tool's stroke. Each tool switch leaves a specific brush kind,
 * set of panels and button colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static ClipPastePhoto.Tests.Clip;

namespace ClipPastePhoto.Tests
{
    /// <summary>The stepping rules and tool states the clip-editor jobs rest on.</summary>
    public class ClipEditorRuleTests
    {
        // Black left, white right, and one transparent pixel, which enables the restore brush.
        private static Bitmap Card()
        {
            // x + y == 0 holds only at (0,0). Columns 0 to 29 are black and columns 30 to 59 are
            // white.
            return Picture(60, 40, (x, y) => x + y == 0 ? Color.Transparent : x < 30 ? Color.Black : Color.White);
        }

        [Fact]
        public void ArrowsStepToMultiplesOf16AndTheRefreshStepSetsTheRedrawInterval()
        {
            Run(Card(), clip =>
            {
                var tolerance = Get<ExtendedNumericUpDown>(clip, "toleranceNud");
                // Each tuple holds the start value, the direction and the expected value. 100 up
                // goes to the next multiple, 112, while 245 up stops at 255. 100 down falls to 96,
                // but 96, already a multiple, drops a full step to 80. 0 and 255 hold at the ends.
                foreach (var (from, up, to) in new[] { (100, true, 112), (245, true, 255), (255, true, 255), (100, false, 96), (96, false, 80), (0, false, 0) })
                {
                    tolerance.Value = from;
                    if (up) tolerance.UpButton(); else tolerance.DownButton();
                    Assert.Equal(to, tolerance.Value);
                }
                var probability = Get<ExtendedNumericUpDown>(clip, "probabilityNud");
                probability.Value = 100;
                probability.UpButton();
                // The probability box follows the same stepping.
                Assert.Equal(112, probability.Value);

                // Step n redraws every 10^n recovered pixels; anything else falls back to 1000.
                var refresh = Get<NumericUpDown>(clip, "refreshStepNud");
                // recoverRedrawInterval is private, so it is read by reflection after each change
                // of the refresh step.
                var points = Field(typeof(FormClip), "recoverRedrawInterval");
                refresh.Value = 0;
                Assert.Equal(1, points.GetValue(clip));
                refresh.Value = 5;
                Assert.Equal(100000, points.GetValue(clip));
                // Maximum is raised first, because a NumericUpDown throws when Value is set above
                // its Maximum.
                refresh.Maximum = 9;
                refresh.Value = 9;
                Assert.Equal(1000, points.GetValue(clip));
            });
        }

        [Fact]
        public void ZoomStopsAtTheLevelThePictureSizeAllows()
        {
            // 5000 px fits 32767 at 6x (level 8), not at 7x.
            Run(new Bitmap(5000, 10), clip =>
            {
                Assert.Equal(8, clip.zoomTrackBar.Maximum);
                clip.zoomTrackBar.Value = 7;
                clip.zoomInButton.PerformClick();
                clip.zoomInButton.PerformClick();
                // Two zoom-in clicks from level 7 stop at the maximum of 8 and go no further.
                Assert.Equal(8, clip.zoomTrackBar.Value);
                // 30000x60 is 6 times 5000x10, the scale that level 8 stands for here.
                Assert.Equal(new Size(30000, 60), clip.editPicture.PicSize);
            });
        }

        [Fact]
        public void UndoReturnsEachToolsLastStrokeToItsSnapshot()
        {
            Run(Card(), clip =>
            {
                // Takes pixel snapshots of both pictures and runs the stroke, which must change
                // the edit picture. After undo, both pictures must match their snapshots exactly.
                void Undoes(Action stroke)
                {
                    var edit = Pixels(clip.editPicture);
                    var original = Pixels(clip.originalPicture);
                    stroke();
                    Assert.NotEqual(edit, Pixels(clip.editPicture));
                    Click(clip, "undoEditLabel");
                    Assert.Equal(edit, Pixels(clip.editPicture));
                    Assert.Equal(original, Pixels(clip.originalPicture));
                }

                Click(clip, "eraserIcon");
                // This first eraser stroke is never undone. Only the second one is, so (25,10)
                // still shows the alpha-1 mark afterwards.
                Stroke(clip, 25, 10, 26, 10);
                Undoes(() => Stroke(clip, 25, 30, 26, 30));
                Assert.Equal(1, Pixel(clip.editPicture, 25, 10).A);

                // The simulation runs before the restore brush. The brush then puts alpha 255 back
                // into the original picture at (25,10), and undo must reverse that too.
                Click(clip, "simulationLabel");
                Click(clip, "restoreIcon");
                Undoes(() =>
                {
                    Stroke(clip, 25, 10, 26, 10);
                    Assert.Equal(255, Pixel(clip.originalPicture, 25, 10).A);
                });

                Click(clip, "sameColorIcon");
                Mouse(clip, "Down", 5, 20);
                Undoes(() => Stroke(clip, 10, 30, 11, 30));

                Click(clip, "eraserIcon");
                Get<CheckBox>(clip, "colorPickerCheck").Checked = true;
                // With the color picker checked, the click lands on black before the undone
                // stroke. The switching test shows this click turns the eraser into brush kind 6.
                Mouse(clip, "Down", 5, 20);
                Undoes(() => Stroke(clip, 25, 20, 26, 20));

                // The full color check is set before the border tool. The switching test shows
                // that this check alone releases the restore brush.
                Get<CheckBox>(clip, "fullColorCheck").Checked = true;
                Click(clip, "borderIcon");
                Undoes(() => DragDown(clip, 30, 8, 32));
            });
        }

        [Fact]
        public void SwitchingToolsReleasesThePreviousOne()
        {
            Run(Card(), clip =>
            {
                // brushKind is private and read by reflection. It is only compared with the number
                // each switch is expected to leave.
                var kind = Field(typeof(FormClip), "brushKind");
                Control C(string name) => Get<Control>(clip, name);

                Click(clip, "floodFillLabel");
                Assert.True(C("tolerancePanel").Visible);
                Click(clip, "eraserIcon");
                // Gainsboro marks a released tool and LemonChiffon the active one in every assert
                // here.
                Assert.Equal(Color.Gainsboro, C("floodFillLabel").BackColor);
                Assert.False(C("tolerancePanel").Visible);
                Assert.Equal(Color.LemonChiffon, C("eraserIcon").BackColor);
                Get<CheckBox>(clip, "colorPickerCheck").Checked = true;
                Mouse(clip, "Down", 5, 20);
                Assert.Equal(6, kind.GetValue(clip));
                Assert.True(C("exceptColorPanel").Visible);

                Click(clip, "sameColorIcon");
                // Switching to the same-color tool unchecks and hides the color picker and also
                // hides the except-color panel.
                Assert.False(Get<CheckBox>(clip, "colorPickerCheck").Checked || C("colorPickerCheck").Visible || C("exceptColorPanel").Visible);
                Assert.Equal(Color.Gainsboro, C("eraserIcon").BackColor);
                Assert.Equal(2, kind.GetValue(clip));
                Assert.True(C("probabilityPanel").Visible);

                Click(clip, "restoreIcon");
                Assert.False(C("probabilityPanel").Visible);
                Assert.Equal(Color.LemonChiffon, C("restoreIcon").BackColor);
                Get<CheckBox>(clip, "fullColorCheck").Checked = true;
                // Checking full color releases the restore brush by itself, without another tool
                // click.
                Assert.Equal(Color.Gainsboro, C("restoreIcon").BackColor);
                Assert.Equal(0, kind.GetValue(clip));

                Click(clip, "borderIcon");
                Assert.Equal(Color.LemonChiffon, C("borderIcon").BackColor);
                Click(clip, "eraserIcon");
                Assert.Equal(Color.Gainsboro, C("borderIcon").BackColor);
                // The eraser comes back as kind 4, not the 6 it had with the picker on, because
                // the same-color switch unchecked the picker.
                Assert.Equal(4, kind.GetValue(clip));
            });
        }
    }
}
