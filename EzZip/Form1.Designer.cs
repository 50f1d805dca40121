using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EzZip
{
    public partial class Form1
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
            btnZipNormal = new Button();
            btnZipSFX = new Button();
            SuspendLayout();
            // 
            // btnZipNormal
            // 
            btnZipNormal.Location = new Point(12, 12);
            btnZipNormal.Name = "btnZipNormal";
            btnZipNormal.Size = new Size(160, 23);
            btnZipNormal.TabIndex = 0;
            btnZipNormal.Text = "Create Zip file...";
            btnZipNormal.UseVisualStyleBackColor = true;
            btnZipNormal.Click += btnZipNormal_Click;
            // 
            // btnZipSFX
            // 
            btnZipSFX.Location = new Point(12, 41);
            btnZipSFX.Name = "btnZipSFX";
            btnZipSFX.Size = new Size(160, 23);
            btnZipSFX.TabIndex = 1;
            btnZipSFX.Text = "Create SFX Archive...";
            btnZipSFX.UseVisualStyleBackColor = true;
            btnZipSFX.Click += btnZipSFX_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(184, 76);
            Controls.Add(btnZipNormal);
            Controls.Add(btnZipSFX);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ez Zip";
            ResumeLayout(false);

        }

        #endregion

        private Button btnZipNormal;
        private Button btnZipSFX;
    }
}
