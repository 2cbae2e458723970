/*
 * Enables visual styles, then runs FormPaste as the main form until it closes.
 */
using System;
using System.Windows.Forms;
using ClipPastePhoto;
namespace App.Resources {
  static class Bootstrap {

    [STAThread]
    static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new FormPaste());
    }
  }
}
