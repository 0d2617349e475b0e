/*
 * Tests that a building file sent to the serial port named in the environment and then received
 * back arrives intact in a new file. It also tests that receiving through a port name with no
 * device behind it leaves the open file as it was. Each test opens a written file in a fresh main
 * window and clicks ribbon items through Ui.WithDialogs. The Send/Receive window goes to the
 * handler from Transmit, which adds that window's status text to a shared list, so the list
 * follows the order the windows opened.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Read once, when the class is first used; if the variable is unset this is null, and that
        /// null is what gets typed into the port box.
        /// </summary>
        static readonly string Port = Environment.GetEnvironmentVariable("OBVABEX_PANEL_PORT");

        /// <summary>Handles the Send/Receive window: types the port, clicks its button, keeps its status line.</summary>
        static Action<Form> Transmit(string strPort, List<string> status)
        {
            return Building.Later(form =>
            {
                Ui.Find<ComboBox>(form, "cboPort").Text = strPort;
                Building.Press(form, "btnTransmit");
                // The label is read after Press returns, so the recorded text is whatever the
                // transfer left there; each handled window adds exactly one entry, which is what
                // the status assertions compare.
                status.Add(Ui.Find<Label>(form, "lblStatus").Text);
                // Closing the form is what ends the modal window, as Ui.WithDialogs requires of
                // every handler.
                form.Close();
            });
        }

        [Fact]
        public void SendASortedFileThenReceiveItIntoANewFile()
        {
            // Three records out of name order: phones of seven digits, ten digits and none; 7 and
            // 120 are the door and talk times checked after the round trip.
            string path = Door.Write(Door.V3(7, 120, Door.Record("SMITH", "12", "5551234"), Door.Record("ADAMS", "3", "0123456789"), Door.Record("JONES", "100")));
            List<string> status = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Open(main, path);
                // Sorting before the send fixes the order expected back: ADAMS, JONES, SMITH.
                Door.Click(main, "barButtonItemSortByName");
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemTransmitSendData"), Transmit(Port, status));
                // The close must raise exactly one modal window, answered No, before the receive
                // runs.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemCloseBuilding"), Ui.Answer(DialogResult.No));
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemTransmitReceiveData"), Transmit(Port, status));

                // The received building is in whichever child window is active after the receive;
                // IsNewFile below shows it is not the file opened from path.
                frmBuildingFile file = (frmBuildingFile)main.ActiveMdiChild;
                Assert.Equal(new[] { "Sent 3 residents", "Received 3 residents" }, status);
                Assert.Equal(new[] { "ADAMS", "JONES", "SMITH" }, Door.Residents(file).Select(r => r.Resident_Name));
                // Phones come back formatted for display: 0123456789 becomes 012-345-6789, 5551234
                // becomes 555-1234, and the missing one stays empty.
                Assert.Equal(new[] { "012-345-6789", "", "555-1234" }, Door.Residents(file).Select(r => (string)r["setDisplayPhoneNumber"]));
                // Dial codes are compared as numbers, and the order 3, 100, 12 here is just name
                // order, not numeric order.
                Assert.Equal(new[] { 3, 100, 12 }, Door.Residents(file).Select(r => (int)r["setDialCodeForSort"]));
                Assert.Equal(Door.Welcome, Door.WelcomeLines(file));
                Assert.Equal(new[] { 7, 120 }, new[] { Door.Data(file).General_Variables[0].Door_Time, Door.Data(file).General_Variables[0].Talk_Time });
                Assert.Equal("3 Residents", Building.Status(main));
                Assert.True(file.IsNewFile);
            }
        }

        [Fact]
        public void APortThatDoesNotExistShowsAnErrorAndChangesNothing()
        {
            string path = Door.Write(Door.V3(7, 120, Door.Record("SMITH", "12", "5551234")));
            List<string> status = new List<string>(), messages = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, path);
                // Two windows are expected in turn: the Send/Receive window, then the error
                // message box, whose text is kept in messages.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemTransmitReceiveData"),
                    Transmit("/dev/obvabex-no-such-port", status), Ui.Answer(DialogResult.OK, messages));

                // Single also fails if more than one message box was answered.
                Assert.Contains("The error has been written to the log file.", messages.Single());
                Assert.Equal(new[] { "SMITH" }, Door.Residents(file).Select(r => r.Resident_Name));
                Assert.Equal(Door.Welcome, Door.WelcomeLines(file));
                Assert.Equal(120, Door.Data(file).General_Variables[0].Talk_Time);
            }
        }
    }
}
