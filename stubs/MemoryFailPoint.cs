// Stand-in for System.Runtime.MemoryFailPoint, which throws NotImplementedException on Mono. The
// project compiles it only where the OS is not Windows, and the compiler prefers it to the
// framework's type (warning CS0436). It checks MemAvailable in /proc/meminfo, once, at construction.
using System.IO;
using System.Linq;

namespace System.Runtime
{
    internal sealed class MemoryFailPoint : IDisposable
    {
        public MemoryFailPoint(int sizeInMegabytes)
        {
            // The line reads "MemAvailable:   123456 kB".
            string line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemAvailable:"));
            long availableKb = long.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]);
            if (availableKb < sizeInMegabytes * 1024L)
            {
                throw new InsufficientMemoryException();
            }
        }

        // Nothing was reserved, so nothing is released.
        public void Dispose()
        {
        }
    }
}
