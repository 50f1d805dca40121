// Stand-in for the WindowsFormsAero library's ComboBox, which no package here serves:
// a plain Windows Forms combo box.
namespace WindowsFormsAero
{
    public class ComboBox : System.Windows.Forms.ComboBox
    {
    }
}
