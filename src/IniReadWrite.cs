using System.Text;
using System.Runtime.InteropServices;

namespace IniReadWriteOperate
{
    public class IniReadWrite
    {
        private string strPath = null; //文件名
        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public IniReadWrite(string FileName)
        {
            strPath = FileName;
        }

        public string ReadIni(string section, string key, string strDefault)
        {
            string skey = "";
            StringBuilder temp = new StringBuilder(255);
            // Passing an empty default lets the emptiness check below detect a missing key; values
            // that fill the buffer are read again into one twice as large.
            int size = 255;
            while (GetPrivateProfileString(section, key, "", temp, size, strPath) == size - 1) temp = new StringBuilder(size *= 2);

            skey = temp.ToString();
            // An empty buffer covers both a missing key and a key present with an empty value, so
            // either case returns strDefault.
            if (skey == "" || skey == null) skey = strDefault;
            return skey;
        }

        //写节点信息
        public void WriteIni(string section, string key, string val)
        {
            // The Win32 return value is ignored, so a failed write goes unreported.
            WritePrivateProfileString(section, key, val, strPath);
        }
    }
}
