/*
 * Writes the unit's settings and distribution tables over serialPort1, starts a settings read, and
 * moves table data between the on-screen grids and a copy buffer. A write is a step machine in
 * Settei_Dembun_Soshin_Main, driven by si_Settei_Dembun_Soshin_Main. Each call runs one step, so
 * the write only moves forward while the method keeps being called. Each send step builds a frame
 * in the shared tx_buf, sets ack_machi_flg, clears ack_rx_flg, writes the frame and starts timer
 * 2. The step after it polls Keisoku_tm_chk(2) and ack_rx_flg: it moves on at "OK", and on "NG" or
 * timeout it sets the step to 0 through button2_NG_sub. Table frames take their bytes from the
 * hex-string grids moji_hairetsu_buf_1 and moji_hairetsu_buf_2 through Dembun_Len_Sanshutsu and
 * tx_dtat_buf.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace シリアル変換_分配制御ユニット_サンプル
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 分配データをコピーバッファへ保存する処理
        /// </summary>
        private void label54_Click(object sender, EventArgs e)
        {
            // Two neighbouring rows are copied at once. An even position pairs with the row after
            // it and an odd one with the row before it. For example, positions 2 and 3 both give
            // haba_seisu_kara = 2 * MAX_RETSU and haba_seisu_to = 3 * MAX_RETSU. The position
            // names must hold decimal numbers for Convert.ToInt16.
            int haba_seisu_to;
            int haba_seisu_kara;

            // moji_kodo_RX_TX_DSP_flg picks the source. "RX" reads Text_Box_Item_1 at
            // Rx_pojishon_Name, and any other value reads Text_Box_Item_2 at Tx_pojishon_Name.
            if (moji_kodo_RX_TX_DSP_flg == "RX")
            {
                if ((Convert.ToInt16(Rx_pojishon_Name) % 2) == 0)
                {
                    haba_seisu_kara = Convert.ToInt16(Rx_pojishon_Name) * MAX_RETSU;
                    haba_seisu_to = (Convert.ToInt16(Rx_pojishon_Name) + 1) * MAX_RETSU;
                }
                else
                {
                    haba_seisu_kara = (Convert.ToInt16(Rx_pojishon_Name) - 1) * MAX_RETSU;
                    haba_seisu_to = Convert.ToInt16(Rx_pojishon_Name) * MAX_RETSU;
                }
                // The haba_seisu_kara row goes into Label_Item_COPY_1 and the haba_seisu_to row
                // into Label_Item_COPY_2, MAX_RETSU cells each. label53_Click writes them back in
                // the same order, so a pasted pair keeps its row order.
                for (int i = 0; i < MAX_RETSU; i++)
                {
                    Label_Item_COPY_1[i].Text = Text_Box_Item_1[i + haba_seisu_kara].Text;
                    Label_Item_COPY_2[i].Text = Text_Box_Item_1[i + haba_seisu_to].Text;
                }
            }
            else
            {
                if ((Convert.ToInt16(Tx_pojishon_Name) % 2) == 0)
                {
                    haba_seisu_kara = Convert.ToInt16(Tx_pojishon_Name) * MAX_RETSU;
                    haba_seisu_to = (Convert.ToInt16(Tx_pojishon_Name) + 1) * MAX_RETSU;
                }
                else
                {
                    haba_seisu_kara = (Convert.ToInt16(Tx_pojishon_Name) - 1) * MAX_RETSU;
                    haba_seisu_to = Convert.ToInt16(Tx_pojishon_Name) * MAX_RETSU;
                }
                for (int i = 0; i < MAX_RETSU; i++)
                {
                    Label_Item_COPY_1[i].Text = Text_Box_Item_2[i + haba_seisu_kara].Text;
                    Label_Item_COPY_2[i].Text = Text_Box_Item_2[i + haba_seisu_to].Text;
                }
            }
            // groupBox3 is hidden after the copy, just as it is after a paste.
            groupBox3.Visible = false;
        }

        /// <summary>
        /// コピーバッファの分配データを貼り付ける処理
        /// </summary>
        private void label53_Click(object sender, EventArgs e)
        {
            // Pasting uses the same row pairing as label54_Click, so the data lands on the pair
            // that holds the current position, whichever of its two rows is selected. For example,
            // a copy taken at position 5 (rows 4 and 5) and pasted at position 6 fills rows 6 and
            // 7.
            int haba_seisu_to;
            int haba_seisu_kara;

            if (moji_kodo_RX_TX_DSP_flg == "RX")
            {
                if ((Convert.ToInt16(Rx_pojishon_Name) % 2) == 0)
                {
                    haba_seisu_kara = Convert.ToInt16(Rx_pojishon_Name) * MAX_RETSU;
                    haba_seisu_to = (Convert.ToInt16(Rx_pojishon_Name) + 1) * MAX_RETSU;
                }
                else
                {
                    haba_seisu_kara = (Convert.ToInt16(Rx_pojishon_Name) - 1) * MAX_RETSU;
                    haba_seisu_to = Convert.ToInt16(Rx_pojishon_Name) * MAX_RETSU;
                }
                for (int i = 0; i < MAX_RETSU; i++)
                {
                    // Label_Item_COPY_1 goes back to the lower row of the pair and
                    // Label_Item_COPY_2 to the upper one.
                    Text_Box_Item_1[i + haba_seisu_kara].Text = Label_Item_COPY_1[i].Text;
                    Text_Box_Item_1[i + haba_seisu_to].Text = Label_Item_COPY_2[i].Text;
                }
            }
            else
            {
                if ((Convert.ToInt16(Tx_pojishon_Name) % 2) == 0)
                {
                    haba_seisu_kara = Convert.ToInt16(Tx_pojishon_Name) * MAX_RETSU;
                    haba_seisu_to = (Convert.ToInt16(Tx_pojishon_Name) + 1) * MAX_RETSU;
                }
                else
                {
                    haba_seisu_kara = (Convert.ToInt16(Tx_pojishon_Name) - 1) * MAX_RETSU;
                    haba_seisu_to = Convert.ToInt16(Tx_pojishon_Name) * MAX_RETSU;
                }
                for (int i = 0; i < MAX_RETSU; i++)
                {
                    Text_Box_Item_2[i + haba_seisu_kara].Text = Label_Item_COPY_1[i].Text;
                    Text_Box_Item_2[i + haba_seisu_to].Text = Label_Item_COPY_2[i].Text;
                }
            }
            groupBox3.Visible = false;

            // Only the paste calls all_tx_button_ini, because only the paste changes the table
            // cells.
            all_tx_button_ini(); // 送信ボタン初期化
        }

        /// <summary>
        /// Each of these nine handlers acts only while FG_QTEN_port_open_com1_flg is 1. It then
        /// enables button2 and resets button11's color, so the changed setting can be written
        /// again. With the flag at any other value, a change leaves the buttons as they are.
        /// </summary>
        private void BORETO_DAT_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ボーレートを変更する度にここを通過するが、問題なし！
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        /// <summary>
        /// Rs232c_1_tsushin_setteishoku encodes this parity as "None" 0, "Odd" 1, and 2 for any
        /// other text.
        /// </summary>
        private void PARITEI_DAT_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        /// <summary>
        /// When Rs232c_1_tsushin_setteishoku builds its frame, this stop-bit value becomes 0 for
        /// "1bit" and 1 for anything else.
        /// </summary>
        private void SUTOPPUBITTO_DAT_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        /// <summary>
        /// Set 2 is written by Rs232c_2_tsushin_setteishoku as converter 2, with the same encoding
        /// as set 1.
        /// </summary>
        private void BORETO_DAT_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        private void PARITEI_DAT_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        private void SUTOPPUBITTO_DAT_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        private void BORETO_DAT_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        private void PARITEI_DAT_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        private void SUTOPPUBITTO_DAT_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FG_QTEN_port_open_com1_flg == 1)
            {
                button2.Enabled = true;
                button11_color_ini();   // 送信ボタン(LT) 色初期化
            }
        }

        /// <summary>
        /// 送信バッファ初期化処理
        /// </summary>
        private void tx_buf_ini()
        {
            // Rx_soshindembun and Tx_soshindembun call this before they build a table frame, so no
            // bytes from an earlier, longer frame stay in tx_buf.
            for (int i = 0; i < MAX_BUF; i++)
            {
                tx_buf[i] = 0;
            }
        }

        /// <summary>
        /// メイン処理関数(分配送信＋各種設定)
        /// </summary>
        private void Settei_Dembun_Soshin_Main()
        {

            // Steps 2, 5, 7, 9, 11, 13, 15, 17 and 19 send a frame and move on at once, and the
            // step after each one waits for its ACK. Step 0, and any value with no case, does
            // nothing; setting the step to 0 is how a write stops.
            switch (si_Settei_Dembun_Soshin_Main)
            {
                // Step 1 prepares the run. groupBox4 is shown with label7 centred in it, and
                // buttons 1, 2, 11 and 9 are disabled, so no read or second write can start in the
                // middle of this one.
                case 1:
                    label7.Text = "転送状況(書込み)";
                    label7.Left = (groupBox4.Width - label7.Width) / 2;
                    groupBox4.Visible = true;
                    button1.Enabled = false;
                    button2.Enabled = false;
                    button11.Enabled = false;
                    button9.Enabled = false;

                    // When checkBox1 is checked but End_code is still blank, 0A / LF is filled in.
                    // The field then shows the code that step 19 will send.
                    if (checkBox1.Checked && (End_code.Text == ""))
                    {
                        End_code.Text = "0A";
                        End_miji.Text = "LF";
                    }

                    // tx_set_mode 0 is a full write: 30 RX tables, then 90 TX tables, then
                    // converter and timer settings. Any other mode jumps to step 7, skipping the
                    // table frames, and starts the index at 60 and the progress count
                    // at 90.
                    if (tx_set_mode == 0)
                    {
                        Settei_Dembun_tx_ix = 0;
                        progressBar1_cnt = 0;
                        si_Settei_Dembun_Soshin_Main = 2;
                    }
                    else
                    {
                        Settei_Dembun_tx_ix = 60;
                        progressBar1_cnt = 90;
                        si_Settei_Dembun_Soshin_Main = 7;
                    }
                    break;

                case 2:
                    // If a cell of this table is not hex, Rx_soshindembun sets ack_rx_flg to "NG"
                    // and sends nothing. Step 3 then sees "NG" on its next call and ends the
                    // write.
                    Rx_soshindembun(Settei_Dembun_tx_ix);
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 3:
                    // A return of 0 from Keisoku_tm_chk(2) is treated as the ACK wait running out.
                    // While ack_rx_flg is still empty, neither branch below fires, so the step
                    // stays at 3 and is checked again on the next call.
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        // On a timeout or NG, button2_NG_sub marks the button ☓, step 0 stops
                        // later calls, groupBox4 is hidden and ack_machi_flg is cleared. Every
                        // wait step ends a failed write with these same four lines.
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            // Example: after the ACK for table 29 the index becomes 30, which is
                            // past 29. The RX loop therefore ends after exactly 30 frames.
                            Settei_Dembun_tx_ix++;
                            progressBar1_cnt++;
                            if (Settei_Dembun_tx_ix > 29)
                            {
                                si_Settei_Dembun_Soshin_Main = 4;
                            }
                            else
                            {
                                si_Settei_Dembun_Soshin_Main = 2;
                            }
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 4:
                    // The TX index restarts at 0 here; Tx_soshindembun adds 30 itself, so table
                    // indices 30 to 119 are sent.
                    Settei_Dembun_tx_ix = 0;

                    si_Settei_Dembun_Soshin_Main = 5;
                    break;

                case 5:
                    // Tx_soshindembun turns index 0 into table 30 and index 89 into table 119.
                    Tx_soshindembun(Settei_Dembun_tx_ix);
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 6:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            Settei_Dembun_tx_ix++;
                            progressBar1_cnt++;
                            // 90 TX frames, from index 0 to 89: three send blocks of 10
                            // tables on each of the three pages.
                            if (Settei_Dembun_tx_ix > 89)
                            {
                                si_Settei_Dembun_Soshin_Main = 7;
                            }
                            else
                            {
                                si_Settei_Dembun_Soshin_Main = 5;
                            }
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 7:
                    // The converter settings follow the tables: converters 0, 1 and 2 are sent in
                    // steps 7, 9 and 11, and each must be answered before the next is sent. Every
                    // tx_set_mode other than 0 starts here.
                    Rs232c_0_tsushin_setteishoku();
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 8:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            // Here only the count grows. The bar itself is set by the block after
                            // the switch, which runs while groupBox4 is still visible.
                            progressBar1_cnt++;
                            si_Settei_Dembun_Soshin_Main++;
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 9:
                    Rs232c_1_tsushin_setteishoku();
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 10:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            progressBar1_cnt++;
                            si_Settei_Dembun_Soshin_Main++;
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 11:
                    Rs232c_2_tsushin_setteishoku();
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 12:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            progressBar1_cnt++;
                            // groupBox4 is hidden at the last converter ACK, yet steps 13 to 20
                            // still run. From here on, each OK step sets progressBar1.Value
                            // itself, because the update after the switch needs groupBox4 to be
                            // visible.
                            progressBar1.Value = progressBar1_cnt;
                            groupBox4.Visible = false;
                            si_Settei_Dembun_Soshin_Main++;
                            ack_machi_flg = 0;
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 13:
                    // Steps 13, 15 and 17 send the three 16-bit timer values from numericUpDown1,
                    // numericUpDown2 and numericUpDown3.
                    gado_taima_tsushin_setteishoku();
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 14:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            progressBar1_cnt++;
                            progressBar1.Value = progressBar1_cnt;
                            groupBox4.Visible = false;
                            si_Settei_Dembun_Soshin_Main++;
                            ack_machi_flg = 0;
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 15:
                    ack_wait_taima_tsushin_setteishoku();
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 16:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            progressBar1_cnt++;
                            progressBar1.Value = progressBar1_cnt;
                            groupBox4.Visible = false;
                            si_Settei_Dembun_Soshin_Main++;
                            ack_machi_flg = 0;
                            // button2_OK_sub already runs at step 16, so the buttons are enabled
                            // and marked ○ while steps 17 to 20 are still pending. It also sets
                            // progressBar1 to 0, and the later OK steps set the bar back to the
                            // count. An NG in a later step repaints the button with ☓.
                            button2_OK_sub();   //送信ボタン表示切換え処理
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 17:
                    renzokujushin_taima_tsushin_setteishoku();
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 18:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            progressBar1_cnt++;
                            progressBar1.Value = progressBar1_cnt;
                            groupBox4.Visible = false;
                            si_Settei_Dembun_Soshin_Main++;
                            ack_machi_flg = 0;
                            button2_OK_sub();       // 送信ボタン表示切換え処理
                            // button2_OK_sub_SP marks button11 ○ whatever tx_set_mode is.
                            button2_OK_sub_SP();    // 送信ボタン表示切換え処理
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                case 19:
                    // The end-code frame is the last frame of a write.
                    rx_end_code_setteishoku();
                    si_Settei_Dembun_Soshin_Main++;
                    break;

                case 20:
                    if (Keisoku_tm_chk(2) == 0)
                    {
                        button2_NG_sub();
                        si_Settei_Dembun_Soshin_Main = 0;
                        groupBox4.Visible = false;
                        ack_machi_flg = 0;
                    }
                    else
                    {
                        if (ack_rx_flg == "OK")
                        {
                            progressBar1_cnt++;
                            progressBar1.Value = progressBar1_cnt;
                            groupBox4.Visible = false;
                            // Step 20 ends a successful run by setting the step to 0. A full run
                            // in mode 0 counts 30 + 90 + 7 = 127 ACKs. Any other mode starts the
                            // count at 90 and ends at 97.
                            si_Settei_Dembun_Soshin_Main = 0;
                            ack_machi_flg = 0;
                            button2_OK_sub();     // 送信ボタン表示切換え処理
                            button2_OK_sub_SP();  // 送信ボタン表示切換え処理
                        }
                        else if (ack_rx_flg == "NG")
                        {
                            button2_NG_sub();
                            si_Settei_Dembun_Soshin_Main = 0;
                            groupBox4.Visible = false;
                            ack_machi_flg = 0;
                        }
                    }
                    break;

                default:
                    break;
            }
            // setteiyomidashi_flg is set to 1 when a read starts, and while it is nonzero this
            // block leaves the bar alone. ProgressBar.Value throws for a value outside Minimum to
            // Maximum; the empty catch keeps that from breaking the step.
            if ((groupBox4.Visible == true) && (setteiyomidashi_flg == 0))
            {
                try
                {
                    progressBar1.Value = progressBar1_cnt;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 送信設定処理(シリアルコンバータ0)
        /// </summary>
        private void Rs232c_0_tsushin_setteishoku()
        {
            // A settings frame is 'R', 'S', then the setting number in byte 2, the payload length
            // in byte 3, and the payload from byte 4. Converter frames carry 4 payload bytes, so 8
            // bytes are written.
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'S';
            tx_buf[2] = 0;
            tx_buf[3] = 4;

            // The baud rate is encoded as 9600 0, 14400 1, 19200 2 and 38400 3. Any other text,
            // including a box emptied by dembumbokkusu_ini, becomes 4.
            if (BORETO_DAT_0.Text == "9600") tx_buf[4] = 0;
            else if (BORETO_DAT_0.Text == "14400") tx_buf[4] = 1;
            else if (BORETO_DAT_0.Text == "19200") tx_buf[4] = 2;
            else if (BORETO_DAT_0.Text == "38400") tx_buf[4] = 3;
            else tx_buf[4] = 4;

            if (PARITEI_DAT_0.Text == "None") tx_buf[5] = 0;
            else if (PARITEI_DAT_0.Text == "Odd") tx_buf[5] = 1;
            else tx_buf[5] = 2;

            if (SUTOPPUBITTO_DAT_0.Text == "1bit") tx_buf[6] = 0;
            else tx_buf[6] = 1;

            // The data length is 0 for "7bit" and 1 for any other text.
            if (DETACHO_DAT_0.Text == "7bit") tx_buf[7] = 0;
            else tx_buf[7] = 1;

            // ack_rx_flg is cleared before the write, so the wait step cannot advance on an "OK"
            // left over from the previous frame.
            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, 8);
            }
            catch
            {
                // When the write throws, the port is closed and ack_rx_flg stays empty. The
                // following wait step can then only end through timer 2.
                serialPort1.Close();
            }
            // Timer 2 is started even when the write failed. The wait step reads it with
            // Keisoku_tm_chk(2).
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 送信設定処理(シリアルコンバータ1)
        /// </summary>
        private void Rs232c_1_tsushin_setteishoku()
        {
            // This frame has the same layout as converter 0, with byte 2 set to 1 and the values
            // taken from the _1 boxes.
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'S';
            tx_buf[2] = 1;
            tx_buf[3] = 4;

            if (BORETO_DAT_1.Text == "9600") tx_buf[4] = 0;
            else if (BORETO_DAT_1.Text == "14400") tx_buf[4] = 1;
            else if (BORETO_DAT_1.Text == "19200") tx_buf[4] = 2;
            else if (BORETO_DAT_1.Text == "38400") tx_buf[4] = 3;
            else tx_buf[4] = 4;

            if (PARITEI_DAT_1.Text == "None") tx_buf[5] = 0;
            else if (PARITEI_DAT_1.Text == "Odd") tx_buf[5] = 1;
            else tx_buf[5] = 2;

            if (SUTOPPUBITTO_DAT_1.Text == "1bit") tx_buf[6] = 0;
            else tx_buf[6] = 1;

            if (DETACHO_DAT_1.Text == "7bit") tx_buf[7] = 0;
            else tx_buf[7] = 1;

            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, 8);
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 送信設定処理(シリアルコンバータ2)
        /// </summary>
        private void Rs232c_2_tsushin_setteishoku()
        {
            // Converter 2 uses byte 2 = 2 and the _2 boxes. Its ACK is the one that hides
            // groupBox4 in step 12.
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'S';
            tx_buf[2] = 2;
            tx_buf[3] = 4;

            if (BORETO_DAT_2.Text == "9600") tx_buf[4] = 0;
            else if (BORETO_DAT_2.Text == "14400") tx_buf[4] = 1;
            else if (BORETO_DAT_2.Text == "19200") tx_buf[4] = 2;
            else if (BORETO_DAT_2.Text == "38400") tx_buf[4] = 3;
            else tx_buf[4] = 4;

            if (PARITEI_DAT_2.Text == "None") tx_buf[5] = 0;
            else if (PARITEI_DAT_2.Text == "Odd") tx_buf[5] = 1;
            else tx_buf[5] = 2;

            if (SUTOPPUBITTO_DAT_2.Text == "1bit") tx_buf[6] = 0;
            else tx_buf[6] = 1;

            if (DETACHO_DAT_2.Text == "7bit") tx_buf[7] = 0;
            else tx_buf[7] = 1;

            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, 8);
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 送信設定少処理(ゲートタイマ)
        /// </summary>
        private void gado_taima_tsushin_setteishoku()
        {
            Int32 ge_taima;
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'S';
            tx_buf[2] = 3;
            // Timer frames carry a two-byte payload, so byte 3 is 2 and 6 bytes are written.
            // Setting number 3 carries numericUpDown1.
            tx_buf[3] = 2;

            // The decimal value is cast to Int32, which drops any fraction, and is sent high byte
            // first. For example, 1000 is 0x03E8, so tx_buf[4] = 0x03 and tx_buf[5] = 0xE8. Values
            // above 65535 lose their upper bits.
            ge_taima = (Int32)numericUpDown1.Value;

            tx_buf[4] = (byte)(ge_taima >> 8);
            tx_buf[5] = (byte)(ge_taima & 0xff);

            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, 6);
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 送信設定少処理(ACK待ちタイマ)
        /// </summary>
        private void ack_wait_taima_tsushin_setteishoku()
        {
            Int32 ack_taima;
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'S';
            // Setting number 4 uses the same two-byte layout as setting 3.
            tx_buf[2] = 4;
            tx_buf[3] = 2;

            ack_taima = (Int32)numericUpDown2.Value;

            // Example: 300 is 0x012C, so the bytes are 0x01 and 0x2C.
            tx_buf[4] = (byte)(ack_taima >> 8);
            tx_buf[5] = (byte)(ack_taima & 0xff);

            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, 6);
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 送信設定少処理(連続受信分時間)
        /// </summary>
        private void renzokujushin_taima_tsushin_setteishoku()
        {
            Int32 renzoku;
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'S';
            // Setting number 5 is filled from numericUpDown3.
            tx_buf[2] = 5;
            tx_buf[3] = 2;

            renzoku = (Int32)numericUpDown3.Value;

            // Example: 50 gives the bytes 0x00 and 0x32.
            tx_buf[4] = (byte)(renzoku >> 8);
            tx_buf[5] = (byte)(renzoku & 0xff);

            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, 6);
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 送信設定処理(受信終了条件)
        /// </summary>
        private void rx_end_code_setteishoku()
        {
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'S';
            // Setting number 6 puts the checkBox1 flag in byte 4 and the end code itself in byte
            // 5.
            tx_buf[2] = 6;
            tx_buf[3] = 2;

            if (checkBox1.Checked)
            {
                tx_buf[4] = 1;            // EOF文字コードあり
            }
            else
            {
                tx_buf[4] = 0;            // EOF文字コードなし
            }

            try
            {
                // End_code is read as hex and cut to one byte: "0A" gives 0x0A, and "1FF" gives
                // 0x1FF, which becomes 0xFF. Text that does not parse as hex falls back to 0x0A.
                tx_buf[5] = (byte)(Convert.ToInt16(End_code.Text, 16));
            }
            catch
            {
                tx_buf[5] = 0x0a;
            }
            // Unlike the table frames, a bad end code never turns into NG; this frame is always
            // sent.
            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, 6);
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 分配データ送信長さ算出処理
        /// </summary>
        private int Dembun_Len_Sanshutsu(int mode, int no_wak)
        {
            // Fills tx_dtat_buf with the bytes of one table and returns how many there are. Mode 0
            // reads RX table no_wak (0 to 29) from moji_hairetsu_buf_1, and any other mode reads
            // TX table no_wak (30 to 119) from moji_hairetsu_buf_2. Cells are read in order and
            // the first empty cell ends the table, so cells after a gap are not sent. The count is
            // at most MAX_RETSU.
            int iii;
            int ii;
            int no_robo_height;
            int no_robo_lw;

            iii = 0;
            // The buffer is cleared first, so it holds zeros past the returned length.
            for (ii = 0; ii < MAX_RETSU; ii++)
            {
                tx_dtat_buf[ii] = 0;
            }

            if (mode == 0)
            {
                // Tables are stored 10 per row, 48 cells apart. For example, table 13 is row 1,
                // starting at cell 144.
                no_robo_height = no_wak / 10;
                no_robo_lw = (no_wak % 10) * 48;
                for (ii = 0; ii < MAX_RETSU; ii++)
                {
                    if (moji_hairetsu_buf_1[no_robo_height, no_robo_lw + ii] == "")
                    {
                        break;
                    }
                    else
                    {
                        // A cell that is not valid hex throws here. The callers then end the
                        // write as NG.
                        tx_dtat_buf[iii] = (byte)(Convert.ToInt16(moji_hairetsu_buf_1[no_robo_height, no_robo_lw + ii], 16));
                        iii++;
                    }
                }
            }
            else
            {
                // Example: table 75 becomes 45, which is row 4 starting at cell 5 * 48 = 240.
                // Tables 30 to 119 fill the nine rows of moji_hairetsu_buf_2.
                no_wak -= 30;
                no_robo_height = no_wak / 10;
                no_robo_lw = (no_wak % 10) * 48;
                for (ii = 0; ii < MAX_RETSU; ii++)
                {
                    if (moji_hairetsu_buf_2[no_robo_height, no_robo_lw + ii] == "")
                    {
                        break;
                    }
                    else
                    {
                        tx_dtat_buf[iii] = (byte)(Convert.ToInt16(moji_hairetsu_buf_2[no_robo_height, no_robo_lw + ii], 16));
                        iii++;
                    }
                }
            }
            return iii;
        }

        /// <summary>
        /// 分配データ送信送信単位CH2処理
        /// </summary>
        private string Dembun_Len_Sanshutsu_SP1(int mode, int no_wak)
        {
            // Returns one table of moji_hairetsu_buf_2 as text, one character per hex cell; cells
            // "41" and "42" give "AB". no_wak is used as it stands, without the 30 that
            // Dembun_Len_Sanshutsu subtracts. The first empty cell ends the string, and a cell
            // that is not hex throws to the caller.
            int no_robo_height;
            int no_robo_lw;

            int ii;
            int moji_tmp;
            string tmp_moji;

            for (ii = 0; ii < MAX_RETSU; ii++)
            {
                tx_dtat_buf[ii] = 0;
            }

            no_robo_height = no_wak / 10;
            no_robo_lw = (no_wak % 10) * 48;

            tmp_moji = "";
            for (ii = 0; ii < MAX_RETSU; ii++)
            {
                if (moji_hairetsu_buf_2[no_robo_height, no_robo_lw + ii] == "")
                {
                    break;
                }
                else
                {
                    moji_tmp = (Convert.ToInt16(moji_hairetsu_buf_2[no_robo_height, no_robo_lw + ii], 16));
                    tmp_moji = tmp_moji + (char)moji_tmp;
                }
            }
            return tmp_moji;
        }

        /// <summary>
        /// 分配データ送信送信単位CH1処理
        /// </summary>
        private string Dembun_Len_Sanshutsu_SP2(int mode, int no_wak)
        {
            // Works the same way as Dembun_Len_Sanshutsu_SP1 but reads moji_hairetsu_buf_1, where
            // tables 0 to 29 lie in rows 0 to 2.
            int no_robo_height;
            int no_robo_lw;

            int ii;
            int moji_tmp;
            string tmp_moji;

            for (ii = 0; ii < MAX_RETSU; ii++)
            {
                tx_dtat_buf[ii] = 0;
            }

            no_robo_height = no_wak / 10;
            no_robo_lw = (no_wak % 10) * 48;

            tmp_moji = "";
            for (ii = 0; ii < MAX_RETSU; ii++)
            {
                if (moji_hairetsu_buf_1[no_robo_height, no_robo_lw + ii] == "")
                {
                    break;
                }
                else
                {
                    moji_tmp = (Convert.ToInt16(moji_hairetsu_buf_1[no_robo_height, no_robo_lw + ii], 16));
                    tmp_moji = tmp_moji + (char)moji_tmp;
                }
            }
            return tmp_moji;
        }

        /// <summary>
        /// ACK送信処理
        /// </summary>
        private void Ack_Tx()
        {
            // Sends the single ASCII ACK byte 0x06 from tx_buf[0], overwriting that byte of
            // whatever frame was built there. A failed write is ignored here, and unlike the other
            // writes it does not close the port.
            try
            {
                tx_buf[0] = 0x06;
                serialPort1.Write(tx_buf, 0, 1);
            }
            catch
            {

            }
        }

        /// <summary>
        /// RX送信分配データ送信処理
        /// </summary>
        private void Rx_soshindembun(int rx_no)
        {
            // An RX frame is 'R', 'X', the table number high byte first, a length byte, then the
            // data. For example, table 12 with 3 cells goes out as 'R' 'X' 0x00 0x0C 0x03 followed
            // by the three data bytes.
            tx_buf_ini();
            tx_buf[0] = (byte)'R';
            tx_buf[1] = (byte)'X';
            tx_buf[2] = (byte)(rx_no >> 8);
            tx_buf[3] = (byte)(rx_no & 0xff);

            try
            {
                // Dembun_Len_Sanshutsu fills tx_dtat_buf and returns the length. The length goes
                // into byte 4, and the data is copied after it from byte 5.
                tx_buf[4] = (byte)(Dembun_Len_Sanshutsu(0, rx_no));
                for (int ii = 0; ii < tx_buf[4]; ii++)
                {
                    tx_buf[5 + ii] = tx_dtat_buf[ii];
                }
            }
            catch
            {
                // A cell that is not hex ends the write as NG, and no frame is sent.
                ack_rx_flg = "NG";
                return;
            }
            // The ACK flags are set only after the data is built, so an "NG" set in the catch
            // above is never cleared here.
            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                // The frame is a 5-byte header plus the data, so a 3-cell table is written as 8
                // bytes.
                serialPort1.Write(tx_buf, 0, (tx_buf[4] + 5));
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// TX送信分配データ送信処理
        /// </summary>
        private void Tx_soshindembun(int tx_no)
        {
            tx_buf_ini();
            // TX tables go out with numbers 30 to 119, so the unit can tell them apart from RX
            // tables 0 to 29.
            tx_no += 30;
            tx_buf[0] = (byte)'T';
            tx_buf[1] = (byte)'X';
            tx_buf[2] = (byte)(tx_no >> 8);
            tx_buf[3] = (byte)(tx_no & 0xff);

            try
            {
                // Dembun_Len_Sanshutsu mode 1 subtracts the 30 again to find the grid cell.
                tx_buf[4] = (byte)(Dembun_Len_Sanshutsu(1, tx_no));
                for (int ii = 0; ii < tx_buf[4]; ii++)
                {
                    tx_buf[5 + ii] = tx_dtat_buf[ii];
                }
            }
            catch
            {
                ack_rx_flg = "NG";
                return;
            }
            ack_machi_flg = 1;
            ack_rx_flg = "";        // 受信ACK文字列初期化

            try
            {
                serialPort1.Write(tx_buf, 0, (tx_buf[4] + 5));
            }
            catch
            {
                serialPort1.Close();
            }
            Keisoku_tm_start(2, SETTEI_GD_TM);
        }

        /// <summary>
        /// 送信ボタンクリック時の処理
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Text_Box_Item_buf_set gets the current peji_ix before the write starts. The frames
            // themselves are built from moji_hairetsu_buf_1 and moji_hairetsu_buf_2, not from the
            // text boxes. Mode 0 selects the full write, and step 1 starts it on the next call of
            // Settei_Dembun_Soshin_Main.
            Text_Box_Item_buf_set(peji_ix);
            tx_set_mode = 0;
            si_Settei_Dembun_Soshin_Main = 1;

            button2.Text = "送信中";
            button2.BackColor = System.Drawing.Color.Green;

            // Focus moves to textBox2 so it leaves button2 while the button shows "送信中".
            textBox2.Focus();
        }

        /// <summary>
        /// 書込み送信ボタン表示切換え処理 送信ボタン正常送信完了処理
        /// </summary>
        private void button2_OK_sub()
        {
            // tx_set_mode decides which button shows the result: 0 marks button2 and any other
            // value marks button11. In both cases buttons 1, 2, 9 and 11 end up enabled.
            if (tx_set_mode == 0)
            {
                button2.BackColor = System.Drawing.Color.Cyan;
                button2.ForeColor = System.Drawing.Color.Black;
                button2.Text = "○";
                button2.Enabled = true;

                button1.Enabled = true;
                button9.Enabled = true;
                button11.Enabled = true;
            }
            else
            {
                button11.BackColor = System.Drawing.Color.Cyan;
                button11.ForeColor = System.Drawing.Color.Black;
                button11.Text = "○";
                button11.Enabled = true;

                button9.Enabled = true;
                button1.Enabled = true;
                button2.Enabled = true;
            }

            // progressBar1 goes back to 0, so the next run starts from an empty bar.
            progressBar1.Value = 0;
        }

        /// <summary>
        /// 書込み送信ボタン表示切換え処理 送信ボタン正常送信完了処理
        /// </summary>
        private void button2_OK_sub_SP()
        {
            // Only button11's colors and text are changed; its Enabled state is left as it is.
            button11.BackColor = System.Drawing.Color.Cyan;
            button11.ForeColor = System.Drawing.Color.Black;
            button11.Text = "○";
        }

        /// <summary>
        /// 書込み送信ボタン表示切換え処理 送信ボタン異常送信完了処理
        /// </summary>
        private void button2_NG_sub()
        {
            // Splits on tx_set_mode the same way as button2_OK_sub, but uses red and ☓.
            if (tx_set_mode == 0)
            {
                button2.BackColor = System.Drawing.Color.Red;
                button2.ForeColor = System.Drawing.Color.Black;
                button2.Text = "☓";
                button2.Enabled = true;

                button1.Enabled = true;
                button9.Enabled = true;
            }
            else
            {
                button11.BackColor = System.Drawing.Color.Red;
                button11.ForeColor = System.Drawing.Color.Black;
                button11.Text = "☓";
                button11.Enabled = true;

                button9.Enabled = true;
                button1.Enabled = true;
            }
            progressBar1.Value = 0;
        }

        /// <summary>
        /// 読み出しボタンクリック時の処理
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The read itself is started in button1_Click_sub.
            button1_Click_sub();
        }

        /// <summary>
        /// 分配クリアー
        /// </summary>
        private void dembumbokkusu_ini()
        {
            // Empties every text box on both pages, all 3 x 480 cells of moji_hairetsu_buf_1, all
            // 9 x 480 cells of moji_hairetsu_buf_2, and the baud, parity and stop-bit boxes of
            // sets 0 to 2. With those boxes empty, the settings frames would encode the baud as 4,
            // the parity as 2 and the stop bits as 1.
            int ii, iii;
            for (ii = 0; ii < Text_Box_Item_1.Length; ii++)
            {
                Text_Box_Item_1[ii].Text = "";
            }
            for (ii = 0; ii < Text_Box_Item_2.Length; ii++)
            {
                Text_Box_Item_2[ii].Text = "";
            }
            for (ii = 0; ii < 3; ii++)
            {
                for (iii = 0; iii < 480; iii++)
                {
                    moji_hairetsu_buf_1[ii, iii] = "";
                }
            }
            for (ii = 0; ii < 9; ii++)
            {
                for (iii = 0; iii < 480; iii++)
                {
                    moji_hairetsu_buf_2[ii, iii] = "";
                }
            }

            BORETO_DAT_0.Text = "";
            PARITEI_DAT_0.Text = "";
            SUTOPPUBITTO_DAT_0.Text = "";

            BORETO_DAT_1.Text = "";
            PARITEI_DAT_1.Text = "";
            SUTOPPUBITTO_DAT_1.Text = "";

            BORETO_DAT_2.Text = "";
            PARITEI_DAT_2.Text = "";
            SUTOPPUBITTO_DAT_2.Text = "";
        }


        /// <summary>
        /// 読み出しボタンクリック部分のメイン処理関数
        /// </summary>
        private void button1_Click_sub()
        {
            // setteiyomidashi_flg = 1 keeps Settei_Dembun_Soshin_Main from updating progressBar1
            // while the read runs. The same four buttons are disabled as in a write.
            setteiyomidashi_flg = 1;

            button1.Enabled = false;
            button2.Enabled = false;
            button11.Enabled = false;
            button9.Enabled = false;

            Rx_Data_buf_1 = "";

            tabControl1.SelectedIndex = 0;
            progressBar1.Value = 0;

            label7.Text = "転送状況(読出し)";
            label7.Left = (groupBox4.Width - label7.Width) / 2;
            groupBox4.Visible = true;
            // All tables and settings are cleared before the request goes out, so nothing entered
            // before the read stays in them.
            dembumbokkusu_ini();

            // The request is the four bytes "READ". Timer 3 is started with SETTEI_READ_GD_TM
            // before the write, so it runs even if the write fails and the port is closed.
            write_tx_buf[0] = (byte)'R';
            write_tx_buf[1] = (byte)'E';
            write_tx_buf[2] = (byte)'A';
            write_tx_buf[3] = (byte)'D';
            write_tx_buf[4] = 0;

            try
            {
                Keisoku_tm_start(3, SETTEI_READ_GD_TM);
                serialPort1.Write(write_tx_buf, 0, 4);
            }
            catch
            {
                serialPort1.Close();
            }
        }

        /// <summary>
        /// ラジオボタンによる位置選択(1～30)「チェックされました」イベント発生時の処理(共通関数)
        /// </summary>
        /// <param name="dt">ラジオボタンの番号</param>
        private void Jushin_sel_radioButton_01_30_sub(int dt)
        {
            // Shows table dt of moji_hairetsu_buf_1 in label18 as bracketed hex cells, and fills
            // label19 with the matching cells that lie MAX_RETSU further on. dt is also stored in
            // Jushin_sel_radioButton_no.
            int matrix_height, matrix_lw, ii;
            string tmp_moji, moji1_moji2;

            tmp_moji = "";
            moji1_moji2 = "";
            Jushin_sel_radioButton_no = dt;
            // Example: dt 13 is row 1, and its cells start at 3 * 48 = 144.
            matrix_height = Jushin_sel_radioButton_no / 10;
            matrix_lw = Jushin_sel_radioButton_no % 10;

            for (ii = 0; ii < MAX_RETSU; ii++)
            {
                // Empty cells are skipped instead of ending the loop, unlike in
                // Dembun_Len_Sanshutsu. For example, the cells "41", "", "42" show as [41][42].
                if (moji_hairetsu_buf_1[matrix_height, matrix_lw * 48 + ii] != "")
                {
                    tmp_moji = tmp_moji + "[" + moji_hairetsu_buf_1[matrix_height, matrix_lw * 48 + ii] + "]";

                    // label19 gets one entry for each cell shown in label18. If the matching cell
                    // is empty, it appears as [].
                    moji1_moji2 = moji1_moji2 + "[" + moji_hairetsu_buf_1[matrix_height, matrix_lw * 48 + ii + MAX_RETSU] + "]";
                }
            }
            label18.Text = tmp_moji;
            label19.Text = moji1_moji2;
        }

        /// <summary>
        /// ラジオボタンによる位置選択１「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_01_CheckedChanged(object sender, EventArgs e)
        {
            // Radio button 1 selects table 0, and each handler passes its own number minus one.
            // WinForms raises CheckedChanged when a button becomes unchecked as well as when it
            // becomes checked.
            Jushin_sel_radioButton_01_30_sub(0);
        }

        /// <summary>
        /// ラジオボタンによる位置選択２「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_02_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(1);
        }

        /// <summary>
        /// ラジオボタンによる位置選択３「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_03_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(2);
        }

        /// <summary>
        /// ラジオボタンによる位置選択４「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_04_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(3);
        }

        /// <summary>
        /// ラジオボタンによる位置選択５「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_05_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(4);
        }

        /// <summary>
        /// ラジオボタンによる位置選択６「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_06_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(5);
        }

        /// <summary>
        /// ラジオボタンによる位置選択７「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_07_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(6);
        }

        /// <summary>
        /// ラジオボタンによる位置選択８「チェックされました」イベント発生時の処理
        /// </summary>
        private void Jushin_sel_radioButton_08_CheckedChanged(object sender, EventArgs e)
        {
            Jushin_sel_radioButton_01_30_sub(7);
        }
    }
}
