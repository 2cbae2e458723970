/*
 * Drives the clip editor through its real controls on the UI thread, using the shared Clip helpers
 * to click labels, raise mouse events and read the pixels the edit picture shows. The first test
 * flood fills the background from a corner and undoes the fill. It then pauses and resumes the
 * recovery worker, and carries the transparency back to the paste window through finish. The
 * second test checks that a 400x300 picture is accepted. The third moves the real system pointer
 * over the picture and waits until the status text and the arrow follow it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using StringTables;
using Xunit;
using static ClipPastePhoto.Tests.Clip;

namespace ClipPastePhoto.Tests
{
    public class ClipEditorMonoTests
    {
        [Fact]
        public void FloodFillShowsTheBackgroundTransparentAndUndoBringsItBack()
        {
            Ui.Run(() =>
            {
                var paste = new FormPaste();
                paste.Show();
                // The picture is 60x40 white with a dark red square covering x 20 to 39 and y 10
                // to 29. (3,3) and (59,39) are in the white background, and (30,20) is inside the
                // square.
                var form = Open(Picture(60, 40, (x, y) => x >= 20 && x < 40 && y >= 10 && y < 30 ? Color.DarkRed : Color.White), paste: paste);
                try
                {
                    // Reads the alpha the edit picture shows. In the asserts below, 1 marks a
                    // filled pixel and 255 an untouched one.
                    Func<int, int, int> shownAlpha = (x, y) => Pixel(form.editPicture, x, y).A;

                    Click(form, "floodFillLabel");
                    Mouse(form, "Down", 3, 3);
                    Assert.Equal(1, shownAlpha(3, 3));
                    // (59,39) is the opposite corner, so the fill covered the whole white area but
                    // stopped at the red square.
                    Assert.Equal(1, shownAlpha(59, 39));
                    Assert.Equal(255, shownAlpha(30, 20));

                    Click(form, "floodUndoLabel");
                    Assert.Equal(255, shownAlpha(3, 3));

                    // Paused at once, the recovery stops after its first pixel, the clicked one;
                    // resumed, it makes the rest opaque again.
                    Click(form, "floodFillLabel");
                    Mouse(form, "Down", 3, 3);
                    // Refresh step 5 maps to a redraw interval of 100000 pixels, which is far
                    // above the 2400 pixels of this picture.
                    Get<NumericUpDown>(form, "refreshStepNud").Value = 5;
                    var recoverLabel = Get<Label>(form, "recoverLabel");
                    Click(form, "recoverLabel");
                    Click(form, "recoverLabel");
                    Ui.Pump(300);
                    // While paused, the label stays enabled so the job can be resumed, and the far
                    // corner still shows the fill mark.
                    Assert.True(recoverLabel.Enabled);
                    Assert.Equal(1, shownAlpha(59, 39));
                    // The worker leaves the label to the UI thread.
                    var ui = Thread.CurrentThread;
                    bool offThread = false;
                    // The |= keeps the flag set once any repaint of the label runs on a thread
                    // other than the UI thread.
                    recoverLabel.Invalidated += (s, e) => offThread |= Thread.CurrentThread != ui;
                    Click(form, "recoverLabel");
                    // Pumping lets the UI-thread updates run. The label turning disabled is the
                    // sign that recovery has ended.
                    Assert.True(Ui.PumpUntil(() => !recoverLabel.Enabled));
                    Assert.False(offThread);
                    Assert.Equal(255, shownAlpha(3, 3));
                    Assert.Equal(255, shownAlpha(59, 39));

                    // The simulation (right click) carries the transparency over to the picture
                    // that finish hands back.
                    Mouse(form, "Down", 3, 3);
                    // The background is filled again at (3,3), and a right click at the same point
                    // runs the simulation before finish closes the editor.
                    Mouse(form, "Down", 3, 3, MouseButtons.Right);
                    Click(form, "labelFinish");
                    Assert.True(form.IsDisposed);
                    var back = (Bitmap)paste.pictureBox.Image;
                    // The edit view showed alpha 1 here, but the returned bitmap has alpha 0, so
                    // the mark becomes real transparency on the way back.
                    Assert.Equal(0, back.GetPixel(3, 3).A);
                    Assert.Equal(255, back.GetPixel(30, 20).A);
                }
                finally
                {
                    // The cleanup runs even when an assert fails. Finish may already have disposed
                    // the editor, and any PasteHint windows it opened are closed too.
                    if (!form.IsDisposed) form.Close();
                    foreach (var hint in Application.OpenForms.OfType<PasteHint>().ToArray()) hint.Close();
                    paste.Close();
                }
            });
        }

        [Fact]
        public void A400x300PictureFitsInMemory()
        {
            Ui.Run(() =>
            {
                using (var form = new FormClip(new FormPaste()))
                {
                    // The editor is built on a paste window that is never shown, and only
                    // CanShowClipPicture is checked.
                    Assert.True(form.CanShowClipPicture(new Bitmap(400, 300)));
                }
            });
        }

        [Fact]
        public void PointerOverTheLeftPictureMovesTheArrowAndTheStatus()
        {
            // ShowPointer is static, so turning it on here also holds for later tests in the same
            // process.
            FormPaste.ShowPointer = true;
            Run(new Bitmap(200, 150), form =>
            {
                var status = Get<ToolStripStatusLabel>(form, "mousePoint");
                // The form-relative position of editPicture plus its PicLocation and the offset
                // (40,30) gives the target. It is converted to screen coordinates for the pointer
                // move.
                Point screen = form.PointToScreen(new Point(form.editPicture.Left + form.editPicture.PicLocation.X + 40,
                    form.editPicture.Top + form.editPicture.PicLocation.Y + 30));
                // Waiting for the external mousemove command to exit ensures the pointer has moved
                // before pumping starts.
                Process.Start("xdotool", "mousemove " + screen.X + " " + screen.Y).WaitForExit();
                string text = StringTable.MousePointPrefix() + "40" + StringTable.MousePointSeparator() + "30" + StringTable.MousePointSuffix();
                // The arrow is centred on the point; the hook's thread moves it through the UI
                // thread's messages.
                var original = form.originalPicture;
                // With a 16x16 arrow, for example, the expected location would be (32,22).
                Func<Point> arrowAt = () => new Point(40 - original.ArrowSize.Width / 2, 30 - original.ArrowSize.Height / 2);
                Assert.True(Ui.PumpUntil(() => status.Text == text && original.ArrowLocation == arrowAt()),
                    status.Text + " " + original.ArrowLocation);
            });
        }
    }
}
