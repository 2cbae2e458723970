using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ClipPastePhoto.Tests
{
    public class ClipEditorResourceTests
    {
        /// <summary>Opens the clip editor on a small picture, as the paste window does.</summary>
        private static FormClip OpenClip()
        {
            var clip = new FormClip(new FormPaste());
            clip.Show();
            var bmp = new Bitmap(100, 80);
            Assert.True(clip.CanShowClipPicture(bmp));
            clip.ShowClipPictureGray(bmp);
            return clip;
        }

        private static Label Label(FormClip clip, string name)
        {
            return (Label)typeof(FormClip).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(clip);
        }

        /// <summary>Raises the label's own Click event, so the handler the form wired to it runs.</summary>
        private static void Click(Label label)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void HintLabelOpensOneHintNoTallerThanTheScreen()
        {
            Ui.Run(() =>
            {
                var clip = OpenClip();
                try
                {
                    Click(Label(clip, "labelHint"));
                    var hint = clip.clipHint;
                    Assert.True(hint.Visible);
                    Assert.True(hint.Height <= Screen.PrimaryScreen.Bounds.Height);
                    Click(Label(clip, "labelHint"));
                    Assert.Same(hint, clip.clipHint);
                }
                finally
                {
                    clip.Close();
                }
            });
        }

        [Fact]
        public void EachBrushSizeSetsTheCursorAndSwapsTheSizeIcons()
        {
            Ui.Run(() =>
            {
                FormPaste.ShowPointer = true;
                var clip = OpenClip();
                try
                {
                    Click(Label(clip, "eraserIcon"));
                    var sizes = new[] { "brushSize1Label", "brushSize16Label", "brushSize32Label", "brushSize64Label" }.Select(n => Label(clip, n)).ToArray();
                    foreach (var size in sizes)
                    {
                        var cursor = clip.editPicture.PicCursor;
                        var arrow = clip.originalPicture.ArrowImage;
                        var icons = sizes.Select(s => s.Image).ToArray();
                        Click(size);
                        Assert.NotSame(cursor, clip.editPicture.PicCursor);
                        Assert.NotSame(arrow, clip.originalPicture.ArrowImage);
                        for (int i = 0; i < sizes.Length; i++) Assert.NotSame(icons[i], sizes[i].Image);
                    }
                }
                finally
                {
                    clip.Close();
                }
            });
        }
    }
}
