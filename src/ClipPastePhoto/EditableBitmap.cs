using System;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using App.Resources;

namespace ClipPastePhoto
{


    #region EditableBitmap class

    /// <summary>
    /// Represents a GDI+ bitmap which supports changing bits directly.
    /// </summary>
    public class EditableBitmap : IDisposable
    {
        /// <summary>
        /// Bytes per pixel, e.g. 3 for 24bpp or 4 for 32bpp.
        /// </summary>
        public int PixelFormatSize { get { return _pixelFormatSize; } }
        public int Stride { get { return _stride; } }
        public Bitmap Bitmap
        {
            get
            {
                // libgdiplus keeps a premultiplied copy of its own for Format32bppArgb instead of
                // sharing the buffer, so the current Bits are copied in (a lock first writes that
                // copy over the buffer). Under GDI+ this copies the bytes onto themselves. While a
                // caller holds a lock (FloodFiller reads this again to unlock), the lock is refused.
                try
                {
                    var bits = (byte[])this.Bits.Clone();
                    var data = this._bitmap.LockBits(new Rectangle(Point.Empty, this._bitmap.Size), ImageLockMode.WriteOnly, this._bitmap.PixelFormat);
                    Marshal.Copy(bits, 0, data.Scan0, bits.Length);
                    this._bitmap.UnlockBits(data);
                }
                catch (InvalidOperationException)
                {
                }
                return this._bitmap;
            }
            set
            {
                this._bitmap = value;
            }
        }
        /// <summary>
        /// This is the same array the Bitmap draws from, so writes change the image directly. The
        /// byte for pixel (x, y) starts at y * Stride + x * PixelFormatSize.
        /// </summary>
        public byte[] Bits
        {
            get
            {
                return this._bytes.Bytes;
            }
        }
        private Bitmap _bitmap;
        private int _stride;
        private int _pixelFormatSize;
        private PinnedByteBuffer _bytes;
        private bool _disposed;

        /// <summary>
        /// The source is copied at its own pixel size into a buffer of the requested format.
        /// </summary>
        public EditableBitmap(Bitmap source, PixelFormat format)
            : this(source.Width, source.Height, format)
        {
            var graphics = Graphics.FromImage(this._bitmap);
            graphics.DrawImageUnscaledAndClipped(source, new Rectangle(0, 0, source.Width, source.Height));
            graphics.Dispose();
            // A lock writes the drawing into Bits, where libgdiplus has not put it.
            this._bitmap.UnlockBits(this._bitmap.LockBits(new Rectangle(Point.Empty, this._bitmap.Size), ImageLockMode.ReadOnly, format));
        }

        /// <summary>
        /// The format must be at least 8 bits per pixel. Smaller sizes divide to 0 bytes per pixel.
        /// </summary>
        public EditableBitmap(int width, int height, PixelFormat format)
        {
            // pixel size in bytes is the bit number of one pixel / 8
            // (i.e.  24bppRgb[24 bit] -> 3 bytes
            //        32bppRgb[32 bit] -> 4 bytes
            this._pixelFormatSize = Image.GetPixelFormatSize(format) / 8;

            // stride is byte size of 1 line. Additonal byte of the size [0, 1, 2, 3] will be added
            // to keep 4 byte alignment. 
            this._stride = width * this._pixelFormatSize;
            // GDI+ needs each row to be a multiple of 4 bytes. Example: width 5 at 24bpp gives 15
            // bytes, remainder 3, plus 1, so stride 16.
            var additional = this._stride % 4;
            this._stride += additional == 0 ? 0 : 4 - additional;

            // pinned memory block to alloc real bits of the bmp. 
            this._bytes = new PinnedByteBuffer(this._stride * height);

            // GDI+ bitmap based on the memory alloced
            this._bitmap = new Bitmap(width, height, this._stride, format, this._bytes.Address);
        }

        // dispose managed members
        public void Dispose()
        {
            Dispose(true);
        }

        // dispose managed and unmanaged all resouces
        // The application not call the method directly, but call the method in destructor
        protected void Dispose(bool disposing)
        {
            // Repeated calls do nothing.
            if (this._disposed) return;

            // The bitmap is disposed before the buffer is unpinned, so GDI+ never holds a pointer
            // to memory the GC may move.
            this._bitmap.Dispose();
            this._bytes.Release();

            this._disposed = true;

            if (disposing) this._bitmap = null;
        }

        // destructor releases the resources when Dispose() was not called
        ~EditableBitmap()
        {
            Dispose(false);
        }

    }

    #endregion
}

namespace App.Resources
{
    #region PinnedByteBuffer class

    // GCHandle provide us that we can pin the managed obj byte[] in memory
    // After pinning, Bitmap object can point to the memory block, which is unaffected by garbage collection.

    internal class PinnedByteBuffer
    {
        internal byte[] Bytes;
        internal GCHandle Handle;
        /// <summary>
        /// The address is valid only while Handle stays allocated.
        /// </summary>
        internal IntPtr Address;
        /// <summary>
        /// The count is 1 after construction. Each AddRef needs a matching Release.
        /// </summary>
        private int _instCount = 0;
        private bool _freed = false;

        // alloc the byte[] in fixed memory area
        public PinnedByteBuffer(int capacity)
        {
            this.Bytes = new byte[capacity];

            // alloc byte[] in fixed memory area
            this.Handle = GCHandle.Alloc(this.Bytes, GCHandleType.Pinned);

            // get the ptr of the fixed memory block
            this.Address = Marshal.UnsafeAddrOfPinnedArrayElement(this.Bytes, 0);

            // instance count
            this._instCount++;
        }

        // increment of instCount for lifetime management
        // this handler will be referenced from the other class.
        internal void AddRef()
        {
            this._instCount++;
        }

        // decrement of the instCount
        // Release() will be called by the other class member along the lifetime of the referencer.
        // If instCount become 0, the timing is appropriate for memory block relase.
        // the other class member will call AddRef() and Release() properly for lifetime controll.
        // this is like COM.
        internal void Release()
        {
            this._instCount--;
            // At zero the pin is freed and Bytes cleared. Any later Release finds _freed set and
            // does nothing.
            if (this._instCount <= 0) this.Dispose();
        }

        private void Dispose()
        {
            if (this._freed) return;
            this.Handle.Free();
            this.Bytes = null;
            this._freed = true;
        }
        ~PinnedByteBuffer()
        {
            this.Dispose();
        }

    }

    #endregion
}
