/*
 * Runs the paste window on the UI thread. It opens a picture from a temporary PNG and moves and
 * resizes the selection rectangle by raising mouse events on its grips and handle. It opens the
 * clip editor in gray or color at the saved bounds and takes the finished picture back. It also
 * shows the settings dialog. Open finds the one open form of a type, or null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Resources;
using Xunit;

namespace ClipPastePhoto.Tests
{
    public class PasteWindowTests
    {
        /// <summary>Shows the paste window with a 120x90 picture opened from a PNG file.</summary>
        private static FormPaste ShowWithPicture()
        {
            var form = new FormPaste();
            form.Show();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var bmp = new Bitmap(120, 90))
            {
                // The only non-default pixel is red at (10,20), which later marks where a clip
                // starts.
                bmp.SetPixel(10, 20, Color.Red);
                bmp.Save(path);
            }
            form.OpenPicture(path);
            File.Delete(path);
            return form;
        }

        private static void Mouse(Control label, string what, int x, int y)
        {
            // Grips and the move handle are driven by raising their Mouse events directly with the
            // left button, without a real pointer.
            Clip.Raise(label, "Mouse" + what, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        private static void Drag(Control label, int dx, int dy)
        {
            // Every drag starts at (3,3) inside the control, so only the offsets dx and dy matter.
            Mouse(label, "Down", 3, 3);
            Mouse(label, "Move", 3 + dx, 3 + dy);
            Mouse(label, "Up", 3 + dx, 3 + dy);
        }

        private static T Open<T>() where T : Form
        {
            // SingleOrDefault throws when two forms of the type are open, so a duplicate window
            // fails the test.
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        [Fact]
        public void PictureOpensFromAFile()
        {
            Ui.Run(() =>
            {
                var form = ShowWithPicture();
                Assert.Equal(new Size(120, 90), form.pictureBox.Image.Size);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)form.pictureBox.Image).GetPixel(10, 20).ToArgb());
                // The selection starts out covering the whole picture.
                Assert.Equal(new Rectangle(0, 0, 120, 90), form.sizableRectangle.Bounds);
                Assert.True(form.grayClipMenuItem.Enabled && form.colorClipMenuItem.Enabled);
                form.Close();
            });
        }

        [Fact]
        public void RectangleMovesAndResizesInsideThePicture()
        {
            Ui.Run(() =>
            {
                var form = ShowWithPicture();
                var rect = form.sizableRectangle;
                // Starting from the full 120x90, dragging the bottom-right grip by -40,-30 gives
                // 80x60.
                Drag(rect.BottomRightGrip, -40, -30);
                Assert.Equal(new Rectangle(0, 0, 80, 60), rect.Bounds);
                Drag(rect.MoveHandle, 20, 15);
                Assert.Equal(new Rectangle(20, 15, 80, 60), rect.Bounds);
                // The 200,200 move is clamped, so the 80x60 rectangle ends at the picture's
                // bottom-right and sits at (40,30).
                Drag(rect.MoveHandle, 200, 200);
                Assert.Equal(new Rectangle(40, 30, 80, 60), rect.Bounds);
                Drag(rect.TopLeftGrip, 70, 50);
                // A +70,+50 drag would give 10x10 at (110,80). Instead the size stops at 16x16
                // while the bottom-right stays at (120,90), which gives (104,74).
                Assert.Equal(new Rectangle(104, 74, 16, 16), rect.Bounds);
                Drag(rect.BottomLeftGrip, -200, 200);
                // The left edge clamps to 0 and the bottom to 90, so the width grows to 120 and
                // the height stays 16.
                Assert.Equal(new Rectangle(0, 74, 120, 16), rect.Bounds);
                Drag(rect.TopRightGrip, -10, -200);
                // The right edge moves from 120 to 110, and the top clamps to 0, so the height
                // grows to 90.
                Assert.Equal(new Rectangle(0, 0, 110, 90), rect.Bounds);
                form.Close();
            });
        }

        [Fact]
        public void ClipOpensTheChosenPartGrayOrColorAtTheSavedBounds()
        {
            Ui.Run(() =>
            {
                var form = ShowWithPicture();
                form.sizableRectangle.Bounds = new Rectangle(10, 20, 60, 40);
                foreach (var item in new[] { form.grayClipMenuItem, form.colorClipMenuItem })
                {
                    // The saved bounds are set again before each item, and each editor must open
                    // at them.
                    FormPaste.FormClipLeft = 30; FormPaste.FormClipTop = 40;
                    FormPaste.FormClipWidth = 900; FormPaste.FormClipHeight = 500;
                    item.PerformClick();
                    var clip = Open<FormClip>();
                    Assert.Equal(new Rectangle(30, 40, 900, 500), clip.Bounds);
                    var bmp = clip.originalPicture.PicEditableImage.Bitmap;
                    Assert.Equal(new Size(60, 40), bmp.Size);
                    // The red pixel at (10,20) is the clip's (0,0), and it stays red in the gray
                    // clip as well.
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                    // Only the color item opens with full color checked.
                    Assert.Equal(item == form.colorClipMenuItem, Clip.Get<CheckBox>(clip, "fullColorCheck").Checked);
                    clip.Close();
                }
                form.Close();
            });
        }

        [Fact]
        public void FinishedPictureComesBackWithOneTipsWindow()
        {
            Ui.Run(() =>
            {
                var form = ShowWithPicture();
                form.sizableRectangle.Bounds = new Rectangle(10, 20, 60, 40);
                form.grayClipMenuItem.PerformClick();
                var clip = Open<FormClip>();
                Clip.Click(clip, "labelFinish");
                Assert.True(clip.IsDisposed);
                var back = (Bitmap)form.pictureBox.Image;
                Assert.Equal(Color.Red.ToArgb(), back.GetPixel(0, 0).ToArgb());
                // The selection is reset to the full 60x40 of the returned picture.
                Assert.Equal(new Rectangle(0, 0, 60, 40), form.sizableRectangle.Bounds);
                var hint = Open<PasteHint>();
                Assert.NotNull(hint);
                // A second picture sent straight to BackfromClip must reuse the open tips window
                // instead of adding one.
                form.BackfromClip(new Bitmap(5, 5));
                Assert.Same(hint, Open<PasteHint>());
                hint.Close();
                form.Close();
            });
        }

        [Fact]
        public void SettingsDialogShowsAndWritesTheSettings()
        {
            Ui.Run(() =>
            {
                var form = new FormPaste();
                form.Show();
                FormPaste.ShowPointer = false;
                FormPaste.UseColorScale = false;
                // shown records the pointer box, the color scale radio and the fixed scale radio
                // as the dialog first shows them.
                bool[] shown = null;
                // The menu click blocks while the dialog is open. This WinForms timer ticks inside
                // that loop, so it can read the dialog, change it and close it.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var set = Open<FormSet>();
                    // Ticks that come before the dialog is visible just wait for the next one.
                    if (set == null || !set.Visible) return;
                    timer.Stop();
                    shown = new[] { set.showPointerCheck.Checked, set.colorScaleRadio.Checked, set.fixedScaleRadio.Checked };
                    set.showPointerCheck.Checked = true;
                    set.colorScaleRadio.Checked = true;
                    set.Close();
                };
                timer.Start();
                form.settingsMenuItem.PerformClick();
                timer.Dispose();
                Assert.Equal(new[] { false, false, true }, shown);
                form.Close();
                // The statics are cleared before loading, so the true values can only come from
                // what the dialog wrote to the file.
                FormPaste.ShowPointer = false;
                FormPaste.UseColorScale = false;
                IniFile.LoadSettings();
                Assert.True(FormPaste.ShowPointer && FormPaste.UseColorScale);
                File.Delete(IniFile.FilePath);
            });
        }
    }
}
