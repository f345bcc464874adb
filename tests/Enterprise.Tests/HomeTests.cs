/*
 * Checks the moves between menu, My_home and show, and what My_home's desktop areas do, by
 * clicking their controls and then counting the visible forms of each type. Each test starts in
 * its own working directory, and Dispose disposes every open form, so the counts start from zero.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Telmenex;
using Xunit;

namespace Enterprise.Tests
{
    public class HomeTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each one gets its own directory; the
        /// explorer test also puts its link and output file there.
        /// </summary>
        readonly string dir = UI.WorkIn("");

        public void Dispose()
        {
            UI.CloseAll();
        }

        [Fact]
        public void MenuOpensEachForm()
        {
            var main = new menu();
            main.Show();
            UI.Click(UI.Get<Button>(main, "button1"));
            Assert.Single(UI.Shown<salary>());
            Assert.False(main.Visible);

            main = new menu();
            main.Show();
            UI.Click(UI.Get<Button>(main, "button2"));
            Assert.Single(UI.Shown<My_home>());
            Assert.False(main.Visible);
        }

        [Fact]
        public void ShowBringsMyHomeBack()
        {
            var back = new show();
            back.Show();
            UI.Click(UI.Get<Button>(back, "button1"));
            Assert.Single(UI.Shown<My_home>());
            Assert.True(back.IsDisposed);
        }

        [Fact]
        public void ExitClosesMyHomeAndOpensTheMenu()
        {
            var home = new My_home();
            home.Show();
            UI.Click(UI.Get<Panel>(home, "Exit"));
            Assert.True(home.IsDisposed);
            Assert.Single(UI.Shown<menu>());
        }

        [Theory]
        [InlineData("mycom")]
        [InlineData("Control")]
        [InlineData("Messenger")]
        [InlineData("Recycle")]
        [InlineData("Outlook")]
        public void AreaWithoutItsProgramShowsTheError(string area)
        {
            var home = new My_home();
            home.Show();
            // None of these areas has a program to start in the working directory; the test
            // expects an error message, a hidden My_home and one visible show form to get back.
            string message = UI.MessageOf(() => UI.Click(UI.Get<Panel>(home, area)));
            Assert.StartsWith("Sorry Telmenex encountered an error: ", message);
            Assert.False(home.Visible);
            Assert.Single(UI.Shown<show>());
        }

        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int to);
        [DllImport("libc")] static extern int symlink(string target, string link);

        [Fact]
        public void ExplorerRunsTheStandInWithItsAddress()
        {
            var link = Path.Combine(dir, "IEXPLORE.EXE");
            // A symlink named IEXPLORE.EXE in the working directory points at the test program, so
            // the Explorer area starts that instead.
            symlink(Path.Combine(UI.Root, "stubs", "program"), link);
            var home = new My_home();
            home.Show();

            // The stand-in writes to the standard output it inherits: catch it in a file.
            string output = Path.Combine(dir, "output");
            // Standard output is saved and redirected to the file, so a child started by the click
            // inherits it; the finally block restores it even if the click throws.
            int saved = dup(1);
            dup2(open(output, 0x241, 0x1B6), 1);
            try
            {
                UI.Click(UI.Get<Panel>(home, "Explorer"));
                // The child runs on its own, so wait up to five seconds, in 50 steps of 100 ms,
                // for it to write something.
                for (int i = 0; i < 50 && new FileInfo(output).Length == 0; i++)
                    Thread.Sleep(100);
            }
            finally
            {
                dup2(saved, 1);
            }
            Assert.Equal("IEXPLORE.EXE started with: www.yahoo.com\n", File.ReadAllText(output));
            Assert.False(home.Visible);
            Assert.Single(UI.Shown<show>());
        }
    }
}
