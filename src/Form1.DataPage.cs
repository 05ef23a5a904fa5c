/*
 * Builds and sends a frame on serialPort1, collects bytes from serialPort2 and serialPort3 into
 * hex-string ring buffers, sends ACK replies and resets the settings to defaults. The radio button
 * handlers pass an index to Jushin_sel_radioButton_01_30_sub. button4_Click then reads
 * Jushin_sel_radioButton_no to pick a row and a 48-cell column block in moji_hairetsu_buf_1,
 * converts those hex cells into tx_buf and echoes the frame to listBox1, listBox2 and listBox3.
 * The receive handlers fill rx_buf_2 and rx_buf_3 and advance in_ix_2 and in_ix_3. tx_buf is
 * shared by button4_Click, Tx1_Ack and Tx2_Ack, so each send overwrites the front of the others'
 * data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;

namespace シリアル変換_分配制御ユニット_サンプル
{
    public partial class Form1 : Form
    {
        // **各ラジオボタン**
        private void Jushin_sel_radioButton_09_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler passes its button's number minus one, so buttons 09 to 30 map to 8 to
            // 29. CheckedChanged fires on both check and uncheck, so the sub runs twice when the
            // selection moves from one button to another.
            Jushin_sel_radioButton_01_30_sub(8);
        }
        private void Jushin_sel_radioButton_10_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(9);
        }
        private void Jushin_sel_radioButton_11_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(10);
        }
        private void Jushin_sel_radioButton_12_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(11);
        }
        private void Jushin_sel_radioButton_13_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(12);
        }
        private void Jushin_sel_radioButton_14_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(13);
        }
        private void Jushin_sel_radioButton_15_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(14);
        }
        private void Jushin_sel_radioButton_16_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(15);
        }
        private void Jushin_sel_radioButton_17_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(16);
        }
        private void Jushin_sel_radioButton_18_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(17);
        }
        private void Jushin_sel_radioButton_19_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(18);
        }
        private void Jushin_sel_radioButton_20_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(19);
        }

        private void Jushin_sel_radioButton_21_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(20);
        }

        private void Jushin_sel_radioButton_22_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(21);
        }

        private void Jushin_sel_radioButton_23_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(22);
        }

        private void Jushin_sel_radioButton_24_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(23);
        }

        private void Jushin_sel_radioButton_25_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(24);
        }

        private void Jushin_sel_radioButton_26_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(25);
        }

        private void Jushin_sel_radioButton_27_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(26);
        }

        private void Jushin_sel_radioButton_28_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(27);
        }

        private void Jushin_sel_radioButton_29_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(28);
        }

        private void Jushin_sel_radioButton_30_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(29);
        }

        void button4_Click(object sender, EventArgs e)
        {
            // Splits the selected index into a row and a column block. Index 23 gives tankai 2 and
            // retsu 3, so its cells start at 3 * 48 = 144 in row 2.
            int tankai = Jushin_sel_radioButton_no / 10;
            int retsu = Jushin_sel_radioButton_no % 10;
            int i = 0;
            // rxs counts the prefix bytes placed ahead of the data in tx_buf. It stays 0 in the
            // first branch and becomes 2 in the other, and the write length adds it to i.
            int rxs = 0;
            #region ◆送受信データ作成◆
            if (radioButton1.Checked == true) // GD-TM-送信
            {
                // ---  送信データ作成  ---

                for (i = 0; i < MAX_RETSU; i++)
                {
                    // Copying stops at the first empty cell, so i ends as the data byte count. A
                    // cell that isn't hex makes Convert.ToInt32 throw before anything is sent,
                    // because the conversion is outside the try.
                    if (moji_hairetsu_buf_1[tankai, retsu * 48 + i] == "")
                    {
                        break;
                    }
                    tx_buf[i] = (byte)Convert.ToInt32(moji_hairetsu_buf_1[tankai, retsu * 48 + i], 16);
                }
                {
                    // The listing loops below reuse i, so the byte count is kept for the write.
                    int soshin_su = i;
                    string moji_1;
                    string moji;
                    string box_geta = "";
                    //--送信-1-------
                    moji_1 = Dembun_Len_Sanshutsu_SP1(1, Jushin_sel_radioButton_no);
                    // An empty string from Dembun_Len_Sanshutsu_SP1 skips the listing for that
                    // box. Otherwise every non-empty cell of the matching moji_hairetsu_buf_2 row
                    // is appended in brackets, so cells 01 and 02 give "[01][02]".
                    if (moji_1 != "")
                    {
                        for (i = 0; i < MAX_RETSU; i++)
                        {
                            if (moji_hairetsu_buf_2[tankai, retsu * 48 + i] != "")
                            {
                                box_geta += "[" + moji_hairetsu_buf_2[tankai, retsu * 48 + i] + "]";
                            }
                        }
                        listBox2.Items.Add(moji_1 + " " + box_geta);
                        // Selecting the newly added last item scrolls the list to the newest
                        // entry.
                        listBox2.SetSelected(listBox2.Items.Count - 1, true);
                    }
                    //-------

                    //--送信-2-------
                    box_geta = "";
                    moji = Dembun_Len_Sanshutsu_SP1(1, Jushin_sel_radioButton_no + 30);
                    if (moji != "")
                    {
                        for (i = 0; i < MAX_RETSU; i++)
                        {
                            // moji_hairetsu_buf_2 keeps three groups of three rows. Rows tankai+3
                            // feed listBox3 and rows tankai+6 feed listBox1, matching the +30 and
                            // +60 offsets on the radio number.
                            if (moji_hairetsu_buf_2[tankai + 3, retsu * 48 + i] != "")
                            {
                                box_geta += "[" + moji_hairetsu_buf_2[tankai + 3, retsu * 48 + i] + "]";
                            }
                        }
                        listBox3.Items.Add(moji + " " + box_geta);
                        listBox3.SetSelected(listBox3.Items.Count - 1, true);
                    }
                    //-------
                    //--ACK-------
                    box_geta = "";
                    moji = Dembun_Len_Sanshutsu_SP1(1, Jushin_sel_radioButton_no + 60);
                    if (moji != "")
                    {
                        for (i = 0; i < MAX_RETSU; i++)
                        {
                            if (moji_hairetsu_buf_2[tankai + 6, retsu * 48 + i] != "")
                            {
                                box_geta += "[" + moji_hairetsu_buf_2[tankai + 6, retsu * 48 + i] + "]";
                            }
                        }
                        listBox1.Items.Add(moji + " " + box_geta);
                        listBox1.SetSelected(listBox1.Items.Count - 1, true);
                    }
                    //-------
                    i = soshin_su;
                }
            }
            else // シリアル変換-分配受信設定-送信
            {
                // Any comboBox3 text other than 送信-1 is treated as the second target. The frame
                // starts with the ASCII prefix "1:" or "2:".
                if (comboBox3.Text == "送信-1")
                {
                    tx_buf[0] = (byte)'1';
                    tx_buf[1] = (byte)':';
                    rxs = 2;
                }
                else
                {
                    tx_buf[0] = (byte)'2';
                    tx_buf[1] = (byte)':';
                    rxs = 2;
                }
                // With Jushin_sel_radioButton_31 unchecked, the stored hex cells are sent after
                // the prefix. With it checked, the characters of textBox1 are sent instead.
                if (Jushin_sel_radioButton_31.Checked == false)
                {
                    for (i = 0; i < MAX_RETSU; i++)
                    {
                        if (moji_hairetsu_buf_1[tankai, retsu * 48 + i] == "")
                        {
                            break;
                        }
                        // Data starts at tx_buf[2] so the prefix is kept, and i still counts only
                        // the data bytes.
                        tx_buf[i + rxs] = (byte)Convert.ToInt32(moji_hairetsu_buf_1[tankai, retsu * 48 + i], 16);
                    }
                    {
                        string moji;
                        // SP2 is called with 0 here, where SP1 above is called with 1. Its line
                        // goes to listBox2 for 送信-1 and to listBox3 otherwise.
                        moji = Dembun_Len_Sanshutsu_SP2(0, Jushin_sel_radioButton_no);
                        if (moji != "")
                        {
                            if (comboBox3.Text == "送信-1")
                            {
                                listBox2.Items.Add(moji);
                                listBox2.SetSelected(listBox2.Items.Count - 1, true);
                            }
                            else
                            {
                                listBox3.Items.Add(moji);
                                listBox3.SetSelected(listBox3.Items.Count - 1, true);
                            }
                        }
                    }
                }
                else
                {
                    if (textBox1.Text != "")
                    {
                        // cmid is given positions 1 to Length, and position i lands in tx_buf[i +
                        // rxs - 1], directly after the two prefix bytes.
                        for (i = 1; i <= textBox1.Text.Length; i++)
                        {
                            tx_buf[i + rxs - 1] = (byte)System.Convert.ToChar(cmid(textBox1.Text, i, 1));
                        }
                        // The loop leaves i at Length + 1, and this brings it back to the
                        // character count. "AB" ends with i = 2 and a four-byte write of "1:AB" or
                        // "2:AB". If textBox1 is empty, i stays at its initial 0 and only the two
                        // prefix bytes are written.
                        i -= 1;
                        // The prefix byte already in tx_buf picks the list, and that byte follows
                        // the comboBox3 choice made above.
                        if (tx_buf[0] == '1')
                        {
                            listBox2.Items.Add(textBox1.Text);
                            listBox2.SetSelected(listBox2.Items.Count - 1, true);
                        }
                        else
                        {
                            listBox3.Items.Add(textBox1.Text);
                            listBox3.SetSelected(listBox3.Items.Count - 1, true);
                        }
                    }

                }

            }
            // Both flags are set before the write, so they are already in place even when the
            // write fails and the port is closed.
            ack_machi_flg = 2;
            ack_rx_flg = "";
            try
            {
                // The length is the byte count the copy loop left in i, plus rxs. On failure the
                // port is only closed and no message is shown.
                serialPort1.Write(tx_buf, 0, i + rxs); // シリアルポートから送信
            }
            catch
            {
                serialPort1.Close();
            }
            #endregion
        }

        private void serialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a secondary thread, so this handler and its writes
            // to rx_buf_2 and in_ix_2 run off the UI thread.
            nReadsize_2 = serialPort2.BytesToRead; // 受信バイト数読取

            try
            {
                // A new array the size of the whole ReadBufferSize is allocated on each event.
                // Only its first nReadsize_2 bytes are read into and used.
                rcvData_2 = new byte[serialPort2.ReadBufferSize]; // シリアルデータ受信領域全体を初期化

                serialPort2.Read(rcvData_2, 0, nReadsize_2);  // 受信バイト数読取、退避領域に格納

                for (int i = 0; i < nReadsize_2; i++)
                {

                    //
                    // 受信データを１文字づつ取り出し処理
                    //
                    string mojiretu = ("00" + Convert.ToString(rcvData_2[i], 16));

                    // Convert.ToString with base 16 gives lowercase digits with no leading zero,
                    // for example "a" for 0x0A. That is why "00" is put in front before cright and
                    // ToUpper are applied.
                    mojiretu = cright(mojiretu, 2);
                    mojiretu = mojiretu.ToUpper(); // 大文字に変換

                    // rx_buf_2 is used as a ring of 1000 slots, 0 to 999. After slot 999, in_ix_2
                    // goes back to 0 and the oldest entries are overwritten.
                    rx_buf_2[in_ix_2] = mojiretu;
                    in_ix_2++;
                    if (in_ix_2 > 999) { in_ix_2 = 0; }

                }
            }
            catch
            {
                // Any read error closes and reopens the port; a port that cannot be opened stays
                // closed. Data in this batch and any byte-level framing state is lost.
                serialPort2.Close();
                try
                {
                    serialPort2.Open();
                }
                catch
                {
                }
            }
        }
        private void button10_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
        }

        /// <summary>
        /// Works like the serialPort2 handler but for serialPort3, with its own count, array, ring
        /// buffer and index.
        /// </summary>
        private void serialPort3_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            nReadsize_3 = serialPort3.BytesToRead; // 受信バイト数読取

            try
            {
                rcvData_3 = new byte[serialPort3.ReadBufferSize]; // シリアルデータ受信領域全体を初期化

                serialPort3.Read(rcvData_3, 0, nReadsize_3);  // 受信バイト数読取、退避領域に格納

                for (int i = 0; i < nReadsize_3; i++)
                {

                    //
                    // 受信データを１文字づつ取り出し処理
                    //
                    string mojiretu = ("00" + Convert.ToString(rcvData_3[i], 16));

                    mojiretu = cright(mojiretu, 2);
                    mojiretu = mojiretu.ToUpper(); // 大文字に変換

                    // Uses the same 1000-slot wrap as rx_buf_2, driven by in_ix_3.
                    rx_buf_3[in_ix_3] = mojiretu;
                    in_ix_3++;
                    if (in_ix_3 > 999) { in_ix_3 = 0; }

                }
            }
            catch
            {
                // A read error closes and reopens serialPort3. If reopening fails, the port stays
                // closed and no message is shown.
                serialPort3.Close();
                try
                {
                    serialPort3.Open();
                }
                catch
                {
                }
            }
        }

        private void Tx1_Ack()
        {
            // The reply is the three ASCII bytes "ACK", placed at the front of the shared tx_buf
            // over whatever frame button4_Click left there.
            tx_buf[0] = (byte)'A';
            tx_buf[1] = (byte)'C';
            tx_buf[2] = (byte)'K';
            try
            {
                serialPort2.Write(tx_buf, 0, 3); // シリアルポートから送信
            }
            catch
            {
                // A failed write only closes serialPort2. No retry or message follows.
                serialPort2.Close();
            }
        }

        /// <summary>
        /// Sends the same three-byte "ACK" reply, but on serialPort3.
        /// </summary>
        private void Tx2_Ack()
        {
            tx_buf[0] = (byte)'A';
            tx_buf[1] = (byte)'C';
            tx_buf[2] = (byte)'K';
            try
            {
                serialPort3.Write(tx_buf, 0, 3); // シリアルポートから送信
            }
            catch
            {
                serialPort3.Close();
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // The two flags are set here and the button is locked showing 送信中. button11_color_ini
            // is what returns it to its enabled state.
            tx_set_mode = 1;
            si_Settei_Dembun_Soshin_Main = 1;
            button11.Text = "送信中";
            button11.BackColor = Color.Green;
            button11.Enabled = false;
        }
        /// <summary>
        /// Restores button11 to its idle text, orange color and enabled state, then resets the
        /// other send buttons through all_tx_button_ini.
        /// </summary>
        private void button11_color_ini()
        {
            button11.Text = "単体書込み";
            // The green set here is replaced by orange on the next line. Only the final color is
            // shown.
            button11.BackColor = Color.Green;
            button11.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            button11.Enabled = true;
            all_tx_button_ini();
        }

        private void DETACHO_DAT_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A data-bit change enables button2 and resets button11 only while
            // FG_QTEN_port_open_com1_flg is 1. The three DETACHO handlers share this body.
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();
            }
        }

        private void DETACHO_DAT_0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();
            }
        }

        private void DETACHO_DAT_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();
            }
        }


        // 送信設定選択ラジオボタン
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Both this handler and radioButton2_CheckedChanged test radioButton1 only, so
            // whichever fires leaves the same state. The target box, the raw-text option and
            // textBox1 are disabled while radioButton1 is checked.
            if (radioButton1.Checked == true)
            {
                label15.Enabled = false;
                comboBox3.Enabled = false;
                Jushin_sel_radioButton_31.Enabled = false;
                textBox1.Enabled = false;
            }
            else
            {
                label15.Enabled = true;
                comboBox3.Enabled = true;
                Jushin_sel_radioButton_31.Enabled = true;
                textBox1.Enabled = true;
            }
        }

        /// <summary>
        /// Has the same body as radioButton1_CheckedChanged, so both events end in the same enable
        /// state.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                label15.Enabled = false;
                comboBox3.Enabled = false;
                Jushin_sel_radioButton_31.Enabled = false;
                textBox1.Enabled = false;
            }
            else
            {
                label15.Enabled = true;
                comboBox3.Enabled = true;
                Jushin_sel_radioButton_31.Enabled = true;
                textBox1.Enabled = true;
            }
        }

        private void label69_Click(object sender, EventArgs e)
        {
            int s;
            int s2;
            // Any flag value other than "RX" clears the Tx text boxes instead of the Rx ones.
            if (moji_kodo_RX_TX_DSP_flg == "RX")
            {
                // Positions are handled in pairs. An even position clears itself and the next one,
                // and an odd position clears the one before and itself. Position 3 gives s = 2 *
                // MAX_RETSU and s2 = 3 * MAX_RETSU. Convert.ToInt16 throws if the name isn't a
                // number.
                if (Convert.ToInt16(Rx_pojishon_Name) % 2 == 0)
                {
                    s = Convert.ToInt16(Rx_pojishon_Name) * MAX_RETSU;
                    s2 = (Convert.ToInt16(Rx_pojishon_Name) + 1) * MAX_RETSU;
                }
                else
                {
                    s = (Convert.ToInt16(Rx_pojishon_Name) - 1) * MAX_RETSU;
                    s2 = Convert.ToInt16(Rx_pojishon_Name) * MAX_RETSU;
                }

                for (int i = 0; i < MAX_RETSU; i++)
                {
                    Text_Box_Item_1[i + s].Text = "";
                    Text_Box_Item_1[i + s2].Text = "";
                }
            }
            else
            {
                if (Convert.ToInt16(Tx_pojishon_Name) % 2 == 0)
                {
                    s = Convert.ToInt16(Tx_pojishon_Name) * MAX_RETSU;
                    s2 = (Convert.ToInt16(Tx_pojishon_Name) + 1) * MAX_RETSU;
                }
                else
                {
                    s = (Convert.ToInt16(Tx_pojishon_Name) - 1) * MAX_RETSU;
                    s2 = Convert.ToInt16(Tx_pojishon_Name) * MAX_RETSU;
                }

                for (int i = 0; i < MAX_RETSU; i++)
                {
                    Text_Box_Item_2[i + s].Text = "";
                    Text_Box_Item_2[i + s2].Text = "";
                }
            }
            // After the pair is cleared, the group box is hidden and the send buttons are reset.
            groupBox3.Visible = false;
            all_tx_button_ini();
        }

        private void ACK_GAWA_Click(object sender, EventArgs e)
        {
            // Switches the edit target to the ACK side. Both send-side buttons become clickable,
            // this button is locked, and every Label_Item_2 label turns fuchsia.
            SOSHINGAWA_1.Enabled = true;
            SOSHINGAWA_2.Enabled = true;
            ACK_GAWA.Enabled = false;
            SOSHINGAWA_1.BackColor = Color.Gray;
            SOSHINGAWA_2.BackColor = Color.Gray;
            ACK_GAWA.BackColor = Color.Fuchsia;
            for (int i = 0; i < Label_Item_2.Length; i++)
            {
                Label_Item_2[i].BackColor = Color.Fuchsia;
            }

            // The order matters. The current boxes are saved under the old peji_ix + moto_ix
            // before moto_ix becomes 6, and then the boxes are loaded from peji_ix + 6.
            Text_Box_Item_buf_set_cng(peji_ix + moto_ix);
            moto_ix = 6;
            Item_buf_Text_Box_set_cng(peji_ix + moto_ix);
            textBox2.Focus();
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            // button11 is reset only when button11_color_ini_flg is 1 and button17 is disabled.
            // The three numericUpDown handlers share this body.
            if (button11_color_ini_flg == 1)
            {
                if (button17.Enabled == false)
                {
                    button11_color_ini();
                }
            }
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (button11_color_ini_flg == 1)
            {
                if (button17.Enabled == false)
                {
                    button11_color_ini();
                }
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (button11_color_ini_flg == 1)
            {
                if (button17.Enabled == false)
                {
                    button11_color_ini();
                }
            }
        }

        private void End_code_KeyUp(object sender, KeyEventArgs e)
        {
            // Changing Text in code raises TextChanged but not KeyUp. Writing End_miji here
            // therefore doesn't start End_miji_KeyUp, so the two boxes don't keep rewriting each
            // other.
            End_miji.Text = Moji_Char_Henkan(End_code.Text);
            // End_code is upper-cased after the conversion, so Moji_Char_Henkan receives the text
            // exactly as typed.
            End_code.Text = End_code.Text.ToUpper();
        }

        private void End_miji_KeyUp(object sender, KeyEventArgs e)
        {
            // The converted code is upper-cased before it is shown.
            End_code.Text = Char_Moji_Henkan(End_miji.Text);
            End_code.Text = End_code.Text.ToUpper();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state decides whether the end code fields can be edited.
            label_box_inh(checkBox1.Checked);
            all_tx_button_ini();
        }

        private void label_box_inh(bool dt)
        {
            label20.Enabled = dt;
            label28.Enabled = dt;
            End_code.Enabled = dt;
            End_miji.Enabled = dt;
            // Disabled fields also get a light gray background, and enabled ones get white.
            if (dt == false)
            {
                End_code.BackColor = Color.LightGray;
                End_miji.BackColor = Color.LightGray;
            }
            else
            {
                End_code.BackColor = Color.White;
                End_miji.BackColor = Color.White;
            }
        }

        private void End_code_TextChanged(object sender, EventArgs e)
        {
            // Any edit of either end field resets the send buttons through all_tx_button_ini.
            all_tx_button_ini();
        }

        private void End_miji_TextChanged(object sender, EventArgs e)
        {
            all_tx_button_ini();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            int i, y;
            // Nothing is reset unless the user presses OK. Cancel or closing the box leaves every
            // value as it was.
            DialogResult result = MessageBox.Show("工場出荷状態に戻します、よろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.OK)
            {
                // The row counts follow the buffers: three rows in moji_hairetsu_buf_1 and nine in
                // moji_hairetsu_buf_2. Each row is cleared over as many cells as the matching text
                // box array has.
                for (i = 0; i < 3; i++)
                {
                    for (y = 0; y < Text_Box_Item_1.Length; y++)
                    {
                        moji_hairetsu_buf_1[i, y] = "";
                        Text_Box_Item_1[i].Text = "";
                    }
                }
                for (i = 0; i < 9; i++)
                {
                    for (y = 0; y < Text_Box_Item_2.Length; y++)
                    {
                        moji_hairetsu_buf_2[i, y] = "";
                    }
                }

                // Every text box in both arrays is then emptied.
                for (y = 0; y < Text_Box_Item_1.Length; y++)
                {
                    Text_Box_Item_1[y].Text = "";
                }

                for (y = 0; y < Text_Box_Item_2.Length; y++)
                {
                    Text_Box_Item_2[y].Text = "";
                }

                // Each of the three port setting groups goes back to 9600 baud, no parity, one
                // stop bit and eight data bits. Changing a DETACHO_DAT text can run its
                // SelectedIndexChanged handler.
                BORETO_DAT_0.Text = "9600";
                PARITEI_DAT_0.Text = "None";
                SUTOPPUBITTO_DAT_0.Text = "1bit";
                DETACHO_DAT_0.Text = "8bit";

                BORETO_DAT_1.Text = "9600";
                PARITEI_DAT_1.Text = "None";
                SUTOPPUBITTO_DAT_1.Text = "1bit";
                DETACHO_DAT_1.Text = "8bit";

                BORETO_DAT_2.Text = "9600";
                PARITEI_DAT_2.Text = "None";
                SUTOPPUBITTO_DAT_2.Text = "1bit";
                DETACHO_DAT_2.Text = "8bit";

                // Setting Value on a NumericUpDown can fire ValueChanged, which can reset button11
                // through the handlers above.
                numericUpDown2.Value = 100;
                numericUpDown3.Value = 20;
                // Unchecking checkBox1 greys out the end code fields through
                // checkBox1_CheckedChanged, but only if its state actually changes. Emptying
                // End_code and End_miji also runs their TextChanged handlers.
                checkBox1.Checked = false;
                End_code.Text = "";
                End_miji.Text = "";
            }

        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only on an explicit
            // Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
