/*
 * Keeps startup and settings in the local-machine registry. AutoRun checks, adds or removes a
 * value named ClipBoardPlus under the Run key. Set and Get write and read named values under
 * software\ClipBoardPlus. Each member opens its key with CreateSubKey, which creates the key when
 * absent, and closes it before returning, so no handle is shared between calls.
 */
using System;

using Microsoft.Win32;

namespace WindowsBoard
{
    public class AppRegedit
    {
        public static bool AutoRun
        {
            get
            {
                // CreateSubKey opens the key writable, so even this read needs write access to the
                // local-machine hive.
                RegistryKey autoRegedit = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                foreach (string valueName in autoRegedit.GetValueNames())
                {
                    if (valueName == "ClipBoardPlus")
                    {
                        autoRegedit.Close();
                        return true;
                    }
                }
                autoRegedit.Close();
                return false;
            }
            set
            {
                RegistryKey autoRegedit = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                if (value)
                {
                    // The quotes keep a base directory that contains spaces as one path when the
                    // command runs.
                    autoRegedit.SetValue("ClipBoardPlus", "\"" + AppDomain.CurrentDomain.BaseDirectory + "ClipBoard+.exe\"");
                }
                else
                {
                    // An entry that does not exist is left as it is.
                    autoRegedit.DeleteValue("ClipBoardPlus", false);
                }
                autoRegedit.Close();
            }
        }
        
        public static void Set(string name, Object value)
        {
            Microsoft.Win32.RegistryKey regedit = Registry.LocalMachine.CreateSubKey(@"software\ClipBoardPlus");
            regedit.SetValue(name, value);
            regedit.Close();
        }

        public static Object Get(string name)
        {
            Microsoft.Win32.RegistryKey regedit = Registry.LocalMachine.CreateSubKey(@"software\ClipBoardPlus");
            // Returns null when no value has this name.
            Object value = regedit.GetValue(name);
            regedit.Close();
            return value;
        }

        public static Object Get(string name, Object DefaultValue)
        {
            Microsoft.Win32.RegistryKey regedit = Registry.LocalMachine.CreateSubKey(@"software\ClipBoardPlus");
            // DefaultValue comes back instead when the name is absent.
            Object value = regedit.GetValue(name, DefaultValue);
            regedit.Close();
            return value;
        }
    }
}
