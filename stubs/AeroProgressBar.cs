// Stand-in for the AeroTools library's AeroProgressBar, which no package here serves:
// a plain Windows Forms progress bar.
namespace AeroTools
{
    public class AeroProgressBar : System.Windows.Forms.ProgressBar
    {
    }
}
