using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;

namespace Obvabex.Tests
{
    /// <summary>
    /// Send and Receive through the panel's stand-in (stubs/panel/start.sh), whose port name comes
    /// in OBVABEX_PANEL_PORT.
    /// </summary>
    public class TransmitTests
    {
        bool mblnMessage;

        string Transmit(bool blnSend, dsBuildingFile ds, DataView view, string strPort)
        {
            using (frmTransmit frm = new frmTransmit(blnSend, ds, view))
            using (Timer tmr = new Timer { Interval = 200 })
            {
                // ErrorHandler's MessageBox is modal and would wait for ever; the timer closes it.
                tmr.Tick += (s, e) =>
                {
                    foreach (Form frmOpen in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        mblnMessage = true;
                        frmOpen.Close();
                    }
                };
                tmr.Start();
                frm.Show();
                frm.Controls["cboPort"].Text = strPort;
                ((Button)frm.Controls["btnTransmit"]).PerformClick();
                string strStatus = frm.Controls["lblStatus"].Text;
                frm.Close();
                return strStatus;
            }
        }

        [Fact]
        public void SendThenReceiveGivesTheSameFile()
        {
            string strPort = Environment.GetEnvironmentVariable("OBVABEX_PANEL_PORT");
            dsBuildingFile ds = new dsBuildingFile();
            ds.General_Variables.AddGeneral_VariablesRow(7, 120);
            ds.Resident_List.AddResident_ListRow("SMITH", "12", "5551234", "", 12, "555-1234");
            ds.Resident_List.AddResident_ListRow("ADAMS", "3", "0123456789", "", 3, "012-345-6789");
            ds.Resident_List.AddResident_ListRow("JONES", "100", "", "", 100, "");
            ds.Welcome_Screen.AddWelcome_ScreenRow(" WELCOME".PadRight(30));
            ds.Welcome_Screen.AddWelcome_ScreenRow(" LINE TWO".PadRight(30));
            DataView view = new DataView(ds.Resident_List) { Sort = "Resident_Name" };
            Assert.Equal("Sent 3 residents", Transmit(true, ds, view, strPort));

            dsBuildingFile dsReceived = new dsBuildingFile();
            Assert.Equal("Received 3 residents", Transmit(false, dsReceived, null, strPort));
            Assert.Equal(3, dsReceived.Resident_List.Count);
            for (int i = 0; i < 3; i++)
            {
                dsBuildingFile.Resident_ListRow drow = (dsBuildingFile.Resident_ListRow)view[i].Row;
                Assert.Equal(new object[] { drow.Resident_Name, drow.Dial_Code.PadLeft(4), drow.Phone_Number.PadLeft(12), "", drow[4], drow[5] },
                    dsReceived.Resident_List[i].ItemArray);
            }
            Assert.Equal(new[] { " WELCOME".PadRight(30), " LINE TWO".PadRight(30) },
                dsReceived.Welcome_Screen.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(7, dsReceived.General_Variables[0].Door_Time);
            Assert.Equal(120, dsReceived.General_Variables[0].Talk_Time);
        }

        [Fact]
        public void UnknownPortShowsErrorAndChangesNothing()
        {
            dsBuildingFile ds = new dsBuildingFile();
            ds.Resident_List.AddResident_ListRow("SMITH", "12", "5551234", "", 12, "555-1234");
            ds.Welcome_Screen.AddWelcome_ScreenRow(" WELCOME".PadRight(30));
            Transmit(false, ds, null, "/dev/obvabex-no-such-port");
            Assert.True(mblnMessage);
            Assert.Equal("SMITH", ds.Resident_List[0].Resident_Name);
            Assert.Equal(1, ds.Resident_List.Count);
            Assert.Equal(1, ds.Welcome_Screen.Count);
            Assert.Equal(0, ds.General_Variables.Count);
        }
    }
}
