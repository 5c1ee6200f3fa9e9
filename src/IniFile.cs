/*
 * Stores and reads key/value strings in an INI file through kernel32's profile-string functions.
 * The path is fixed at construction and defaults to the assembly name plus ".ini"; that name is
 * also the default section.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;

namespace language_changer
{
    class IniFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string Section, string Key, string Value, string FilePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FilePath);


        string executable = Assembly.GetExecutingAssembly().GetName().Name;
        string fullpath;


        public IniFile(string pathforini = null)
        {
            // The path is resolved once against the current directory, so later directory changes
            // don't move the file.
            fullpath = new FileInfo(pathforini ?? executable + ".ini").FullName;
        }

		// for reading from .ini
		public string readfromfile(string ourkey, string oursection = null)
		{
		    var RetVal = new StringBuilder(255);

            // Values over 254 characters come back cut short, because the 255-character buffer
            // includes the terminator.
            GetPrivateProfileString(oursection ?? executable,ourkey,"",RetVal,255,fullpath);

            return RetVal.ToString();
		}

		// for writing/setting value in .ini
		public void writetofile(string ourkey, string ourvalue, string oursection = null)
		{
		    WritePrivateProfileString(oursection ?? executable,ourkey, ourvalue, fullpath);
		}

		// to check for existence of key = ourkey
		// returns bool (true or false)
		public bool itexists(string ourkey, string oursection = null)
		{
			// A key with an empty value also reads as "", so it counts as missing.
			return readfromfile(ourkey, oursection).Length > 0;
		}
    }
}
