/*
 * Defines seven scale choices, from None through FullColor.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ClipPastePhoto
{
    /// <summary>
    /// None is zero, so unset fields default to it.
    /// </summary>
    public enum scaleName { None, Gray, Color, Red, Green, Blue, FullColor }
}
