/*
 * Exercises FloodFiller directly on EditableBitmap pictures built from raw bytes, with no form
 * involved. Pictures are written through Bits in B, G, R, A order. Results are read from Bits or,
 * after tracing, from the GDI Bitmap. The tests cover the Otsu threshold and its sums over a large
 * picture, per-channel thresholding, and flood fill with alpha marks and its list of changed alpha
 * bytes. They also cover the white and transparent round trip, the colour scales, the Lab-distance
 * except-color brush, and the outline written by CombinePhotos and BorderSlimming.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Xunit;

namespace ClipPastePhoto.Tests
{
    public class FloodFillerRuleTests
    {
        // A picture whose pixels are given as B, G, R, A quadruples, row by row.
        private static EditableBitmap Picture(int width, int height, params byte[] bgra)
        {
            var bitmap = new EditableBitmap(width, height, PixelFormat.Format32bppArgb);
            // Copies the given bytes over the start of Bits and leaves any later bytes as they
            // were.
            bgra.CopyTo(bitmap.Bits, 0);
            return bitmap;
        }

        private static EditableBitmap Gray(int width, int height, params byte[] values)
        {
            // Each gray value v becomes the opaque pixel (v, v, v, 255).
            return Picture(width, height, values.SelectMany(v => new byte[] { v, v, v, 255 }).ToArray());
        }

        private static byte[] Pixel(EditableBitmap bitmap, int index)
        {
            // Pixel i covers bytes 4i to 4i+3, so element [3] is its alpha.
            return bitmap.Bits.Skip(index * 4).Take(4).ToArray();
        }

        [Fact]
        public void OtsuThresholdLiesBetweenTheTonesAndThresholdingKeepsAlpha()
        {
            var filler = new FloodFiller { Bitmap = Gray(4, 2, 50, 50, 50, 200, 200, 200, 50, 200) };
            int threshold = filler.GetThreshold255();
            // There are four pixels at 50 and four at 200, and the threshold must fall above 50
            // and at most at 200.
            Assert.InRange(threshold, 51, 200);

            // 12 million pixels add up without overflow: the threshold is that of a small picture
            // with the same tones in the same shares.
            var small = new FloodFiller { Bitmap = Gray(8, 1, 20, 245, 250, 250, 250, 250, 250, 250) };
            var big = new EditableBitmap(4000, 3000, PixelFormat.Format32bppArgb);
            // 4000x3000 is 12 million pixels. Byte i % 32 is the blue of pixel (i/4) % 8 of the
            // small picture, and 12 million divides by 8, so both pictures hold each tone in the
            // same share.
            for (int i = 0; i < big.Bits.Length; i += 4)
                big.Bits[i] = big.Bits[i + 1] = big.Bits[i + 2] = small.Bitmap.Bits[i % 32];
            Assert.Equal(small.GetThreshold255(), new FloodFiller { Bitmap = big }.GetThreshold255());

            filler.BitmapScale = Picture(2, 1, 100, 99, 101, 7, 0, 0, 0, 255);
            filler.Bitmap = Picture(2, 1, 9, 9, 9, 9, 9, 9, 9, 9);
            // Each channel of the scale is compared with 100 on its own. 100 and 101 give 255 and
            // 99 gives 0, so (100, 99, 101) becomes (255, 0, 255). The alpha of 9 comes from
            // Bitmap, not from the scale's 7 or 255.
            filler.ThresholdFromScale(100);
            Assert.Equal(new byte[] { 255, 0, 255, 9, 0, 0, 0, 9 }, filler.Bitmap.Bits);
        }

        [Fact]
        public void FloodFillStopsAtOtherColorsAndTheEdgeAndListsWhatItChanged()
        {
            // 4x3: a white area on the left, a black wall, a white pixel behind the wall.
            var filler = new FloodFiller
            {
                Bitmap = Gray(4, 3,
                    255, 255, 0, 255,
                    255, 255, 0, 0,
                    255, 0, 0, 0)
            };
            // With tolerance 0, the fill from (0,0) takes the white pixels joined to it: 0, 1, 4,
            // 5 and 8. Pixel 3 is also white, but black pixels 2 and 7 cut it off.
            filler.FloodFill(new Point(0, 0), 0);
            int[] filled = { 0, 1, 4, 5, 8 };
            for (int i = 0; i < 12; i++)
            {
                // Filled pixels get alpha 1, and all others keep 255.
                Assert.Equal(filled.Contains(i) ? 1 : 255, Pixel(filler.Bitmap, i)[3]);
            }
            // bmpTransIndex holds byte offsets of changed alpha bytes (pixel*4+3) and may repeat
            // an offset, so the distinct sorted set is compared.
            Assert.Equal(filled.Select(i => i * 4 + 3).ToArray(), filler.bmpTransIndex.Distinct().OrderBy(i => i).ToArray());

            // The tolerance box gives the alpha of the fill; a transparent pixel is not filled.
            filler.FloodFill(new Point(3, 1), 200);
            Assert.Equal(200, Pixel(filler.Bitmap, 7)[3]);
            Assert.Equal(200, Pixel(filler.Bitmap, 11)[3]);
            filler.Bitmap.Bits[3] = 0;
            // A seed pixel with alpha 0 is not filled, so the change list comes back empty.
            filler.FloodFill(new Point(0, 0), 0);
            Assert.Empty(filler.bmpTransIndex);
        }

        [Fact]
        public void TransparentTurnsWhiteAndMarkedDotsTurnBackToTransparent()
        {
            var filler = new FloodFiller();
            var picture = Picture(3, 1, 10, 20, 30, 0, 10, 20, 30, 1, 10, 20, 30, 2);
            // Only the alpha-0 pixel turns white (255,255,255), and it keeps its alpha of 0.
            // Pixels with alpha 1 and 2 keep their colour.
            filler.TransColor2White(picture);
            Assert.Equal(new byte[] { 255, 255, 255, 0, 10, 20, 30, 1, 10, 20, 30, 2 }, picture.Bits);

            filler.BitmapOrg = picture;
            // MakeWhiteTransparentBack works on BitmapOrg. The alpha-1 pixel becomes white with
            // alpha 0, and the alpha-2 pixel is left alone.
            filler.MakeWhiteTransparentBack();
            Assert.Equal(new byte[] { 255, 255, 255, 0, 255, 255, 255, 0, 10, 20, 30, 2 }, picture.Bits);
        }

        [Fact]
        public void EachScaleKeepsItsPartOfTheColor()
        {
            // Pixels (B, G, R) = (200, 120, 80) and (80, 120, 200).
            var expected = new[]
            {
                new { Scale = scaleName.Gray, Bits = new byte[] { 117, 117, 117, 255, 139, 139, 139, 255 } },
                new { Scale = scaleName.Color, Bits = new byte[] { 120, 40, 0, 255, 0, 40, 120, 255 } },
                new { Scale = scaleName.Red, Bits = new byte[] { 0, 0, 0, 255, 0, 0, 120, 255 } },
                new { Scale = scaleName.Green, Bits = new byte[] { 0, 40, 0, 255, 0, 40, 0, 255 } },
                new { Scale = scaleName.Blue, Bits = new byte[] { 120, 0, 0, 255, 0, 0, 0, 255 } },
            };
            // Gray matches 0.299 R + 0.587 G + 0.114 B: 23.92 + 70.44 + 22.8 rounds to 117. Color
            // subtracts the pixel's smallest channel, 80, giving (120, 40, 0). Red, Green and Blue
            // keep only their own channel of that difference.
            foreach (var item in expected)
            {
                var filler = new FloodFiller
                {
                    BitmapOrg = Picture(2, 1, 200, 120, 80, 255, 80, 120, 200, 255),
                    BitmapScale = Picture(2, 1, new byte[8])
                };
                // Every scale starts from the same two pixels and a zeroed BitmapScale, in a new
                // filler.
                filler.MonoColorOrg2Scale(item.Scale);
                Assert.Equal(item.Bits, filler.BitmapScale.Bits);
            }
        }

        [Fact]
        public void ExceptColorBrushKeepsColorsWithinTheRange()
        {
            var filler = new FloodFiller();
            // Equal colours are 0 apart. Black to white is about 100, the full Lab lightness
            // range.
            Assert.Equal(0, filler.LabDistanceFromRGBColor(10, 20, 30, 10, 20, 30), 6);
            Assert.InRange(filler.LabDistanceFromRGBColor(0, 0, 0, 255, 255, 255), 99, 101);

            // Red, a darker red, blue and white under a 6 px brush at (1, 0).
            filler.Bitmap = Picture(4, 1, 0, 0, 255, 255, 0, 0, 230, 255, 255, 0, 0, 255, 255, 255, 255, 255);
            filler.TransparentExceptColor(Color.Red, 6, new Point(1, 0), new Point(1, 0), 50, 0);
            // Red and the darker red (230) stay at 255, while blue and white, farther from red,
            // get the alpha-1 mark.
            Assert.Equal(new byte[] { 255, 255, 1, 1 }, Enumerable.Range(0, 4).Select(i => Pixel(filler.Bitmap, i)[3]).ToArray());
        }

        [Fact]
        public void CombineAndSlimmingWriteTheOutlineBack()
        {
            // A 3x3 opaque square inside a 7x7 transparent picture.
            var bgra = new byte[7 * 7 * 4];
            // Sets alpha 255 for x and y from 2 to 4, and all colour bytes stay 0.
            for (int y = 2; y <= 4; y++)
                for (int x = 2; x <= 4; x++)
                    bgra[(y * 7 + x) * 4 + 3] = 255;
            var filler = new FloodFiller { Bitmap = Picture(7, 7, bgra), Alpha = 128 };
            Assert.True(filler.CombinePhotos());
            Assert.True(filler.isAlfarized);
            // Alphas are read through Bitmap.GetPixel after tracing. Index i stands for (i % 7, i
            // / 7).
            var alpha = Enumerable.Range(0, 49).Select(i => filler.Bitmap.Bitmap.GetPixel(i % 7, i / 7).A).ToArray();
            Assert.Equal(255, alpha[3 * 7 + 3]);
            // (2,2) and (3,4) lie on the square's edge and take Alpha 128. The centre (3,3) stays
            // 255 and the far corner stays 0.
            Assert.Equal(128, alpha[2 * 7 + 2]);
            Assert.Equal(128, alpha[4 * 7 + 3]);
            Assert.Equal(0, alpha[0]);

            // Slimming turns the marked dots (alpha 1) transparent and keeps the opaque shape.
            bgra[6 * 4 + 3] = 1;
            // Picture copies bgra, so the combine step left it unchanged. This filler starts from
            // the square plus an alpha-1 mark at (6,0).
            filler = new FloodFiller { Bitmap = Picture(7, 7, bgra) };
            Assert.True(filler.BorderSlimming());
            Assert.Equal(0, filler.Bitmap.Bitmap.GetPixel(6, 0).A);
            Assert.Equal(255, filler.Bitmap.Bitmap.GetPixel(3, 3).A);

            // With no opaque pixel nothing is traced: the picture stays as it was.
            var empty = new byte[7 * 7 * 4];
            // Only byte 5, the green of pixel 1, is set, and every alpha is 0.
            empty[5] = 77;
            filler = new FloodFiller { Bitmap = Picture(7, 7, empty), Alpha = 128 };
            Assert.True(filler.CombinePhotos());
            // CombinePhotos still returns true, but isAlfarized stays false and the bytes match
            // the input exactly.
            Assert.False(filler.isAlfarized);
            Assert.Equal(empty, filler.Bitmap.Bits);
        }
    }
}
