/*
 * Builds the form's two grids of 480 cells each, where even rows hold two-digit hex codes and odd
 * rows hold the matching character, along with column number labels, row captions and the defaults
 * of the serial-setting combo boxes. Key handlers keep each code/character pair in step through
 * Moji_Char_Henkan and Char_Moji_Henkan, move focus along a row and reset button2's look after
 * every edit. When the tab changes, the visible grids are saved into moji_hairetsu_buf_1 and
 * moji_hairetsu_buf_2 for the page in peji_ix. KOBAN_label_No_set then switches page, and the
 * grids are refilled from the new page's rows. The background colours of SOSHINGAWA_1 and
 * SOSHINGAWA_2 stand for the selected send side, and both KOBAN_label_No_set and
 * Text_Box_Item_buf_set read them. The handlers index arrays that only exist after item_box_ini
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace シリアル変換_分配制御ユニット_サンプル
{
    public partial class Form1 : Form
    {
        #region 初期化処理
        /// <summary>
        /// Creates and places every dynamic control and sets the starting state of the static ones.
        /// Grid positions come from MAX_RETSU and the TEXT_* and *_KANKAKU fields, so changing any
        /// of them moves all cells and labels together.
        /// </summary>
        private void item_box_ini()
        {
            this.Width = 1500;
            this.Height = 820;
            // KOBAN counts boxes within the current group of 48, and TEXT_TATE counts finished
            // groups. Both feed the extra vertical gap in the location formula, and both are reset
            // before the second grid is built.
            int KOBAN = 0;
            int TEXT_TATE = 0;
            // Each box's Name is its index as a string, which the key handlers parse back to find
            // the box and its row.
            Text_Box_Item_1 = new TextBox[480];
            for (int i = 0; i < Text_Box_Item_1.Length; i++)
            {
                Text_Box_Item_1[i] = new TextBox();
                Text_Box_Item_1[i].Name = (i).ToString();
                Text_Box_Item_1[i].Size = new System.Drawing.Size(TEXT_WIDTH, TEXT_HEIGHT);

                // Row parity decides the cell kind: rows 0, 2, 4 and so on are hex-code cells
                // limited to two typed characters, and rows 1, 3, 5 are single-character cells.
                // Example: i = MAX_RETSU + 3 is in row 1, so that box takes one character.
                if (i / MAX_RETSU % 2 == 0)
                {
                    Text_Box_Item_1[i].MaxLength = 2;
                }
                else
                {
                    Text_Box_Item_1[i].MaxLength = 1;
                }
                Text_Box_Item_1[i].BorderStyle = BorderStyle.FixedSingle;
                Text_Box_Item_1[i].BackColor = System.Drawing.Color.White;
                Text_Box_Item_1[i].TextAlign = HorizontalAlignment.Center;
                Text_Box_Item_1[i].Font = new Font("HGゴシック", 10);
                // X steps by the box width plus TEXT_YOKO_KANKAKU per column. Y is the row times
                // TEXT_TATE_KANKAKU_1, plus TEXT_TATE_KANKAKU_2 for every 48 boxes already placed,
                // which opens a small gap after each group of 48 cells.
                Text_Box_Item_1[i].Location = new System.Drawing.Point(TEXT_LEFT_1 + (((i % MAX_RETSU) * (TEXT_WIDTH + TEXT_YOKO_KANKAKU))), (((i / MAX_RETSU) * TEXT_TATE_KANKAKU_1) + TEXT_TATE * TEXT_TATE_KANKAKU_2) + TEXT_TOP);
                // Example: box 47 brings KOBAN to 48, which resets it to 0 and raises TEXT_TATE to
                // 1, so from box 48 on every box sits TEXT_TATE_KANKAKU_2 lower.
                KOBAN++;
                if (KOBAN == 48)
                {
                    KOBAN = 0;
                    TEXT_TATE++;
                }

                if (i / MAX_RETSU % 2 == 0)
                {
                    Text_Box_Item_1[i].MaxLength = 2;
                }
                else
                {
                    Text_Box_Item_1[i].MaxLength = 1;
                }

                // KeyDown clears the cell before the new key lands, and KeyUp converts the result
                // into the paired row, so each box needs both handlers.
                this.Text_Box_Item_1[i].KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_Box_Item_1_KeyDown);
                this.Text_Box_Item_1[i].KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Box_Item_1_KeyUp);

            }
            KOBAN = 0;
            TEXT_TATE = 0;
            // The second grid repeats the layout at TEXT_LEFT_2 and uses its own handlers, which
            // read and write Text_Box_Item_2 only.
            Text_Box_Item_2 = new TextBox[480];
            for (int i = 0; i < Text_Box_Item_2.Length; i++)
            {
                Text_Box_Item_2[i] = new TextBox();
                Text_Box_Item_2[i].Name = (i).ToString();
                Text_Box_Item_2[i].Size = new System.Drawing.Size(TEXT_WIDTH, TEXT_HEIGHT);
                // This value is replaced by the row-parity rule further down, so odd rows still
                // end up limited to one character.
                Text_Box_Item_2[i].MaxLength = 2;
                Text_Box_Item_2[i].BorderStyle = BorderStyle.FixedSingle;
                Text_Box_Item_2[i].BackColor = System.Drawing.Color.White;
                Text_Box_Item_2[i].TextAlign = HorizontalAlignment.Center;
                Text_Box_Item_2[i].Font = new Font("HGゴシック", 10);
                Text_Box_Item_2[i].Location = new System.Drawing.Point(TEXT_LEFT_2 + (((i % MAX_RETSU) * (TEXT_WIDTH + TEXT_YOKO_KANKAKU))), (((i / MAX_RETSU) * TEXT_TATE_KANKAKU_1) + TEXT_TATE * TEXT_TATE_KANKAKU_2) + TEXT_TOP);
                KOBAN++;
                if (KOBAN == 48)
                {
                    KOBAN = 0;
                    TEXT_TATE++;
                }

                if (i / MAX_RETSU % 2 == 0)
                {
                    Text_Box_Item_2[i].MaxLength = 2;
                }
                else
                {
                    Text_Box_Item_2[i].MaxLength = 1;
                }

                this.Text_Box_Item_2[i].KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_Box_Item_2_KeyDown);
                this.Text_Box_Item_2[i].KeyUp += new System.Windows.Forms.KeyEventHandler(this.Text_Box_Item_2_KeyUp);
            }

            // Column labels are numbered from 1, so label i shows i + 1. The cyan set heads the
            // left grid and the blue set heads the right grid, both at a fixed y of 96.
            KOBAN = 1;
            Label_Item_1 = new Label[MAX_RETSU];
            for (int i = 0; i < Label_Item_1.Length; i++)
            {
                Label_Item_1[i] = new Label();
                Label_Item_1[i].Text = (KOBAN).ToString();
                Label_Item_1[i].Size = new System.Drawing.Size(TEXT_WIDTH, 23);
                Label_Item_1[i].BorderStyle = BorderStyle.FixedSingle;
                Label_Item_1[i].BackColor = System.Drawing.Color.Cyan;
                Label_Item_1[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_1[i].Font = new Font("HGゴシック", 9);
                Label_Item_1[i].Location = new System.Drawing.Point(TEXT_LEFT_1 + (((i % MAX_RETSU) * (TEXT_WIDTH + TEXT_YOKO_KANKAKU))), 96);
                KOBAN++;
            }
            KOBAN = 1;
            Label_Item_2 = new Label[MAX_RETSU];
            for (int i = 0; i < Label_Item_2.Length; i++)
            {
                Label_Item_2[i] = new Label();
                Label_Item_2[i].Text = (KOBAN).ToString();
                Label_Item_2[i].Size = new System.Drawing.Size(TEXT_WIDTH, 23);
                Label_Item_2[i].BorderStyle = BorderStyle.FixedSingle;
                Label_Item_2[i].BackColor = System.Drawing.Color.Blue;
                Label_Item_2[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_2[i].Font = new Font("HGゴシック", 9);
                Label_Item_2[i].Location = new System.Drawing.Point(TEXT_LEFT_2 + (((i % MAX_RETSU) * (TEXT_WIDTH + TEXT_YOKO_KANKAKU))), 96);
                KOBAN++;
            }

            // Two empty header rows over the right grid, red at y 50 and green at y 70, use the
            // same column steps as the cells.
            Label_Item_COPY_1 = new Label[MAX_RETSU];
            for (int i = 0; i < Label_Item_COPY_1.Length; i++)
            {
                Label_Item_COPY_1[i] = new Label();
                Label_Item_COPY_1[i].Text = ("");
                Label_Item_COPY_1[i].Size = new System.Drawing.Size(TEXT_WIDTH, 23);
                Label_Item_COPY_1[i].BorderStyle = BorderStyle.FixedSingle;
                Label_Item_COPY_1[i].BackColor = System.Drawing.Color.Red;
                Label_Item_COPY_1[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_COPY_1[i].Font = new Font("HGゴシック", 9);
                Label_Item_COPY_1[i].Location = new System.Drawing.Point(TEXT_LEFT_2 + (((i % MAX_RETSU) * (TEXT_WIDTH + TEXT_YOKO_KANKAKU))), 50);
            }

            Label_Item_COPY_2 = new Label[MAX_RETSU];
            for (int i = 0; i < Label_Item_COPY_2.Length; i++)
            {
                Label_Item_COPY_2[i] = new Label();
                Label_Item_COPY_2[i].Text = ("");
                Label_Item_COPY_2[i].Size = new System.Drawing.Size(TEXT_WIDTH, 23);
                Label_Item_COPY_2[i].BorderStyle = BorderStyle.FixedSingle;
                Label_Item_COPY_2[i].BackColor = System.Drawing.Color.Green;
                Label_Item_COPY_2[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_COPY_2[i].Font = new Font("HGゴシック", 9);
                Label_Item_COPY_2[i].Location = new System.Drawing.Point(TEXT_LEFT_2 + (((i % MAX_RETSU) * (TEXT_WIDTH + TEXT_YOKO_KANKAKU))), 70);
            }

            // Twenty row captions to the left of the left grid alternate between the code caption
            // for even indexes and the character caption for odd ones, matching the grid's
            // code/character row pairing.
            Label_Item_4 = new Label[20];
            KOBAN = 0;
            for (int i = 0; i < Label_Item_4.Length; i++)
            {
                Label_Item_4[i] = new Label();
                Label_Item_4[i].Name = (i).ToString();
                Label_Item_4[i].Size = new System.Drawing.Size(TEXT_WIDTH_1, 23);
                Label_Item_4[i].BorderStyle = BorderStyle.FixedSingle;
                Label_Item_4[i].BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                Label_Item_4[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_4[i].Font = new Font("HGゴシック", 9);
                if (KOBAN % 2 == 0)
                {
                    Label_Item_4[i].Location = new System.Drawing.Point(TEXT_LEFT_3, TEXT_TOP + (i * TEXT_TATE_KANKAKU_3));
                    Label_Item_4[i].Text = ("コード");
                }
                else
                {
                    // Character captions sit 4 pixels above their slot, which pulls each pair of
                    // captions closer together.
                    Label_Item_4[i].Location = new System.Drawing.Point(TEXT_LEFT_3, TEXT_TOP + (i * TEXT_TATE_KANKAKU_3) - 4);
                    Label_Item_4[i].Text = ("文字");
                }
                KOBAN++;
                // A right-click on a caption opens the code display for that row through
                // Label_Item_4_MouseClick.
                this.Label_Item_4[i].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_Item_4_MouseClick);
            }

            Label_Item_5 = new Label[20];
            KOBAN = 0;
            for (int i = 0; i < Label_Item_5.Length; i++)
            {
                Label_Item_5[i] = new Label();
                Label_Item_5[i].Name = (i).ToString();
                Label_Item_5[i].Size = new System.Drawing.Size(TEXT_WIDTH_1, 23);
                Label_Item_5[i].BorderStyle = BorderStyle.FixedSingle;
                Label_Item_5[i].BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                Label_Item_5[i].TextAlign = ContentAlignment.MiddleCenter;
                Label_Item_5[i].Font = new Font("HGゴシック", 9);
                if (KOBAN % 2 == 0)
                {
                    Label_Item_5[i].Location = new System.Drawing.Point(TEXT_LEFT_4, TEXT_TOP + (i * TEXT_TATE_KANKAKU_3));
                    Label_Item_5[i].Text = ("コード");
                }
                else
                {
                    Label_Item_5[i].Location = new System.Drawing.Point(TEXT_LEFT_4, TEXT_TOP + (i * TEXT_TATE_KANKAKU_3) - 4);
                    Label_Item_5[i].Text = ("文字");
                }
                KOBAN++;
                this.Label_Item_5[i].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Label_Item_5_MouseClick);
            }


            // Adding the arrays to Controls makes the cells and labels appear, while the arrays
            // remain how the handlers reach each control by index.
            this.Controls.AddRange(Text_Box_Item_1);
            this.Controls.AddRange(Text_Box_Item_2);
            this.Controls.AddRange(Label_Item_1);
            this.Controls.AddRange(Label_Item_2);
            this.Controls.AddRange(Label_Item_4);
            this.Controls.AddRange(Label_Item_5);
            // Passing false resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);


            // groupBox1 and groupBox7 cover the same area under the tabs and start hidden;
            // KOBAN_label_No_set shows groupBox1 for tab 3 and groupBox7 for tab 4.
            groupBox1.Top = 60;
            groupBox1.Left = 0;

            groupBox1.Width = 1500;
            groupBox1.Height = 800;
            groupBox1.Visible = false;

            groupBox7.Top = 60;
            groupBox7.Left = 0;


            groupBox7.Width = 1500;
            groupBox7.Height = 800;
            groupBox7.Visible = false;

            label11.Visible = false;
            label11.Width = 1000;
            label11.Top = 24;
            label11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);

            groupBox7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);

            label10.Top = 750;
            label10.Left = 0;

            pictureBox2.Top = 760;

            this.Jushin_sel_radioButton_01.Checked = true;

            this.button10.Visible = false;
            this.button10.Top = 33;
            this.button10.Left = 1335;

            this.pictureBox1.Top = 440;
            this.pictureBox1.Left = 380;
            this.pictureBox1.Width = 563;
            this.pictureBox1.Height = 151;

            // The three serial-setting sets, with suffixes 1, 0 and 2, get identical choices and
            // the same defaults: 9600 baud, no parity, 1 stop bit and 8 data bits.
            BORETO_DAT_1.Items.Clear();
            BORETO_DAT_1.Items.Add("9600");
            BORETO_DAT_1.Items.Add("14400");
            BORETO_DAT_1.Items.Add("19200");
            BORETO_DAT_1.Items.Add("38400");
            BORETO_DAT_1.Items.Add("57600");
            BORETO_DAT_1.Text = "9600";

            PARITEI_DAT_1.Items.Clear();
            PARITEI_DAT_1.Items.Add("None");
            PARITEI_DAT_1.Items.Add("Odd");
            PARITEI_DAT_1.Items.Add("Even");
            PARITEI_DAT_1.Text = "None";

            SUTOPPUBITTO_DAT_1.Items.Clear();
            SUTOPPUBITTO_DAT_1.Items.Add("1bit");
            SUTOPPUBITTO_DAT_1.Items.Add("2bit");
            SUTOPPUBITTO_DAT_1.Text = "1bit";

            DETACHO_DAT_1.Items.Clear();
            DETACHO_DAT_1.Items.Add("7bit");
            DETACHO_DAT_1.Items.Add("8bit");
            DETACHO_DAT_1.Text = "8bit";

            BORETO_DAT_0.Items.Clear();
            BORETO_DAT_0.Items.Add("9600");
            BORETO_DAT_0.Items.Add("14400");
            BORETO_DAT_0.Items.Add("19200");
            BORETO_DAT_0.Items.Add("38400");
            BORETO_DAT_0.Items.Add("57600");
            BORETO_DAT_0.Text = "9600";

            PARITEI_DAT_0.Items.Clear();
            PARITEI_DAT_0.Items.Add("None");
            PARITEI_DAT_0.Items.Add("Odd");
            PARITEI_DAT_0.Items.Add("Even");
            PARITEI_DAT_0.Text = "None";

            SUTOPPUBITTO_DAT_0.Items.Clear();
            SUTOPPUBITTO_DAT_0.Items.Add("1bit");
            SUTOPPUBITTO_DAT_0.Items.Add("2bit");
            SUTOPPUBITTO_DAT_0.Text = "1bit";

            DETACHO_DAT_0.Items.Clear();
            DETACHO_DAT_0.Items.Add("7bit");
            DETACHO_DAT_0.Items.Add("8bit");
            DETACHO_DAT_0.Text = "8bit";

            BORETO_DAT_2.Items.Clear();
            BORETO_DAT_2.Items.Add("9600");
            BORETO_DAT_2.Items.Add("14400");
            BORETO_DAT_2.Items.Add("19200");
            BORETO_DAT_2.Items.Add("38400");
            BORETO_DAT_2.Items.Add("57600");
            BORETO_DAT_2.Text = "9600";

            PARITEI_DAT_2.Items.Clear();
            PARITEI_DAT_2.Items.Add("None");
            PARITEI_DAT_2.Items.Add("Odd");
            PARITEI_DAT_2.Items.Add("Even");
            PARITEI_DAT_2.Text = "None";

            SUTOPPUBITTO_DAT_2.Items.Clear();
            SUTOPPUBITTO_DAT_2.Items.Add("1bit");
            SUTOPPUBITTO_DAT_2.Items.Add("2bit");
            SUTOPPUBITTO_DAT_2.Text = "1bit";

            DETACHO_DAT_2.Items.Clear();
            DETACHO_DAT_2.Items.Add("7bit");
            DETACHO_DAT_2.Items.Add("8bit");
            DETACHO_DAT_2.Text = "8bit";

            // comboBox3 chooses between two send entries and starts on the first.
            comboBox3.Items.Clear();
            comboBox3.Items.Add("送信-1");
            comboBox3.Items.Add("送信-2");
            comboBox3.Text = "送信-1";

            // The form starts on page 0 with send side 1. SOSHINGAWA_1 is blue and disabled while
            // the other two side buttons stay clickable, and that blue colour is what
            // Text_Box_Item_buf_set and KOBAN_label_No_set test.
            peji_ix = 0;
            SOSHINGAWA_1.BackColor = System.Drawing.Color.Blue;
            SOSHINGAWA_2.BackColor = System.Drawing.Color.Gray;
            ACK_GAWA.BackColor = System.Drawing.Color.Gray;

            SOSHINGAWA_1.Enabled = false;
            SOSHINGAWA_2.Enabled = true;
            ACK_GAWA.Enabled = true;

            // Clears the first 30 entries of rx_buf_sel.
            for (int z = 0; z < 30; z++)
            {
                rx_buf_sel[z] = 0;
            }

            button1.Enabled = false;
            button2.Enabled = false;
            button11.Enabled = false;
            button8.Enabled = false;
            button9.Enabled = false;
            groupBox3.Visible = false;
            groupBox4.Visible = false;

            label15.Enabled = false;
            comboBox3.Enabled = false;
            Jushin_sel_radioButton_31.Enabled = false;
            textBox1.Enabled = false;
            Collor_ini_dt = System.Drawing.Color.Yellow;
            Rx_jushin_Ok_flg = 0;
            Rx_Data_Dat_1 = "";

            // Centres the form horizontally on the primary screen and pins it to the top. Example:
            // on a 1920-pixel-wide screen the 1500-pixel form gets Left = (1920 - 1500) / 2 = 210.
            this.Left = (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Top = 0;
            this.pictureBox2.Left = 1330;
            // groupBox4 is centred on the form, and then progressBar1 and label7 are centred
            // inside groupBox4 using its width.
            groupBox4.Left = (this.Width - groupBox4.Width) / 2;
            groupBox4.Top = (this.Height - groupBox4.Height) / 2;
            progressBar1.Left = (groupBox4.Width - progressBar1.Width) / 2;
            label7.Left = (groupBox4.Width - label7.Width) / 2;

            // FixedSingle stops the user from resizing the form, so the absolute positions set
            // above stay as placed.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            label42.Visible = false;
            comboBox2.Visible = false;

            button7.Visible = false;
            button8.Visible = false;
            groupBox11.Visible = false;


            label15.Visible = false;
            comboBox3.Visible = false;
            Jushin_sel_radioButton_31.Visible = false;
            textBox1.Visible = false;
            label26.Visible = true;
            listBox1.Visible = true;
            // A top of 5000 lies far below the 820-pixel form, so textBox2 stays on the form but
            // out of sight.
            textBox2.Top = 5000;

            button11.Visible = false;
            label62.Visible = false;
            numericUpDown1.Visible = false;
            label63.Visible = false;

            // Puts the end-code row at y 28 to 32, with the End_code and End_miji boxes 4 pixels
            // above their labels.
            checkBox1.Top = 32;
            label20.Top = 32;
            End_code.Top = 28;
            label28.Top = 32;
            End_miji.Top = 28;

        }

        /// <summary>
        /// Runs before the pressed key's character reaches the box, and clears the cell whenever
        /// the new key should replace the old entry instead of adding to it.
        /// </summary>
        private void Text_Box_Item_1_KeyDown(object sender, KeyEventArgs e)
        {
            int yx;
            // Arrow, Shift and Ctrl keys type nothing, so the cell keeps its entry.
            if ((e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down) || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
            {
                return;
            }
            // Names repeat between the two grids, but this handler indexes only Text_Box_Item_1.
            int ix = System.Convert.ToInt16(((TextBox)sender).Name);
            yx = (ix / MAX_RETSU) % 2;
            if (yx == 0)
            {
                // A code cell that already holds two digits is cleared, so the next key starts a
                // new code. Example: with "41" shown, typing 4 leaves "4".
                if (Text_Box_Item_1[ix].Text.Length == 2)
                {
                    Text_Box_Item_1[ix].Text = "";
                }
            }
            else
            {
                // A character cell is always cleared, so each key replaces its single character.
                Text_Box_Item_1[ix].Text = "";
            }

        }
        /// <summary>
        /// Runs after the key's character is in the box, rewrites the paired cell from it and moves
        /// focus on. The paired cell is MAX_RETSU indexes away: directly below a code cell, or
        /// directly above a character cell.
        /// </summary>
        private void Text_Box_Item_1_KeyUp(object sender, KeyEventArgs e)
        {
            int yx;
            int next_ix = 0;
            int ix = System.Convert.ToInt16(((TextBox)sender).Name);
            // key_dt is a form field that is overwritten with the sender's text on every key
            // release.
            key_dt = ((TextBox)sender).Text;

            yx = (ix / MAX_RETSU) % 2;
            if (yx == 0)
            {
                // Example: typing 41 in a code cell makes Moji_Char_Henkan put "A" in the cell
                // below, while text that is not valid hex leaves that cell empty.
                Text_Box_Item_1[ix + MAX_RETSU].Text = Moji_Char_Henkan(key_dt);
                Text_Box_Item_1[ix].Text = Text_Box_Item_1[ix].Text.ToUpper();

                // Focus advances only once two digits are in. At the last cell of a row, where ix
                // + 1 is a multiple of MAX_RETSU, focus stays put, and the empty catch swallows
                // any failure from indexing or focusing.
                if (Text_Box_Item_1[ix].Text.Length == 2)
                {
                    try
                    {
                        next_ix = ix + 1;
                        if (next_ix % MAX_RETSU == 0)
                        {
                            next_ix = next_ix + MAX_RETSU;
                        }
                        else
                        {
                            Text_Box_Item_1[next_ix].Focus();
                        }
                    }
                    catch { }
                }
            }
            else
            {
                // Char_Moji_Henkan returns the code in lowercase hex, and the next line uppercases
                // it. Example: typing A puts "41" above, and typing z puts "7A".
                Text_Box_Item_1[ix - MAX_RETSU].Text = Char_Moji_Henkan(key_dt);
                Text_Box_Item_1[ix - MAX_RETSU].Text = Text_Box_Item_1[ix - MAX_RETSU].Text.ToUpper();

                // A typed comma is cleared from the character cell after its code 2C has been
                // stored above, in line with Moji_Char_Henkan showing 0x2C as a blank.
                if (key_dt == ",")
                {
                    Text_Box_Item_1[ix].Text = "";
                }


                try
                {
                    // A character cell holds one key, so focus moves to ix + 1 after every key
                    // unless ix + 1 is a multiple of 48.
                    next_ix = ix + 1;
                    if (next_ix % 48 == 0)
                    {
                        next_ix = next_ix + MAX_RETSU;
                    }
                    else
                    {
                        Text_Box_Item_1[next_ix].Focus();
                    }
                }
                catch { }
            }
            // Every key release in this grid, in either row kind, restores button2's look through
            // all_tx_button_ini.
            all_tx_button_ini();
        }

        /// <summary>
        /// Shared by the KeyUp handlers of both grids, so any edit in either grid sets button2 back
        /// to this orange caption.
        /// </summary>
        private void all_tx_button_ini()
        {
            button2.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            button2.Text = "設定書込み";
            button2.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Writes the character form of key_dt into left-grid cell ix2 and stores the same text in
        /// moji_hairetsu_buf_1 at page ix1, cell ix2, so the screen and the buffer agree.
        /// </summary>
        private void Text_Box_Item_1_KeyUp_sub(int ix1, int ix2, string key_dt)
        {
            Text_Box_Item_1[ix2].Text = Moji_Char_Henkan(key_dt);
            moji_hairetsu_buf_1[ix1, ix2] = Text_Box_Item_1[ix2].Text;
        }

        /// <summary>
        /// Like Text_Box_Item_1_KeyUp_sub, but it only fills the buffer entry and leaves the
        /// visible cell unchanged.
        /// </summary>
        private void Text_Box_Item_1_KeyUp_sub_sp(int ix1, int ix2, string key_dt)
        {
            moji_hairetsu_buf_1[ix1, ix2] = Moji_Char_Henkan(key_dt);
        }
        #endregion

        #region 初期化処理

        /// <summary>
        /// Applies the same clearing rules as Text_Box_Item_1_KeyDown to the right grid.
        /// </summary>
        private void Text_Box_Item_2_KeyDown(object sender, KeyEventArgs e)
        {
            int yx;
            if ((e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down) || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
            {
                return;
            }
            int ix = System.Convert.ToInt16(((TextBox)sender).Name);
            yx = (ix / MAX_RETSU) % 2;
            if (yx == 0)
            {
                if (Text_Box_Item_2[ix].Text.Length == 2)
                {
                    Text_Box_Item_2[ix].Text = "";
                }
            }
            else
            {
                Text_Box_Item_2[ix].Text = "";
            }
        }

        /// <summary>
        /// Mirrors Text_Box_Item_1_KeyUp for the right grid, except that a typed comma is not
        /// cleared from the character cell.
        /// </summary>
        private void Text_Box_Item_2_KeyUp(object sender, KeyEventArgs e)
        {
            int yx, next_ix;
            int ix = System.Convert.ToInt16(((TextBox)sender).Name);
            key_dt = ((TextBox)sender).Text;

            yx = (ix / MAX_RETSU) % 2;
            if (yx == 0)
            {
                Text_Box_Item_2[ix + MAX_RETSU].Text = Moji_Char_Henkan(key_dt);
                Text_Box_Item_2[ix].Text = Text_Box_Item_2[ix].Text.ToUpper();

                if (Text_Box_Item_2[ix].Text.Length == 2)
                {
                    try
                    {
                        next_ix = ix + 1;
                        if (next_ix % MAX_RETSU == 0)
                        {
                            next_ix = next_ix + MAX_RETSU;
                        }
                        else
                        {
                            Text_Box_Item_2[next_ix].Focus();
                        }
                    }
                    catch { }
                }
            }
            else
            {
                Text_Box_Item_2[ix - MAX_RETSU].Text = Char_Moji_Henkan(key_dt);
                Text_Box_Item_2[ix - MAX_RETSU].Text = Text_Box_Item_2[ix - MAX_RETSU].Text.ToUpper();

                try
                {
                    next_ix = ix + 1;
                    if (next_ix % 48 == 0)
                    {
                        next_ix = next_ix + MAX_RETSU;
                    }
                    else
                    {
                        Text_Box_Item_2[next_ix].Focus();
                    }
                }
                catch { }
            }
            all_tx_button_ini();
        }

        /// <summary>
        /// A right-click stores the caption's index, taken from its Name, in Rx_pojishon_Name. It
        /// passes that caption's Top to moji_kodo_RX_DSP and then sets moji_kodo_RX_TX_DSP_flg to
        /// RX. Any other button hides groupBox3.
        /// </summary>
        private void Label_Item_4_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Rx_pojishon_Name = ((Label)sender).Name;
                moji_kodo_RX_DSP(Label_Item_4[System.Convert.ToInt16(Rx_pojishon_Name)].Top);
                moji_kodo_RX_TX_DSP_flg = "RX";
            }
            else
            {
                groupBox3.Visible = false;
            }
        }

        /// <summary>
        /// The TX counterpart for the right-grid captions: it stores Tx_pojishon_Name, calls
        /// moji_kodo_TX_DSP and sets the flag to TX.
        /// </summary>
        private void Label_Item_5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Tx_pojishon_Name = ((Label)sender).Name;
                moji_kodo_TX_DSP(Label_Item_5[System.Convert.ToInt16(Tx_pojishon_Name)].Top);
                moji_kodo_RX_TX_DSP_flg = "TX";
            }
            else
            {
                groupBox3.Visible = false;
            }
        }


        /// <summary>
        /// Switches the tab control to owner drawing with fixed 110 x 30 tabs. From then on the
        /// control raises DrawItem for every tab, and TabControl1_DrawItem has to paint each one.
        /// </summary>
        private void tabControl_ini()
        {
            this.tabControl1.Width = 553;
            this.tabControl1.Top = 25;
            this.tabControl1.Left = 16;
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.ItemSize = new System.Drawing.Size(110, 30); // fixed size for all the tabs
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            //Add or Subscribe event handler method
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
        }

        //DrawItem event
        private void TabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // e.Index picks the tab being painted, and that page's Text becomes the caption.
            TabControl c = (TabControl)sender;
            string _Title = c.TabPages[e.Index].Text;
            Brush _TextBrush;
            Brush _BackBrush;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // Set the text color to Black for selected tab
                _TextBrush = Brushes.Black;

                // Change the Background Color
                _BackBrush = Brushes.White;

            }
            else
            {
                //Set the text color to White for non selected tabs
                _TextBrush = Brushes.White;

                //Change the background color
                _BackBrush = Brushes.Gray;
            }

            StringFormat _sf = new StringFormat();
            _sf.Alignment = StringAlignment.Center;
            _sf.LineAlignment = StringAlignment.Center;

            // The tab's bounds are filled first, so the text drawn next sits on the chosen
            // background.
            e.Graphics.FillRectangle(_BackBrush, e.Bounds);
            e.Graphics.DrawString(_Title, e.Font, _TextBrush, e.Bounds, _sf);
            // The StringFormat is created on each draw and disposed here, while the stock Brushes
            // are shared objects and are left undisposed.
            _sf.Dispose();

        }

        //Selecting event is called whenever a page is about to change
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Fires before the page changes, so peji_ix still names the page being left.
            groupBox3.Visible = false;
            if (e.TabPageIndex != 3)
            {
                // Saves both grids into the buffers for the page being left. When tab 3 is the
                // target, the grids are neither saved here nor reloaded below.
                Text_Box_Item_buf_set(peji_ix);
            }
            // For tabs 0 to 2 this call sets peji_ix to the new index, so the save must come
            // before it and the load after it. Example: going from tab 0 to tab 2 saves into page
            // 0 and then loads page 2.
            KOBAN_label_No_set(e.TabPageIndex);
            if (e.TabPageIndex != 3)
            {
                // Refills the grids from the buffers for peji_ix. For tab 4, peji_ix is unchanged,
                // so the page just saved is loaded back.
                Item_buf_Text_Box_set(peji_ix);
                KOBAN_label_1_10_set(rx_ix_no);
            }
            // Records the new tab index in TabPageIndex_flg.
            TabPageIndex_flg = e.TabPageIndex;

        }

        /// <summary>
        /// Unlike serialPort_close_2, this method closes serialPort1 to serialPort3 before
        /// adjusting button10 and button17.
        /// </summary>
        private void serialPort_close_1()
        {
            serialPort1.Close();
            serialPort2.Close();
            serialPort3.Close();
            button10.Visible = false;
            button17.Enabled = true;
        }
        /// <summary>
        /// Changes buttons only: button10 is shown and button11 disabled, and no port is closed.
        /// KOBAN_label_No_set calls it when tab 4 is entered.
        /// </summary>
        private void serialPort_close_2()
        {
            button10.Visible = true;
            button11.Enabled = false;
        }

        /// <summary>
        /// Applies the panel visibility and the 1-to-30 numbering for tab dt. The first switch
        /// handles tabs 0 to 4 and the second handles tabs 0 to 5; any other value changes nothing
        /// in either switch.
        /// </summary>
        private void KOBAN_label_No_set(int dt)
        {
            // The header colour follows the send side: blue if SOSHINGAWA_1 is blue, otherwise
            // green if SOSHINGAWA_2 is green, otherwise fuchsia. SOSHINGAWA_1 is checked first, so
            // it wins when both match.
            System.Drawing.Color SOSHIN_COLOR;
            if (SOSHINGAWA_1.BackColor == System.Drawing.Color.Blue) { SOSHIN_COLOR = System.Drawing.Color.Blue; }
            else if (SOSHINGAWA_2.BackColor == System.Drawing.Color.Green) { SOSHIN_COLOR = System.Drawing.Color.Green; }
            else { SOSHIN_COLOR = System.Drawing.Color.Fuchsia; }

            int lx1, lx2;

            switch (dt)
            {
                case 0:
                case 1:
                case 2:
                    for (lx1 = 0; lx1 < Label_Item_1.Length; lx1++)
                    {
                        Label_Item_1[lx1].BackColor = System.Drawing.Color.Cyan;
                    }
                    for (lx2 = 0; lx2 < Label_Item_2.Length; lx2++)
                    {
                        Label_Item_2[lx2].BackColor = SOSHIN_COLOR;
                    }
                    // Only tabs 0 to 2 update peji_ix, which later selects the buffer rows to save
                    // and load.
                    peji_ix = dt;
                    SOSHINGAWA_1.Visible = true;
                    SOSHINGAWA_2.Visible = true;
                    ACK_GAWA.Visible = true;
                    groupBox1.Visible = false;
                    groupBox7.Visible = false;
                    label11.Visible = false;
                    button10.Visible = false;
                    break;
                // Tab 3 hides the three send-side buttons and shows groupBox1 in place of the
                // grids.
                case 3:
                    SOSHINGAWA_1.Visible = false;
                    SOSHINGAWA_2.Visible = false;
                    ACK_GAWA.Visible = false;
                    groupBox1.Visible = true;
                    groupBox7.Visible = false;
                    label11.Visible = false;
                    button10.Visible = false;
                    break;
                // Tab 4 shows groupBox7, moves label11 into view, selects receive buffer 0 and
                // runs serialPort_close_2.
                case 4:     // 受信データ
                    SOSHINGAWA_1.Visible = false;
                    SOSHINGAWA_2.Visible = false;
                    ACK_GAWA.Visible = false;
                    groupBox1.Visible = false;
                    groupBox7.Visible = true;
                    button4.Enabled = true;
                    label11.Left = 570;
                    label11.Visible = true;
                    label11.Width = 1000;
                    Jushin_sel_radioButton_01_30_sub(0);
                    serialPort_close_2();
                    break;
            }
            // Each group of ten numbers serves a pair of tabs: tabs 0 and 3 get 1 to 10, tabs 1
            // and 4 get 11 to 20, and tabs 2 and 5 get 21 to 30.
            switch (dt)
            {
                case 0:
                case 3:
                    KOBAN_label_1.Text = "1";
                    KOBAN_label_2.Text = "2";
                    KOBAN_label_3.Text = "3";
                    KOBAN_label_4.Text = "4";
                    KOBAN_label_5.Text = "5";
                    KOBAN_label_6.Text = "6";
                    KOBAN_label_7.Text = "7";
                    KOBAN_label_8.Text = "8";
                    KOBAN_label_9.Text = "9";
                    KOBAN_label_10.Text = "10";
                    break;
                case 1:
                case 4:
                    KOBAN_label_1.Text = "11";
                    KOBAN_label_2.Text = "12";
                    KOBAN_label_3.Text = "13";
                    KOBAN_label_4.Text = "14";
                    KOBAN_label_5.Text = "15";
                    KOBAN_label_6.Text = "16";
                    KOBAN_label_7.Text = "17";
                    KOBAN_label_8.Text = "18";
                    KOBAN_label_9.Text = "19";
                    KOBAN_label_10.Text = "20";
                    break;
                case 2:
                case 5:
                    KOBAN_label_1.Text = "21";
                    KOBAN_label_2.Text = "22";
                    KOBAN_label_3.Text = "23";
                    KOBAN_label_4.Text = "24";
                    KOBAN_label_5.Text = "25";
                    KOBAN_label_6.Text = "26";
                    KOBAN_label_7.Text = "27";
                    KOBAN_label_8.Text = "28";
                    KOBAN_label_9.Text = "29";
                    KOBAN_label_10.Text = "30";
                    break;
            }
        }

        /// <summary>
        /// Turns a hex code string into what a character cell shows. Dt is parsed in base 16 and
        /// cast to a char, and control and separator codes get named tokens. Example: "41" gives
        /// "A", "0D" gives "CR" and "2C" gives a blank.
        /// </summary>
        private string Moji_Char_Henkan(string Dt)
        {
            if (Dt != "")
            {
                try
                {
                    // Convert.ToInt32 with base 16 throws on text that is not hex, and the catch
                    // turns that into an empty string. An empty Dt never reaches the parse.
                    int ix = System.Convert.ToInt32(Dt, 16);
                    char moji_cd = (char)ix;
                    // Space, CR, STX, ETX and LF become two-letter tokens, longer than a character
                    // cell's MaxLength. MaxLength limits typing only, so setting Text from code
                    // still shows the full token.
                    if (moji_cd == 0x20) { return ("SP"); }
                    else if (moji_cd == 0x0d)  { return ("CR"); }
                    else if (moji_cd == 0x02)  { return ("SX"); }
                    else if (moji_cd == 0x03)  { return ("EX"); }
                    else if (moji_cd == 0x0a)   { return ("LF"); }
                    else if (moji_cd == 0x2c) { return (" "); }
                    else if (moji_cd >= 0x80)   { return (" "); }
                    else
                    {
                        // Comma and every code of 0x80 or more have already returned a blank
                        // above. Every other code, including other control codes below 0x20, comes
                        // back as its own single character.
                        return (System.Convert.ToString(moji_cd));
                    }
                }
                catch
                {
                    return ("");
                }
            }
            else
            {
                return ("");
            }
        }

        /// <summary>
        /// The reverse of Moji_Char_Henkan: the single character in Dt becomes its hex code in
        /// lowercase with no leading zero. Example: "A" gives "41", and callers uppercase the
        /// result.
        /// </summary>
        private string Char_Moji_Henkan(string Dt)
        {
            try
            {
                // Convert.ToChar throws unless Dt is exactly one character long, so empty or
                // multi-character text returns an empty string.
                char moji_cd = System.Convert.ToChar(Dt);
                // A char above 0x7FFF overflows Int16 and also ends in the catch.
                int ix = System.Convert.ToInt16(moji_cd);
                return (System.Convert.ToString(ix, 16));
            }
            catch
            {
                return ("");
            }
        }
        /// <summary>
        /// Copies the visible grids into the page buffers: the left grid goes into
        /// moji_hairetsu_buf_1 row ix, and the right grid goes into moji_hairetsu_buf_2 at a row
        /// offset chosen by the send side.
        /// </summary>
        private void Text_Box_Item_buf_set(int ix)
        {
            int lx1;
            for (lx1 = 0; lx1 < Text_Box_Item_1.Length; lx1++)
            {
                moji_hairetsu_buf_1[ix, lx1] = Text_Box_Item_1[lx1].Text;
            }
            // The side offset is 0 when SOSHINGAWA_1 is blue, 3 when SOSHINGAWA_2 is green, and 6
            // otherwise, so moji_hairetsu_buf_2 keeps three pages for each of three sides.
            // Example: page 2 with side 2 green is stored in row 5.
            if (SOSHINGAWA_1.BackColor == System.Drawing.Color.Blue)
            {
                for (lx1 = 0; lx1 < Text_Box_Item_2.Length; lx1++)
                {
                    moji_hairetsu_buf_2[ix, lx1] = Text_Box_Item_2[lx1].Text;
                }
            }
            else if (SOSHINGAWA_2.BackColor == System.Drawing.Color.Green)
            {
                for (lx1 = 0; lx1 < Text_Box_Item_2.Length; lx1++)
                {
                    moji_hairetsu_buf_2[ix + 3, lx1] = Text_Box_Item_2[lx1].Text;
                }
            }
            else
            {
                for (lx1 = 0; lx1 < Text_Box_Item_2.Length; lx1++)
                {
                    moji_hairetsu_buf_2[ix + 6, lx1] = Text_Box_Item_2[lx1].Text;
                }
            }
        }

        /// <summary>
        /// Copies the right grid into moji_hairetsu_buf_2 row ix exactly as given, with no side
        /// offset added, so the caller must pass a row that already includes the offset.
        /// </summary>
        private void Text_Box_Item_buf_set_cng(int ix)
        {
            int lx1;
            {
                for (lx1 = 0; lx1 < Text_Box_Item_2.Length; lx1++)
                {
                    moji_hairetsu_buf_2[ix, lx1] = Text_Box_Item_2[lx1].Text;
                }
            }
        }
        #endregion
    }
}
