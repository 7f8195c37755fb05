/*
 * Drives frmMain through its private handlers to check the IO options dialog, the IO diagnostics
 * dialog, the mail setup dialog and the mail sent when runs end. Each test builds a new main
 * window on its own temporary copy of the MCTL folder. Dialog opens a form from a menu handler and
 * runs the test body on it from a WinForms timer, answering with OK any other modal box that
 * appears and collecting its text. The mail tests bind a loopback TcpListener to a free port and
 * serve it from a background thread with Smtp. Whatever the client sent is then read back after
 * the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALNELIO;
using Xunit;

public class IoMailTests
{
    /// <summary>
    /// Saves IN3 as DOOR_OPEN for list entry 2 with OK. It then reopens the options, reads IN3
    /// back, changes it and cancels. Both setup files are checked only after both dialogs have
    /// closed.
    /// </summary>
    [Fact]
    public void IoMappingSavedWithOkIsThereAfterReopening()
    {
        using (var form = MainWindow.Create())
        {
            Options(form, o =>
            {
                Module(o, 2);
                MainWindow.Get<CheckBox>(o, "checkBoxActiveSK").Checked = true;
                MainWindow.Get<ComboBox>(o, "comboBoxIN3").SelectedIndex = (int)ACTION_INPUT.DOOR_OPEN;
                // A closed drop-down is simulated after the IN3 change and before the button, in
                // both dialogs.
                MainWindow.Call(o, "comboBoxOUT1_DropDownClosed", null, EventArgs.Empty);
                MainWindow.Call(o, "buttonSave_Click", null, EventArgs.Empty);
            });
            // The value stays -1 if the second body never runs, so the DOOR_OPEN assert fails in
            // that case too.
            int in3 = -1;
            Options(form, o =>
            {
                // Picked with the arrow keys: no click.
                MainWindow.Get<ListBox>(o, "listBox1").SelectedIndex = 2;
                in3 = MainWindow.Get<ComboBox>(o, "comboBoxIN3").SelectedIndex;
                // Cancel keeps the files as they are.
                MainWindow.Get<ComboBox>(o, "comboBoxIN3").SelectedIndex = (int)ACTION_INPUT.CYCLE_START;
                MainWindow.Call(o, "comboBoxOUT1_DropDownClosed", null, EventArgs.Empty);
                MainWindow.Call(o, "buttonCancel_Click", null, EventArgs.Empty);
            });
            Assert.Equal((int)ACTION_INPUT.DOOR_OPEN, in3);
            // Entry 2's file must hold the saved value and none of the cancelled one. Entry 1,
            // which was never selected, must keep NONE.
            Assert.Contains("<ACTION_INPUT>DOOR_OPEN</ACTION_INPUT>", File.ReadAllText(Program.MctlRoot + "/PARMS/DEVICE_IO_2.SETUP"));
            Assert.DoesNotContain("CYCLE_START", File.ReadAllText(Program.MctlRoot + "/PARMS/DEVICE_IO_2.SETUP"));
            Assert.Contains("<ACTION_INPUT>NONE</ACTION_INPUT>", File.ReadAllText(Program.MctlRoot + "/PARMS/DEVICE_IO_1.SETUP"));
        }
    }

    /// <summary>
    /// Eight states are gathered in order and compared once the dialog has closed: inputs 02 and 08
    /// on and 00 off, output 10 on with its bit set, then output 10 and the initialized lamp off
    /// after reset, and the initialized lamp on again after init.
    /// </summary>
    [Fact]
    public void DiagnosticsLampsFollowTheModuleAndAClickedOutputTurnsOn()
    {
        using (var form = MainWindow.Create())
        {
            var lit = new List<bool>();
            Dialog<frmDiagnosticsIO>(form, "diagnosticsToolStripMenuItem_Click", d =>
            {
                // Bit 2 of the first input byte (0x04) is expected to light input 02. Bit 0 of the
                // second byte (0x01) is expected to light input 08, that is 8 + 0.
                d.IO_Module_SK.GlobalIO_Inputs_0 = 0x04;
                d.IO_Module_SK.GlobalIO_Inputs_1 = 0x01;
                MainWindow.Call(d, "timerDiagnosticsIO_Tick", null, EventArgs.Empty);
                lit.Add(Lamp(d, "IOInput02", "GreenOn"));
                lit.Add(Lamp(d, "IOInput08", "GreenOn"));
                lit.Add(Lamp(d, "IOInput00", "GreenOn"));
                // OnClick is the protected Control method, called on the lamp's own PictureBox so
                // that its click handling runs as a mouse click would.
                MainWindow.Call(MainWindow.Get<PictureBox>(d, "pictureBoxIOOutput10"), "OnClick", EventArgs.Empty);
                MainWindow.Call(d, "timerDiagnosticsIO_Tick", null, EventArgs.Empty);
                lit.Add(Lamp(d, "IOOutput10", "RedOn"));
                // Output 10 is bit 2 of the second output byte: 8 + 2 = 10, so 0x04.
                lit.Add(d.IO_Module_SK.GlobalIO_Outputs_1 == 0x04);
                // Reset switches the outputs off and the module uninitialized; Init brings it back.
                MainWindow.Call(d, "btnIOReset_Click", null, EventArgs.Empty);
                MainWindow.Call(d, "btnIODiag_Click", null, EventArgs.Empty);
                lit.Add(Lamp(d, "IOOutput10", "RedOn"));
                lit.Add(MainWindow.Get<AxGADGETXLIB1Lib.AxGXLight>(d, "axGXLightIOIsInitialized").LampOn);
                MainWindow.Call(d, "btnIOInit_Click", null, EventArgs.Empty);
                MainWindow.Call(d, "btnIODiag_Click", null, EventArgs.Empty);
                lit.Add(MainWindow.Get<AxGADGETXLIB1Lib.AxGXLight>(d, "axGXLightIOIsInitialized").LampOn);
            });
            Assert.Equal(new[] { true, true, false, true, true, false, false, true }, lit);
        }
    }

    /// <summary>
    /// Entry 2 retitles the dialog for LDCN IO Module 2. Module 2's inputs then drive the lamps,
    /// and a clicked output 00 sets bit 0 of IO_Module_02 only, while IO_Module_SK stays 0.
    /// </summary>
    [Fact]
    public void DiagnosticsModuleListSelectsTheModuleItsTitleNames()
    {
        using (var form = MainWindow.Create())
        {
            var seen = new List<object>();
            Dialog<frmDiagnosticsIO>(form, "diagnosticsToolStripMenuItem_Click", d =>
            {
                d.IO_Module_02.GlobalIO_Inputs_0 = 0x01;
                Module(d, 2);
                MainWindow.Call(d, "timerDiagnosticsIO_Tick", null, EventArgs.Empty);
                seen.Add(d.Text);
                seen.Add(Lamp(d, "IOInput00", "GreenOn"));
                MainWindow.Call(MainWindow.Get<PictureBox>(d, "pictureBoxIOOutput00"), "OnClick", EventArgs.Empty);
                seen.Add(d.IO_Module_02.GlobalIO_Outputs_0);
                seen.Add(d.IO_Module_SK.GlobalIO_Outputs_0);
                // USB has no module here: nothing is polled and the lamps keep what they showed.
                Module(d, 3);
                // Clearing module 2's input before the tick is what lets the final true show a
                // lamp that was not refreshed.
                d.IO_Module_02.GlobalIO_Inputs_0 = 0;
                MainWindow.Call(d, "timerDiagnosticsIO_Tick", null, EventArgs.Empty);
                seen.Add(d.Text);
                seen.Add(Lamp(d, "IOInput00", "GreenOn"));
            });
            Assert.Equal(new object[] { "IO Diagnostics - LDCN IO Module 2", true, 1, 0, "IO Diagnostics - USB IO Module", true }, seen);
        }
    }

    /// <summary>
    /// Test is clicked three times: with no row, with a row and a listening server, and after the
    /// listener has stopped. The message box texts that Dialog returns come back in that order.
    /// </summary>
    [Fact]
    public void MailTestDeliversTheRowsSubjectToTheSmtpServer()
    {
        using (var form = MainWindow.Create())
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string received = "";
            // AcceptTcpClient blocks, so Smtp runs on its own thread. IsBackground keeps a hung
            // server from holding the process open.
            Thread server = new Thread(() => received = Smtp(listener)) { IsBackground = true };
            server.Start();
            List<string> boxes = null;
            try
            {
                boxes = Dialog<MailSetup>(form, "mailToolStripMenuItem_Click", m =>
                {
                    // No row to send yet: the send fails and says so.
                    MainWindow.Call(m, "buttonTest_Click", null, EventArgs.Empty);
                    // Port 0 given at construction lets the system pick a free port. LocalEndpoint
                    // reports the one actually bound after Start.
                    Fill(m, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
                    MainWindow.Call(m, "buttonTest_Click", null, EventArgs.Empty);
                    // Waits up to ten seconds for Smtp to return, so received holds the whole
                    // conversation before the listener stops.
                    server.Join(10000);
                    // Nothing listens any more: the send fails and says so.
                    listener.Stop();
                    MainWindow.Call(m, "buttonTest_Click", null, EventArgs.Empty);
                });
            }
            finally { listener.Stop(); }
            // The server records every line of the conversation: the row's recipient shows up in
            // RCPT TO and its subject in the message header.
            Assert.Contains("RCPT TO:<op@example.com>", received);
            Assert.Contains("Subject: Spindle stopped", received);
            string failed = "E-mail / SMS: There was an error sending the message.";
            Assert.Equal(new[] { failed, "E-mail / SMS: The message has been sent.", failed }, boxes);
        }
    }

    /// <summary>
    /// enabled records OK and Test while only one password is typed, then OK once both match. The
    /// reopened dialog must then show the server, port, SSL, password and the one row's subject as
    /// they were saved.
    /// </summary>
    [Fact]
    public void MailSettingsSavedWithOkAreLoadedBack()
    {
        using (var form = MainWindow.Create())
        {
            var enabled = new List<bool>();
            Dialog<MailSetup>(form, "mailToolStripMenuItem_Click", m =>
            {
                Fill(m, "smtp.example.com", "2525");
                MainWindow.Get<CheckBox>(m, "checkBoxSSL").Checked = true;
                MainWindow.Get<RadioButton>(m, "radioButtonPasswordHere").Checked = true;
                // Two different passwords keep OK and Test disabled.
                MainWindow.Get<TextBox>(m, "textBoxPassword").Text = "secret";
                enabled.Add(MainWindow.Get<Button>(m, "buttonOK").Enabled);
                enabled.Add(MainWindow.Get<Button>(m, "buttonTest").Enabled);
                MainWindow.Get<TextBox>(m, "textBoxPassword2").Text = "secret";
                enabled.Add(MainWindow.Get<Button>(m, "buttonOK").Enabled);
                MainWindow.Call(m, "buttonOK_Click", null, EventArgs.Empty);
            });
            var loaded = new List<object>();
            Dialog<MailSetup>(form, "mailToolStripMenuItem_Click", m =>
            {
                loaded.Add(MainWindow.Get<TextBox>(m, "textBoxSMTP").Text);
                loaded.Add(MainWindow.Get<TextBox>(m, "textBoxPort").Text);
                loaded.Add(MainWindow.Get<CheckBox>(m, "checkBoxSSL").Checked);
                loaded.Add(MainWindow.Get<TextBox>(m, "textBoxPassword2").Text);
                DataGridView grid = MainWindow.Get<DataGridView>(m, "dataGridView1");
                loaded.Add(grid.RowCount);
                // Cell 4 holds the subject, the same column Fill writes it to.
                loaded.Add(grid.Rows[0].Cells[4].Value);
                // Choosing not to keep the password before OK is what leaves MAIL.SETUP without
                // the password, which the last assert checks.
                MainWindow.Get<RadioButton>(m, "radioButtonPasswordNotHere").Checked = true;
                MainWindow.Call(m, "buttonOK_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { false, false, true }, enabled);
            Assert.Equal(new object[] { "smtp.example.com", "2525", true, "secret", 1, "Spindle stopped" }, loaded);
            Assert.DoesNotContain("secret", File.ReadAllText(Program.MctlRoot + "/PARMS/MAIL.SETUP"));
        }
    }

    [Fact]
    public void RunsSendTheEnabledRowsOfTheirEvents()
    {
        using (var form = MainWindow.Create())
        {
            // The motion modules are started before any batch or cycle run is issued from this
            // window.
            MainWindow.Call(form, "INITIALIZE_MOTION_MODULES");
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string received = "";
            // Serves one connection after another and appends each conversation. The thread ends
            // when Smtp returns an empty string, which happens once the listener is stopped and
            // Accept throws.
            new Thread(() => { for (string m; (m = Smtp(listener)) != "";) received += m; }) { IsBackground = true }.Start();
            try
            {
                Dialog<MailSetup>(form, "mailToolStripMenuItem_Click", m =>
                {
                    Fill(m, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
                    MainWindow.Get<CheckBox>(m, "checkBoxEnable").Checked = true;
                    DataGridView grid = MainWindow.Get<DataGridView>(m, "dataGridView1");
                    // Cell 1 turns on Fill's row. Of the two added File completed rows, only the
                    // first is turned on.
                    grid.Rows[0].Cells[1].Value = true;
                    grid.Rows.Add("File completed", true, "op@example.com", "", "Part done", "Next part.");
                    grid.Rows.Add("File completed", false, "op@example.com", "", "Row off", "");
                    MainWindow.Call(m, "buttonOK_Click", null, EventArgs.Empty);
                });
                // A batch of two files: each file completed, then the job done once.
                foreach (string part in new[] { "/part1.ngc", "/part2.ngc" })
                {
                    File.WriteAllText(Program.MctlRoot + part, "G0 X0");
                    Assert.True((bool)MainWindow.Call(form, "OPEN_FILE", Program.MctlRoot + part));
                    form.fileNoErrors = true;
                    MainWindow.Call(form, "addToBatchJobListToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                // Starting the batch opens a confirmation; Answer replies Yes to every modal box
                // while the handler runs.
                MainWindow.Answer(DialogResult.Yes, () => MainWindow.Call(form, "startBatchJobToolStripMenuItem_Click", null, EventArgs.Empty));
                // Three subjects are expected: each of the two files sends the enabled File
                // completed row, and the end of the job sends Fill's row once. The row that is
                // turned off sends nothing.
                Until(() => Count(received, "Subject: ") == 3);
                Assert.Equal(2, Count(received, "Subject: Part done"));
                Assert.Equal(2, Count(received, "Next part."));
                Assert.Equal(1, Count(received, "Subject: Spindle stopped"));

                // With notifications disabled nothing is sent.
                Dialog<MailSetup>(form, "mailToolStripMenuItem_Click", m =>
                {
                    MainWindow.Get<CheckBox>(m, "checkBoxEnable").Checked = false;
                    MainWindow.Call(m, "buttonOK_Click", null, EventArgs.Empty);
                });
                // One more cycle runs with notifications off. After it ends, the test waits a
                // further second so that late mail would still be counted.
                MainWindow.Answer(DialogResult.OK, () => MainWindow.Call(form, "axGXIllumButtonCycleRun_ClickEvent", null, EventArgs.Empty));
                Until(() => !form.ProgramIsRunning);
                Thread.Sleep(1000);
                // Two programs come from the batch and one from this run, while the subject count
                // has to stay at 3.
                Assert.Equal(3, form.Stats.ProgramsCompleted);
                Assert.Equal(3, Count(received, "Subject: "));
            }
            finally { listener.Stop(); frmMain.BatchJobs.Dispose(); }
        }
    }

    /// <summary>
    /// Polls every 10 ms and pumps messages between polls, so work queued on the UI thread can go
    /// on. It fails after 2000 polls, which is about 20 seconds plus the time spent pumping.
    /// </summary>
    static void Until(Func<bool> done)
    {
        for (int i = 0; !done(); i++) { Assert.True(i < 2000, "timed out"); Application.DoEvents(); Thread.Sleep(10); }
    }

    /// <summary>
    /// Counts occurrences by splitting. For example, "a,b,a" split on "a" gives three pieces, so
    /// the count is 2. An empty text gives one piece and 0.
    /// </summary>
    static int Count(string text, string part)
    {
        return text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
    }

    // Opens a dialog through frmMain's menu handler and runs act on it once it is up; it is
    // cancelled after act unless act closed it. Message boxes meanwhile are answered OK; returns
    // their "caption: message" texts.
    static List<string> Dialog<T>(frmMain form, string menu, Action<T> act) where T : Form
    {
        var seen = new List<string>();
        // An exception thrown by act is kept here so it can be raised again once the menu handler
        // returns.
        Exception error = null;
        bool acted = false;
        // A WinForms timer ticks on the UI thread, including inside the modal loop the menu
        // handler enters. That is how the test reaches the dialog while Call below is still
        // blocked.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // A snapshot is taken because answering forms can change OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                if (!(f is T))
                {
                    // msgbox_text is read only when the form has that private field. Otherwise ?.
                    // yields null, and nothing follows the colon.
                    seen.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f));
                    f.DialogResult = DialogResult.OK;
                }
                else if (!acted)
                {
                    // Run from the message queue, not inside this tick: a timer does not tick again
                    // while its Tick runs, and the message boxes act opens must be answered.
                    acted = true;
                    f.BeginInvoke(new Action(() =>
                    {
                        try { act((T)f); }
                        catch (Exception e) { error = e; }
                        // Cancel is set only if act left the result unset, so a result act chose
                        // stands and the menu handler can return.
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    }));
                }
            }
        };
        timer.Start();
        try { MainWindow.Call(form, menu, null, EventArgs.Empty); }
        finally { timer.Dispose(); }
        // Raised on the test thread so that xUnit reports act's own failure.
        if (error != null) throw error;
        return seen;
    }

    static void Options(frmMain form, Action<frmOptionsIO> act)
    {
        Dialog(form, "optionsToolStripMenuItem_Click", act);
    }

    // Picks a list entry as a click on it does.
    static void Module(Form f, int index)
    {
        MainWindow.Get<ListBox>(f, "listBox1").SelectedIndex = index;
        // The click handler runs after the index is set, so it sees the new selection.
        MainWindow.Call(f, "listBox1_Click", null, EventArgs.Empty);
    }

    static bool Lamp(frmDiagnosticsIO d, string lamp, string template)
    {
        // A lamp counts as lit when its box shows the very same Image object as the matching
        // template box. This is a reference comparison, so an equal but separate bitmap counts as
        // off.
        return MainWindow.Get<PictureBox>(d, "pictureBox" + lamp).Image == MainWindow.Get<PictureBox>(d, "pictureBoxTall" + template).Image;
    }

    // The server and sender on the form and one event row, as an operator types them.
    static void Fill(MailSetup m, string server, string port)
    {
        MainWindow.Get<TextBox>(m, "textBoxSMTP").Text = server;
        MainWindow.Get<TextBox>(m, "textBoxPort").Text = port;
        MainWindow.Get<TextBox>(m, "textBoxFrom").Text = "cnc@example.com";
        // The dialog's Add New handler creates the row, and the code then fills it at index 0.
        MainWindow.Call(m, "buttonAddNew_Click", null, EventArgs.Empty);
        DataGridView grid = MainWindow.Get<DataGridView>(m, "dataGridView1");
        grid.Rows[0].Cells[0].Value = "Job done";
        grid.Rows[0].Cells[2].Value = "op@example.com";
        grid.Rows[0].Cells[4].Value = "Spindle stopped";
        grid.Rows[0].Cells[5].Value = "Check the spindle.";
        grid.CurrentCell = grid.Rows[0].Cells[2];
    }

    // A one-message SMTP server: answers every command, returns all the client sent.
    static string Smtp(TcpListener listener)
    {
        var all = new StringBuilder();
        try
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                // A read waiting more than five seconds throws. The catch below swallows it, and
                // what was read so far is returned.
                client.ReceiveTimeout = 5000;
                var reader = new StreamReader(client.GetStream());
                // Each reply ends in CRLF and is sent at once, so the client never waits on a
                // buffer.
                var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 test");
                // data is true between DATA and the lone "." line. Body lines get no reply.
                bool data = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    all.AppendLine(line);
                    if (data) { if (line == ".") { data = false; writer.WriteLine("250 queued"); } }
                    else if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 go on"); }
                    else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 ok");
                }
            }
        }
        catch (Exception) { }
        // The result is empty when Accept failed, for example after Stop;
        // RunsSendTheEnabledRowsOfTheirEvents uses that empty result to end its server loop.
        return all.ToString();
    }
}
