/*
 * Runs the form against a FarEnd, a socat pty pair whose far side the test plays as the unit. The
 * tests cover opening and closing the port, reopening a port whose device vanished, the write and
 * read protocols, capturing a string into a chosen slot, and the monitor page. Every wait goes
 * through App.PumpUntil, which runs the form's timers and delivers received bytes, so the
 * program's time-outs advance only while a test pumps. Where both are used, the FarEnd is created
 * before the App and disposed after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class PortTests
{
    [Fact]
    public void OpenEnablesReadWriteAndSlotsAndCloseTurnsThemBack()
    {
        using (FarEnd unit = new FarEnd())
        using (App app = new App())
        {
            // Slot labels stay disabled until a port is open. Once it opens, read and write are
            // enabled, open is disabled, and the last slot, KOBAN_label_10, is enabled.
            Assert.False(app.C("KOBAN_label_1").Enabled);
            unit.Open(app);
            Assert.True(app.C("button1").Enabled);
            Assert.True(app.C("button2").Enabled);
            Assert.False(app.C("button17").Enabled);
            Assert.True(app.C("KOBAN_label_10").Enabled);

            ((Button)app.C("button9")).PerformClick();
            // button9 closes the port and turns the buttons back.
            Assert.False(app.Get<SerialPort>("serialPort1").IsOpen);
            Assert.False(app.C("button1").Enabled);
            Assert.False(app.C("button2").Enabled);
            Assert.True(app.C("button17").Enabled);

            // The same port can be opened again after a close.
            unit.Open(app);
            Assert.True(app.C("button2").Enabled);
        }
    }

    [Fact]
    public void APortThatGoesAwayIsReopenedWhenItsNameComesBack()
    {
        // A fixed name lets a second FarEnd bring the same name back after the first is disposed
        // and its link deleted.
        const string name = "/dev/ttyUSB90";
        using (App app = new App())
        {
            using (FarEnd first = new FarEnd(name))
            {
                first.Open(app);
                // si_com_kanshi_1 reads 1 while the port is open and 2 once the name has gone. It
                // changes from 2 when the name returns.
                Assert.True(app.PumpUntil(() => app.Get<int>("si_com_kanshi_1") == 1));
            }
            Assert.True(app.PumpUntil(() => app.Get<int>("si_com_kanshi_1") == 2));
            using (FarEnd second = new FarEnd(name))
            {
                Assert.True(app.PumpUntil(() => app.Get<int>("si_com_kanshi_1") != 2));
                ((Button)app.C("button2")).PerformClick();
                // A write then reaches the new pty. These four bytes are the start of block 0's
                // header: RX and block number 0.
                Assert.Equal("52-58-00-00", BitConverter.ToString(second.Take(app, 4)));
            }
        }
    }

    [Fact]
    public void APortThatCannotOpenEnablesNothing()
    {
        using (App app = new App())
        {
            // A path in the test directory that does not exist makes the open fail.
            app.C("comboBox1").Text = app.Dir + "/no-such-port";
            ((Button)app.C("button17")).PerformClick();
            Assert.True(app.C("button17").Enabled);
            Assert.False(app.C("button2").Enabled);
            Assert.False(app.C("KOBAN_label_1").Enabled);
        }
    }
}

public class WriteTests
{
    [Fact]
    public void WriteSendsEveryTableThenTheSettingsAndEndsOK()
    {
        using (FarEnd unit = new FarEnd())
        using (App app = new App())
        {
            unit.Open(app);
            App.Type(app.Rx[0], "41");
            App.Type(app.Rx[1], "42");
            App.Type(app.Tx[48], "0D");
            app.C("PARITEI_DAT_1").Text = "Even";
            app.C("BORETO_DAT_2").Text = "38400";
            app.Get<NumericUpDown>("numericUpDown2").Value = 1000;
            app.Get<CheckBox>("checkBox1").Checked = true;
            app.C("End_code").Text = "0D";
            ((Button)app.C("button2")).PerformClick();

            // The write sends 120 table blocks, 30 receive blocks and then 90 send blocks. Each is
            // a five-byte header (two ASCII letters, the block number high byte first, the payload
            // length) followed by the payload, and the write waits for 0x06 before the next. Only
            // filled cells are sent. Block 0 carries 41 42 from Rx[0] and Rx[1], block 31 carries
            // 0D from Tx[48] (send block 1, page 0, pair 1), and the rest are empty.
            for (int no = 0; no < 120; no++)
            {
                byte[] head = unit.Take(app, 5);
                Assert.Equal(no < 30 ? "RX" : "TX", Encoding.ASCII.GetString(head, 0, 2));
                Assert.Equal(no, head[2] * 256 + head[3]);
                Assert.Equal(no == 0 ? "41-42" : no == 31 ? "0D" : "", BitConverter.ToString(unit.Take(app, head[4])));
                unit.Send(0x06);
            }
            // Then come seven settings items, each with RS, the item number, a length and the
            // payload. Items 0 to 2 are the three ports as baud, parity, stop bit and data bit
            // indexes: parity Even on port 1 gives 02, and 38400 on port 2 gives 03. Item 4 is
            // 1000 as 03 E8, and item 6 is checkBox1 followed by the end code.
            string[] settings = { "00-00-00-01", "00-02-00-01", "03-00-00-01", "00-0A", "03-E8", "00-64", "01-0D" };
            for (int item = 0; item < settings.Length; item++)
            {
                byte[] head = unit.Take(app, 4);
                Assert.Equal("RS", Encoding.ASCII.GetString(head, 0, 2));
                Assert.Equal(item, head[2]);
                Assert.Equal(settings[item], BitConverter.ToString(unit.Take(app, head[3])));
                unit.Send(0x06);
            }
            // ○ on the write button marks a write that ended well, and read is enabled again.
            Assert.True(app.PumpUntil(() => app.C("button2").Text == "○"));
            Assert.True(app.C("button1").Enabled);
        }
    }

    [Fact]
    public void AnNgReplyOrNoReplyEndsTheWriteAsFailed()
    {
        using (FarEnd unit = new FarEnd())
        using (App app = new App())
        {
            unit.Open(app);
            Button write = (Button)app.C("button2");
            write.PerformClick();
            unit.Take(app, 5);
            // Any reply other than 0x06, here 0x0F, ends the write at once with ☓, and the write
            // button can be used again.
            unit.Send(0x0F);
            Assert.True(app.PumpUntil(() => write.Text == "☓"));
            Assert.True(write.Enabled);

            write.PerformClick();
            unit.Take(app, 5);
            // With no reply, the write has not failed after 2.5 s but does fail within the next 2
            // s. The program sends nothing more after giving up.
            Assert.False(app.PumpUntil(() => write.Text == "☓", 2500));
            Assert.True(app.PumpUntil(() => write.Text == "☓", 2000));
            Assert.Equal(0, unit.Waiting);
        }
    }
}

public class ReadTests
{
    /// <summary>
    /// A frame is READ, a command byte, the payload, then END. The program acknowledges each frame
    /// with 0x06.
    /// </summary>
    internal static void SendFrame(FarEnd unit, int cmd, byte[] payload)
    {
        List<byte> frame = new List<byte>(Encoding.ASCII.GetBytes("READ"));
        frame.Add((byte)cmd);
        frame.AddRange(payload);
        frame.AddRange(Encoding.ASCII.GetBytes("END"));
        unit.Send(frame.ToArray());
    }

    [Fact]
    public void ReadFillsEveryPageTheSettingsAndTheFirmwareLabel()
    {
        // Table frames carry a count and then that many codes. Commands 0 to 29 are receive blocks
        // and 30 to 119 are send blocks, in the order the write uses. Commands 120 to 122 are the
        // three ports, 123 to 126 the other settings with 16-bit values high byte first (01 2C is
        // 300, 00 32 is 50), and 127 the firmware version as two digits. Any other command gets a
        // single zero byte, which is an empty block.
        Dictionary<int, byte[]> frames = new Dictionary<int, byte[]>
        {
            { 0, new byte[] { 2, 0x41, 0x42 } }, { 25, new byte[] { 1, 0x30 } }, { 65, new byte[] { 1, 0x44 } },
            { 120, new byte[] { 1, 1, 1, 0 } }, { 121, new byte[] { 2, 2, 0, 1 } }, { 122, new byte[] { 3, 0, 0, 1 } },
            { 123, new byte[] { 0, 10 } }, { 124, new byte[] { 1, 0x2C } }, { 125, new byte[] { 0, 0x32 } },
            { 126, new byte[] { 1, 0x0D } }, { 127, new byte[] { (byte)'2', (byte)'3' } },
        };
        using (FarEnd unit = new FarEnd())
        using (App app = new App())
        {
            unit.Open(app);
            ((Button)app.C("button1")).PerformClick();
            // Pressing read makes the program send READ. It then takes commands 0 to 127 in order.
            Assert.Equal("READ", Encoding.ASCII.GetString(unit.Take(app, 4)));
            for (int cmd = 0; cmd < 128; cmd++)
            {
                SendFrame(unit, cmd, frames.ContainsKey(cmd) ? frames[cmd] : new byte[] { 0 });
                Assert.Equal(new byte[] { 0x06 }, unit.Take(app, 1));
            }
            // The write button comes back when the read is done. The short pump after it shows
            // that no bytes follow the last 0x06.
            Assert.True(app.PumpUntil(() => app.C("button2").Enabled));
            app.Pump(100);
            Assert.Equal(0, unit.Waiting);

            Assert.Equal("ファームウエア Ver 2.3", app.C("label182").Text);
            Assert.Equal("41", app.Rx[0].Text);
            Assert.Equal("B", app.Rx[25].Text);
            // The port values follow the index bytes of frames 120 to 122. Baud 1, 2 and 3 give
            // 14400, 19200 and 38400, parity 1 is Odd and 2 is Even, stop 1 is 2bit, and data 0 is
            // 7bit.
            string[,] ports = { { "14400", "Odd", "2bit", "7bit" }, { "19200", "Even", "1bit", "8bit" }, { "38400", "None", "1bit", "8bit" } };
            for (int box = 0; box < 3; box++)
            {
                Assert.Equal(ports[box, 0], app.C("BORETO_DAT_" + box).Text);
                Assert.Equal(ports[box, 1], app.C("PARITEI_DAT_" + box).Text);
                Assert.Equal(ports[box, 2], app.C("SUTOPPUBITTO_DAT_" + box).Text);
                Assert.Equal(ports[box, 3], app.C("DETACHO_DAT_" + box).Text);
            }
            Assert.Equal(300m, app.Get<NumericUpDown>("numericUpDown2").Value);
            Assert.Equal(50m, app.Get<NumericUpDown>("numericUpDown3").Value);
            Assert.True(app.Get<CheckBox>("checkBox1").Checked);
            Assert.Equal("0D", app.C("End_code").Text);
            Assert.Equal("CR", app.C("End_miji").Text);
            app.Tab(2);
            // Frame 25 is page 2's pair 5 (25 = 20 + 5). Its code 30 lands at cell 240 = 48 * 5,
            // and its character 0 at 264.
            Assert.Equal("30", app.Rx[240].Text);
            Assert.Equal("0", app.Rx[264].Text);
            app.Tab(0);
            ((Button)app.C("SOSHINGAWA_2")).PerformClick();
            // Frame 65 is send index 35. At 30 per block that is the second block, SOSHINGAWA_2,
            // on page 0 at pair 5, which is cell 240.
            Assert.Equal("44", app.Tx[240].Text);
            Assert.Equal("D", app.Tx[264].Text);
        }
    }

    [Fact]
    public void AQuietUnitEndsTheReadWithAnErrorAndTheButtonsBack()
    {
        using (FarEnd unit = new FarEnd())
        using (App app = new App())
        {
            unit.Open(app);
            string said = null;
            app.OnMessageBox(DialogResult.OK, text => said = text);
            ((Button)app.C("button1")).PerformClick();
            // Only READ is sent, and the unit never answers.
            unit.Take(app, 4);
            // The write button stays disabled while the read waits.
            Assert.False(app.C("button2").Enabled);
            // The failure message comes within 8 s of pumping, after which both buttons are
            // enabled again.
            Assert.True(app.PumpUntil(() => said != null, 8000));
            Assert.Equal("読込みに失敗しました。", said);
            Assert.True(app.C("button1").Enabled);
            Assert.True(app.C("button2").Enabled);
        }
    }
}

public class SlotCaptureTests
{
    [Fact]
    public void AChosenSlotTakesTheNextStringBlinksAndIsCleared()
    {
        using (FarEnd unit = new FarEnd())
        using (App app = new App())
        {
            unit.Open(app);
            ((Button)app.C("button1")).PerformClick();
            unit.Take(app, 4);
            // A read that gets only the firmware frame, 0x7F with 1 and 0, is acknowledged and
            // ends with the write button enabled. The capture is tested from that state.
            ReadTests.SendFrame(unit, 0x7F, new byte[] { (byte)'1', (byte)'0' });
            unit.Take(app, 1);
            Assert.True(app.PumpUntil(() => app.C("button2").Enabled));
            app.Tab(1);
            Control slot = app.C("KOBAN_label_3");
            // Clicking KOBAN_label_3 on page 1 chooses that slot and turns it yellow. The bytes
            // that follow fill the pair at cell 96, one code per cell, with the characters in the
            // row below.
            app.Click("KOBAN_label_3");
            Assert.Equal(Color.Yellow, slot.BackColor);
            unit.Send(0x41, 0x42, 0x0D);
            Assert.True(app.PumpUntil(() => app.Rx[96].Text == "41"));
            Assert.Equal("42", app.Rx[97].Text);
            Assert.Equal("0D", app.Rx[98].Text);
            Assert.Equal("A", app.Rx[120].Text);
            Assert.Equal("CR", app.Rx[122].Text);
            // The rest of both rows is cleared, cells 99 to 119 and 123 to 143, and page 1's
            // buffer row holds the same codes.
            Assert.All(app.Rx.Skip(99).Take(21).Concat(app.Rx.Skip(123).Take(21)), box => Assert.Equal("", box.Text));
            Assert.Equal("41", app.RxBuf[1, 96]);

            // The slot then blinks, with at least six colour changes before it is enabled again.
            // It ends light grey, with every rx_buf_sel entry back to 0.
            int changes = 0;
            Color last = slot.BackColor;
            Assert.True(app.PumpUntil(() =>
            {
                if (slot.BackColor != last)
                {
                    changes++;
                    last = slot.BackColor;
                }
                return changes >= 6 && slot.Enabled;
            }, 5000));
            Assert.Equal(Color.FromArgb(224, 224, 224), slot.BackColor);
            Assert.All(app.Get<int[]>("rx_buf_sel"), chosen => Assert.Equal(0, chosen));

            // With no slot chosen, a further byte is stored nowhere and the captured string stays
            // as it was.
            unit.Send(0x43);
            app.Pump(300);
            Assert.DoesNotContain("43", app.RxBuf.Cast<string>());
            Assert.Equal("41", app.Rx[96].Text);
        }
    }
}

public class MonitorPageTests
{
    /// <summary>
    /// Returns the list's items as strings, so they compare with string arrays.
    /// </summary>
    static string[] Items(ListBox list)
    {
        return list.Items.Cast<object>().Select(item => item.ToString()).ToArray();
    }

    [Fact]
    public void ASlotShowsItsCodesSendSendsItsBytesAndRepliesAreListed()
    {
        using (FarEnd unit = new FarEnd())
        using (App app = new App())
        {
            unit.Open(app);
            // Cells 96 to 98 are pair 2 on page 0. Send block 1 gets 58 and send block 2 gets 59
            // at the same place.
            App.Type(app.Rx[96], "41");
            App.Type(app.Rx[97], "42");
            App.Type(app.Rx[98], "0D");
            App.Type(app.Tx[96], "58");
            ((Button)app.C("SOSHINGAWA_2")).PerformClick();
            App.Type(app.Tx[96], "59");
            ((Button)app.C("ACK_GAWA")).PerformClick();
            ((Button)app.C("SOSHINGAWA_1")).PerformClick();
            app.Tab(4);
            // Radio button 03 picks that pair. label18 shows its codes and label19 its characters.
            app.Get<RadioButton>("Jushin_sel_radioButton_03").Checked = true;
            Assert.Equal("[41][42][0D]", app.C("label18").Text);
            Assert.Equal("[A][B][CR]", app.C("label19").Text);

            ((Button)app.C("button4")).PerformClick();
            // button4 sends exactly the pair's three bytes and nothing after them.
            Assert.Equal("41-42-0D", BitConverter.ToString(unit.Take(app, 3)));
            app.Pump(100);
            Assert.Equal(0, unit.Waiting);
            ListBox log = app.Get<ListBox>("listBox1"), send1 = app.Get<ListBox>("listBox2"), send2 = app.Get<ListBox>("listBox3");
            // The two send lists each show their block's entry as a character followed by its
            // bracketed code, and the reply log is still empty.
            Assert.Equal(new[] { "X [58]" }, Items(send1));
            Assert.Equal(new[] { "Y [59]" }, Items(send2));
            Assert.Empty(Items(log));

            unit.Send(0x4F, 0x4B);
            Assert.True(app.PumpUntil(() => log.Items.Count == 1));
            // Bytes from the unit are logged as characters followed by their bracketed codes.
            Assert.Equal("OK [4F][4B]", log.Items[0]);
            ((Button)app.C("button10")).PerformClick();
            // button10 empties the log and both send lists.
            Assert.Empty(Items(log));
            Assert.Empty(Items(send1));
            Assert.Empty(Items(send2));
        }
    }
}
