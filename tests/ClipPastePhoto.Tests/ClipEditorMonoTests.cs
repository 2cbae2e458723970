using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using StringTables;
using Xunit;

namespace ClipPastePhoto.Tests
{
    public class ClipEditorMonoTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, Private).GetValue(target);
        }

        private static void Call(FormClip form, string handler, params object[] args)
        {
            typeof(FormClip).GetMethod(handler, Private).Invoke(form, args);
        }

        /// <summary>
        /// Opens the picture in gray the way the paste window does, runs the body, and closes the
        /// editor if the body has not: a hook left set keeps the test runner from ending.
        /// </summary>
        private static void WithGrayEditor(Bitmap bmp, Action<FormClip> body)
        {
            var form = new FormClip(new FormPaste());
            try
            {
                form.Show();
                Assert.True(form.CanShowClipPicture(bmp));
                form.ShowClipPictureGray(bmp);
                Ui.Pump(100);
                body(form);
            }
            finally
            {
                if (!form.IsDisposed) form.Close();
            }
        }

        [Fact]
        public void FloodFillShowsTheBackgroundTransparentAndUndoBringsItBack()
        {
            Ui.Run(() =>
            {
                var bmp = new Bitmap(60, 40);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.DarkRed, 20, 10, 20, 20);
                }
                WithGrayEditor(bmp, form =>
                {
                    var editPicture = (ClipPicture)Field(form, "editPicture");
                    Action clickBackground = () => Call(form, "CmbPictureBox_OnMouseDown", editPicture, new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
                    Func<int, int, int> shownAlpha = (x, y) => editPicture.PicEditableImage.Bitmap.GetPixel(x, y).A;

                    Call(form, "OnButtonUndo_Click", null, EventArgs.Empty);
                    clickBackground();
                    Assert.Equal(1, shownAlpha(3, 3));
                    Assert.Equal(1, shownAlpha(59, 39));
                    Assert.Equal(255, shownAlpha(30, 20));

                    Call(form, "ButtonPreview_Click", null, EventArgs.Empty);
                    Assert.Equal(255, shownAlpha(3, 3));

                    // Paused at once, the recovery stops after its first pixel, the clicked one;
                    // resumed, it makes the rest opaque again.
                    clickBackground();
                    ((NumericUpDown)Field(form, "refreshStepNud")).Value = 5;
                    var recoverLabel = (Label)Field(form, "recoverLabel");
                    Call(form, "ButtonRecover_Click", null, EventArgs.Empty);
                    Call(form, "ButtonRecover_Click", null, EventArgs.Empty);
                    Ui.Pump(300);
                    Assert.True(recoverLabel.Enabled);
                    Assert.Equal(1, shownAlpha(59, 39));
                    Call(form, "ButtonRecover_Click", null, EventArgs.Empty);
                    Assert.True(Ui.PumpUntil(() => !recoverLabel.Enabled));
                    Assert.Equal(255, shownAlpha(3, 3));
                    Assert.Equal(255, shownAlpha(59, 39));

                    // The simulation (right click) carries the transparency over to the picture
                    // that finish hands back.
                    Call(form, "OnButtonUndo_Click", null, EventArgs.Empty);
                    clickBackground();
                    Call(form, "CmbPictureBox_OnMouseDown", editPicture, new MouseEventArgs(MouseButtons.Right, 1, 3, 3, 0));
                    var paste = (FormPaste)Field(form, "callForm");
                    paste.Show();
                    Call(form, "OnButtonClipCancel_Click", null, EventArgs.Empty);
                    Assert.True(form.IsDisposed);
                    var back = (Bitmap)paste.pictureBox.Image;
                    Assert.Equal(0, back.GetPixel(3, 3).A);
                    Assert.Equal(255, back.GetPixel(30, 20).A);
                    paste.pasteHint.Close();
                    paste.Dispose();
                });
            });
        }

        [Fact]
        public void A400x300PictureFitsInMemory()
        {
            Ui.Run(() =>
            {
                using (var form = new FormClip(new FormPaste()))
                {
                    Assert.True(form.CanShowClipPicture(new Bitmap(400, 300)));
                }
            });
        }

        [Fact]
        public void PointerOverTheLeftPictureMovesTheArrowAndTheStatus()
        {
            Ui.Run(() =>
            {
                FormPaste.ShowPointer = true;
                WithGrayEditor(new Bitmap(200, 150), form =>
                {
                    var editPicture = (ClipPicture)Field(form, "editPicture");
                    var originalPicture = (ClipPicture)Field(form, "originalPicture");
                    var status = (ToolStripStatusLabel)Field(form, "mousePoint");
                    Point screen = form.PointToScreen(new Point(editPicture.Left + editPicture.PicLocation.X + 40,
                        editPicture.Top + editPicture.PicLocation.Y + 30));
                    Process.Start("xdotool", "mousemove " + screen.X + " " + screen.Y).WaitForExit();
                    string text = StringTable.MousePointPrefix() + "40" + StringTable.MousePointSeparator() + "30" + StringTable.MousePointSuffix();
                    // The arrow is centred on the point; the hook's thread moves it through the UI
                    // thread's messages.
                    Func<Point> arrowAt = () => new Point(40 - originalPicture.ArrowSize.Width / 2, 30 - originalPicture.ArrowSize.Height / 2);
                    Assert.True(Ui.PumpUntil(() => status.Text == text && originalPicture.ArrowLocation == arrowAt()),
                        status.Text + " " + originalPicture.ArrowLocation);
                });
            });
        }
    }
}
