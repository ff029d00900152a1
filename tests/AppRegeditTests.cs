/*
 * Runs AppRegedit against the real registry: one test switches AutoRun on and off and checks its
 * Run entry, the other round-trips a setting and reads an absent name.
 */
using System;

using Microsoft.Win32;
using Xunit;

namespace WindowsBoard
{
    public class AppRegeditTests
    {
        [Fact]
        public void AutoRunWritesAndRemovesTheRunEntry()
        {
            AppRegedit.AutoRun = true;
            Assert.True(AppRegedit.AutoRun);
            RegistryKey run = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
            // The Run value is named ClipBoardPlus and holds the quoted path of ClipBoard+.exe in
            // the base directory.
            Assert.Equal("\"" + AppDomain.CurrentDomain.BaseDirectory + "ClipBoard+.exe\"", run.GetValue("ClipBoardPlus"));
            AppRegedit.AutoRun = false;
            // Turning off an entry that is already absent leaves it absent.
            AppRegedit.AutoRun = false;
            Assert.False(AppRegedit.AutoRun);
        }

        [Fact]
        public void SettingsAreReadBackOrDefault()
        {
            AppRegedit.Set("TestValue", "stored");
            Assert.Equal("stored", AppRegedit.Get("TestValue"));
            // A fresh GUID names a setting that was never stored.
            string never = Guid.NewGuid().ToString();
            Assert.Null(AppRegedit.Get(never));
            Assert.Equal(5, AppRegedit.Get(never, 5));
        }
    }
}
