/*
 * Checks that the static settings survive a save and load through IniFile, and that the paste
 * window uses and rewrites its saved bounds. SetAll sets the nine numbers to n+1 through n+9 plus
 * the two flags. Ints reads the numbers back in the same order, so a whole round trip compares as
 * one array. Tests that need isolation point IniFile.FilePath at a new temp file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Resources;
using Xunit;

namespace ClipPastePhoto.Tests
{
    public class StartAndSettingsTests
    {
        private static void SetAll(int n, bool showPointer, bool useColorScale)
        {
            FormPaste.FormClipLeft = n + 1; FormPaste.FormClipTop = n + 2;
            FormPaste.FormClipWidth = n + 3; FormPaste.FormClipHeight = n + 4;
            FormPaste.FormPasteLeft = n + 5; FormPaste.FormPasteTop = n + 6;
            FormPaste.FormPasteWidth = n + 7; FormPaste.FormPasteHeight = n + 8;
            FormPaste.InitColRange = n + 9;
            FormPaste.ShowPointer = showPointer;
            FormPaste.UseColorScale = useColorScale;
        }

        private static int[] Ints()
        {
            return new[] { FormPaste.FormClipLeft, FormPaste.FormClipTop, FormPaste.FormClipWidth, FormPaste.FormClipHeight,
                FormPaste.FormPasteLeft, FormPaste.FormPasteTop, FormPaste.FormPasteWidth, FormPaste.FormPasteHeight, FormPaste.InitColRange };
        }

        [Fact]
        public void SavedSettingsLoadBackEachWay()
        {
            IniFile.FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            try
            {
                // The two flag pairs make each flag get saved both as true and as false.
                foreach (var flags in new[] { new[] { false, true }, new[] { true, false } })
                {
                    SetAll(10, flags[0], flags[1]);
                    IniFile.SaveSettings();
                    var saved = Ints();
                    // Overwriting every value before loading shows that each one really came from
                    // the file.
                    SetAll(500, !flags[0], !flags[1]);
                    IniFile.LoadSettings();
                    Assert.Equal(saved, Ints());
                    // With n = 10, InitColRange is 10 + 9 = 19.
                    Assert.Equal(19, FormPaste.InitColRange);
                    Assert.Equal(flags[0], FormPaste.ShowPointer);
                    Assert.Equal(flags[1], FormPaste.UseColorScale);
                }
                // A negative value is written and read back unchanged.
                FormPaste.InitColRange = -5;
                IniFile.SaveSettings();
                FormPaste.InitColRange = 0;
                IniFile.LoadSettings();
                Assert.Equal(-5, FormPaste.InitColRange);
            }
            finally
            {
                File.Delete(IniFile.FilePath);
                // InitColRange is static and outlives this test, so it is put back to 50, the
                // value a missing file loads.
                FormPaste.InitColRange = 50;
            }
        }

        [Fact]
        public void MissingFileGivesTheDefaults()
        {
            IniFile.FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            SetAll(10, false, false);
            // No file exists at the new path, so LoadSettings replaces the values set just before
            // with its defaults.
            IniFile.LoadSettings();
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 0, 50 }, Ints());
            Assert.True(FormPaste.ShowPointer);
            Assert.True(FormPaste.UseColorScale);
        }

        [Fact]
        public void PasteWindowTakesSavedBoundsAndWritesThemOnClose()
        {
            Ui.Run(() =>
            {
                // The settings file is expected to sit beside the assembly as ClipPastePhoto.ini,
                // which the File.Exists check after saving confirms.
                IniFile.InitializeFilePath();
                string ini = Path.Combine(Path.GetDirectoryName(typeof(FormPaste).Assembly.Location), "ClipPastePhoto.ini");
                File.Delete(ini);
                SetAll(0, true, true);
                FormPaste.FormPasteLeft = 40; FormPaste.FormPasteTop = 50;
                FormPaste.FormPasteWidth = 500; FormPaste.FormPasteHeight = 400;
                IniFile.SaveSettings();
                Assert.True(File.Exists(ini));
                // Clearing the width in memory shows that the window takes its bounds from the
                // file.
                FormPaste.FormPasteWidth = 0;

                var form = new FormPaste();
                Rectangle shown = Rectangle.Empty;
                form.Shown += (s, e) =>
                {
                    shown = form.Bounds;
                    form.Bounds = new Rectangle(60, 70, 520, 410);
                    form.Close();
                };
                // Application.Run drives the form's own message loop until the Shown handler
                // closes it.
                Application.Run(form);

                Assert.Equal(new Rectangle(40, 50, 500, 400), shown);
                FormPaste.FormPasteLeft = 0; FormPaste.FormPasteWidth = 0;
                // Loading after the close reads back the bounds the window wrote when it closed.
                IniFile.LoadSettings();
                Assert.Equal(new Rectangle(60, 70, 520, 410),
                    new Rectangle(FormPaste.FormPasteLeft, FormPaste.FormPasteTop, FormPaste.FormPasteWidth, FormPaste.FormPasteHeight));
                File.Delete(ini);
            });
        }
    }
}
