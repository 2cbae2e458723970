/*
 * Stores FormPaste's static capture and paste positions and sizes, its pointer and colour-scale
 * flags, and a colour range in an INI file through the Win32 private-profile API.
 * InitializeFilePath picks a file next to the running assembly. It must run, or FilePath must be
 * set, before SaveSettings or LoadSettings, because both use the shared static path. Save and Load
 * must agree on every section and key name, since Load falls back to defaults whenever a key is
 * missing.
 */
namespace App.Resources
{
    using ClipPastePhoto;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;

    internal class IniFile
    {
        /// <summary>
        /// Shared by every caller; it stays null until InitializeFilePath or the FilePath setter
        /// runs.
        /// </summary>
        private static string filePath;

        [DllImport("KERNEL32.DLL", EntryPoint="GetPrivateProfileString")]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);
        [DllImport("KERNEL32.DLL", EntryPoint="GetPrivateProfileInt")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("KERNEL32.DLL", EntryPoint="WritePrivateProfileString")]
        public static extern uint WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        public static string FilePath
        {
            get
            {
                return filePath;
            }
            set
            {
                filePath = value;
            }
        }

        public static void InitializeFilePath()
        {
            // Location is the full path of the assembly file, so the INI file is named after it:
            // D:\Tools\App.exe gives D:\Tools\App.ini.
            string path = Assembly.GetExecutingAssembly().Location;
            string iniFileName = Path.GetFileNameWithoutExtension(path) + ".ini";
            string directoryName = Path.GetDirectoryName(path);
            // The ignore-case compare matches only that exact directory; a subfolder such as
            // C:\Program Files\App differs and takes the else branch.
            if (string.Compare(directoryName, @"C:\Program Files", true) == 0)
            {
                System.Windows.Forms.MessageBox.Show(@"이 파일은 Program Files에 넣을 수 없습니다." + Environment.NewLine + @"C 드라이브는 그대로 두고 Program Files를 Program Files(DnDCpy)로 바꿔야 합니다.", @"설치 실패 15", System.Windows.Forms.MessageBoxButtons.OK);
                filePath = @"A";
            }
            else
            {
                filePath = directoryName + @"\" + iniFileName;
            }
        }

        public static void SaveSettings()
        {
            // Numbers are stored as decimal text. LoadSettings reads them back with
            // GetPrivateProfileInt and turns any missing key into 0.
            WritePrivateProfileString("잘라낸 영역", @"Left", FormPaste.FormClipLeft.ToString(), filePath);
            WritePrivateProfileString("잘라낸 영역", @"Top", FormPaste.FormClipTop.ToString(), filePath);
            WritePrivateProfileString("잘라낸 영역", @"PasteLeft", FormPaste.FormPasteLeft.ToString(), filePath);
            WritePrivateProfileString("잘라낸 영역", @"PasteTop", FormPaste.FormPasteTop.ToString(), filePath);
            WritePrivateProfileString("인식 영역 크기", @"가로", FormPaste.FormClipWidth.ToString(), filePath);
            WritePrivateProfileString("인식 영역 크기", @"세로", FormPaste.FormClipHeight.ToString(), filePath);
            WritePrivateProfileString("인식 영역 크기", @"붙일 가로", FormPaste.FormPasteWidth.ToString(), filePath);
            WritePrivateProfileString("인식 영역 크기", @"붙일 세로", FormPaste.FormPasteHeight.ToString(), filePath);
            // Booleans are stored as one of two fixed text values. LoadSettings treats only the
            // first of them, or a missing key, as true.
            if (FormPaste.ShowPointer)
            {
                WritePrivateProfileString("사진 옵션", @"포인터", @"십자가로", filePath);
            }
            else
            {
                WritePrivateProfileString("사진 옵션", @"포인터", @"기본 화살표", filePath);
            }
            WritePrivateProfileString("사진 옵션", @"흑백 색영역", FormPaste.InitColRange.ToString(), filePath);
            // This key reuses the two text values of the pointer key, and LoadSettings decodes
            // both keys the same way.
            if (FormPaste.UseColorScale)
            {
                WritePrivateProfileString("색상 옵션", @"사용 색상", @"십자가로", filePath);
            }
            else
            {
                WritePrivateProfileString("색상 옵션", @"사용 색상", @"기본 화살표", filePath);
            }
        }

        public static void LoadSettings()
        {
            // A 256-character buffer shared by both string reads below; each call overwrites it,
            // and a longer value comes back truncated.
            StringBuilder returnBuffer = new StringBuilder();
            returnBuffer.Capacity = 0x100;
            FormPaste.FormClipLeft = (int) GetPrivateProfileInt("잘라낸 영역", @"Left", 0, filePath);
            FormPaste.FormClipTop = (int) GetPrivateProfileInt("잘라낸 영역", @"Top", 0, filePath);
            FormPaste.FormPasteLeft = (int) GetPrivateProfileInt("잘라낸 영역", @"PasteLeft", 0, filePath);
            FormPaste.FormPasteTop = (int) GetPrivateProfileInt("잘라낸 영역", @"PasteTop", 0, filePath);
            FormPaste.FormClipWidth = (int) GetPrivateProfileInt("인식 영역 크기", @"가로", 0, filePath);
            FormPaste.FormClipHeight = (int) GetPrivateProfileInt("인식 영역 크기", @"세로", 0, filePath);
            FormPaste.FormPasteWidth = (int) GetPrivateProfileInt("인식 영역 크기", @"붙일 가로", 0, filePath);
            FormPaste.FormPasteHeight = (int) GetPrivateProfileInt("인식 영역 크기", @"붙일 세로", 0, filePath);
            GetPrivateProfileString("사진 옵션", @"포인터", @"없음", returnBuffer, (uint) returnBuffer.Capacity, filePath);
            // The default returned for a missing key counts as true, so with no INI file yet both
            // ShowPointer and UseColorScale start on. Any other text, including the saved false
            // value, gives false.
            if ((returnBuffer.ToString() == @"없음") || (returnBuffer.ToString() == @"십자가로"))
            {
                FormPaste.ShowPointer = true;
            }
            else
            {
                FormPaste.ShowPointer = false;
            }
            GetPrivateProfileString("색상 옵션", @"사용 색상", @"없음", returnBuffer, (uint) returnBuffer.Capacity, filePath);
            if ((returnBuffer.ToString() == @"없음") || (returnBuffer.ToString() == @"십자가로"))
            {
                FormPaste.UseColorScale = true;
            }
            else
            {
                FormPaste.UseColorScale = false;
            }
            // The API returns the default as an unsigned value, and casting it back gives -1
            // again, so a missing key selects 50; a stored -1 also maps to 50.
            int num = (int) GetPrivateProfileInt("사진 옵션", @"흑백 색영역", -1, filePath);
            if (num == -1)
            {
                FormPaste.InitColRange = 50;
            }
            else
            {
                FormPaste.InitColRange = num;
            }
        }
    }
}
