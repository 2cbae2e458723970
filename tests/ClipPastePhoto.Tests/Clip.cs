using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ClipPastePhoto.Tests
{
    /// <summary>
    /// Opens the clip editor as the paste window does and works its controls as a user does.
    /// </summary>
    internal static class Clip
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A picture whose pixel (x, y) has the color the function gives.</summary>
        public static Bitmap Picture(int width, int height, Func<int, int, Color> color)
        {
            var bmp = new Bitmap(width, height);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    bmp.SetPixel(x, y, color(x, y));
            return bmp;
        }

        /// <summary>A 60x40 picture, one color left of x = 30 and another from there on.</summary>
        public static Bitmap Halves(Color left, Color right)
        {
            return Picture(60, 40, (x, y) => x < 30 ? left : right);
        }

        public static FormClip Open(Bitmap bmp, bool fullColor = false, FormPaste paste = null)
        {
            var clip = new FormClip(paste ?? new FormPaste());
            clip.Show();
            try
            {
                Assert.True(clip.CanShowClipPicture(bmp));
                if (fullColor) clip.ShowClipPictureFullColor(bmp);
                else clip.ShowClipPictureGray(bmp);
            }
            catch
            {
                // A clip window left open makes the next one fail to unhook, with a MessageBox.
                clip.Close();
                throw;
            }
            return clip;
        }

        /// <summary>
        /// Runs the body on the UI thread with the editor open on the picture, and closes it. A
        /// MessageBox on the way (a hook that fails, say) is closed and fails the test.
        /// </summary>
        public static void Run(Bitmap bmp, Action<FormClip> body, bool fullColor = false)
        {
            Ui.Run(() =>
            {
                int boxes = 0;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { boxes++; f.Close(); });
                    timer.Start();
                    var clip = Open(bmp, fullColor);
                    try { body(clip); }
                    finally { clip.Close(); }
                }
                Assert.Equal(0, boxes);
            });
        }

        public static FieldInfo Field(Type type, string name)
        {
            return type.GetField(name, Any);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner.GetType(), name).GetValue(owner);
        }

        /// <summary>Raises the control's own event (Click, PicMouseDown, ...) once a user could reach it.</summary>
        public static void Raise(Control control, string name, EventArgs e)
        {
            Assert.True(control.Enabled && control.Visible, control.Name + " is out of reach");
            control.GetType().GetMethod("On" + name, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(FormClip clip, string name)
        {
            Raise(Get<Control>(clip, name), "Click", EventArgs.Empty);
        }

        /// <summary>A mouse event on the left picture, in its own pixels.</summary>
        public static void Mouse(FormClip clip, string what, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Raise(clip.editPicture, "PicMouse" + what, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>A left-button stroke on the left picture from (x, y) to (x2, y2).</summary>
        public static void Stroke(FormClip clip, int x, int y, int x2, int y2)
        {
            Mouse(clip, "Down", x, y);
            Mouse(clip, "Move", x2, y2);
            Mouse(clip, "Up", x2, y2);
        }

        /// <summary>A drag down the left picture at x, with a move every 3 px as a hand gives.</summary>
        public static void DragDown(FormClip clip, int x, int y, int y2)
        {
            Mouse(clip, "Down", x, y);
            for (int i = y + 3; i <= y2; i += 3) Mouse(clip, "Move", x, i);
            Mouse(clip, "Up", x, y2);
        }

        public static Color Pixel(ClipPicture picture, int x, int y)
        {
            return picture.PicEditableImage.Bitmap.GetPixel(x, y);
        }

        public static int[] Pixels(ClipPicture picture)
        {
            var bmp = picture.PicEditableImage.Bitmap;
            return Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb()).ToArray();
        }

        /// <summary>Checks the left and right halves of the shown picture.</summary>
        public static void AssertHalves(ClipPicture picture, Color left, Color right)
        {
            Assert.Equal(left.ToArgb(), Pixel(picture, 10, 20).ToArgb());
            Assert.Equal(right.ToArgb(), Pixel(picture, 50, 20).ToArgb());
        }
    }
}
