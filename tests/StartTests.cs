/*
 * Checks the start state: offline on a red status label, seven parameter groups and 135 rows. It
 * also checks that a second instance started in a directory with an empty my_file/ka.db shows its
 * 严重错误 box and exits after the box is dismissed.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;

namespace DRAREMEX.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_opens_offline_with_seven_groups_and_all_parameters()
        {
            App.Disconnect();
            Assert.Equal("通讯离线中！请连接通讯", App.Ui(() => Form1.F1.label_通讯状态.Text));
            Assert.Equal(Color.Red, App.Ui(() => Form1.F1.label_通讯状态.BackColor));
            Assert.Equal(7, App.Ui(() => Form1.F1.treeView参数选择.Nodes.Count));
            Assert.Equal(135, App.Ui(() => Form1.F1.dataGridView1.Rows.Count));
        }

        [Fact]
        public void Start_with_a_wrong_database_shows_the_message_and_ends()
        {
            App.Start();
            // A temp directory named after the process id, holding an empty ka.db, becomes the
            // working directory of the new instance.
            string dir = Path.Combine(Path.GetTempPath(), "wrongdb-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(Path.Combine(dir, "my_file"));
            File.WriteAllBytes(Path.Combine(dir, "my_file/ka.db"), new byte[0]);
            var p = Process.Start(new ProcessStartInfo("mono", typeof(Form1).Assembly.Location) { WorkingDirectory = dir, UseShellExecute = false });
            // The message box is found by its title and dismissed as a user would, with Enter.
            var x = Process.Start(new ProcessStartInfo("bash") { UseShellExecute = false, RedirectStandardInput = true });
            // The script scans all windows up to 200 times, 0.3 s apart. It exits with 0 after
            // pressing Return in the window titled 严重错误, or with 1 if that window never appears.
            x.StandardInput.Write("for i in $(seq 200); do for w in $(xdotool search --name .); do " +
                "[ \"$(xdotool getwindowname $w)\" = 严重错误 ] && xdotool windowfocus --sync $w key Return && exit 0; done; sleep 0.3; done; exit 1\n");
            x.StandardInput.Close();
            try
            {
                // Exit code 0 proves the box was found. The instance must then end within 20 s and
                // is killed in the finally block otherwise.
                Assert.True(x.WaitForExit(90000));
                Assert.Equal(0, x.ExitCode);
                Assert.True(p.WaitForExit(20000));
            }
            finally
            {
                if (!p.HasExited) p.Kill();
            }
        }
    }
}
