/*
 * Drives the form through App as a user would, typing into cells, clicking buttons and answering
 * dialogs, and checks the table editor, the settings file, the factory reset and the ini handling.
 * Each test builds its own App in a fresh directory and disposes it, so no form, ini file or
 * settings file is shared between tests. Cell indexes follow the tables' layout of 24-cell rows,
 * where each code row is followed by its character row, so cell k's character is at k + 24 and
 * each pair of rows starts at a multiple of 48.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using シリアル変換_分配制御ユニット_サンプル;

public class TableEditTests
{
    [Fact]
    public void ACodeShowsItsCharacterAndACharacterItsCodeInBothTables()
    {
        using (App app = new App())
        {
            // Each case is the typed code, the shown code and the shown character. Lower case is
            // raised to upper case, control and space codes show by name, 0x80 shows as a single
            // space, and a code that is not hex leaves the character empty.
            string[,] cases = { { "0d", "0D", "CR" }, { "20", "20", "SP" }, { "41", "41", "A" }, { "80", "80", " " }, { "ZZ", "ZZ", "" } };
            foreach (TextBox[] table in new[] { app.Rx, app.Tx })
            {
                for (int k = 0; k < cases.GetLength(0); k++)
                {
                    App.Type(table[k], cases[k, 0]);
                    Assert.Equal(cases[k, 1], table[k].Text);
                    // Case k uses code cell k, so its character sits at k + 24 in the row below.
                    Assert.Equal(cases[k, 2], table[k + 24].Text);
                }
                // Arrow, Shift and Ctrl keys leave a filled code and its character as they are.
                foreach (Keys key in new[] { Keys.Left, Keys.ShiftKey, Keys.ControlKey })
                {
                    // The code cell and the character cell of case 2 (41, A) both take the keys,
                    // and neither may rewrite the pair.
                    foreach (TextBox box in new[] { table[2], table[24 + 2] })
                    {
                        App.Raise(box, "OnKeyDown", new KeyEventArgs(key));
                        App.Raise(box, "OnKeyUp", new KeyEventArgs(key));
                        Assert.Equal("41", table[2].Text);
                        Assert.Equal("A", table[24 + 2].Text);
                    }
                }
                // Typing into character cell 29 fills code cell 5, and a is 0x61.
                App.Type(table[24 + 5], "a");
                Assert.Equal("61", table[5].Text);
            }
            // A comma typed in the receive table keeps its code and leaves its character cell empty.
            App.Type(app.Rx[24 + 6], ",");
            Assert.Equal("2C", app.Rx[6].Text);
            Assert.Equal("", app.Rx[24 + 6].Text);
        }
    }

    [Fact]
    public void EachPageAndEachSendBlockKeepsItsOwnCells()
    {
        using (App app = new App())
        {
            // Every page starts blank at cell 0. Page p gets 3p in the receive table and 4p in the
            // send table, so a leak between pages shows as a wrong digit.
            for (int page = 0; page < 3; page++)
            {
                app.Tab(page);
                Assert.Equal("", app.Rx[0].Text);
                App.Type(app.Rx[0], "3" + page);
                App.Type(app.Tx[0], "4" + page);
            }
            for (int page = 0; page < 3; page++)
            {
                app.Tab(page);
                Assert.Equal("3" + page, app.Rx[0].Text);
                Assert.Equal("4" + page, app.Tx[0].Text);
            }
            app.Tab(0);
            // The typing above went into send block 1, because that block shows 40 again later.
            // The block buttons only switch which block the send table shows.
            Button send1 = (Button)app.C("SOSHINGAWA_1"), send2 = (Button)app.C("SOSHINGAWA_2"), ack = (Button)app.C("ACK_GAWA");
            send2.PerformClick();
            // Send block 2 and the ACK block each start empty on page 0.
            Assert.Equal("", app.Tx[0].Text);
            App.Type(app.Tx[0], "52");
            ack.PerformClick();
            Assert.Equal("", app.Tx[0].Text);
            App.Type(app.Tx[0], "53");
            app.Tab(1);
            // The chosen block stays the ACK block across a page change. Page 1's ACK block is
            // empty, and page 0's still holds 53.
            Assert.Equal("", app.Tx[0].Text);
            app.Tab(0);
            Assert.Equal("53", app.Tx[0].Text);
            send1.PerformClick();
            Assert.Equal("40", app.Tx[0].Text);
            send2.PerformClick();
            Assert.Equal("52", app.Tx[0].Text);
            // Switching blocks leaves the receive table alone.
            Assert.Equal("30", app.Rx[0].Text);
        }
    }

    [Fact]
    public void RowPanelCopiesPastesClearsAndCloses()
    {
        using (App app = new App())
        {
            // These are the row labels of the two tables. In these cases label i acts on the pair
            // of rows that starts at cell 48 * (i / 2). Labels 6 and 7 both reach cells 144 and
            // 168, and label 18 reaches 432 and 456.
            Label[] rxRows = app.Get<Label[]>("Label_Item_4"), txRows = app.Get<Label[]>("Label_Item_5");
            Control panel = app.C("groupBox3");
            MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            App.Type(app.Rx[48], "41");
            // A right click opens groupBox3 level with the clicked row. label54 copies that pair
            // (here 41 and A from cells 48 and 72) and hides the panel.
            App.Raise(rxRows[3], "OnMouseClick", right);
            Assert.True(panel.Visible);
            Assert.Equal(rxRows[3].Top, panel.Top);
            app.Click("label54");
            Assert.False(panel.Visible);

            App.Raise(rxRows[6], "OnMouseClick", right);
            // label53 pastes into the pair under the panel. Cell 144 gets the code, and cell 168
            // gets the character that follows from it.
            app.Click("label53");
            Assert.Equal("41", app.Rx[144].Text);
            Assert.Equal("A", app.Rx[168].Text);
            App.Raise(rxRows[7], "OnMouseClick", right);
            // label69 clears only the target pair, and the copied source at cell 48 is kept.
            app.Click("label69");
            Assert.Equal("", app.Rx[144].Text);
            Assert.Equal("", app.Rx[168].Text);
            Assert.Equal("41", app.Rx[48].Text);
            App.Raise(rxRows[7], "OnMouseClick", right);
            // label2 hides the panel with no other effect asserted.
            app.Click("label2");
            Assert.False(panel.Visible);

            // The send table has its own row labels. 42 copied from pair 0 lands at 432, with B at
            // 456.
            App.Type(app.Tx[0], "42");
            App.Raise(txRows[0], "OnMouseClick", right);
            app.Click("label54");
            App.Raise(txRows[18], "OnMouseClick", right);
            app.Click("label53");
            Assert.Equal("42", app.Tx[432].Text);
            Assert.Equal("B", app.Tx[456].Text);
            App.Raise(txRows[18], "OnMouseClick", right);
            // A left click on a row hides an open panel.
            App.Raise(txRows[18], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.False(panel.Visible);
        }
    }

    [Fact]
    public void EndCodeBoxesFollowTheCheckBoxAndEachOther()
    {
        using (App app = new App())
        {
            // The end-code boxes are on tab 3. checkBox1 enables both, and each box fills the
            // other in both directions: 41 gives A and B gives 42.
            app.Tab(3);
            CheckBox used = app.Get<CheckBox>("checkBox1");
            TextBox code = app.Get<TextBox>("End_code"), character = app.Get<TextBox>("End_miji");
            used.Checked = true;
            Assert.True(code.Enabled);
            Assert.True(character.Enabled);
            App.Type(code, "41");
            Assert.Equal("A", character.Text);
            App.Type(character, "B");
            Assert.Equal("42", code.Text);
            used.Checked = false;
            Assert.False(code.Enabled);
            Assert.False(character.Enabled);
        }
    }
}

public class SettingsFileTests
{
    [Fact]
    public void AWrittenFileReadsBackEveryTableAndSetting()
    {
        using (App app = new App())
        {
            // The file goes in the App's own directory, so the test writes nowhere else.
            string file = Path.Combine(app.Dir, "settings.txt");
            App.Type(app.Rx[0], "41");
            App.Type(app.Tx[48], "0D");
            app.Tab(2);
            // On page 2, Tx[456 - 24] is code cell 432. Its character, ~ for 7E, is checked after
            // the load on the same page.
            App.Type(app.Tx[456 - 24], "7E");
            app.C("BORETO_DAT_1").Text = "57600";
            app.C("SUTOPPUBITTO_DAT_2").Text = "2bit";
            NumericUpDown ack = app.Get<NumericUpDown>("numericUpDown2"), guard = app.Get<NumericUpDown>("numericUpDown3");
            ack.Value = 300;
            guard.Value = 250;
            app.Get<CheckBox>("checkBox1").Checked = true;
            app.C("End_code").Text = "03";
            app.C("End_miji").Text = "EX";
            // The dialog's FileName is set before the menu item opens it, so OnFileDialog only has
            // to press Save.
            app.Get<SaveFileDialog>("saveFileDialog1").FileName = file;
            app.OnFileDialog();
            app.Get<ToolStripMenuItem>("ファイル書込みToolStripMenuItem").PerformClick();
            Assert.True(File.Exists(file));

            app.Tab(3);
            Assert.Equal(300m, ack.Value);
            // The factory reset is confirmed with OK and clears the buffers, so every value
            // asserted after the load must come from the file.
            app.OnMessageBox(DialogResult.OK, text => { });
            ((Button)app.C("button3")).PerformClick();
            Assert.Equal("", app.RxBuf[0, 0]);

            app.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            app.OnFileDialog();
            app.Get<ToolStripMenuItem>("ファイル読込ToolStripMenuItem").PerformClick();
            // Loading returns the form to tab 0.
            Assert.Equal(0, app.Get<TabControl>("tabControl1").SelectedIndex);
            Assert.Equal("41", app.Rx[0].Text);
            Assert.Equal("A", app.Rx[24].Text);
            Assert.Equal("0D", app.Tx[48].Text);
            Assert.Equal("57600", app.C("BORETO_DAT_1").Text);
            Assert.Equal("2bit", app.C("SUTOPPUBITTO_DAT_2").Text);
            // Text and Value are compared together. This shows that both the shown text and the
            // stored value were reloaded, not the defaults 100 and 20 that the reset left.
            Assert.Equal("300 300", ack.Text + " " + ack.Value);
            Assert.Equal("250 250", guard.Text + " " + guard.Value);
            Assert.True(app.Get<CheckBox>("checkBox1").Checked);
            Assert.Equal("03", app.C("End_code").Text);
            Assert.Equal("EX", app.C("End_miji").Text);
            app.Tab(2);
            Assert.Equal("7E", app.Tx[432].Text);
            Assert.Equal("~", app.Tx[456].Text);
        }
    }

    [Fact]
    public void AFileWithAWrongFieldCountIsRefusedAndChangesNothing()
    {
        using (App app = new App())
        {
            App.Type(app.Rx[0], "41");
            app.Tab(1);
            app.Tab(0);
            app.C("PARITEI_DAT_0").Text = "Odd";
            string file = Path.Combine(app.Dir, "bad.txt");
            // A line of three fields is not what a settings file holds, so the load must fail and
            // show its message box.
            File.WriteAllText(file, "41,42,43\r\n");
            app.Get<OpenFileDialog>("openFileDialog1").FileName = file;
            string said = null;
            // The message box opens after the file dialog closes, so its answer is set up from
            // inside the file dialog's handler.
            app.OnFileDialog(() => app.OnMessageBox(DialogResult.OK, text => said = text));
            app.Get<ToolStripMenuItem>("ファイル読込ToolStripMenuItem").PerformClick();
            Assert.Equal("読出しに失敗しました。", said);
            // Nothing changes: the typed cell, the parity box and the read button all stay as they
            // were.
            Assert.Equal("41", app.Rx[0].Text);
            Assert.Equal("Odd", app.C("PARITEI_DAT_0").Text);
            Assert.True(app.C("button1").Enabled);
        }
    }
}

public class FactoryResetTests
{
    [Fact]
    public void OkClearsEveryTableAndResetsPortsAndTimersCancelChangesNothing()
    {
        using (App app = new App())
        {
            App.Type(app.Rx[0], "41");
            App.Type(app.Tx[0], "42");
            app.Tab(3);
            app.C("BORETO_DAT_0").Text = "19200";
            app.C("DETACHO_DAT_2").Text = "7bit";
            app.Get<NumericUpDown>("numericUpDown2").Value = 500;
            Button reset = (Button)app.C("button3");

            // Cancel comes first, and every value changed above must survive it.
            app.OnMessageBox(DialogResult.Cancel, text => { });
            reset.PerformClick();
            Assert.Equal("19200", app.C("BORETO_DAT_0").Text);
            Assert.Equal(500m, app.Get<NumericUpDown>("numericUpDown2").Value);
            Assert.Equal("41", app.Rx[0].Text);

            string said = null;
            // OK then clears both buffers and resets the ports and timers to 9600, 8bit, 100 and
            // 20.
            app.OnMessageBox(DialogResult.OK, text => said = text);
            reset.PerformClick();
            Assert.Equal("工場出荷状態に戻します、よろしいですか？", said);
            // Cast flattens each two-dimensional buffer, so every page and cell is checked, not
            // just the cells on screen.
            Assert.All(app.RxBuf.Cast<string>(), cell => Assert.Equal("", cell));
            Assert.All(app.TxBuf.Cast<string>(), cell => Assert.Equal("", cell));
            Assert.Equal("", app.Rx[0].Text);
            Assert.Equal("", app.Tx[0].Text);
            Assert.Equal("9600", app.C("BORETO_DAT_0").Text);
            Assert.Equal("8bit", app.C("DETACHO_DAT_2").Text);
            Assert.Equal(100m, app.Get<NumericUpDown>("numericUpDown2").Value);
            Assert.Equal(20m, app.Get<NumericUpDown>("numericUpDown3").Value);
        }
    }
}

public class IniFileTests
{
    [Fact]
    public void WritesKeepOtherLinesAndMissingEntriesGiveTheDefault()
    {
        // Works on an ini file in a fresh directory with no form, calling IniFileHandler directly.
        string file = Path.Combine(App.NewDir(), "inidata.ini");
        StringBuilder value = new StringBuilder(16);
        // The file does not exist yet, so the read gives the default.
        IniFileHandler.GetPrivateProfileString("A", "TXT", "default", value, 16, file);
        Assert.Equal("default", value.ToString());
        File.WriteAllLines(file, new[] { "; note", "[A]", "TXT=1", "", "[B]", "TXT=2" });
        IniFileHandler.WritePrivateProfileString("A", "TXT", "3", file);
        IniFileHandler.WritePrivateProfileString("A", "NEW", "4", file);
        IniFileHandler.WritePrivateProfileString("C", "TXT", "5", file);
        // The comment and the blank line stay. An existing key is replaced in place, a new key
        // goes at the end of its section before the blank line, and a new section is added at the
        // end of the file.
        Assert.Equal(new[] { "; note", "[A]", "TXT=3", "NEW=4", "", "[B]", "TXT=2", "[C]", "TXT=5" }, File.ReadAllLines(file));
        // Section and key names match without regard to case.
        IniFileHandler.GetPrivateProfileString("b", "txt", "default", value, 16, file);
        Assert.Equal("2", value.ToString());
        IniFileHandler.GetPrivateProfileString("B", "NONE", "default", value, 16, file);
        Assert.Equal("default", value.ToString());
    }
}
