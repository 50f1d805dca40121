/*
 * Packs the top-level files of a chosen folder into a self-extracting Windows executable. The
 * folder browser sets FilePathFolder and the save dialog sets FilePath; button1_Click runs only
 * when both are non-empty, adds the files and saves the archive synchronously with self-extractor
 * options. Zip_SaveProgress moves the progress bar per entry and starts timer1 when the reported
 * byte counts match; the tick, 2000 ms later, plays a sound and resets the bar. Closing the form
 * clears two static flags on Form1.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Ionic.Zip;
using AeroTools;

namespace EzZip
{
    public partial class ZipSFX : Form
    {
   
        public int totalFiles = 0;
        public int filesExtracted = 0;
        public int Count;
        public string[] Files;
        public string FilePathFolder;
        /// <summary>
        /// Output executable path, copied from the save dialog; a cancelled dialog leaves it empty,
        /// so button1_Click returns without saving.
        /// </summary>
        public string FilePath;


        public ZipSFX()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FilePathFolder) || string.IsNullOrEmpty(FilePath))
            {
                return;
            }
            using (ZipFile zip = new ZipFile())
            {
                Files = Directory.GetFiles(FilePathFolder);
                zip.AddFiles(Files);
                zip.SaveProgress += new EventHandler<SaveProgressEventArgs>(Zip_SaveProgress);
                zip.Comment = "Please select a location to extract the files below...";
                // The year is taken at save time, the icon is read from SFX.ico beside the running
                // program, and the extractor is set to remove unpacked files after its run; the
                // %TEMP% text is passed on exactly as written.
                SelfExtractorSaveOptions options = new SelfExtractorSaveOptions
                {
                    Copyright = "©" + DateTime.Now.Year.ToString(),
                    IconFile = Application.StartupPath + "\\SFX.ico",
                    Flavor = SelfExtractorFlavor.WinFormsApplication,
                    DefaultExtractDirectory = @"%TEMP%",
                    SfxExeWindowTitle = "Ez Zip Self Extrating Archive (SFX)",
                    RemoveUnpackedFilesAfterExecute = true,
                };
                zip.SaveSelfExtractor(FilePath, options);
            }

        }

        /// <summary>
        /// Same progress logic as in the zip form: before each entry, the maximum is the total and
        /// the value is the saved count plus one, so before entry 3 of 5 the bar shows 3 of 5.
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

        private void btnFolderBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = null;
            saveFileDialog.Title = "Please browse for a location to save the file...";
            saveFileDialog.InitialDirectory = Form1.txtPath;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Filter = "Executable files|*.exe|All files|*.*";

            saveFileDialog.ShowDialog();

            FilePath = saveFileDialog.FileName;
            txtFolder.Text = FilePath;

        }

        private void btnFileBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.ShowNewFolderButton = true;
            folder.Description = "Please browse for a folder...";
            folder.RootFolder = Environment.SpecialFolder.UserProfile;
            folder.SelectedPath = null;
            folder.ShowDialog();
            FilePathFolder = folder.SelectedPath;
            txt_File.Text = FilePathFolder;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();

            SystemSounds.Exclamation.Play();
            // Resetting to 0 readies the bar for another run.
            aeroProgressBar1.Value = 0;
        }
        private void ZipSFX_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1.DirDlgTrue = false;
            Form1.FileExplorer = false;
        }
    }
}
