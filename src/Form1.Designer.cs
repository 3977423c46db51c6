using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System.Drawing;

namespace LprUtility
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Button1 = new System.Windows.Forms.Button();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button4 = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.TextBox7 = new System.Windows.Forms.TextBox();
            this.TextBox6 = new System.Windows.Forms.TextBox();
            this.CheckBox4 = new System.Windows.Forms.CheckBox();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miF = new System.Windows.Forms.ToolStripMenuItem();
            this.miFo = new System.Windows.Forms.ToolStripMenuItem();
            this.miFx = new System.Windows.Forms.ToolStripMenuItem();
            this.miH = new System.Windows.Forms.ToolStripMenuItem();
            this.miHa = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.ComboBox3 = new System.Windows.Forms.ComboBox();
            this.Button6 = new System.Windows.Forms.Button();
            this.Label9 = new System.Windows.Forms.Label();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.TextBox8 = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Button7 = new System.Windows.Forms.Button();
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.CheckBox5 = new System.Windows.Forms.CheckBox();
            this.GroupBox1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TextBox1.Location = new System.Drawing.Point(77, 37);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(274, 19);
            this.TextBox1.TabIndex = 2;
            this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // Button1
            // 
            this.Button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button1.Location = new System.Drawing.Point(357, 37);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(42, 19);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "参照";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // TextBox2
            // 
            this.TextBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TextBox2.Location = new System.Drawing.Point(77, 62);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(213, 19);
            this.TextBox2.TabIndex = 5;
            this.TextBox2.TextChanged += new System.EventHandler(this.TextBox2_TextChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(20, 40);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(51, 12);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "ファイル名";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(20, 65);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(42, 12);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "ジョブ名";
            // 
            // Button4
            // 
            this.Button4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button4.Location = new System.Drawing.Point(324, 285);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(75, 23);
            this.Button4.TabIndex = 10;
            this.Button4.Text = "送信";
            this.Button4.UseVisualStyleBackColor = true;
            this.Button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupBox1.Controls.Add(this.TextBox5);
            this.GroupBox1.Location = new System.Drawing.Point(12, 213);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(387, 66);
            this.GroupBox1.TabIndex = 9;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "コマンドパラメータ(直接入力による修正可)";
            // 
            // TextBox5
            // 
            this.TextBox5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TextBox5.Location = new System.Drawing.Point(10, 18);
            this.TextBox5.Multiline = true;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox5.Size = new System.Drawing.Size(370, 42);
            this.TextBox5.TabIndex = 0;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupBox3.Controls.Add(this.TextBox7);
            this.GroupBox3.Controls.Add(this.TextBox6);
            this.GroupBox3.Controls.Add(this.CheckBox4);
            this.GroupBox3.Controls.Add(this.CheckBox3);
            this.GroupBox3.Controls.Add(this.CheckBox2);
            this.GroupBox3.Controls.Add(this.CheckBox1);
            this.GroupBox3.Location = new System.Drawing.Point(12, 163);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(387, 44);
            this.GroupBox3.TabIndex = 8;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "オプション";
            // 
            // TextBox7
            // 
            this.TextBox7.Enabled = false;
            this.TextBox7.Location = new System.Drawing.Point(185, 19);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new System.Drawing.Size(85, 19);
            this.TextBox7.TabIndex = 3;
            this.TextBox7.Text = "l";
            this.TextBox7.TextChanged += new System.EventHandler(this.TextBox7_TextChanged);
            // 
            // TextBox6
            // 
            this.TextBox6.Enabled = false;
            this.TextBox6.Location = new System.Drawing.Point(52, 18);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new System.Drawing.Size(85, 19);
            this.TextBox6.TabIndex = 1;
            this.TextBox6.TextChanged += new System.EventHandler(this.TextBox6_TextChanged);
            // 
            // CheckBox4
            // 
            this.CheckBox4.AutoSize = true;
            this.CheckBox4.Location = new System.Drawing.Point(318, 21);
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.Size = new System.Drawing.Size(36, 16);
            this.CheckBox4.TabIndex = 5;
            this.CheckBox4.Text = "-d";
            this.CheckBox4.UseVisualStyleBackColor = true;
            this.CheckBox4.CheckedChanged += new System.EventHandler(this.CheckBox4_CheckedChanged);
            // 
            // CheckBox3
            // 
            this.CheckBox3.AutoSize = true;
            this.CheckBox3.Location = new System.Drawing.Point(276, 21);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new System.Drawing.Size(36, 16);
            this.CheckBox3.TabIndex = 4;
            this.CheckBox3.Text = "-x";
            this.CheckBox3.UseVisualStyleBackColor = true;
            this.CheckBox3.CheckedChanged += new System.EventHandler(this.CheckBox3_CheckedChanged);
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Checked = true;
            this.CheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox2.Location = new System.Drawing.Point(143, 21);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(36, 16);
            this.CheckBox2.TabIndex = 2;
            this.CheckBox2.Text = "-o";
            this.CheckBox2.UseVisualStyleBackColor = true;
            this.CheckBox2.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(8, 21);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(38, 16);
            this.CheckBox1.TabIndex = 0;
            this.CheckBox1.Text = "-C";
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.CheckBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.AutoSize = false;
            this.StatusStrip1.Items.AddRange(new ToolStripItem[] { this.ToolStripStatusLabel1 });
            this.StatusStrip1.Location = new System.Drawing.Point(0, 506);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(411, 22);
            this.StatusStrip1.SizingGrip = false;
            this.StatusStrip1.TabIndex = 14;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // Timer1
            // 
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // GroupBox4
            // 
            this.GroupBox4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupBox4.Controls.Add(this.Label6);
            this.GroupBox4.Controls.Add(this.ComboBox2);
            this.GroupBox4.Location = new System.Drawing.Point(12, 321);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(387, 44);
            this.GroupBox4.TabIndex = 11;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "LPR Port 設定";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(8, 21);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(63, 12);
            this.Label6.TabIndex = 0;
            this.Label6.Text = "現在の設定";
            // 
            // ComboBox2
            // 
            this.ComboBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Location = new System.Drawing.Point(79, 18);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(302, 20);
            this.ComboBox2.TabIndex = 1;
            this.ComboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2_SelectedIndexChanged);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] { this.miF, this.miH });
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(411, 24);
            this.MenuStrip1.TabIndex = 0;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // miF
            // 
            this.miF.DropDownItems.AddRange(new ToolStripItem[] { this.miFo, this.miFx });
            this.miF.Name = "miF";
            this.miF.Size = new System.Drawing.Size(67, 20);
            this.miF.Text = "ファイル(&F)";
            // 
            // miFo
            // 
            this.miFo.CheckOnClick = true;
            this.miFo.Name = "miFo";
            this.miFo.Size = new System.Drawing.Size(157, 22);
            this.miFo.Text = "オプション機能(&O)";
            this.miFo.Click += new System.EventHandler(this.miFo_Click);
            // 
            // miFx
            // 
            this.miFx.Name = "miFx";
            this.miFx.Size = new System.Drawing.Size(157, 22);
            this.miFx.Text = "終了(&X)";
            this.miFx.Click += new System.EventHandler(this.miFx_Click);
            // 
            // miH
            // 
            this.miH.DropDownItems.AddRange(new ToolStripItem[] { this.miHa });
            this.miH.Name = "miH";
            this.miH.Size = new System.Drawing.Size(63, 20);
            this.miH.Text = "ヘルプ(&H)";
            // 
            // miHa
            // 
            this.miHa.Name = "miHa";
            this.miHa.Size = new System.Drawing.Size(118, 22);
            this.miHa.Text = "About(&A)";
            this.miHa.Click += new System.EventHandler(this.miHa_Click);
            // 
            // GroupBox6
            // 
            this.GroupBox6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupBox6.Controls.Add(this.Label11);
            this.GroupBox6.Controls.Add(this.ComboBox3);
            this.GroupBox6.Controls.Add(this.Button6);
            this.GroupBox6.Controls.Add(this.Label9);
            this.GroupBox6.Location = new System.Drawing.Point(12, 371);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(387, 70);
            this.GroupBox6.TabIndex = 12;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "ローカルコンピュータのネットワーク";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(8, 21);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(65, 12);
            this.Label11.TabIndex = 0;
            this.Label11.Text = "インタフェース";
            // 
            // ComboBox3
            // 
            this.ComboBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox3.DropDownWidth = 297;
            this.ComboBox3.FormattingEnabled = true;
            this.ComboBox3.Location = new System.Drawing.Point(79, 18);
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.Size = new System.Drawing.Size(301, 20);
            this.ComboBox3.TabIndex = 1;
            // 
            // Button6
            // 
            this.Button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button6.Location = new System.Drawing.Point(8, 44);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(88, 20);
            this.Button6.TabIndex = 2;
            this.Button6.Text = "IPアドレス確認";
            this.Button6.UseVisualStyleBackColor = true;
            this.Button6.Click += new System.EventHandler(this.Button6_Click);
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Location = new System.Drawing.Point(102, 44);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(91, 20);
            this.Label9.TabIndex = 3;
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupBox5.Controls.Add(this.Label10);
            this.GroupBox5.Controls.Add(this.TextBox8);
            this.GroupBox5.Controls.Add(this.Label7);
            this.GroupBox5.Controls.Add(this.Button7);
            this.GroupBox5.Location = new System.Drawing.Point(12, 447);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(387, 44);
            this.GroupBox5.TabIndex = 13;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Ping送信";
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(192, 16);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(183, 20);
            this.Label10.TabIndex = 3;
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox8
            // 
            this.TextBox8.Location = new System.Drawing.Point(53, 16);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new System.Drawing.Size(85, 19);
            this.TextBox8.TabIndex = 1;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(6, 19);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(41, 12);
            this.Label7.TabIndex = 0;
            this.Label7.Text = "送信先";
            // 
            // Button7
            // 
            this.Button7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button7.Location = new System.Drawing.Point(144, 15);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(42, 20);
            this.Button7.TabIndex = 2;
            this.Button7.Text = "送信";
            this.Button7.UseVisualStyleBackColor = true;
            this.Button7.Click += new System.EventHandler(this.Button7_Click);
            // 
            // Timer2
            // 
            this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupBox2.Controls.Add(this.Button3);
            this.GroupBox2.Controls.Add(this.Button2);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.Label4);
            this.GroupBox2.Controls.Add(this.Label3);
            this.GroupBox2.Controls.Add(this.TextBox4);
            this.GroupBox2.Controls.Add(this.TextBox3);
            this.GroupBox2.Controls.Add(this.ComboBox1);
            this.GroupBox2.Location = new System.Drawing.Point(12, 87);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(387, 70);
            this.GroupBox2.TabIndex = 7;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "プリンタ情報";
            // 
            // Button3
            // 
            this.Button3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button3.Location = new System.Drawing.Point(339, 18);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(42, 20);
            this.Button3.TabIndex = 3;
            this.Button3.Text = "削除";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button2
            // 
            this.Button2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button2.Location = new System.Drawing.Point(291, 18);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(42, 20);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "登録";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(245, 47);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(45, 12);
            this.Label5.TabIndex = 6;
            this.Label5.Text = "キュー名";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(49, 47);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(99, 12);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "サーバ名/IPアドレス";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(8, 22);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(50, 12);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "プリンタ名";
            // 
            // TextBox4
            // 
            this.TextBox4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TextBox4.Location = new System.Drawing.Point(296, 44);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(85, 19);
            this.TextBox4.TabIndex = 7;
            this.TextBox4.TextChanged += new System.EventHandler(this.TextBox4_TextChanged);
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(154, 44);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(85, 19);
            this.TextBox3.TabIndex = 5;
            this.TextBox3.TextChanged += new System.EventHandler(this.TextBox3_TextChanged);
            // 
            // ComboBox1
            // 
            this.ComboBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(65, 18);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(220, 20);
            this.ComboBox1.TabIndex = 1;
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // CheckBox5
            // 
            this.CheckBox5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CheckBox5.AutoSize = true;
            this.CheckBox5.Location = new System.Drawing.Point(296, 64);
            this.CheckBox5.Name = "CheckBox5";
            this.CheckBox5.Size = new System.Drawing.Size(103, 16);
            this.CheckBox5.TabIndex = 6;
            this.CheckBox5.Text = "ファイル名を使用";
            this.CheckBox5.UseVisualStyleBackColor = true;
            this.CheckBox5.CheckedChanged += new System.EventHandler(this.CheckBox5_CheckedChanged);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 528);
            this.Controls.Add(this.CheckBox5);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox6);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.GroupBox5);
            this.Controls.Add(this.GroupBox4);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 555);
            this.MinimumSize = new System.Drawing.Size(413, 370);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox TextBox1;

        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;

        internal System.Windows.Forms.Button Button1;

        internal System.Windows.Forms.TextBox TextBox2;

        internal System.Windows.Forms.Label Label1;

        internal System.Windows.Forms.Label Label2;

        internal System.Windows.Forms.Button Button4;

        internal System.Windows.Forms.GroupBox GroupBox1;

        internal System.Windows.Forms.TextBox TextBox5;

        internal System.Windows.Forms.GroupBox GroupBox3;

        internal System.Windows.Forms.CheckBox CheckBox4;

        internal System.Windows.Forms.CheckBox CheckBox3;

        internal System.Windows.Forms.CheckBox CheckBox2;

        internal System.Windows.Forms.CheckBox CheckBox1;

        internal System.Windows.Forms.TextBox TextBox7;

        internal System.Windows.Forms.TextBox TextBox6;

        internal System.Windows.Forms.StatusStrip StatusStrip1;

        internal System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;

        internal System.Windows.Forms.Timer Timer1;

        internal System.Windows.Forms.GroupBox GroupBox4;

        internal System.Windows.Forms.ComboBox ComboBox2;

        internal System.Windows.Forms.Label Label6;

        internal System.Windows.Forms.MenuStrip MenuStrip1;

        internal System.Windows.Forms.ToolStripMenuItem miH;

        internal System.Windows.Forms.ToolStripMenuItem miHa;

        internal System.Windows.Forms.ToolStripMenuItem miF;

        internal System.Windows.Forms.ToolStripMenuItem miFo;

        internal System.Windows.Forms.ToolStripMenuItem miFx;

        internal System.Windows.Forms.GroupBox GroupBox6;

        internal System.Windows.Forms.GroupBox GroupBox5;

        internal System.Windows.Forms.TextBox TextBox8;

        internal System.Windows.Forms.Label Label7;

        internal System.Windows.Forms.Button Button7;

        internal System.Windows.Forms.Button Button6;

        internal System.Windows.Forms.Label Label9;

        internal System.Windows.Forms.Label Label10;

        internal System.Windows.Forms.Timer Timer2;

        internal System.Windows.Forms.Label Label11;

        internal System.Windows.Forms.ComboBox ComboBox3;

        internal System.Windows.Forms.GroupBox GroupBox2;

        internal System.Windows.Forms.Button Button3;

        internal System.Windows.Forms.Button Button2;

        internal System.Windows.Forms.Label Label5;

        internal System.Windows.Forms.Label Label4;

        internal System.Windows.Forms.Label Label3;

        internal System.Windows.Forms.TextBox TextBox4;

        internal System.Windows.Forms.TextBox TextBox3;

        internal System.Windows.Forms.ComboBox ComboBox1;

        internal System.Windows.Forms.CheckBox CheckBox5;

    }
}
