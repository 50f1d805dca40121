/*
 * Lets the user pick an input folder and an output path, then packs that folder's top-level files
 * into a zip archive at a chosen compression level. FilePathFolder, set by the folder browser, and
 * the output text box together gate button1_Click, which builds the archive synchronously and
 * subscribes Zip_SaveProgress to move the progress bar. Once the save reports matching byte
 * counts, timer1 starts, and its tick, 2000 ms later, plays a sound and resets the bar. Closing
 * the form clears two static flags on Form1.
 */
using System;
using System.ComponentModel;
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
    public partial class ZipNormal : Form
    {
        public int totalFiles = 0;
        public int filesExtracted = 0;
        public int Count;
        /// <summary>
        /// Holds the paths from the last Start click; Directory.GetFiles returns only files
        /// directly in the folder, not those in subfolders.
        /// </summary>
        public string[] Files;
        public string FilePathFolder;

        public ZipNormal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by the zip library while saving. Before each entry is written, the bar's maximum
        /// becomes the entry total and its value the entries already saved plus one, so with 4
        /// entries the bar shows 1, 2, 3, 4 and is full as the last one starts.
        /// </summary>
        private void Zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            
            if (e.EventType == ZipProgressEventType.Saving_BeforeWriteEntry)
            {
                
                aeroProgressBar1.Invoke((MethodInvoker)delegate ()
                {
                    aeroProgressBar1.Maximum = e.EntriesTotal;
                    aeroProgressBar1.Value = e.EntriesSaved + 1;
                    aeroProgressBar1.Update();

                });

            }
            if (e.BytesTransferred == e.TotalBytesToTransfer)
            {
                timer1.Start();
            }

        }


        private void btnFileBrowse_Click_1(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.ShowNewFolderButton = true;
            folder.Description = "Please browse for a folder...";
            folder.RootFolder = Environment.SpecialFolder.UserProfile;
            // A cancelled dialog leaves SelectedPath null or empty, which the guard in
            // button1_Click then rejects.
            folder.SelectedPath = null;
            folder.ShowDialog();
            FilePathFolder = folder.SelectedPath;
            txt_File.Text = FilePathFolder;
        }

        private void btnFolderBrowse_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = null;
            saveFileDialog.Title = "Please browse for a location to save the file...";
            saveFileDialog.InitialDirectory = Form1.txtPath;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Filter = "Zip files|*.zip|All files|*.*";

            saveFileDialog.ShowDialog();

            txtFolder.Text = saveFileDialog.FileName;
            
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FilePathFolder) || string.IsNullOrEmpty(txtFolder.Text))
            {
                return;
            }

            using (ZipFile zip = new ZipFile())
            {
                // Compression Level
                if (comboBox1.SelectedIndex == 0) // Bad
                {
                    zip.CompressionLevel = CompressionLevel.BestSpeed;
                }
                else if (comboBox1.SelectedIndex == 1) // Ok
                {
                    zip.CompressionLevel = CompressionLevel.Level7;
                }
                else if (comboBox1.SelectedIndex == 2) // Default
                {
                    zip.CompressionLevel = CompressionLevel.Default;
                }
                else if (comboBox1.SelectedIndex == 3) // Best
                {
                    zip.CompressionLevel = CompressionLevel.BestCompression;
                }
                // With no level chosen (SelectedIndex -1), none of the branches above runs and the
                // library's default level stays in effect.
                Files = Directory.GetFiles(FilePathFolder);
                zip.AddFiles(Files);
                zip.SaveProgress += new EventHandler<SaveProgressEventArgs>(Zip_SaveProgress);
                zip.Save(txtFolder.Text);
            }
        }

        private void timer1_Tick_1(object sender, EventArgs e)
        {
            timer1.Stop();

            SystemSounds.Exclamation.Play();
            aeroProgressBar1.Value = 0;
        }

        private void ZipNormal_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1.DirDlgTrue = false;
            Form1.FileExplorer = false;
        }


    }
}
