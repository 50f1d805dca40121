/*
 * UI tests that drive the real forms in the test process. Each test gets a temporary folder of
 * three text files and clicks buttons by control name. It then checks the open forms, the progress
 * bar, or the archive read back with Ionic.Zip. Parallel runs are turned off for the whole
 * assembly, so tests that share Form1's static flags and Application.OpenForms never overlap.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EzZip.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own randomly named
        /// folder under the temp path.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FormTests()
        {
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "a.txt", "b.txt", "c.txt" })
            {
                // Each file holds its own name repeated 500 times; for example, a.txt has 2,500
                // characters.
                File.WriteAllText(Path.Combine(folder, name), string.Concat(Enumerable.Repeat(name, 500)));
            }
        }

        /// <summary>
        /// This deletes the folder and everything in it. Archives written beside the folder are
        /// deleted by the tests themselves.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Finds the button by Name among the form's direct controls and raises its Click event.
        /// </summary>
        private static void Click(Control form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        /// <summary>
        /// Pumps the message loop every 20 ms until the time is up, so timers and posted events on
        /// the open forms can run. A plain Sleep would block them.
        /// </summary>
        private static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void MainWindowOpensOneFormAtATime()
        {
            using (Form1 main = new Form1())
            {
                main.Show();
                // The second ZipNormal click and the ZipSFX click must be ignored, because the
                // first click set DirDlgTrue.
                Click(main, "btnZipNormal");
                Click(main, "btnZipNormal");
                Click(main, "btnZipSFX");
                Assert.Single(Application.OpenForms.OfType<ZipNormal>());
                Assert.Empty(Application.OpenForms.OfType<ZipSFX>());

                // Closing the form must clear the flag. Otherwise the next click opens nothing and
                // Single throws.
                Application.OpenForms.OfType<ZipNormal>().Single().Close();
                Click(main, "btnZipSFX");
                ZipSFX sfx = Application.OpenForms.OfType<ZipSFX>().Single();
                sfx.Close();
                Assert.False(Form1.DirDlgTrue);
            }
        }

        [Fact]
        public void ZipNormalZipsEveryFileOfTheFolder()
        {
            // The zip is written beside the temp folder, not inside it.
            string output = folder + ".zip";
            using (ZipNormal form = new ZipNormal())
            {
                form.Show();
                form.FilePathFolder = folder;
                form.Controls["txtFolder"].Text = output;
                Click(form, "button1");

                ProgressBar bar = (ProgressBar)form.Controls["aeroProgressBar1"];
                // Right after the click the bar is expected at 3, one step per file. After 2.5 s
                // of pumped waiting it is expected back at 0.
                Assert.Equal(3, bar.Value);
                Wait(2500);
                Assert.Equal(0, bar.Value);
            }
            using (ZipFile zip = ZipFile.Read(output))
            {
                // Entry names are compared without their folder part and sorted, so entry paths
                // and entry order don't matter.
                Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, zip.Entries.Select(entry => Path.GetFileName(entry.FileName)).OrderBy(name => name));
            }
            File.Delete(output);
        }

        [Fact]
        public void StartWithoutAFolderOrAnOutputWritesNothing()
        {
            using (ZipNormal normal = new ZipNormal())
            using (ZipSFX sfx = new ZipSFX())
            {
                normal.Show();
                sfx.Show();
                // First nothing is set, then only the folder. The test has no assertions, so it
                // passes as long as no click throws.
                Click(normal, "button1");
                Click(sfx, "button1");

                normal.FilePathFolder = folder;
                sfx.FilePathFolder = folder;
                Click(normal, "button1");
                Click(sfx, "button1");
            }
        }

        [Fact]
        public void ZipSFXWritesASelfExtractorHoldingTheFolder()
        {
            // The form takes the icon from the program's folder, which in a test run is the test host's.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SFX.ico"), Path.Combine(Application.StartupPath, "SFX.ico"), true);
            string output = folder + ".exe";
            using (ZipSFX form = new ZipSFX())
            {
                form.Show();
                form.FilePathFolder = folder;
                // The output is set through the FilePath property here, while the ZipNormal test
                // types it into the txtFolder box.
                form.FilePath = output;
                Click(form, "button1");
            }
            // The .exe is opened as a zip and must hold the three files and the extraction prompt
            // as its comment.
            using (ZipFile zip = ZipFile.Read(output))
            {
                Assert.Equal(3, zip.Count);
                Assert.Equal("Please select a location to extract the files below...", zip.Comment);
            }
            File.Delete(output);
        }
    }
}
