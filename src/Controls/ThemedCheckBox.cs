using System.Drawing;
using System.Windows.Forms;
using Nimble.Style;

namespace JalteDex.Controls
{
    /// <summary>
    /// A check box for the tool strip that takes Helper's control colours and font.
    /// </summary>
    public class ThemedCheckBox : CheckBox
    {
        public void SetDarkMode(SizeF scale, bool darkMode)
        {
            Font = Helper.GetFont(TextClass.Control);
            ForeColor = Helper.GetColor(TextClass.Control, darkMode);
            BackColor = Color.Transparent;
        }
    }
}
