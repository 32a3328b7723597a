/*
 * Checks the main window's start state, closing, language switching and help. Closing, and a
 * language change while data is loaded, both ask through an Exit dialog, and cancelling leaves
 * everything as it was. A language choice rebuilds the window text and is kept in
 * Settings.Default.SystemLanguage for the next start, so tests that change it reset it to empty.
 * Help is checked by pointing MONO_HELP_VIEWER at a small script that records the path it is
 * given.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DT_9880.Properties;
using Xunit;

namespace DT9880.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Reads the text of a menu item through the form's field of that name.
        /// </summary>
        static string Text(Form form, string item)
        {
            return Ui.Field<ToolStripItem>(form, item).Text;
        }

        [Fact]
        public void StartsWithMenuAndStartButtonsAndCloseAsksFirst()
        {
            var form = Ui.Start();
            Assert.Equal(new[] { "File", "Language", "Help" },
                Ui.Field<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
            Assert.All(new[] { "binpulseButton", "jpgpulseButton", "movepulseButton" }, name => Assert.True(Ui.Field<Control>(form, name).Visible));
            Assert.Equal(new[] { "Data", "Image", "Video" }, new[] { "binpulseButton", "jpgpulseButton", "movepulseButton" }.Select(name => Ui.Field<Control>(form, name).Text));

            // The first close is cancelled: one Exit dialog is asked and the form must stay alive.
            var asked = Ui.OnDialog(dialog => Ui.Press(dialog, "Cancel"));
            Ui.Click(form, "closeToolStripMenuItem");
            Assert.Equal(new[] { "Exit" }, asked);
            Assert.False(form.IsDisposed);

            // Confirming with OK must close and dispose the form.
            Ui.OnDialog(dialog => Ui.Press(dialog, "OK"));
            Ui.Click(form, "closeToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LanguageItemRebuildsTheWindowAndKeepsTheLanguageForTheNextStart()
        {
            // Kept so the thread's UI culture can be restored, since switching language changes
            // it.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            var form = Ui.Start();
            try
            {
                Ui.Click(form, "germanToolStripMenuItem");
                // Menu items, the start button and the exit message all change, showing the whole
                // window was rebuilt.
                Assert.Equal(new[] { "Datei", "Sprache", "Daten", "Möchten Sie das Programm beenden?" },
                    new[] { Text(form, "fileToolStripMenuItem"), Text(form, "languageToolStripMenuItem"), Ui.Field<Control>(form, "binpulseButton").Text, Ui.Field<Control>(form, "exitmess").Text });
                Assert.Equal("de", Settings.Default.SystemLanguage);

                // Restoring the culture first proves the next start takes German from the saved
                // setting alone.
                Thread.CurrentThread.CurrentUICulture = culture;
                var next = Ui.Start();
                Assert.Equal("Datei", Text(next, "fileToolStripMenuItem"));
                Ui.Click(next, "englishToolStripMenuItem");
                Assert.Equal("File", Text(next, "fileToolStripMenuItem"));
                Assert.Equal("en", Settings.Default.SystemLanguage);
                Ui.Stop(next);
            }
            finally
            {
                Ui.Stop(form);
                Thread.CurrentThread.CurrentUICulture = culture;
                // Empty is the starting value the other tests expect, as the data test below
                // asserts.
                Settings.Default.SystemLanguage = "";
            }
        }

        [Fact]
        public void LanguageChangeWithDataAsksAndCancelKeepsAll()
        {
            string dir = Ui.TempDir();
            var form = Ui.Start();
            try
            {
                // Loads one reading so the table has data when the language changes.
                Ui.Open(form, Files.Reading(dir, DateTime.Now, new int[6], new short[4], 63));
                var asked = Ui.OnDialog(dialog => Ui.Press(dialog, "Cancel"));
                Ui.Click(form, "frenchToolStripMenuItem");

                Assert.Equal(new[] { "Exit" }, asked);
                Assert.Equal("File", Text(form, "fileToolStripMenuItem"));
                Assert.Single(Ui.Rows(form));
                // The setting keeps its starting empty value, so cancelling saved nothing.
                Assert.Equal("", Settings.Default.SystemLanguage);
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void HelpOpensTheHelpFileBesideTheProgramInTheViewer()
        {
            string dir = Ui.TempDir();
            string viewer = Path.Combine(dir, "viewer");
            // The script writes its first argument to a log file beside itself, so the test sees
            // which path the help command passed.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"$0.log\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            var form = Ui.Start();
            try
            {
                Ui.Click(form, "helpToolStripMenuItem");
                // Waits up to 50 times 100 ms, about 5 seconds, for the viewer to run.
                for (int i = 0; i < 50 && !File.Exists(viewer + ".log"); i++)
                    Thread.Sleep(100);

                // Quotes are trimmed in case the path was passed quoted.
                string opened = File.ReadAllText(viewer + ".log").Trim().Trim('"');
                Assert.Equal(Path.Combine(Application.StartupPath, "help.chm"), opened);
                // The program's own folder: the test host runs it from a shadow copy.
                string program = new Uri(typeof(DT_9880.Form3).Assembly.CodeBase).LocalPath;
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(program), "help.chm")));
            }
            finally { Ui.Stop(form); }
        }
    }
}
