/*
 * Reads and writes values in one INI file through the Win32 profile-string functions, using the
 * path given at construction on every call.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace RAUtilCS
{
    /// <summary>
    /// iniファイルアクセスクラス
    /// </summary>
    public class INIFile
    {
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, int nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpstring, string lpFileName);
        private string filePath;
        public INIFile(string filePath)
        {
            this.filePath = filePath;
        }
        public string this[string section, string key]
        {
            get
            {
                // Reads are capped by this 256-character buffer, so longer values come back cut
                // short; a missing key yields the empty default.
                StringBuilder stringBuilder = new StringBuilder(256);
                INIFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, stringBuilder.Capacity, this.filePath);
                return stringBuilder.ToString();
            }
            set
            {
                // Under the Win32 function a null value removes the key; the return code is not
                // checked, so a failed write is not reported.
                INIFile.WritePrivateProfileString(section, key, value, this.filePath);
            }
        }
        public string GetValue(string section, string key, string defaultvalue)
        {
            StringBuilder stringBuilder = new StringBuilder(256);
            // Works like the indexer getter but with a fallback chosen by the caller.
            INIFile.GetPrivateProfileString(section, key, defaultvalue, stringBuilder, stringBuilder.Capacity, this.filePath);
            return stringBuilder.ToString();
        }
    }
}
