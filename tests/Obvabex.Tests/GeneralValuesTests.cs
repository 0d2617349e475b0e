/*
 * Checks that the door and talk times set in the general-variables dialog reach the saved header,
 * that they are shown again after the file is reopened, and that a cancelled edit changes neither
 * the dialog's values nor the file.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Obvabex.Main;
using Xunit;
using static Obvabex.Tests.Building;

namespace Obvabex.Tests
{
    /// <summary>Set timers Door &amp; Talk: the values go into the saved header; Cancel changes nothing.</summary>
    public class GeneralValuesTests
    {
        [Fact]
        public void TimersAreSavedInTheHeaderShownAgainAndCancelKeepsThem()
        {
            string strFile = Path.Combine(Door.Dir(), "Timers.dat");
            decimal[] shown = null;
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemNewFile"));
                // Later runs the handler once the dialog is up; the values 15 and 45 are confirmed
                // with OK.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditGeneralVariables"), Later(form =>
                {
                    Ui.Find<NumericUpDown>(form, "txtDoorTime").Value = 15;
                    Ui.Find<NumericUpDown>(form, "txtTalkTime").Value = 45;
                    Press(form, "btnOK");
                }));
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemFileSaveAs"), Ui.ChooseFile(strFile));
                // The header becomes "V3" + "00015" + "00045".
                Assert.StartsWith("V30001500045", File.ReadAllText(strFile));

                Door.Open(main, strFile);
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditGeneralVariables"), Later(form =>
                {
                    shown = new[] { Ui.Find<NumericUpDown>(form, "txtDoorTime").Value, Ui.Find<NumericUpDown>(form, "txtTalkTime").Value };
                    // Door is changed to 99, then the dialog is cancelled; the header check below
                    // proves that 99 was never kept.
                    Ui.Find<NumericUpDown>(form, "txtDoorTime").Value = 99;
                    Press(form, "btnCancel");
                }));
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemSaveFile"));

                Assert.Equal(new decimal[] { 15, 45 }, shown);
                // A cancelled edit leaves nothing to save, so Save stays disabled.
                Assert.False(Ui.Field<BarItem>(main, "barButtonItemSaveFile").Enabled);
                Assert.StartsWith("V30001500045", File.ReadAllText(strFile));
            }
        }
    }
}
