/*
 * Drives Form1 through its controls and checks what it shows and what it writes, covering the
 * saved printer table, the generated lpr command line, drag and drop, network checks, sending to a
 * local LPD stub and the registry port switch. Open writes or removes the settings file before
 * each form starts, so every test begins from a known printer list, and Saved reads the file back
 * after an action. The tests share that file, the LPR registry key, PATH and TCP port 515, which
 * is why parallel test runs are turned off for the assembly.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LprUtility.Tests
{
    public class Form1Tests
    {
        // Writes LPRuty.dat with the given printers (name, server, queue), or removes it when
        // none is given, then opens the form so that its Load restores them.
        static Form1 Open(params string[][] printers)
        {
            // File.Delete does nothing when the file is absent, so with no printers the form
            // starts with an empty list.
            string path = Settings.GetSettingPath();
            File.Delete(path);
            if (printers.Length > 0)
            {
                // Every written entry is marked SetState true so that the form treats it as a
                // registered printer.
                var table = printers.Select(p => new Settings { SetState = true, PrinterName = p[0], ServerName = p[1], QueName = p[2] }).ToArray();
                using (var stream = new FileStream(path, FileMode.Create))
                    new BinaryFormatter().Serialize(stream, table);
            }
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads back the table the form saved and drops the entries whose SetState is false,
        /// leaving only registered printers, in stored order.
        /// </summary>
        static Settings[] Saved()
        {
            using (var stream = new FileStream(Settings.GetSettingPath(), FileMode.Open))
                return ((Settings[])new BinaryFormatter().Deserialize(stream)).Where(s => s.SetState).ToArray();
        }

        static void Raise(Form1 form, string method, DragEventArgs e)
        {
            // OnDragEnter and OnDragDrop are protected members of Control, so they are called
            // through reflection; the virtual call reaches Form1's handlers as a real drag would.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { e });
        }

        [Fact]
        public void StartRestoresPrintersPortChoiceAndInterfaces()
        {
            using (var form = Open(new[] { "PrtA", "srvA", "queA" }, new[] { "PrtB", "srvB", "queB" }))
            {
                Assert.True(form.Visible);
                // The saved order is kept, and the first entry is selected, which is what fills
                // the server and queue boxes checked below.
                Assert.Equal(new object[] { "PrtA", "PrtB" }, form.ComboBox1.Items.Cast<object>());
                Assert.Equal(0, form.ComboBox1.SelectedIndex);
                Assert.Equal("srvA", form.TextBox3.Text);
                Assert.Equal("queA", form.TextBox4.Text);
                Assert.Equal(2, form.ComboBox2.Items.Count);
                Assert.NotEmpty(form.ComboBox3.Items);
            }
        }

        [Fact]
        public void RegisterAddsAndSavesAPrinterButNotWithoutQueue()
        {
            using (var form = Open())
            {
                // Clearing the selection first keeps the typed name from being tied to an existing
                // entry.
                form.ComboBox1.SelectedIndex = -1;
                form.ComboBox1.Text = "PrtN";
                form.TextBox3.Text = "srvN";
                form.TextBox4.Text = "queN";
                form.Button2.PerformClick();
                Assert.Equal(new object[] { "PrtN" }, form.ComboBox1.Items.Cast<object>());
                Assert.Equal("プリンタ設定を登録しました", form.ToolStripStatusLabel1.Text);
                var saved = Saved().Single();
                Assert.Equal(new[] { "PrtN", "srvN", "queN" }, new[] { saved.PrinterName, saved.ServerName, saved.QueName });

                form.ComboBox1.SelectedIndex = -1;
                form.ComboBox1.Text = "PrtM";
                form.TextBox3.Text = "srvM";
                // An empty queue must block registration, so the item count stays at the single
                // printer added above.
                form.TextBox4.Text = "";
                form.Button2.PerformClick();
                Assert.Equal(1, form.ComboBox1.Items.Count);
            }
        }

        [Fact]
        public void SelectFillsServerAndQueue()
        {
            using (var form = Open(new[] { "PrtA", "srvA", "queA" }, new[] { "PrtB", "srvB", "queB" }))
            {
                form.ComboBox1.SelectedIndex = 1;
                Assert.Equal("srvB", form.TextBox3.Text);
                Assert.Equal("queB", form.TextBox4.Text);
            }
        }

        [Fact]
        public void DeleteKeepsSlotsAlignedAndBlanksAfterTheLast()
        {
            using (var form = Open(new[] { "PrtA", "srvA", "queA" }, new[] { "PrtB", "srvB", "queB" }, new[] { "PrtC", "srvC", "queC" }))
            {
                // Deleting the middle entry of three should close the gap: the combo items and the
                // saved table both become PrtA, PrtC.
                form.ComboBox1.SelectedIndex = 1;
                form.Button3.PerformClick();
                Assert.Equal(new object[] { "PrtA", "PrtC" }, form.ComboBox1.Items.Cast<object>());
                Assert.Equal("プリンタ設定を削除しました", form.ToolStripStatusLabel1.Text);
                Assert.Equal(new[] { "PrtA", "PrtC" }, Saved().Select(s => s.PrinterName));
                // Selecting index 1 after the delete must show PrtC's server and queue, proving
                // the stored slots shifted along with the list items.
                form.ComboBox1.SelectedIndex = 1;
                Assert.Equal("srvC", form.TextBox3.Text);
                Assert.Equal("queC", form.TextBox4.Text);

                // The selection is still index 1 (PrtC), so this removes it; deleting index 0 then
                // empties the list, and the server and queue boxes must be blanked.
                form.Button3.PerformClick();
                form.ComboBox1.SelectedIndex = 0;
                form.Button3.PerformClick();
                Assert.Empty(form.ComboBox1.Items);
                Assert.Equal("", form.TextBox3.Text);
                Assert.Equal("", form.TextBox4.Text);
                Assert.Empty(Saved());
            }
        }

        [Fact]
        public void DropTakesTheFirstFile()
        {
            using (var form = Open())
            {
                var data = new DataObject(DataFormats.FileDrop, new[] { "/tmp/first.txt", "/tmp/second.txt" });
                // Allowed effect Copy and current effect None; the enter handler is expected to
                // change Effect to Copy for file drops.
                var enter = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                Raise(form, "OnDragEnter", enter);
                Assert.Equal(DragDropEffects.Copy, enter.Effect);
                // Two paths are dropped, and only the first one lands in the file box.
                Raise(form, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal("/tmp/first.txt", form.TextBox1.Text);
            }
        }

        [Fact]
        public void CommandLineFollowsTheFieldsAndOptions()
        {
            using (var form = Open())
            {
                form.TextBox1.Text = "/tmp/a b.txt";
                form.TextBox2.Text = "job";
                form.TextBox3.Text = "srv";
                form.TextBox4.Text = "que";
                form.CheckBox1.Checked = true;
                form.TextBox6.Text = "cls";
                form.CheckBox3.Checked = true;
                form.CheckBox4.Checked = true;
                // Order expected: server, queue, then the three checked options (-C cls, -o l,
                // -x), the quoted job name, and finally -d with the file path quoted because it
                // contains a space.
                Assert.Equal("-S srv -P que -C cls -J \"job\" -o l -x -d \"/tmp/a b.txt\"", form.TextBox5.Text);

                // CheckBox5 replaces the job name with the file name without its folder, and the
                // command line follows at once.
                form.CheckBox5.Checked = true;
                Assert.Equal("a b.txt", form.TextBox2.Text);
                Assert.Contains(" -J \"a b.txt\"", form.TextBox5.Text);
            }
        }

        [Fact]
        public void OptionMenuTogglesSizesAndAboutShowsVersion()
        {
            using (var form = Open())
            {
                // The form starts at height 370; miFo switches to 555 and back, with the width
                // limits staying at 413 and 800.
                Assert.Equal(new Size(800, 370), form.MaximumSize);
                form.miFo.PerformClick();
                Assert.Equal(new Size(413, 555), form.MinimumSize);
                Assert.Equal(new Size(800, 555), form.MaximumSize);
                form.miFo.PerformClick();
                Assert.Equal(new Size(413, 370), form.MinimumSize);
                Assert.Equal(new Size(800, 370), form.MaximumSize);

                form.miHa.PerformClick();
                Assert.StartsWith("LprUtility バージョン 1.0.0.0", form.ToolStripStatusLabel1.Text);
            }
        }

        [Fact]
        public void NetworkShowsAddressAndPings()
        {
            using (var form = Open())
            {
                // Button6 is expected to put an IPv4 address in Label9, so IPAddress.Parse must
                // succeed and report InterNetwork.
                form.Button6.PerformClick();
                Assert.Equal(AddressFamily.InterNetwork, IPAddress.Parse(form.Label9.Text).AddressFamily);

                form.TextBox8.Text = "127.0.0.1";
                form.Button7.PerformClick();
                Assert.Equal("Good !!", form.Label10.Text);
                // The .invalid top-level domain never resolves, so the ping must report failure
                // instead of throwing out of the handler.
                form.TextBox8.Text = "no-such-host.invalid";
                form.Button7.PerformClick();
                Assert.Equal("No Good.", form.Label10.Text);
            }
        }

        // The repository's stubs/ folder, found upward from the test's output folder.
        static string Stubs()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Climbs parent folders from the test output folder until one contains stubs.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "stubs");
        }

        [Fact]
        public void SendDeliversTheFileToThePrinterAndReportsAnUnreachableOne()
        {
            // A fresh, not yet existing folder that the lpd stub is given as its spool directory.
            string printed = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.GetTempFileName();
            // A few raw bytes, including zero and 0xff, compared byte for byte with the spooled
            // copy to show the file is sent unchanged.
            File.WriteAllBytes(file, new byte[] { 0x1b, 0x45, 0x00, 0xff, 0x0a });
            // Puts the stubs folder first on PATH so the programs it holds are found before any
            // others when the form runs its command.
            Environment.SetEnvironmentVariable("PATH", Stubs() + ":" + Environment.GetEnvironmentVariable("PATH"));
            var lpd = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs(), "lpd") + "\" \"" + printed + "\"") { UseShellExecute = false });
            try
            {
                // Waits up to 100 tries of 100 ms, about 10 seconds, for the stub to accept
                // connections on port 515.
                for (int i = 0; i < 100 && !Listening(); i++) Thread.Sleep(100);
                using (var form = Open())
                {
                    form.TextBox1.Text = file;
                    form.TextBox2.Text = "job1";
                    form.TextBox3.Text = "127.0.0.1";
                    form.TextBox4.Text = "que1";
                    form.Button4.PerformClick();
                    Assert.Equal("コマンドを実行しました", form.ToolStripStatusLabel1.Text);
                    string queue = Path.Combine(printed, "que1");
                    // The LPD protocol stores the print data in a df file and the job details in a
                    // cf file; the J line of the control file carries the job name.
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Directory.GetFiles(queue, "df*").Single()));
                    Assert.Contains("\nJjob1\n", File.ReadAllText(Directory.GetFiles(queue, "cf*").Single()));

                    // With the stub gone nothing listens on 515, so the second send must fail and
                    // the status must start with the failure prefix.
                    lpd.Kill();
                    lpd.WaitForExit();
                    form.Button4.PerformClick();
                    Assert.StartsWith("コマンド失敗: ", form.ToolStripStatusLabel1.Text);
                }
            }
            finally
            {
                // Stops the stub when an assertion ends the test before the kill above.
                if (!lpd.HasExited) lpd.Kill();
            }
        }

        static bool Listening()
        {
            try
            {
                // Port 515 is the standard LPD port; a refused connection raises SocketException,
                // counted as not listening yet.
                using (new TcpClient("127.0.0.1", 515)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        const string LprKey = "SOFTWARE\\Microsoft\\LPDSVC\\lpr";

        // Answers the next message box that opens with the given button.
        static System.Windows.Forms.Timer Answer(DialogResult answer)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing while a modal dialog
            // pumps messages, and can close that dialog from inside the blocking call.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Every open form other than Form1 gets the answer; setting DialogResult on a
                    // modal form closes it, and the timer is stopped on the first hit.
                    if (box is Form1) continue;
                    timer.Stop();
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void PortChoiceIsSetOnYesAndGoesBackOnNo()
        {
            // The false argument keeps this from throwing when the key is already gone, so the
            // form starts with the default port choice 0.
            Registry.LocalMachine.DeleteSubKeyTree(LprKey, false);
            using (var form = Open())
            {
                Assert.Equal(0, form.ComboBox2.SelectedIndex);
                // Disposing the timer at the end of the using stops polling even if no dialog
                // appeared.
                using (Answer(DialogResult.Yes)) form.ComboBox2.SelectedIndex = 1;
                Assert.Equal("LPR Portに任意のポートを使用するよう設定しました", form.ToolStripStatusLabel1.Text);
                Assert.Equal(1, RegSetting.GetLPDStatus());

                // Answering No must put the selection back to 1 and leave the registry value at 1.
                using (Answer(DialogResult.No)) form.ComboBox2.SelectedIndex = 0;
                Assert.Equal(1, form.ComboBox2.SelectedIndex);
                Assert.Equal(1, RegSetting.GetLPDStatus());
            }
        }

        [Fact]
        public void RegistryKeyAndValueRules()
        {
            Registry.LocalMachine.DeleteSubKeyTree(LprKey, false);
            // With no key, the status reads as 0 and a set must fail instead of creating the key.
            Assert.Equal(0, RegSetting.GetLPDStatus());
            Assert.False(RegSetting.SetPortValue(1));

            Assert.True(RegSetting.RemakeLprKey());
            Assert.Equal(0, RegSetting.GetLPDStatus());
            Assert.True(RegSetting.SetPortValue(1));
            Assert.Equal(1, RegSetting.GetLPDStatus());

            // Remaking an existing key must leave it with no values at all, so the status falls
            // back to 0.
            Assert.True(RegSetting.RemakeLprKey());
            using (var key = Registry.LocalMachine.OpenSubKey(LprKey))
                Assert.Empty(key.GetValueNames());
            Assert.Equal(0, RegSetting.GetLPDStatus());
        }
    }
}
