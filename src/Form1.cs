/*
 * Builds and sends an lpr command line from form inputs, and keeps a list of saved printer entries
 * in a binary settings file. Each input handler rewrites one fragment of the command (P1 to P8),
 * and MakeCmdLine joins them into TextBox5, which Button4 passes to the lpr process. Saved entries
 * live in the fixed PrtSettings array, kept packed from slot 0 so that slot i matches ComboBox1
 * item i. Form1_Load must fill that array before any register, delete or selection handler touches
 * it. Other handlers switch the LPR port setting through RegSetting and SvcSetting, show local
 * interface addresses, ping a host, and resize the form for the option panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System.Drawing;

namespace LprUtility
{
    public partial class Form1
    {
        /// <summary>
        /// While true, every input handler that checks it returns at once and leaves the command
        /// fragments untouched.
        /// </summary>
        private bool IsInitializing;
        /// <summary>
        /// True only during Form1_Load, so setting ComboBox2's initial selection does not trigger
        /// the port-change prompt.
        /// </summary>
        private bool IsLoading;
        /// <summary>
        /// Last accepted ComboBox2 index; a selection is reverted to this value when the change is
        /// declined or the registry write fails.
        /// </summary>
        private int IntCB2PrevIndex;
        /// <summary>
        /// Highest slot index, so PrtSettings holds 100 entries, 0 through 99.
        /// </summary>
        private const int cPrtMax = 99;
        /// <summary>
        /// Slots in use are packed from index 0, so the first free slot always equals
        /// ComboBox1.Items.Count.
        /// </summary>
        private Settings[] PrtSettings = new Settings[cPrtMax + 1];
        /// <summary>
        /// Command fragments joined in the order P1..P8: -S server, -P queue, -C, -J job, -o, -x,
        /// -d, then the quoted file path; a null fragment adds nothing.
        /// </summary>
        private string P1;
        private string P2;
        private string P3;
        private string P4;
        private string P5;
        private string P6;
        private string P7;
        private string P8;
        /// <summary>
        /// Size limits for the two layouts; only the height differs between them.
        /// </summary>
        private Size FormMinSizeOfOptionOff;
        private Size FormMaxSizeOfOptionOff;
        private Size FormMinSizeOfOptionOn;
        private Size FormMaxSizeOfOptionOn;


        /// <summary>
        /// With the designer's limits of 413x370 minimum and 800x555 maximum, option-off locks the
        /// height at 370 and option-on locks it at 555, while the width may range from 413 to 800
        /// in both.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            FormMinSizeOfOptionOff = MinimumSize;
            FormMaxSizeOfOptionOff = new Size(MaximumSize.Width, MinimumSize.Height);
            FormMinSizeOfOptionOn = new Size(MinimumSize.Width, MaximumSize.Height);
            FormMaxSizeOfOptionOn = MaximumSize;
            // The designer checks CheckBox2 before its handler is attached, so its -o option is
            // put into the command line here.
            CheckBox2_CheckedChanged(CheckBox2, EventArgs.Empty);
        }


        /// <summary>
        /// Shows a file picker and puts the chosen path in TextBox1, whose handler then rebuilds
        /// the file fragment of the command.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();

            ofd.Filter = "すべてのファイル(*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.Title = "読み込み先とファイル名を指定してください";
            ofd.RestoreDirectory = true;

            try
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    TextBox1.Text = ofd.FileName;
            }
            catch(Exception ex)
            {
	            Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
        }


        /// <summary>
        /// Registers the typed printer only when the typed name is not an existing list item and
        /// both server and queue are filled in.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            int j;

            if (ComboBox1.SelectedIndex > -1 | string.IsNullOrEmpty(TextBox3.Text) | string.IsNullOrEmpty(TextBox4.Text)) return;

            // Takes the first free slot; if every slot is full, the last slot (99) is overwritten.
            for (j = 0; j <= cPrtMax; j++)
            {
                if (PrtSettings[j].SetState == false | j == cPrtMax)
                {
                    PrtSettings[j].SetState = true;
                    PrtSettings[j].PrinterName = ComboBox1.Text;
                    PrtSettings[j].ServerName = TextBox3.Text;
                    PrtSettings[j].QueName = TextBox4.Text;
                    // When the last slot is overwritten, its old list entry is removed first, so
                    // the list never grows past 100 items.
                    if (j == cPrtMax)
                    {
                        if (ComboBox1.Items.Count > cPrtMax)
                            ComboBox1.Items.RemoveAt(j);
                    }
                    // The new item goes at the end of the list, which is position j because slots
                    // are packed; for example, with 3 saved printers, j is 3 and the item lands at
                    // index 3.
                    ComboBox1.Items.Add(ComboBox1.Text);
                    // Selecting the new item fires ComboBox1_SelectedIndexChanged, which refills
                    // the server and queue boxes from the slot just written.
                    ComboBox1.SelectedIndex = PrtSettings[j].index;
                    break;
                }
            }
            if (Save2bin())
            {
                ToolStripStatusLabel1.Text = "プリンタ設定を登録しました";
            }
            else
            {
                ToolStripStatusLabel1.Text = "プリンタ設定登録に失敗しました";
            }
            startTimer();
        }


        /// <summary>
        /// Deletes the selected entry by shifting every later used slot down one place, so the
        /// slots stay packed and keep matching the list.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
	        int i;

            if (ComboBox1.SelectedIndex < 0) return;

            // Example: with slots 0 to 2 in use and slot 1 deleted, i=1 copies slot 2, i=2 copies
            // the empty slot 3 and so becomes empty, and i=3 stops the loop. The index fields are
            // left as they are because they record positions.
            for (i = ComboBox1.SelectedIndex; i <= cPrtMax; i++)
            {
                if (!(PrtSettings[i].SetState))
                {
                    break;
                }
                if ((i < cPrtMax))
                {
                    PrtSettings[i].SetState = PrtSettings[i + 1].SetState;
                    PrtSettings[i].PrinterName = PrtSettings[i + 1].PrinterName;
                    PrtSettings[i].ServerName = PrtSettings[i + 1].ServerName;
                    PrtSettings[i].QueName = PrtSettings[i + 1].QueName;
                }
                else
                {
                    PrtSettings[i].SetState = false;
                    PrtSettings[i].PrinterName = null;
                    PrtSettings[i].ServerName = null;
                    PrtSettings[i].QueName = null;
                }
            }
            ComboBox1.Items.RemoveAt(ComboBox1.SelectedIndex);
            if (ComboBox1.Items.Count > 0)
            {
                // Selecting the first remaining item refills the server and queue boxes through
                // the selection handler.
                ComboBox1.SelectedIndex = 0;
            }
            else
            {
                ComboBox1.Text = null;
                TextBox3.Text = null;
                TextBox4.Text = null;
            }
            if (Save2bin())
            {
                ToolStripStatusLabel1.Text = "プリンタ設定を削除しました";
            }
            else
            {
                ToolStripStatusLabel1.Text = "プリンタ設定削除に失敗しました";
            }
            startTimer();
        }


        /// <summary>
        /// Writes all 100 slots, empty ones included, to the settings file, replacing it. Any
        /// exception yields false, which callers show as a failure message.
        /// </summary>
        private bool Save2bin()
        {
            bool _Save2bin = true;
	        string SettingFile;
	        var formatter = new BinaryFormatter();


            SettingFile = Settings.GetSettingPath();

            try
            {
                var streamWrite = new FileStream(SettingFile, FileMode.Create);
                formatter.Serialize(streamWrite, PrtSettings);
                streamWrite.Close();
            }
            catch(Exception e)
            {
                _Save2bin = false;
            }
            return _Save2bin;
        }


        /// <summary>
        /// Restarts Timer1 when it is already running, so the status text is cleared a full
        /// interval (3 seconds, set in Form1_Load) after the latest message rather than an earlier
        /// one.
        /// </summary>
        private void startTimer()
        {
            if (!(Timer1.Enabled))
            {
                Timer1.Start();
            } else
            {
                Timer1.Stop();
                Timer1.Start();
            }
        }


        /// <summary>
        /// Same restart pattern for Timer2, which clears the ping result after 2 seconds.
        /// </summary>
        private void startTimer2()
        {
            if (!(Timer2.Enabled))
            {
                Timer2.Start();
            } else
            {
                Timer2.Stop();
                Timer2.Start();
            }
        }


        /// <summary>
        /// Runs lpr with TextBox5's text as its arguments, exactly as shown, including any edits
        /// the user typed there.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            string resMessage = null;
            
            ToolStripStatusLabel1.Text = "処理中...";
            // Repaints the status bar now, because the UI thread blocks until lpr exits.
            StatusStrip1.Update();

            try
            {
                var processStartInfo = new ProcessStartInfo();
                Process process;

                processStartInfo.FileName = "lpr";
                processStartInfo.RedirectStandardInput = false;
                processStartInfo.RedirectStandardOutput = true;
                processStartInfo.UseShellExecute = false;
                processStartInfo.CreateNoWindow = true;
                processStartInfo.Arguments = TextBox5.Text;

                using (process = Process.Start(processStartInfo))
                {
                    // Standard output is read to the end before waiting, so the child cannot stall
                    // on a full output pipe while this thread waits on it.
                    resMessage = process.StandardOutput.ReadToEnd();

                    process.WaitForExit();
                }
            }
            catch(Exception ex)
            {
                resMessage = ex.Message;
            }

            // Only empty standard output counts as success; any output, or the message of an
            // exception thrown while starting the process, is shown as a failure.
            if (resMessage == "")
            {
                ToolStripStatusLabel1.Text = "コマンドを実行しました";
            }
            else
            {
                ToolStripStatusLabel1.Text = "コマンド失敗: " + resMessage;
            }
            startTimer();
        }


        /// <summary>
        /// Copies only the file name part of the path into the job name; for example,
        /// "C:\docs\a.txt" gives "a.txt".
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            if (!(string.IsNullOrEmpty(TextBox1.Text)))
            {
                TextBox2.Text = Path.GetFileName(TextBox1.Text);
            }
        }


        private void Form1_DragEnter(System.Object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; other data keeps the default effect, so the
            // drop is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }


        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // When several files are dropped, only the first path is used.
            TextBox1.Text = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
        }


        /// <summary>
        /// Creates all 100 slots and stamps each with its position before anything reads them.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            int cnt, i;
			Settings[] PSettings;
            string SettingFile;

            SettingFile = Settings.GetSettingPath();

            IsLoading = true;

            for (i = 0; i <= cPrtMax; i++)
            {
                PrtSettings[i] = new Settings();
                PrtSettings[i].index = i;
            }

            // Copies only in-use entries from the file, packing them from slot 0 in file order,
            // and stops after 100.
            if (LprUtility.My.MyProject.Computer.FileSystem.FileExists(SettingFile))
            {
                var formatter = new BinaryFormatter();
                try
                {
                    using (var streamRead = new FileStream(SettingFile, FileMode.Open))
                    {
                        PSettings = (Settings[])formatter.Deserialize(streamRead);
                    }

                    cnt = 0;

                    foreach (Settings PrinterSetting in PSettings)
                    {
                        if (PrinterSetting.SetState)
                        {
                            if (cnt > cPrtMax)
                                break;
                            PrtSettings[cnt].SetState = true;
                            PrtSettings[cnt].PrinterName = PrinterSetting.PrinterName;
                            PrtSettings[cnt].ServerName = PrinterSetting.ServerName;
                            PrtSettings[cnt].QueName = PrinterSetting.QueName;
                            ComboBox1.Items.Add(PrinterSetting.PrinterName);

                            cnt++;
                        }
                    }

                    // Selecting item 0 fires the selection handler, which fills the server and
                    // queue boxes and, through them, the -S and -P fragments.
                    if (ComboBox1.Items.Count > 0) ComboBox1.SelectedIndex = 0;
                }
                catch(Exception ex)
                {
                    ToolStripStatusLabel1.Text = "プリンタ設定復元に失敗しました";
                }
            }

            // ネットワークIF処理
            NwIfAdd();
            // LPR Port設定
            ComboBox2.Items.Add("RFC1179準拠(TCP Port721～731：Windowsの初期値)");
            ComboBox2.Items.Add("任意のポートを使用(TCP Port1024～)");

            // A status of 0 or 1 maps directly to the combo index; any other value leaves nothing
            // selected and disables the combo, so IntCB2PrevIndex becomes -1.
            var status = RegSetting.GetLPDStatus();

            if (status == 0)
            {
                ComboBox2.SelectedIndex = 0;
            }
            else if (status == 1)
            {
                ComboBox2.SelectedIndex = 1;
            }
            else
            {
                ComboBox2.Enabled = false;
            }
            IntCB2PrevIndex = ComboBox2.SelectedIndex;

            Timer1.Interval = 3000;
            Timer2.Interval = 2000;
            // Starts in the option-off layout, which hides the lower groups below the locked
            // height of 370.
            this.Size = FormMinSizeOfOptionOff;
            this.MinimumSize = FormMinSizeOfOptionOff;
            this.MaximumSize = FormMaxSizeOfOptionOff;

            IsLoading = false;
        }


        /// <summary>
        /// Lists the descriptions of interfaces that are up and are neither loopback nor tunnel. On
        /// an exception it returns false and keeps any entries already added.
        /// </summary>
        private bool NwIfAdd()
        {
            bool _NwIfAdd = true;
            NetworkInterface[] adapters;

            try
            {
                adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adp in adapters)
                {
                    if (adp.OperationalStatus == OperationalStatus.Up & adp.NetworkInterfaceType != NetworkInterfaceType.Loopback & adp.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                    {
                        ComboBox3.Items.Add(adp.Description);
                    }
                }
            }
            catch(Exception e)
            {
                _NwIfAdd = false;
            }

            if (ComboBox3.Items.Count > 0)
            {
                ComboBox3.SelectedIndex = 0;
            }
            else
            {
                ComboBox3.Enabled = false;
            }
            return _NwIfAdd;
        }


        private void MakeCmdLine()
        {
            TextBox5.Text = P1 + P2 + P3 + P4 + P5 + P6 + P7 + P8;
        }
    

        private void TextBox1_TextChanged(System.Object sender, System.EventArgs e)
        {
        	if ((IsInitializing))
                return;
            // The path is always quoted; an empty path still adds a pair of empty quotes.
            P8 = " \"" + TextBox1.Text + "\"";
            // Changing TextBox2 here fires its handler, which updates the -J fragment, so the job
            // name follows the file whenever CheckBox5 is checked.
            if (CheckBox5.Checked)
            {
                if (!(string.IsNullOrEmpty(TextBox1.Text)))
                    TextBox2.Text = Path.GetFileName(TextBox1.Text);
            } else
            {
                TextBox2.Text = null;
            }
            MakeCmdLine();
        }


        private void TextBox2_TextChanged(System.Object sender, System.EventArgs e)
        {
        	string Strw = null;

        	if ((IsInitializing))
                return;

        	// An empty job name leaves P4 null, so -J is left out of the command.
        	if (!(string.IsNullOrEmpty(TextBox2.Text)))
                Strw = " -J \"" + TextBox2.Text + "\"";
            P4 = Strw;
            MakeCmdLine();
        }


        private void TextBox3_TextChanged(System.Object sender, System.EventArgs e)
        {
        	if ((IsInitializing))
        		return;
            // P1 carries no leading space because it always starts the command.
            P1 = "-S " + TextBox3.Text;
            MakeCmdLine();
            // The ping target follows the server name.
            TextBox8.Text = TextBox3.Text;
        }


        private void TextBox4_TextChanged(System.Object sender, System.EventArgs e)
        {
        	if ((IsInitializing))
                return;
            P2 = " -P " + TextBox4.Text;
            MakeCmdLine();
        }


        private void CheckBox1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
	        string Strw = null;

            if ((IsInitializing))
                return;

            // Unchecking also disables TextBox6, so its text cannot change while -C is off.
            if ((CheckBox1.Checked))
            {
                TextBox6.Enabled = true;
                Strw = " -C " + TextBox6.Text;
            } else
            {
                TextBox6.Enabled = false;
            }
            P3 = Strw;
            MakeCmdLine();
        }


        private void CheckBox2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
	        string Strw = null;

	        if ((IsInitializing))
                return;

            if ((CheckBox2.Checked))
            {
                TextBox7.Enabled = true;
                Strw = " -o " + TextBox7.Text;
            } else
            {
                TextBox7.Enabled = false;
            }
            P5 = Strw;
            MakeCmdLine();
        }


        private void CheckBox3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            string Strw = null;

            if ((IsInitializing))
                return;

            if ((CheckBox3.Checked))
            {
                Strw = " -x";
            }
            P6 = Strw;
            MakeCmdLine();
        }


        private void CheckBox4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        	string Strw = null;

        	if ((IsInitializing))
                return;

            if ((CheckBox4.Checked))
            {
                Strw = " -d";
            }
            P7 = Strw;
            MakeCmdLine();
        }


        /// <summary>
        /// Does not rebuild the command itself; the change to TextBox2 does that through
        /// TextBox2_TextChanged.
        /// </summary>
        private void CheckBox5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if ((CheckBox5.Checked))
            {
                if (!(string.IsNullOrEmpty(TextBox1.Text)))
                    TextBox2.Text = Path.GetFileName(TextBox1.Text);
            } else
            {
                TextBox2.Text = null;
            }
        }


        private void TextBox6_TextChanged(System.Object sender, System.EventArgs e)
        {
             if ((IsInitializing))
        		return;
            // Sets P3 whether or not CheckBox1 is checked; the box is disabled while it is
            // unchecked.
            P3 = " -C " + TextBox6.Text;
            MakeCmdLine();
        }


        private void TextBox7_TextChanged(System.Object sender, System.EventArgs e)
        {
        	if ((IsInitializing))
        		return;
            P5 = " -o " + TextBox7.Text;
            MakeCmdLine();
        }


        private void ComboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if ((IsInitializing))
                return;
            if (ComboBox1.SelectedIndex < 0) return;

            // Uses the list index as the slot index, which depends on slots and list items staying
            // in the same order.
            TextBox3.Text = PrtSettings[ComboBox1.SelectedIndex].ServerName;
            TextBox4.Text = PrtSettings[ComboBox1.SelectedIndex].QueName;
        }


        private void ComboBox2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
			MsgBoxResult resYN;

        	if ((IsInitializing | IsLoading))
                return;

            // Setting SelectedIndex back to IntCB2PrevIndex below re-enters this handler; this
            // comparison makes that re-entry do nothing.
            if (ComboBox2.SelectedIndex != IntCB2PrevIndex)
            {
                resYN = Interaction.MsgBox("LPR Portの設定を変更しますか？", MsgBoxStyle.YesNo);

                if (resYN == MsgBoxResult.Yes)
                {
                    ToolStripStatusLabel1.Text = "お待ちください・・・(時間がかかる場合があります)";
                    int result = ChangeLprPort(ComboBox2.SelectedIndex);
                    if (result == 0)
                    {
                        if (ComboBox2.SelectedIndex == 0)
                        {
                            ToolStripStatusLabel1.Text = "LPR PortにRFC1179準拠のポートを使用するよう設定しました";
                        }
                        else
                        {
                            ToolStripStatusLabel1.Text = "LPR Portに任意のポートを使用するよう設定しました";
                        }
                    }
                    else if (result == 3)
                    {
                        ToolStripStatusLabel1.Text = "スプーラサービス再起動に失敗しました";
                    }
                    else
                    {
                        ToolStripStatusLabel1.Text = "レジストリキーの書き換えに失敗しました";
                        // Results 1 and 2 mean the registry write failed, so the selection goes
                        // back to the previous value.
                        ComboBox2.SelectedIndex = IntCB2PrevIndex;
                    }
                    startTimer();

                    IntCB2PrevIndex = ComboBox2.SelectedIndex;
                }
                else
                {
                    ComboBox2.SelectedIndex = IntCB2PrevIndex;
                }
            }
        }


        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            ToolStripStatusLabel1.Text = null;
            Timer1.Stop();
        }


        private void Timer2_Tick(object sender, EventArgs e)
        {
            Label10.Text = null;
            Timer2.Stop();
        }

        /// <summary>
        /// Runs the three steps in order and stops at the first failure: 1 means the key rebuild
        /// failed, 2 means the port value write failed, 3 means the spooler restart failed, and 0
        /// means all three succeeded. PortValue is the combo index, 0 or 1.
        /// </summary>
        private int ChangeLprPort(int PortValue)
        {
            int ret = 0;

            if (RegSetting.RemakeLprKey() == false)
                ret = 1;
            else if (RegSetting.SetPortValue(PortValue) == false)
                ret = 2;
            else if (SvcSetting.RestartSpoolerService() == false)
                ret = 3;

            return ret;
        }


        private void miHa_Click(object sender, EventArgs e)
        {
            ToolStripStatusLabel1.Text = LprUtility.My.MyProject.Application.Info.ProductName
                + string.Format(" バージョン {0}", LprUtility.My.MyProject.Application.Info.Version.ToString()) + " by telrinia";

            startTimer();
        }


        /// <summary>
        /// CheckOnClick has already flipped Checked when this runs, so the branch follows the new
        /// state. The width is kept and the height is set to the one height the new limits allow.
        /// </summary>
        private void miFo_Click(object sender, EventArgs e)
        {
            if (miFo.Checked == true)
            {
                MinimumSize = FormMinSizeOfOptionOn;
                MaximumSize = FormMaxSizeOfOptionOn;
                Size = new Size(Width, FormMinSizeOfOptionOn.Height);
            }
            else
            {
                MinimumSize = FormMinSizeOfOptionOff;
                MaximumSize = FormMaxSizeOfOptionOff;
                Size = new Size(Width, FormMinSizeOfOptionOff.Height);
            }
        }


        private void miFx_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void Button6_Click(object sender, EventArgs e)
        {
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface adp in adapters)
            {
                if (adp.OperationalStatus == OperationalStatus.Up && adp.NetworkInterfaceType != NetworkInterfaceType.Loopback && adp.NetworkInterfaceType != NetworkInterfaceType.Tunnel && ComboBox3.SelectedItem.ToString() == adp.Description)
                {
                    IPInterfaceProperties adpProps = adp.GetIPProperties();

                    if (adpProps != null)
                    {
                        foreach (UnicastIPAddressInformation ip in adpProps.UnicastAddresses)
                        {
                            if (ip.IPv4Mask.ToString() != "0.0.0.0")
                            {
                                Label9.Text = ip.Address.ToString();
                                break;
                            }
                        }
                    }
                }
            }
        }


        private void Button7_Click(object sender, EventArgs e)
        {
            Label10.Text = "Please Wait...";
            // Repaints the label now, because Send blocks the UI thread until the ping completes
            // or times out.
            Label10.Update();
            try
            {
                using (Ping pingSend = new Ping())
                {
                    PingReply reply = pingSend.Send(TextBox8.Text);

                    if (reply.Status == IPStatus.Success)
                    {
                        Label10.Text = "Good !!";
                    }
                    else
                    {
                        Label10.Text = "No Good.";
                    }
                }
            }
            catch(Exception ex)
            {
                Label10.Text = "No Good.";
            }
            startTimer2();
        }
    }
}
