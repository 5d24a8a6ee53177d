using System.Windows.Forms;
using Nimble;
using Nimble.Meta;
using Nimble.Utils;
using Xunit;

namespace JalteDex.Tests
{
    public class OptionsTests
    {
        static Control Find(Control form, string name) => form.Controls.Find(name, true)[0];

        /// <summary>
        /// The dialog as Main.ShowOptions opens it: trim fields turned off and a pin set are
        /// written back and saved on OK, and left as they were on Cancel.
        /// </summary>
        [Theory]
        [InlineData("btnOK", false)]
        [InlineData("btnCancel", true)]
        public void ChangedOptionsAreWrittenBackOnOkOnly(string button, bool trimFields)
        {
            var settings = Defaults.GetDefaultSettings();
            using var form = new frmOptions(settings, false) { StartPosition = FormStartPosition.CenterParent };
            form.Shown += (s, e) =>
            {
                ((CheckBox)Find(form, "ChkTrimEachField")).Checked = false;
                ((CheckBox)Find(form, "ChkPinUseQualifiers")).Checked = true;
                ((Button)Find(form, button)).PerformClick();
            };
            form.ShowDialog();

            Assert.Equal(trimFields, settings.TrimFields);
            Assert.Equal(!trimFields, settings.PinUseQualifiers);
            if (!trimFields)
                Assert.False(IOUtils.LoadSettings().TrimFields);
        }
    }
}
