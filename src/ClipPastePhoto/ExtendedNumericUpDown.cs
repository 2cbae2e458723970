/*
 * NumericUpDown that raises UpDown before each spin-button step, so a handler can cancel the
 * built-in increment or decrement by setting Handled.
 */
using System;
using System.Windows.Forms;

namespace ClipPastePhoto
{
    public class ExtendedNumericUpDown : NumericUpDown
    {
        public class UpDownEventArgs : EventArgs
        {
            private bool _handled;
            private readonly bool _isUp;
            internal UpDownEventArgs(bool isUp) { this._isUp = isUp; }
            public bool Handled { get { return this._handled; } set { this._handled = value; } }
            public bool IsUp { get { return this._isUp; } }
        }

        public delegate void UpDownEventHandler(object sender, UpDownEventArgs e);
        public event UpDownEventHandler UpDown;

        public override void DownButton()
        {
            UpDownEventArgs e = new UpDownEventArgs(false);
            if (UpDown != null) UpDown(this, e);
            // Handled starts false, so the base step runs unless some handler sets it. When no
            // handler is attached, the base step also runs. All handlers share the same args
            // object.
            if (!e.Handled) base.DownButton();
        }
        public override void UpButton()
        {
            UpDownEventArgs e = new UpDownEventArgs(true);
            if (UpDown != null) UpDown(this, e);
            if (!e.Handled) base.UpButton();
        }
    }
}
