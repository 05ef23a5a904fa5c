/*
 * Takes bytes from serialPort1 into a 1000-entry ring of two-character hex strings.
 * Rx_jushin_Main_1 drains that ring into Rx_Data_Dat_1 and handles the text once timer slot 0
 * shows a quiet gap after the last byte. Depending on the flags, the text is parsed as settings
 * read back from the unit (Data_Box_set fills the two cell buffers and the controls), logged to
 * listBox1, or stored as cells of the one selected slot, which then starts the blink sequence in
 * Rx_jushin_Ok_temmetsu. Keisoku_tm_start and Keisoku_tm_chk give the millisecond timers all of
 * this polls, and cmid, cleft and cright do the 1-based slicing of the hex text. The rest saves
 * and loads both buffers and the serial settings as one comma-separated line, and opens, closes
 * and locks the port controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.IO.Ports;

namespace シリアル変換_分配制御ユニット_サンプル
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Parses one read-back frame held in Rx_Data_Dat_1 as hex text. Rx_jushin_Main_1 calls it
        /// only after the end marker was found and the header matched. Characters 1–8 are the four
        /// header bytes, 9–10 the command byte CMD and 11–12 the next byte, and data starts at
        /// character 13. CMD picks the target: a version, serial settings, a 16-bit value, an end
        /// code, or a data block for one of the cell buffers. A CMD of 0x7F or above also ends the
        /// read session.
        /// </summary>
        private void Data_Box_set()
        {
            int n;

            // These two parses are outside the try, so text that is not hex throws to the caller.
            int CMD = Convert.ToInt16(cmid(Rx_Data_Dat_1, 9, 2), 16);
            // For data-block commands this byte is the count n of data bytes that follow from
            // character 13.
            n = Convert.ToInt16(cmid(Rx_Data_Dat_1, 11, 2), 16);

            try
            {
                int a, b, c;
                if (CMD == 0x7F)
                {
                    // Each of the two bytes after CMD is used directly as a character code, and
                    // the two characters are shown as the two parts of the version.
                    char a1 = Convert.ToChar(Convert.ToInt16(cmid(Rx_Data_Dat_1, 11, 2), 16));
                    char a2 = Convert.ToChar(Convert.ToInt16(cmid(Rx_Data_Dat_1, 13, 2), 16));
                    label182.Text = "ファームウエア Ver " + a1 + "." + a2;
                }
                else if ((CMD > 119) && (CMD < 123))
                {
                    // CMD 120, 121 and 122 are each passed unchanged to all four serial-setting
                    // setters.
                    Rs232c_bps_set(CMD);
                    Rs232c_prt_set(CMD);
                    Rs232c_stop_set(CMD);
                    Rs232c_data_len_set(CMD);
                }
                else if (CMD == 0x7B)
                {
                    a = Convert.ToInt16(cmid(Rx_Data_Dat_1, 11, 2), 16);
                    b = Convert.ToInt16(cmid(Rx_Data_Dat_1, 13, 2), 16);
                    c = (a << 8) + b;
                    numericUpDown1.Value = RX_GD_TM_KOTEI;
                }
                else if (CMD == 0x7C)
                {
                    // The two bytes form a big-endian 16-bit value. For example, bytes 01 F4 give
                    // a = 1, b = 244 and c = 256 + 244 = 500.
                    a = Convert.ToInt16(cmid(Rx_Data_Dat_1, 11, 2), 16);
                    b = Convert.ToInt16(cmid(Rx_Data_Dat_1, 13, 2), 16);
                    c = (a << 8) + b;
                    numericUpDown2.Value = c;
                }
                else if (CMD == 0x7D)
                {
                    a = Convert.ToInt16(cmid(Rx_Data_Dat_1, 11, 2), 16);
                    b = Convert.ToInt16(cmid(Rx_Data_Dat_1, 13, 2), 16);
                    c = (a << 8) + b;
                    numericUpDown3.Value = c;
                }
                else if (CMD == 0x7E)
                {
                    // Byte a is the on/off flag of the end code, where 1 means on, and byte b is
                    // the code itself.
                    a = Convert.ToInt16(cmid(Rx_Data_Dat_1, 11, 2), 16);
                    b = Convert.ToInt16(cmid(Rx_Data_Dat_1, 13, 2), 16);
                    // b is shown as two upper-case hex digits. For example, 13 gives "d", which is
                    // padded to "00d", cut to "0d" and raised to "0D".
                    End_code.Text = Convert.ToString(b, 16);
                    End_code.Text = "00" + End_code.Text;
                    End_code.Text = cright(End_code.Text, 2);
                    End_code.Text = End_code.Text.ToUpper();
                    // Moji_Char_Henkan supplies the displayed form shown beside the hex code.
                    End_miji.Text = Moji_Char_Henkan(End_code.Text);
                    if (a == 1)
                    {
                        checkBox1.Checked = true;
                    }
                    else
                    {
                        checkBox1.Checked = false;
                    }
                    // With the flag off, both fields are blanked so no end code is shown.
                    if (checkBox1.Checked == false)
                    {
                        End_code.Text = "";
                        End_miji.Text = "";
                    }
                }
                
                else if (CMD < 30)
                {
                    for (b = 0; b < n; b++)
                    {
                        // The command number is split into a row (CMD / 10) and a
                        // 48-column block (CMD % 10 * 48). A remainder of 2 puts byte
                        // b at column 96+b. The raw hex goes into the first MAX_RETSU columns of
                        // the block, and its displayed form into the following MAX_RETSU columns.
                        moji_hairetsu_buf_1[(CMD / 10), (CMD % 10 * 48) + b] =
                        cmid(Rx_Data_Dat_1, (13 + (b * 2)), 2);

                        // b % MAX_RETSU equals b only while b is below MAX_RETSU, so a larger
                        // count n wraps back to the start of the display half.
                        Text_Box_Item_1_KeyUp_sub_sp((CMD / 10), (CMD % 10 * 48) + MAX_RETSU + (b % MAX_RETSU),
                        moji_hairetsu_buf_1[(CMD / 10), (CMD % 10 * 48) + b]);

                    }
                }
                else
                {
                    // The remaining commands fill moji_hairetsu_buf_2 at row CMD / 10 − 3. For
                    // example, CMD 45 goes to row 1 from column 5 × 48 = 240, so commands 30–119
                    // map to rows 0–8, the nine rows the file writer saves. Here the displayed
                    // form is written straight into the buffer through Moji_Char_Henkan rather
                    // than through a text-box handler.
                    for (b = 0; b < n; b++)
                    {
                        moji_hairetsu_buf_2[(CMD / 10) - 3, (CMD % 10 * 48) + b] =
                        cmid(Rx_Data_Dat_1, (13 + (b * 2)), 2);

                        moji_hairetsu_buf_2[(CMD / 10) - 3, (CMD % 10 * 48) + b + MAX_RETSU] =
                        Moji_Char_Henkan(cmid(Rx_Data_Dat_1, (13 + (b * 2)), 2));
                    }
                }
            }
            catch
            {

            }
            
            // Any failure in the branches above is dropped, so the progress update and end-of-read
            // handling still run. This line is outside the try, and a ProgressBar throws when the
            // value lies outside its Minimum–Maximum range.
            progressBar1.Value = CMD;


            // A CMD of 0x7F or above is taken as the last frame. The read flag and ack wait are
            // cleared, row 0 of the buffers is shown again, groupBox4 is hidden and the buttons
            // are re-enabled.
            if (CMD >= 0x7F)
            {
                setteiyomidashi_flg = 0;

                Item_buf_Text_Box_set(0);

                groupBox4.Visible = false;

                ack_machi_flg = 0;
                button1.Enabled = true;
                button2.Enabled = true;
                button9.Enabled = true;
                button11.Enabled = true;
                button2_OK_sub();
                button2_OK_sub_SP();
            }
        }

        /// <summary>
        /// Moves received hex bytes from the ring into Rx_Data_Dat_1. Once no byte has come for
        /// JUSHIN_GD_TM ms, it handles the whole capture in one of three ways: as a settings
        /// read-back while setteiyomidashi_flg is 1, as a listBox1 log line on tab 4 or while
        /// ack_machi_flg is 2, and otherwise as a capture into the selected slot. A partial capture
        /// is left alone, because timer 0 restarts on every byte.
        /// </summary>
        private void Rx_jushin_Main_1()
		{
            int a, b, c;

            // The ring is empty when the read index tr_ix_1 has caught up with the write index
            // in_ix_1 advanced by serialPort1_DataReceived.
            while (in_ix_1 != tr_ix_1)
			{
				Rx_Data_Dat_1 = Rx_Data_Dat_1 + rx_buf_1[tr_ix_1];
                torikomi_ix_next_1();

                // While an ACK is awaited, any "06" in the accumulated hex text sets OK and any
                // "0F" sets NG. Either one clears the text and ends the wait. The search runs over
                // the whole string, not just on byte boundaries.
                if (ack_machi_flg == 1)
                {
                    if (Rx_Data_Dat_1.IndexOf("06") >= 0)
                    {
                        ack_rx_flg = "OK";
                        Rx_Data_Dat_1 = "";
                        ack_machi_flg = 0;
                    }

                    if (Rx_Data_Dat_1.IndexOf("0F") >= 0)
                    {
                        ack_rx_flg = "NG";
                        Rx_Data_Dat_1 = "";
                        ack_machi_flg = 0;
                    }
                }

                // Restarting timer 0 for every byte makes its expiry mean a quiet gap of
                // JUSHIN_GD_TM ms after the last byte, which is taken as the end of a reception.
                Keisoku_tm_start(0, JUSHIN_GD_TM);
            }


            if (setteiyomidashi_flg == 1)
            {
                if ((Keisoku_tm_chk(0) == 0) && (Rx_Data_Dat_1 != ""))
                {
                    rx_buf_ix = 0;

                    // The capture is split into byte pairs, and a three-entry sliding window over
                    // the latest bytes looks for the end marker 45 4E 44.
                    for (a = 0; a < Rx_Data_Dat_1.Length; a = a + 2)
                    {
                        rx_dtat_buf[rx_buf_ix] = cmid(Rx_Data_Dat_1, a + 1, 2);
                        rx_buf_ix++;

                        // rx_endchk is a field that is not reset here, so the window carries over
                        // from the previous capture.
                        rx_endchk[0] = rx_endchk[1];
                        rx_endchk[1] = rx_endchk[2];
                        rx_endchk[2] = cmid(Rx_Data_Dat_1, a + 1, 2);

                        if (rx_endchk[0] == "45" && rx_endchk[1] == "4E" && rx_endchk[2] == "44")
                        {
                            // Only a frame starting with bytes 52 45 41 44 is parsed and
                            // acknowledged. Timer 3 is restarted, so the read fails only if the
                            // next frame takes longer than SETTEI_READ_GD_TM.
                            if (cmid(Rx_Data_Dat_1, 1, 8) == "52454144")
                            {
                                Data_Box_set();

                                Ack_Tx();

                                Keisoku_tm_start(3, SETTEI_READ_GD_TM);
                            }

                            // Data_Box_set reads Rx_Data_Dat_1, so it must run before the text is
                            // cleared. Clearing it also ends this loop, since the length drops to
                            // zero, so any bytes after the marker in the same capture are dropped.
                            Rx_Data_Dat_1sp = Rx_Data_Dat_1;
                            Rx_Data_Dat_1 = "";
                        }
                    }

                    // The read frames' bytes are cleared, so the next capture does not keep them.
                    for (b = 0; b < MAX_RETSU; b++)
                    {
                        rx_dtat_buf[b] = null;
                    }
                }
                // When timer 3 runs out, no frame came in time, so the read is abandoned and an
                // error is shown. Data_Box_set clears setteiyomidashi_flg on the last frame, so a
                // finished read does not reach this check on later passes.
                if (Keisoku_tm_chk(3) == 0)
                {
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button9.Enabled = true;
                    setteiyomidashi_flg = 0;

                    groupBox4.Visible = false;
                    ack_machi_flg = 0;

                    MessageBox.Show("読込みに失敗しました。", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (TabPageIndex_flg == 4)
            {
                // On tab 4 each quiet-ended capture is logged as characters plus bracketed hex,
                // and selecting the new entry scrolls the list to it.
                if ((Keisoku_tm_chk(0) == 0) && (Rx_Data_Dat_1 != ""))
                {
                    ack_machi_flg = 0;

                    listBox1.Items.Add(hex_moji_henkan());
                    listBox1.SetSelected(listBox1.Items.Count - 1, true);
                    Rx_Data_Dat_1 = "";
                }
            }
            else
            {
                // While ack_machi_flg is 1, the text keeps growing so the ACK test in the loop
                // above can see it.
                if (ack_machi_flg == 1)
                {
                    return;
                }

                // With ack_machi_flg at 2, the reply is logged as on tab 4 instead of being stored
                // in a slot.
                if (ack_machi_flg == 2)
                {
                    if ((Keisoku_tm_chk(0) == 0) && (Rx_Data_Dat_1 != ""))
                    {
                        ack_machi_flg = 0;

                        listBox1.Items.Add(hex_moji_henkan());
                        listBox1.SetSelected((listBox1.Items.Count - 1), true);
                        Rx_Data_Dat_1 = "";
                    }

                    return;

                }
                if ((Keisoku_tm_chk(0) == 0) && (Rx_Data_Dat_1 != ""))
                {
                    rx_buf_ix = 0;

                    for (a = 0; a < Rx_Data_Dat_1.Length; a = a + 2)
                    {
                        rx_dtat_buf[rx_buf_ix] = cmid(Rx_Data_Dat_1, a + 1, 2);
                        rx_buf_ix++;
                    }

                    // The value 100 marks "no slot selected". Rx_sel_flg_set leaves at most one
                    // entry of rx_buf_sel at 1, so the first hit is the selected slot.
                    b = 100;

                    for (a = 0; a < 30; a++)
                    {
                        if (rx_buf_sel[a] == 1)
                        {
                            b = a;
                            break;
                        }
                    }
                    if (b != 100)
                    {
                        // The slot maps to the buffer as a CMD does in Data_Box_set. For example,
                        // slot 13 stores into row 1 from column 3 × 48 = 144, with display cells
                        // from 144 + MAX_RETSU. Entries not filled by this capture were set to
                        // null at the end of the last one, so they blank the old cells.
                        for (c = 0; c < MAX_RETSU; c++)
                        {
                            if (rx_dtat_buf[c] != null)
                            {
                                moji_hairetsu_buf_1[(b / 10), (b % 10 * 48) + c] = rx_dtat_buf[c];
                            }
                            else
                            {
                                moji_hairetsu_buf_1[(b / 10), (b % 10 * 48) + c] = null;
                            }

                            Text_Box_Item_1_KeyUp_sub((b / 10), (b % 10 * 48) + 
                            MAX_RETSU + (c % MAX_RETSU), 
                            moji_hairetsu_buf_1[(b / 10), (b % 10 * 48) + c]);


                        }
                        Item_buf_Text_Box_set(b / 10);

                        // State 1 starts the blink sequence that Rx_jushin_Ok_temmetsu steps
                        // through.
                        si_Rx_jushin_Ok_temmetsu = 1;
                    }

                    // The byte list is nulled so that a shorter later capture does not inherit
                    // bytes from this one.
                    for (b = 0; b < MAX_RETSU; b++)
                    {
                        rx_dtat_buf[b] = null;
                    }


                    Rx_Data_Dat_1 = "";
                }
            }
		}
		/// <summary>
		/// Advances the read index with the same 999-to-0 wrap that the writer uses for in_ix_1.
		/// </summary>
		private void torikomi_ix_next_1()
		{ 
			tr_ix_1++;

			if(tr_ix_1 > 999)
			{
				tr_ix_1 = 0;
			}
		}
        /// <summary>
        /// Builds a log line from Rx_Data_Dat_1: each byte as a character, then a space, then each
        /// byte in brackets. For example, "3132" gives "12 [31][32]". A pair that is not hex throws
        /// to the caller.
        /// </summary>
        private String hex_moji_henkan()
        {
            int a; 
            string dt_tmp1 = "";
            char tmp;
            int  tmp2;
            string dt_tmp2 = "";

            for (a = 0; a < Rx_Data_Dat_1.Length; a = a + 2)
            {
                tmp2 = Convert.ToInt16(cmid(Rx_Data_Dat_1, a + 1, 2), 16);
                tmp = Convert.ToChar(tmp2);
                dt_tmp2 = dt_tmp2 + tmp;
            }

            for (a = 0; a < Rx_Data_Dat_1.Length; a = a + 2)
            {
                dt_tmp1 = dt_tmp1 + "[" + cmid(Rx_Data_Dat_1, a + 1, 2) + "]";
            }

             dt_tmp1 = dt_tmp2 + " " + dt_tmp1;

            return dt_tmp1;
        }
        /// <summary>
        /// Advances one state per call, so it depends on being called repeatedly. States 2–6 make
        /// one blink: labels are disabled and timer 1 started, then after TEMMETSU_TM all label
        /// colours are reset, then after another wait the selected label is coloured, then it waits
        /// once more. State 7 resets colours, clears the selection, sets Rx_jushin_Ok_flg and
        /// re-enables the labels.
        /// </summary>
        private void Rx_jushin_Ok_temmetsu()
        {
            switch (si_Rx_jushin_Ok_temmetsu)
            {
                case 0:
                    break;
                case 1:
                    Rx_jushin_Ok_temmetsu_kaisu = 0;
                    si_Rx_jushin_Ok_temmetsu = 2;

                    break;

                case 2:
                    KOBAN_label_1_10_kinshi(false);
                    Keisoku_tm_start(1, TEMMETSU_TM);
                    si_Rx_jushin_Ok_temmetsu = 3;

                    break;

                case 3:
                    if (Keisoku_tm_chk(1) != 0)
                    {
                        break;
                    }
                    KOBAN_label_1_10_ini();
                    si_Rx_jushin_Ok_temmetsu = 4;

                    break;
                case 4:
                    Keisoku_tm_start(1, TEMMETSU_TM);
                    si_Rx_jushin_Ok_temmetsu = 5;
                    break;
                case 5:

                    if (Keisoku_tm_chk(1) != 0)
                    {
                        break;
                    }
                    // With Rx_jushin_Ok_temmetsu_no at 100 no label changes colour, but
                    // all_tx_button_ini still runs.
                    Rx_jushin_Ok_temmetsu_sub(Rx_jushin_Ok_temmetsu_no);
                    Keisoku_tm_start(1, TEMMETSU_TM);
                    si_Rx_jushin_Ok_temmetsu = 6;

                    break;

                case 6:
                    if (Keisoku_tm_chk(1) != 0)
                    {
                        break;
                    }
                    Rx_jushin_Ok_temmetsu_kaisu++;

                    // The counter starts at 0 and reaches 3 after the third pass, so the selected
                    // label blinks three times before state 7.
                    if (Rx_jushin_Ok_temmetsu_kaisu < 3)
                    {
                        si_Rx_jushin_Ok_temmetsu = 2;
                        break;
                    }
                    else
                    {
                        si_Rx_jushin_Ok_temmetsu = 7;
                    }
                    break;

                case 7:
                    KOBAN_label_1_10_ini();

                    for (int a = 0; a < 30; a++)
                    {
                        rx_buf_sel[a] = 0;
                    }

                    Rx_jushin_Ok_flg = 1;
                    KOBAN_label_1_10_kinshi(true);
                    si_Rx_jushin_Ok_temmetsu = 0;

                    break;
            }
        }
        /// <summary>
        /// Colours label dt + 1 with Collor_ini_dt. Any other value changes no label but still
        /// calls all_tx_button_ini.
        /// </summary>
        private void Rx_jushin_Ok_temmetsu_sub(int dt)
        {
            switch (dt)
            {
                case 0:
                    KOBAN_label_1.BackColor = Collor_ini_dt;
                    break;

                case 1:
                    KOBAN_label_2.BackColor = Collor_ini_dt;
                    break;

                case 2:
                    KOBAN_label_3.BackColor = Collor_ini_dt;
                    break;

                case 3:
                    KOBAN_label_4.BackColor = Collor_ini_dt;
                    break;

                case 4:
                    KOBAN_label_5.BackColor = Collor_ini_dt;
                    break;

                case 5:
                    KOBAN_label_6.BackColor = Collor_ini_dt;
                    break;

                case 6:
                    KOBAN_label_7.BackColor = Collor_ini_dt;
                    break;

                case 7:
                    KOBAN_label_8.BackColor = Collor_ini_dt;
                    break;

                case 8:
                    KOBAN_label_9.BackColor = Collor_ini_dt;
                    break;

                case 9:
                    KOBAN_label_10.BackColor = Collor_ini_dt;
                    break;
            }

            all_tx_button_ini();
        }
        /// <summary>
        /// Timer slots are indexed by tm_ix, and each stores its start time and its duration in
        /// milliseconds. Here slot 0 is the reception gap, slot 1 the blink and slot 3 the settings
        /// read.
        /// </summary>
        public void Keisoku_tm_start(int tm_ix, int tm_dt)
        {
            Keisoku_startDt_buf[tm_ix] = System.DateTime.Now;
            Keisoku_tmkeika_buf[tm_ix] = 0;
            Keisoku_time_dat_buf[tm_ix] = tm_dt;
        }
        /// <summary>
        /// Returns 0 once the elapsed time reaches the duration, and -1 before that. The elapsed
        /// time is turned into whole milliseconds through the "###." format. Text that cannot be
        /// parsed, or a bad slot index, lands in the catch and reads as still running.
        /// </summary>
        public int Keisoku_tm_chk(int tm_ix)
        {
            try
            {
                  System.DateTime Current = System.DateTime.Now;
                  TimeSpan Keika = Current - Keisoku_startDt_buf[tm_ix];

                  String wk = Keika.TotalMilliseconds.ToString("###.");


                if (Convert.ToInt32(wk) >= (Keisoku_time_dat_buf[tm_ix]))
                {
                    return 0;
                }
                else
                {
                  return -1;
                }
                
            }
            catch
            {
                return -1;
            }
        }
        //------------------------------------------------------------
        //KOBAN_label_1_10
        //------------------------------------------------------------
        private void KOBAN_label_1_10_kinshi(bool dt)
        {
            KOBAN_label_1.Enabled = dt;
            KOBAN_label_2.Enabled = dt;
            KOBAN_label_3.Enabled = dt;
            KOBAN_label_4.Enabled = dt;
            KOBAN_label_5.Enabled = dt;
            KOBAN_label_6.Enabled = dt;
            KOBAN_label_7.Enabled = dt;
            KOBAN_label_8.Enabled = dt;
            KOBAN_label_9.Enabled = dt;
            KOBAN_label_10.Enabled = dt;
        }
        private void KOBAN_label_1_10_ini()
        {
            // Light grey (224, 224, 224) is the unselected colour, against which Collor_ini_dt
            // marks the selected slot.
            KOBAN_label_1.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_2.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_3.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_4.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_5.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_6.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_7.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_8.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_9.BackColor = Color.FromArgb(224, 224, 224);
            KOBAN_label_10.BackColor = Color.FromArgb(224, 224, 224);
        }
        /// <summary>
        /// Redraws the labels by resetting all ten, then highlighting label dt only when slot
        /// peji_ix × 10 + dt is selected. For example, page 2 with dt = 3 checks slot 23.
        /// Rx_jushin_Ok_temmetsu_no keeps the label for blinking, or 100 when none is selected. A
        /// dt of 10 also highlights the first label.
        /// </summary>
        private void KOBAN_label_1_10_set(int dt)
        {
            KOBAN_label_1_10_ini();
            Rx_jushin_Ok_temmetsu_no = 100;

            if (rx_buf_sel[peji_ix * 10 + dt] == 1)
            {
                Rx_jushin_Ok_temmetsu_no = dt;
                switch (dt)
                {
                    case 0:
                        KOBAN_label_1.BackColor = Collor_ini_dt;
                        break;

                    case 1:
                        KOBAN_label_2.BackColor = Collor_ini_dt;
                        break;

                    case 2:
                        KOBAN_label_3.BackColor = Collor_ini_dt;
                        break;

                    case 3:
                        KOBAN_label_4.BackColor = Collor_ini_dt;
                        break;

                    case 4:
                        KOBAN_label_5.BackColor = Collor_ini_dt;
                        break;
                    case 5:
                        KOBAN_label_6.BackColor = Collor_ini_dt;
                        break;

                    case 6:
                        KOBAN_label_7.BackColor = Collor_ini_dt;
                        break;

                    case 7:
                        KOBAN_label_8.BackColor = Collor_ini_dt;
                        break;
                    case 8:
                        KOBAN_label_9.BackColor = Collor_ini_dt;
                        break;
                    case 9:
                        KOBAN_label_10.BackColor = Collor_ini_dt;
                        break;
                    case 10:
                        KOBAN_label_1.BackColor = Collor_ini_dt;
                        break;
                }
            }
        }
        private void Rx_sel_flg_set(int dt)
        {
            // Toggles the selection. Selecting first clears all 30 slots, so this method leaves at
            // most one slot selected.
            if (rx_buf_sel[peji_ix * 10 + dt] != 1)
            {
                for (int a = 0; a < 30; a++)
                {
                    rx_buf_sel[a] = 0;
                    
                }
                rx_buf_sel[peji_ix * 10 + dt] = 1;
                
            }
            else
            {
                rx_buf_sel[peji_ix * 10 + dt] = 0;
            }
        }
        private void KOBAN_label_1_Click(object sender, System.EventArgs e)
        {
            // Each label handler sets its index, passes the current page through
            // Text_Box_Item_buf_set, toggles the selection, then redraws. The toggle must come
            // before the redraw so the highlight follows the new state.
            rx_ix_no = 0;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_2_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 1;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_3_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 2;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_4_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 3;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_5_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 4;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_6_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 5;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_7_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 6;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_8_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 7;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_9_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 8;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }
        private void KOBAN_label_10_Click(object sender, System.EventArgs e)
        {
            rx_ix_no = 9;
            Text_Box_Item_buf_set(peji_ix);
            Rx_sel_flg_set(rx_ix_no);
            KOBAN_label_1_10_set(rx_ix_no);
        }

        

		/// <summary>
		/// Returns the first iLength characters, or the whole string when it is shorter. If an
		/// exception occurs, stTarget is returned unchanged.
		/// </summary>
		public static string cleft(string stTarget, int iLength)
		{
			try
			{
				if ( iLength <= stTarget.Length )
				{
					return stTarget.Substring(0, iLength);
				}
				else
				{
					return stTarget;
				}
			}
			catch
			{
				return stTarget;
			}
		}

		/// <summary>
		/// Works like a 1-based Mid. cmid("ABCDEF", 3, 2) gives "CD", cmid("ABCDEF", 5, 4) gives
		/// the rest, "EF", and a start past the end gives an empty string. A start of 0 or below
		/// makes Substring throw, so the catch returns an empty string.
		/// </summary>
		public static string cmid(string stTarget, int iStart, int iLength)
		{
			try
			{
				if ( iStart <= stTarget.Length )
				{
					if ( iStart + iLength - 1 <= stTarget.Length )
					{
						return stTarget.Substring(iStart - 1, iLength);
					}
					else
					{
						return stTarget.Substring(iStart - 1);
					}
				}
				else
				{
					return string.Empty;
				}
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns the last iLength characters. cright("00d", 2) gives "0d", which is how callers
		/// pad hex to two digits.
		/// </summary>
		public static string cright(string stTarget, int iLength)
		{
			try
			{
				if ( iLength <= stTarget.Length )
				{
					return stTarget.Substring(stTarget.Length - iLength);
				}
				else
				{
					return stTarget;
				}
			}
			catch
			{
				return stTarget;
			}
		}
	
        
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, not the UI thread. Each byte
        /// becomes two upper-case hex characters: 10 gives "a", then "00a", "0a" and "0A". It is
        /// stored at in_ix_1, which wraps from 999 to 0. On any exception the port is closed and
        /// reopened, and the bytes of that read are lost.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            nReadsize_1 = serialPort1.BytesToRead;

            try
            {
                // The array is sized to ReadBufferSize, but only the nReadsize_1 bytes counted
                // before the read are taken.
                rcvData_1 = new byte[serialPort1.ReadBufferSize];



                serialPort1.Read(rcvData_1, 0, nReadsize_1);

                for (int a = 0; a < nReadsize_1; a++)
                {
                    string tmp = "00" + Convert.ToString(rcvData_1[a], 16);
                    tmp = cright(tmp, 2);
                    tmp = tmp.ToUpper();
                    rx_buf_1[in_ix_1] = tmp;
                    in_ix_1++;

                    if (in_ix_1 > 999)
                    {
                        in_ix_1 = 0;
                    }
                }
            }
            
            catch
            {
                serialPort1.Close();
                serialPort1.Open();
            }
            

            
        }

        /// <summary>
        /// A value of 0 disables the ten slot labels, and any other value enables them.
        /// </summary>
        private void monitapoto_sub(int dt)
        {
            if (dt == 0)
            {
                KOBAN_label_1.Enabled = false;
                KOBAN_label_2.Enabled = false;
                KOBAN_label_3.Enabled = false;
                KOBAN_label_4.Enabled = false;
                KOBAN_label_5.Enabled = false;
                KOBAN_label_6.Enabled = false;
                KOBAN_label_7.Enabled = false;
                KOBAN_label_8.Enabled = false;
                KOBAN_label_9.Enabled = false;
                KOBAN_label_10.Enabled = false;
            }
            else
            {
                KOBAN_label_1.Enabled = true;
                KOBAN_label_2.Enabled = true;
                KOBAN_label_3.Enabled = true;
                KOBAN_label_4.Enabled = true;
                KOBAN_label_5.Enabled = true;
                KOBAN_label_6.Enabled = true;
                KOBAN_label_7.Enabled = true;
                KOBAN_label_8.Enabled = true;
                KOBAN_label_9.Enabled = true;
                KOBAN_label_10.Enabled = true;
            }

        }

        private void button7_Click(object sender, System.EventArgs e)
        {
            // When FG_QTEN_port_open_com2(0) returns 0, port selection and the open buttons are
            // locked, button8 is enabled and the slot labels become usable.
            if (FG_QTEN_port_open_com2(0) == 0)
            {
                comboBox1.Enabled = false;
                comboBox2.Enabled = false;
                button7.Enabled = false;
                button17.Enabled = false;
                button1.Enabled = false;
                button2.Enabled = false;
                button11.Enabled = false;
                button8.Enabled = true;
                FG_QTEN_port_open_com1_flg = 0;
                monitapoto_sub(1);
            }

        }
        /// <summary>
        /// Writes one line: three rows of moji_hairetsu_buf_1 and nine of moji_hairetsu_buf_2, each
        /// Text_Box_Item_*.Length cells, then 18 setting values, all comma-separated. Null cells
        /// become empty fields. The order and the 5778-field total must match the reader exactly.
        /// </summary>
        private void ファイル書込みToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string dt_tmp = "";

            Text_Box_Item_buf_set(peji_ix);

            int a, b;

            DialogResult dr = saveFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                for (a = 0; a < 3; a++)
                {
                    for (b = 0; b < Text_Box_Item_1.Length; b++)
                    {
                        dt_tmp = dt_tmp + moji_hairetsu_buf_1[a, b] + ",";
                    }
                }

                for (a = 0; a < 9; a++)
                {
                    for (b = 0; b < Text_Box_Item_2.Length; b++)
                    {
                        dt_tmp = dt_tmp + moji_hairetsu_buf_2[a, b] + ",";
                    }
                }

                dt_tmp = dt_tmp + BORETO_DAT_1.Text + ",";
                dt_tmp = dt_tmp + PARITEI_DAT_1.Text + ",";
                dt_tmp = dt_tmp + SUTOPPUBITTO_DAT_1.Text + ",";
                dt_tmp = dt_tmp + DETACHO_DAT_1.Text + ",";
                dt_tmp = dt_tmp + BORETO_DAT_0.Text + ",";
                dt_tmp = dt_tmp + PARITEI_DAT_0.Text + ",";
                dt_tmp = dt_tmp + SUTOPPUBITTO_DAT_0.Text + ",";
                dt_tmp = dt_tmp + DETACHO_DAT_0.Text + ",";
                dt_tmp = dt_tmp + BORETO_DAT_2.Text + ",";
                dt_tmp = dt_tmp + PARITEI_DAT_2.Text + ",";
                dt_tmp = dt_tmp + SUTOPPUBITTO_DAT_2.Text + ",";
                dt_tmp = dt_tmp + DETACHO_DAT_2.Text + ",";
                dt_tmp = dt_tmp + numericUpDown1.Text + ",";
                dt_tmp = dt_tmp + numericUpDown2.Text + ",";
                dt_tmp = dt_tmp + numericUpDown3.Text + ",";
                // bool.ToString gives "True" or "False", and the reader compares the field with
                // "True".
                dt_tmp = dt_tmp + checkBox1.Checked + ",";
                dt_tmp = dt_tmp + End_code.Text + ",";
                dt_tmp = dt_tmp + End_miji.Text;

                // The finally block disposes the writer even if WriteLine throws.
                System.IO.StreamWriter sw = File.CreateText(saveFileDialog1.FileName);
                try
                {
                    sw.WriteLine(dt_tmp);
                    sw.Close();
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the file as Shift_JIS. Each line must split into exactly 5778 fields, or an error
        /// is shown and reading stops. The field order mirrors the writer, and a later valid line
        /// overwrites an earlier one. button1 stays disabled while the load runs.
        /// </summary>
        private void ファイル読込ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            int a, b, c;

            string tmp_data;
            string[] words;
            System.IO.StreamReader sr = null;

            openFileDialog1.Filter = "テキスト(*.txt)|*.txt|All files(*.*)|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                button1.Enabled = false;
                sr = new System.IO.StreamReader(openFileDialog1.FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
                try
                {
                    // The first tab is selected before the fields are copied, so that changing the
                    // page does not write the cells still shown over the loaded rows.
                    tabControl1.SelectedIndex = 0;
                    while ((tmp_data = sr.ReadLine()) != null)
                    {
                        //,を区切り文字にしてmojiretuにセットする
                        words = tmp_data.Split(',');

                        if (words.Length == 5778)
                        {
                            c = 0;

                            for (a = 0; a < 3; a++)
                            {
                                for (b = 0; b < Text_Box_Item_1.Length; b++)
                                {
                                    moji_hairetsu_buf_1[a, b] = words[c];
                                    c++;
                                }
                            }

                            for (a = 0; a < 9; a++)
                            {
                                for (b = 0; b < Text_Box_Item_2.Length; b++)
                                {
                                    moji_hairetsu_buf_2[a, b] = words[c];
                                    c++;
                                }
                            }

                            BORETO_DAT_1.Text = words[c];
                            c++;
                            PARITEI_DAT_1.Text = words[c];
                            c++;
                            SUTOPPUBITTO_DAT_1.Text = words[c];
                            c++;
                            DETACHO_DAT_1.Text = words[c];
                            c++;
                            BORETO_DAT_0.Text = words[c];
                            c++;
                            PARITEI_DAT_0.Text = words[c];
                            c++;
                            SUTOPPUBITTO_DAT_0.Text = words[c];
                            c++;
                            DETACHO_DAT_0.Text = words[c];
                            c++;
                            BORETO_DAT_2.Text = words[c];
                            c++;
                            PARITEI_DAT_2.Text = words[c];
                            c++;
                            SUTOPPUBITTO_DAT_2.Text = words[c];
                            c++;
                            DETACHO_DAT_2.Text = words[c];
                            c++;
                            // A value that is not numeric, or one outside the control's range,
                            // throws into the catch below, and the fields assigned before it stay
                            // loaded.
                            numericUpDown1.Value = Convert.ToDecimal(words[c]);
                            c++;
                            numericUpDown2.Value = Convert.ToDecimal(words[c]);
                            c++;
                            numericUpDown3.Value = Convert.ToDecimal(words[c]);
                            c++;
                            if (words[c] == "True")
                            {
                                checkBox1.Checked = true;
                            }
                            else
                            {
                                checkBox1.Checked = false;
                            }
                            c++;
                            End_code.Text = words[c];
                            c++;
                            End_miji.Text = words[c];
                        }
                        else
                        {
                            MessageBox.Show("読出しに失敗しました。", "エラー",
                                   MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        }
                    }
                    // After loading, buffer row 0 is shown again.
                    Item_buf_Text_Box_set(0);
                }
                catch
                {
                    MessageBox.Show("読出しに失敗しました。", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    if (sr != null)
                    {
                        sr.Dispose();
                    }
                }
                button1.Enabled = true;
            }
        }

        private void button9_Click(object sender, System.EventArgs e)
        {
            // Closes and disposes serialPort1, disables every communication button including this
            // one, and re-enables port selection.
            serialPort1.Close();

            serialPort1.Dispose();
            button1.Enabled = false;
            button2.Enabled = false;
            button11.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = false;
            button7.Enabled = true;
            button17.Enabled = true;
            comboBox1.Enabled = true;
            comboBox2.Enabled = true;
            FG_QTEN_port_open_com1_flg = 0;
        }

        private void button8_Click(object sender, System.EventArgs e)
        {
            // Closes the port without disposing it and returns to port selection. It also disables
            // the slot labels and clears highlights and the selection, so a later capture does not
            // go into a stale slot.
            serialPort1.Close();
            button8.Enabled = false;
            button9.Enabled = false;
            button7.Enabled = true;
            button17.Enabled = true;
            comboBox1.Enabled = true;
            comboBox2.Enabled = true;
            FG_QTEN_port_open_com1_flg = 0;
            monitapoto_sub(0);

            KOBAN_label_1_10_ini();
            for (int a = 0; a < 30; a++)
            {
                rx_buf_sel[a] = 0;
            }
        }

        /// <summary>
        /// Shows the groupBox3 popup at top_x with left edge 200. A top beyond 596 is lifted by
        /// 150, so 650 becomes 500. label53 is enabled when any Label_Item_COPY_1 text is non-null,
        /// and label69 is whitened with it.
        /// </summary>
        private void moji_kodo_RX_DSP(int top_x)
        {

            groupBox3.Visible = true;

            label54.BackColor = Color.White;
            label2.BackColor = Color.White;
            label53.Enabled = false;
            label53.BackColor = Color.Gray;

            for (int a = 0; a < MAX_RETSU; a++)
            {
                if(Label_Item_COPY_1[a].Text != null)
                {
                    label53.Enabled = true;
                    label53.BackColor = Color.White;
                    label69.BackColor = Color.White;
                }
                
            }
            if (top_x > 596)
            {
                top_x = top_x - 150;
            }
            groupBox3.Top = top_x;
            groupBox3.Left = 200;
        }

        /// <summary>
        /// Works as the receive version does, except the popup is placed with left edge 910 and
        /// label69 is left unchanged.
        /// </summary>
        private void moji_kodo_TX_DSP(int top_x)
        {

            groupBox3.Visible = true;

            label54.BackColor = Color.White;
            label2.BackColor = Color.White;
            label53.Enabled = false;
            label53.BackColor = Color.Gray;

            for (int a = 0; a < MAX_RETSU; a++)
            {
                if (Label_Item_COPY_1[a].Text != null)
                {
                    label53.Enabled = true;
                    label53.BackColor = Color.White;
                }

            }
            if (top_x > 596)
            {
                top_x = top_x - 150;
            }
            groupBox3.Top = top_x;
            groupBox3.Left = 910;
        }

        private void label2_Click(object sender, System.EventArgs e)
        {
            // Clicking label2 only hides the popup, and its contents stay as they were.
            groupBox3.Visible = false;
        }

        

    }
}
