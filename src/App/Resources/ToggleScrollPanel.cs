/*
 * Panel whose scroll-into-view on child focus can be turned off through IsScrollEnabled.
 */
using System.Windows.Forms;
using System.Drawing;

namespace App.Resources
{
    class ToggleScrollPanel : Panel
    {
        public bool IsScrollEnabled { get; set; }

        protected override Point ScrollToControl(Control control)
        {
            if (this.IsScrollEnabled)
            { return base.ScrollToControl(control); }
            else
            { return new Point(-this.HorizontalScroll.Value, -this.VerticalScroll.Value); }
        }
    }
}
