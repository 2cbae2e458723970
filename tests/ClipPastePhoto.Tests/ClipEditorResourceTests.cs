/*
 * Checks clip-editor resources that are made or swapped at runtime. The hint window opened from
 * its label must fit the primary screen and be reused on a second click. The cursor, the arrow
 * image and every size icon must be new objects after each brush-size click.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ClipPastePhoto.Tests.Clip;

namespace ClipPastePhoto.Tests
{
    public class ClipEditorResourceTests
    {
        [Fact]
        public void HintLabelOpensOneHintNoTallerThanTheScreen()
        {
            Run(new Bitmap(100, 80), clip =>
            {
                Click(clip, "labelHint");
                var hint = clip.clipHint;
                Assert.True(hint.Visible);
                Assert.True(hint.Height <= Screen.PrimaryScreen.Bounds.Height);
                Click(clip, "labelHint");
                // The second click keeps the same hint object instead of opening another.
                Assert.Same(hint, clip.clipHint);
            });
        }

        [Fact]
        public void EachBrushSizeSetsTheCursorAndSwapsTheSizeIcons()
        {
            FormPaste.ShowPointer = true;
            Run(new Bitmap(100, 80), clip =>
            {
                Click(clip, "eraserIcon");
                var names = new[] { "brushSize1Label", "brushSize16Label", "brushSize32Label", "brushSize64Label" };
                var sizes = names.Select(n => Get<Label>(clip, n)).ToArray();
                foreach (var name in names)
                {
                    var cursor = clip.editPicture.PicCursor;
                    var arrow = clip.originalPicture.ArrowImage;
                    var icons = sizes.Select(s => s.Image).ToArray();
                    Click(clip, name);
                    // NotSame compares references, so each click, including the first, must create
                    // new cursor, arrow and icon objects.
                    Assert.NotSame(cursor, clip.editPicture.PicCursor);
                    Assert.NotSame(arrow, clip.originalPicture.ArrowImage);
                    for (int i = 0; i < sizes.Length; i++) Assert.NotSame(icons[i], sizes[i].Image);
                }
            });
        }
    }
}
