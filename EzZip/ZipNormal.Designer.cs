using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Ionic.Zip;
using Ionic.Zlib;
using AeroTools;
using ComboBox = WindowsFormsAero.ComboBox;

namespace EzZip
{
    public partial class ZipNormal
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ZipNormal));
            button1 = new Button();
            aeroProgressBar1 = new AeroProgressBar();
            btnFolderBrowse = new Button();
            label2 = new Label();
            txtFolder = new TextBox();
            btnFileBrowse = new Button();
            label1 = new Label();
            txt_File = new TextBox();
            timer1 = new Timer(components);
            comboBox1 = new ComboBox();
            label3 = new Label();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new Point(466, 75);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 19;
            button1.Text = "Start";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click_1;
            // 
            // aeroProgressBar1
            // 
            aeroProgressBar1.Location = new Point(16, 157);
            aeroProgressBar1.Name = "aeroProgressBar1";
            aeroProgressBar1.Size = new Size(525, 35);
            aeroProgressBar1.TabIndex = 16;
            // 
            // btnFolderBrowse
            // 
            btnFolderBrowse.Location = new Point(466, 46);
            btnFolderBrowse.Name = "btnFolderBrowse";
            btnFolderBrowse.Size = new Size(75, 23);
            btnFolderBrowse.TabIndex = 15;
            btnFolderBrowse.Text = "Browse...";
            btnFolderBrowse.UseVisualStyleBackColor = true;
            btnFolderBrowse.Click += btnFolderBrowse_Click_1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(12, 44);
            label2.Name = "label2";
            label2.Size = new Size(91, 20);
            label2.TabIndex = 14;
            label2.Text = "Output File:";
            // 
            // txtFolder
            // 
            txtFolder.Location = new Point(129, 46);
            txtFolder.Name = "txtFolder";
            txtFolder.ReadOnly = true;
            txtFolder.Size = new Size(331, 20);
            txtFolder.TabIndex = 13;
            // 
            // btnFileBrowse
            // 
            btnFileBrowse.Location = new Point(466, 9);
            btnFileBrowse.Name = "btnFileBrowse";
            btnFileBrowse.Size = new Size(75, 23);
            btnFileBrowse.TabIndex = 12;
            btnFileBrowse.Text = "Browse...";
            btnFileBrowse.UseVisualStyleBackColor = true;
            btnFileBrowse.Click += btnFileBrowse_Click_1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(99, 20);
            label1.TabIndex = 11;
            label1.Text = "Input Folder:";
            // 
            // txt_File
            // 
            txt_File.Location = new Point(129, 9);
            txt_File.Name = "txt_File";
            txt_File.ReadOnly = true;
            txt_File.Size = new Size(331, 20);
            txt_File.TabIndex = 10;
            // 
            // timer1
            // 
            timer1.Interval = 2000;
            timer1.Tick += timer1_Tick_1;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = FlatStyle.System;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "Bad", "Ok", "Default", "Best" });
            comboBox1.Location = new Point(159, 119);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(183, 21);
            comboBox1.TabIndex = 20;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(12, 119);
            label3.Name = "label3";
            label3.Size = new Size(141, 20);
            label3.TabIndex = 21;
            label3.Text = "Compression level:";
            // 
            // ZipNormal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(547, 202);
            Controls.Add(label3);
            Controls.Add(comboBox1);
            Controls.Add(button1);
            Controls.Add(aeroProgressBar1);
            Controls.Add(btnFolderBrowse);
            Controls.Add(label2);
            Controls.Add(txtFolder);
            Controls.Add(btnFileBrowse);
            Controls.Add(label1);
            Controls.Add(txt_File);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ZipNormal";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Create Zip file...";
            FormClosing += ZipNormal_FormClosing;
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private Button button1;
        private AeroProgressBar aeroProgressBar1;
        private Button btnFolderBrowse;
        private Label label2;
        private TextBox txtFolder;
        private Button btnFileBrowse;
        private Label label1;
        private TextBox txt_File;
        private Timer timer1;
        private ComboBox comboBox1;
        private Label label3;
    }
}
