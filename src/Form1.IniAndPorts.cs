/*
 * Loads and saves the form's settings in inidata.ini under the working directory, and opens the
 * one serialPort1 either with fixed settings or with settings taken from text boxes. ini_file_read
 * must run first, because it sets setDirectory, which every later read and write of the file uses.
 * It also fills the conversion arrays moji_hairetsu_buf_1 and _2 that the text boxes show and
 * edit, and Form1_FormClosing writes them back through setteihozon under the same section names.
 * timer1_Tick drives the periodic work: it drains receive rings 2 and 3 into list-box lines and
 * watches that the port still exists, reopening it when it comes back. Received data in
 * Rx_Data_Dat_1 can rewrite the line-setting text boxes through the Rs232c_*_set methods.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace シリアル変換_分配制御ユニット_サンプル
{
    public partial class Form1 : Form
    {
        // テキストBOXにバッファーの内容を表示

        // Text_Box_Item_1  元データ　3項目(指定時間内の文字数、改行記号、その他警報記号
        // Text_Box_Item_2  指定転文字列


        private void Item_buf_Text_Box_set(int ix)
        {

            // Copies row ix of the source array into Text_Box_Item_1 and one row of the conversion
            // array into Text_Box_Item_2. The conversion array holds three blocks of three rows,
            // and the highlighted send button picks the block: blue SOSHINGAWA_1 gives row ix,
            // green SOSHINGAWA_2 gives ix + 3, anything else ix + 6. With ix = 1 and SOSHINGAWA_2
            // green, row 4 is shown. Rows 0 to 2 of the source array are the ones ini_file_read
            // fills.
            int ct_1;

            // The boxes are filled column by column, so the array needs at least as many columns
            // as there are boxes.
            for (ct_1 = 0; ct_1 < Text_Box_Item_1.Length; ct_1++)
            {
                // 元の文字列
                Text_Box_Item_1[ct_1].Text = moji_hairetsu_buf_1[ix, ct_1];
            }

            if (SOSHINGAWA_1.BackColor == Color.Blue)
            {

                for (ct_1 = 0; ct_1 < Text_Box_Item_2.Length; ct_1++)
                {
                    Text_Box_Item_2[ct_1].Text = moji_hairetsu_buf_2[ix, ct_1];
                }

            }
            else if (SOSHINGAWA_2.BackColor == Color.Green)
            {
                for (ct_1 = 0; ct_1 < Text_Box_Item_2.Length; ct_1++)
                {
                    Text_Box_Item_2[ct_1].Text = moji_hairetsu_buf_2[(ix + 3), ct_1];
                }

            }
            else
            {
                for (ct_1 = 0; ct_1 < Text_Box_Item_2.Length; ct_1++)
                {
                    Text_Box_Item_2[ct_1].Text = moji_hairetsu_buf_2[(ix + 6), ct_1];
                }
            }
        }

        private void Item_buf_Text_Box_set_cng(int ix)
        {

            // Shows row ix of the conversion array with no block offset added; callers add the
            // offset themselves, as SOSHINGAWA_2_Click passes peji_ix + 3.
            int ct_1;


            for (ct_1 = 0; ct_1 < Text_Box_Item_2.Length; ct_1++)
            {
                Text_Box_Item_2[ct_1].Text = moji_hairetsu_buf_2[ix, ct_1];
            }

        }



        private void com_port_chk_1()
        {
            // Rebuilds the list from the ports the system reports now. The first listed port
            // becomes the selection only when the box text is empty, so a name already chosen or
            // read from the file is kept even if that port is no longer listed.
            comboBox1.Items.Clear();
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in portNames)
            {
                try
                {
                    comboBox1.Items.Add(port);
                    if (comboBox1.Text == "")
                    {
                        comboBox1.Text = port;
                    }
                }
                catch
                {

                }
            }
        }
        private void com_port_chk_2()
        {
            // Works like com_port_chk_1, but for comboBox2, whose name FG_QTEN_port_open_com2 uses
            // on a first open (dt = 0).
            comboBox2.Items.Clear();
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in portNames)
            {
                try
                {
                    comboBox2.Items.Add(port);
                    if (comboBox2.Text == "")
                    {
                        comboBox2.Text = port;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Every value is looked up with "default" as the fallback, and that string is taken to
        /// mean the key is absent, so a control keeps its current text when the file lacks the key.
        /// A stored value that is literally "default" is treated the same way. ini_dt is reused for
        /// each lookup and holds at most 1024 characters including the terminator, so a longer
        /// value comes back cut short.
        /// </summary>
        public void ini_file_read()
        {
            int ct_1, g_1, ix_1;
            int h_1, y_1;
            string key;
            string key2;
            string key3;

            string[] Item_buf;
            System.Text.StringBuilder ini_dt = new System.Text.StringBuilder(1024);

            // i.niディレクトリの特定
            setDirectory = System.Environment.CurrentDirectory;

            // i.niよりCOMポートの設定値を読込
            IniFileHandler.GetPrivateProfileString("通信ポート設定_com1", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            // Port names restored here are the ones saved after a successful open; they only
            // preset the combo box text and open nothing.
            if (Convert.ToString(ini_dt) != "default")
            {
                comboBox1.Text = Convert.ToString(ini_dt);
            }

            IniFileHandler.GetPrivateProfileString("受信ポート設定_com_1", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                comboBox2.Text = Convert.ToString(ini_dt);
            }
            // Sections pair with controls exactly as setteihozon writes them: section _1 goes to
            // the _1 boxes, _2 to the _0 boxes and _3 to the _2 boxes.
            IniFileHandler.GetPrivateProfileString("BORETO_DAT_1", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                BORETO_DAT_1.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("PARITEI_DAT_1", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                PARITEI_DAT_1.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("SUTOPPUBITTO_DAT_1", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                SUTOPPUBITTO_DAT_1.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("DETACHO_DAT_1", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                DETACHO_DAT_1.Text = Convert.ToString(ini_dt);
            }


            IniFileHandler.GetPrivateProfileString("BORETO_DAT_2", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                BORETO_DAT_0.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("PARITEI_DAT_2", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                PARITEI_DAT_0.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("SUTOPPUBITTO_DAT_2", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                SUTOPPUBITTO_DAT_0.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("DETACHO_DAT_2", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                DETACHO_DAT_0.Text = Convert.ToString(ini_dt);
            }

            // ポート4(TX1)設定値取り込み
            IniFileHandler.GetPrivateProfileString("BORETO_DAT_3", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                BORETO_DAT_2.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("PARITEI_DAT_3", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                PARITEI_DAT_2.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("SUTOPPUBITTO_DAT_3", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                SUTOPPUBITTO_DAT_2.Text = Convert.ToString(ini_dt);
            }
            IniFileHandler.GetPrivateProfileString("DETACHO_DAT_3", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                DETACHO_DAT_2.Text = Convert.ToString(ini_dt);
            }

            // 受信ガードタイマーの取り込み
            IniFileHandler.GetPrivateProfileString("受信ガードタイマー", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            if (Convert.ToString(ini_dt) != "default")
            {
                // stringをshortに変換して、int型にキャスト
                h_1 = Convert.ToInt16(Convert.ToString(ini_dt));
                try
                {
                    numericUpDown1.Value = RX_GD_TM_KOTEI;
                }
                catch
                {
                    numericUpDown1.Value = RX_GD_TM_KOTEI;
                }
            }
            else
            {
                numericUpDown1.Value = RX_GD_TM_KOTEI;
            }
            // ACK遅延タイマーの取り込み
            IniFileHandler.GetPrivateProfileString("ACK遅延タイマー", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            // The text is parsed ahead of the try, so only the assignment is guarded. A number
            // outside the control's Minimum to Maximum range makes NumericUpDown throw and is
            // replaced by 100, the same value used when the key is missing.
            if (Convert.ToString(ini_dt) != "default")
            {
                // stringをshortに変換して、int型にキャスト
                h_1 = Convert.ToInt16(Convert.ToString(ini_dt));
                try
                {
                    numericUpDown2.Value = h_1;
                }
                catch
                {
                    numericUpDown2.Value = 100;
                }
            }
            else
            {
                numericUpDown2.Value = 100;
            }
            // 連続受信ガードタイマーの取り込み
            IniFileHandler.GetPrivateProfileString("連続受信ガードタイマー", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
            // Uses the same scheme as the ACK delay: an out-of-range or missing value becomes 100.
            if (Convert.ToString(ini_dt) != "default")
            {
                // stringをshortに変換して、int型にキャスト
                h_1 = Convert.ToInt16(Convert.ToString(ini_dt));
                try
                {
                    numericUpDown3.Value = h_1;
                }
                catch
                {
                    numericUpDown3.Value = 100;
                }
            }
            else
            {
                numericUpDown3.Value = 100;
            }

            // 変換用文字列の読込
            // A row missing from the file starts as empty cells (""), as setteihozon writes them,
            // and not as null, which the senders would turn into 24 bytes of 0x00.
            for (g_1 = 0; g_1 < 9; g_1++)
            {
                for (ct_1 = 0; ct_1 < 480; ct_1++)
                {
                    // moji_hairetsu_buf_1 is cleared only for the three receive rows g_1 = 0 to 2,
                    // while all nine send rows of moji_hairetsu_buf_2 are cleared.
                    if (g_1 < 3)
                    {
                        moji_hairetsu_buf_1[g_1, ct_1] = "";
                    }
                    moji_hairetsu_buf_2[g_1, ct_1] = "";
                }
            }
            // One try covers both tables and the end-data settings, so the first failure skips
            // everything after it. For example, a page with fewer than MAX_RETSU comma fields
            // makes Item_buf[y_1] throw, which leaves the remaining rows empty, the end-data
            // controls unchanged and label_box_inh uncalled.
            try
            {
                // 受信
                for (g_1 = 0; g_1 < 3; g_1++)
                {
                    // Receive table g_1 is stored as 20 sections: the table name, an underscore
                    // and the page number ct_1 + 1 in the form cright gives it. Page ct_1 fills
                    // columns ct_1 * MAX_RETSU to ct_1 * MAX_RETSU + MAX_RETSU - 1, so the 20
                    // pages need 20 * MAX_RETSU of the 480 cleared columns. The third page of
                    // table 2 (g_1 = 1, ct_1 = 2) lands in row 1 from column 2 * MAX_RETSU.
                    key = "RX_HENKAN_NO_" + Convert.ToString(g_1 + 1);
                    for (ct_1 = 0; ct_1 < 20; ct_1++)
                    {
                        ix_1 = ct_1 * MAX_RETSU;
                        key2 = "00" + Convert.ToString(ct_1 + 1);
                        key2 = cright(key2, 2);
                        key3 = key + "_" + key2;
                        IniFileHandler.GetPrivateProfileString(key3, "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
                        if (Convert.ToString(ini_dt) != "default")
                        {
                            // setteihozon ends each cell with a comma, so a saved page splits into
                            // MAX_RETSU cells plus one empty trailing part, which this loop leaves
                            // unread.
                            Item_buf = Convert.ToString(ini_dt).Split(',');
                            y_1 = 0;
                            while (y_1 < MAX_RETSU)
                            {
                                moji_hairetsu_buf_1[g_1, (y_1 + ix_1)] = Item_buf[y_1];
                                y_1++;
                            }
                        }
                    }
                }
                // 送信
                for (g_1 = 0; g_1 < 9; g_1++)
                {
                    // The send tables use the same page layout as the receive ones, nine of them
                    // (TX_HENKAN_NO_1 to _9), matching the three blocks of three rows that
                    // Item_buf_Text_Box_set chooses between.
                    key = "TX_HENKAN_NO_" + Convert.ToString(g_1 + 1);
                    for (ct_1 = 0; ct_1 < 20; ct_1++)
                    {
                        ix_1 = ct_1 * MAX_RETSU;
                        key2 = "00" + Convert.ToString(ct_1 + 1);
                        key2 = cright(key2, 2);
                        key3 = key + "_" + key2;
                        IniFileHandler.GetPrivateProfileString(key3, "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
                        if (Convert.ToString(ini_dt) != "default")
                        {
                            Item_buf = Convert.ToString(ini_dt).Split(',');
                            y_1 = 0;
                            while (y_1 < MAX_RETSU)
                            {
                                moji_hairetsu_buf_2[g_1, (y_1 + ix_1)] = Item_buf[y_1];
                                y_1++;
                            }
                        }
                    }
                }
                // 受信終了文字設定の読込
                IniFileHandler.GetPrivateProfileString("受信終了データ有効", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
                if (Convert.ToString(ini_dt) != "default")
                {
                    // Only the exact text "True", which is what setteihozon writes for a checked
                    // box through Convert.ToString, turns the option on; any other text, or no
                    // key, turns it off.
                    if (Convert.ToString(ini_dt) == "True")
                    {
                        this.checkBox1.Checked = true;
                    }
                    else
                    {
                        this.checkBox1.Checked = false;
                    }
                }
                else
                {
                    this.checkBox1.Checked = false;
                }
                // 終了データ設定の読込(checkBox1がTrueの場合のみ)
                if (this.checkBox1.Checked == true)
                {
                    // The end code and its name are read only when the option is on. When it is
                    // off, the controls keep whatever text they already had; when a key is
                    // missing, they fall back to 0A and LF.
                    IniFileHandler.GetPrivateProfileString("終了データ(コード)", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
                    if (Convert.ToString(ini_dt) != "default")
                    {
                        this.End_code.Text = Convert.ToString(ini_dt);
                    }
                    else
                    {
                        this.End_code.Text = "0A";
                    }
                    IniFileHandler.GetPrivateProfileString("終了データ(文字)", "TXT", "default", ini_dt, (uint)ini_dt.Capacity, setDirectory + "\\inidata.ini");
                    if (Convert.ToString(ini_dt) != "default")
                    {
                        this.End_miji.Text = Convert.ToString(ini_dt);
                    }
                    else
                    {
                        this.End_miji.Text = "LF";
                    }
                }
                // 使用不使用によりテキストボックスの活性化
                label_box_inh(this.checkBox1.Checked);
            }
            catch
            {
                // The error box appears once for the whole block, and the table display below runs
                // either way.
                MessageBox.Show("読出しに失敗しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Shows row 0 of both tables, taking whichever send block the current button colours
            // select.
            Item_buf_Text_Box_set(0);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Text_Box_Item_buf_set(peji_ix) runs before setteihozon, so whatever it puts into the
            // arrays is included in the save. The port is closed only after the file has been
            // written.
            Text_Box_Item_buf_set(peji_ix);
            setteihozon();

            // シリアルポートを閉じる
            this.serialPort1.Close();
        }

        /// <summary>
        /// Writes back every value ini_file_read reads except the two port names, which the open
        /// methods save only after a successful open. The timers are written as Convert.ToString of
        /// the decimal Value. Any change to a section name or to its pairing with a control has to
        /// be made here and in ini_file_read alike.
        /// </summary>
        private void setteihozon()
        {
            // GD_numのデータをinidataに保存
            IniFileHandler.WritePrivateProfileString("BORETO_DAT_1", "TXT", BORETO_DAT_1.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("PARITEI_DAT_1", "TXT", PARITEI_DAT_1.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("SUTOPPUBITTO_DAT_1", "TXT", SUTOPPUBITTO_DAT_1.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("DETACHO_DAT_1", "TXT", DETACHO_DAT_1.Text, setDirectory + "\\inidata.ini");

            IniFileHandler.WritePrivateProfileString("BORETO_DAT_2", "TXT", BORETO_DAT_0.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("PARITEI_DAT_2", "TXT", PARITEI_DAT_0.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("SUTOPPUBITTO_DAT_2", "TXT", SUTOPPUBITTO_DAT_0.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("DETACHO_DAT_2", "TXT", DETACHO_DAT_0.Text, setDirectory + "\\inidata.ini");

            IniFileHandler.WritePrivateProfileString("BORETO_DAT_3", "TXT", BORETO_DAT_2.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("PARITEI_DAT_3", "TXT", PARITEI_DAT_2.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("SUTOPPUBITTO_DAT_3", "TXT", SUTOPPUBITTO_DAT_2.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("DETACHO_DAT_3", "TXT", DETACHO_DAT_2.Text, setDirectory + "\\inidata.ini");

            IniFileHandler.WritePrivateProfileString("受信ガードタイマー", "TXT", Convert.ToString(numericUpDown1.Value), setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("ACK遅延タイマー", "TXT", Convert.ToString(numericUpDown2.Value), setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("連続受信ガードタイマー", "TXT", Convert.ToString(numericUpDown3.Value), setDirectory + "\\inidata.ini");

            // 変換文字の項目別保存
            string key;
            int h_2;
            int ct_3 = 0, ix_3, y_3;
            string key2, key3, key4;


            // Each page becomes one value: MAX_RETSU cells from column y_3 * MAX_RETSU, each
            // followed by a comma, so three cells "A", "" and "C" give "A,,C,". Empty cells stay
            // as empty fields, which keeps the positions that ini_file_read splits back out.
            while (ct_3 <= 2)
            {
                key = "";
                key4 = "RX_HENKAN_NO_" + Convert.ToString(ct_3 + 1);
                for (y_3 = 0; y_3 < 20; y_3++)
                {
                    ix_3 = y_3 * MAX_RETSU;
                    // key is cleared for every page; without this, each page's value would also
                    // carry all earlier pages of the table.
                    key = "";
                    for (h_2 = 0; h_2 < MAX_RETSU; h_2++)
                    {
                        key = key + moji_hairetsu_buf_1[ct_3, h_2 + ix_3] + ",";

                    }
                    key2 = "00" + Convert.ToString(y_3 + 1);
                    key2 = cright(key2, 2);
                    key3 = key4 + "_" + key2;
                    IniFileHandler.WritePrivateProfileString(key3, "TXT", key, setDirectory + "\\inidata.ini");
                }
                ct_3++;
            }
            ct_3 = 0;
            // The nine send tables are saved with the same layout under TX_HENKAN_NO_1 to _9.
            while (ct_3 <= 8)
            {
                key = "";
                key4 = "TX_HENKAN_NO_" + Convert.ToString(ct_3 + 1);

                for (y_3 = 0; y_3 < 20; y_3++)
                {
                    ix_3 = y_3 * MAX_RETSU;
                    key = "";
                    for (h_2 = 0; h_2 < MAX_RETSU; h_2++)
                    {
                        key = key + moji_hairetsu_buf_2[ct_3, h_2 + ix_3] + ",";

                    }
                    key2 = "00" + Convert.ToString(y_3 + 1);
                    key2 = cright(key2, 2);
                    key3 = key4 + "_" + key2;
                    IniFileHandler.WritePrivateProfileString(key3, "TXT", key, setDirectory + "\\inidata.ini");
                }
                ct_3++;
            }
            // 受信終了文字の保存
            IniFileHandler.WritePrivateProfileString("終了データ(コード)", "TXT", this.End_code.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("終了データ(文字)", "TXT", this.End_miji.Text, setDirectory + "\\inidata.ini");
            IniFileHandler.WritePrivateProfileString("受信終了データ有効", "TXT", Convert.ToString(checkBox1.Checked), setDirectory + "\\inidata.ini");


        }

        // COMポート1をオープンする(受信ポート1,ポート1送信用)
        private int FG_QTEN_port_open_com1()
        {
            // Uses the same serialPort1 as FG_QTEN_port_open_com2, so opening here closes whatever
            // that method had open. The line settings are fixed at 9600 baud, 8 data bits, no
            // parity and one stop bit, not taken from the setting boxes. The port name is saved
            // only after Open succeeds; any exception, such as an unknown name or a port already
            // in use, returns -1 with no message.
            try
            {
                serialPort1.Close();
                serialPort1.PortName = comboBox1.Text;
                serialPort1.BaudRate = 9600;
                serialPort1.DataBits = 8;
                serialPort1.Parity = Parity.None;
                serialPort1.StopBits = System.IO.Ports.StopBits.One;

                serialPort1.Open();

                // ini.niに保存
                IniFileHandler.WritePrivateProfileString("通信ポート設定_com1", "TXT", comboBox1.Text, setDirectory + "\\inidata.ini");
                return (0);
            }
            catch
            {
                return (-1);
            }
        }

        /// <summary>
        /// dt = 0 takes the port name from comboBox2 and saves it after a successful open; any
        /// other dt reopens under the name serialPort1 already has and leaves the file untouched.
        /// The line settings come from the _1 boxes, which Rs232c_*_set fills for dt = 121. Returns
        /// 0 on success and -1 on any exception, including a baud text that Convert.ToInt32 cannot
        /// parse.
        /// </summary>
        private int FG_QTEN_port_open_com2(int dt)       // dt=0(初期), dt=1(リトライ) 端末への送信ポート
        {
            try
            {
                // The port must be closed before its name or settings change and it is reopened;
                // Close on a port that is not open does nothing.
                serialPort1.Close();
                if (dt == 0)
                {
                    serialPort1.PortName = comboBox2.Text;
                }
                serialPort1.BaudRate = Convert.ToInt32(BORETO_DAT_1.Text);     // '初期速度設定
                // Any parity text other than None or Odd gives Even, any stop text other than 1bit
                // gives two stop bits, and any data text other than 7bit gives 8 bits. These are
                // the exact strings Rs232c_*_set writes.
                if (PARITEI_DAT_1.Text == "None")
                {
                    serialPort1.Parity = Parity.None;
                }
                else if (PARITEI_DAT_1.Text == "Odd")
                {
                    serialPort1.Parity = Parity.Odd;
                }
                else
                {
                    serialPort1.Parity = Parity.Even;
                }
                if (SUTOPPUBITTO_DAT_1.Text == "1bit")
                {
                    serialPort1.StopBits = System.IO.Ports.StopBits.One;
                }
                else
                {
                    serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                }
                if (DETACHO_DAT_1.Text == "7bit")
                {
                    serialPort1.DataBits = 7;
                }
                else
                {
                    serialPort1.DataBits = 8;
                }

                serialPort1.Open();
                // Bytes already buffered on the freshly opened port are dropped, so reading starts
                // with data that arrives after the open.
                serialPort1.DiscardInBuffer();

                // ini.niに保存
                if (dt == 0)
                {
                    IniFileHandler.WritePrivateProfileString("受信ポート設定_com_1", "TXT", comboBox2.Text, setDirectory + "\\inidata.ini");
                }
                return (0);
            }
            catch
            {
                return (-1);
            }
        }



        private void button17_Click(object sender, EventArgs e)
        {
            // A failed open changes nothing and shows no message, so the user can pick another
            // port. On success the port choices and the settings-read button are locked, and the
            // send, ACK and log buttons are enabled.
            if (FG_QTEN_port_open_com1() == 0)
            {
                comboBox1.Enabled = false;
                comboBox2.Enabled = false;
                button17.Enabled = false;           //　ポートオープンボタン不活性化
                button7.Enabled = false;            //　設定読込み

                button1.Enabled = true;             // 送信ボタン活性化
                button2.Enabled = true;             // 送信ボタン活性化
                button11.Enabled = true;            // ACK本送信ボタン活性化
                button9.Enabled = true;             // 受信ログ消去ボタン活性化

                FG_QTEN_port_open_com1_flg = 1;     // ポートオープンスイッチON
                                                    // 内容表示処理

                monitapoto_sub(1);
                // textBox2を選択する
                textBox2.Focus();


            }
        }



        private void SOSHINGAWA_1_Click(object sender, EventArgs e)
        {
            // Saves the text boxes into the send row of the block shown so far (peji_ix +
            // moto_ix), then shows the blue block's row peji_ix and records offset 0 in moto_ix.
            // The save must use the old moto_ix, so it has to come first: with the green block
            // shown on page 1, edits go to row 4, then row 1 appears.
            int ct;
            // Only the other selections stay clickable, so the button of the block already shown
            // can't be pressed again.
            SOSHINGAWA_1.Enabled = false;
            SOSHINGAWA_2.Enabled = true;
            ACK_GAWA.Enabled = true;

            SOSHINGAWA_1.BackColor = Color.Blue;
            SOSHINGAWA_2.BackColor = Color.Gray;
            ACK_GAWA.BackColor = Color.Gray;

            for (ct = 0; ct < Label_Item_2.Length; ct++)
            {
                Label_Item_2[ct].BackColor = Color.Blue;
            }

            Text_Box_Item_buf_set_cng((peji_ix + moto_ix));       // 転送バッファにテキストを取り込む
            Item_buf_Text_Box_set_cng(peji_ix);                   // 転送バッファ開始位置より取り込みテキストを表示
            moto_ix = 0;
            // textBox2を選択する
            textBox2.Focus();
        }
        private void SOSHINGAWA_2_Click(object sender, EventArgs e)
        {
            // Switches to the green block the same way: the boxes are saved at the old offset,
            // then row peji_ix + 3 is shown and moto_ix becomes 3, which the next switch uses to
            // save back into this block.
            int ct;
            SOSHINGAWA_1.Enabled = true;
            SOSHINGAWA_2.Enabled = false;
            ACK_GAWA.Enabled = true;

            SOSHINGAWA_1.BackColor = Color.Gray;
            SOSHINGAWA_2.BackColor = Color.Green;
            ACK_GAWA.BackColor = Color.Gray;

            for (ct = 0; ct < Label_Item_2.Length; ct++)
            {
                Label_Item_2[ct].BackColor = Color.Green;
            }


            Text_Box_Item_buf_set_cng((peji_ix + moto_ix));       // 転送バッファにテキストを取り込む
            Item_buf_Text_Box_set_cng((peji_ix + 3));             // 転送バッファ開始位置より取り込みテキストを表示
            moto_ix = 3;
            // textBox2を選択する
            textBox2.Focus();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping timer1 for the pass and enabling it again at the end restarts its interval,
            // so the next tick comes one full interval after this pass finishes, however long the
            // steps took.
            timer1.Enabled = false;

            Rx_jushin_Main_1();

            Rx_jushin_Ok_temmetsu();

            Settei_Dembun_Soshin_Main();

            // com_kanshi_1 runs before Rx_jushin_Main_2 and Rx_jushin_Main_3 list what rings 2 and
            // 3 hold; each step runs once per tick in this fixed order.
            com_kanshi_1();

            Rx_jushin_Main_2();

            Rx_jushin_Main_3();


            timer1.Enabled = true;

        }
        // 受信処理(リスト表示)
        private void Rx_jushin_Main_2()     //ポート1から受信した信号を送信している判定処理
        {
            // Moves everything between the read index tr_ix_2 and the write index in_ix_2 of
            // rx_buf_2 into Rx_Data_Dat_2; the ring is empty when the two are equal. Each item
            // restarts measurement 4 with JUSHIN_GD_TM, so the check below is made against a
            // measurement last restarted by the newest item.
            while (in_ix_2 != tr_ix_2)
            {
                Rx_Data_Dat_2 = (Rx_Data_Dat_2 + rx_buf_2[tr_ix_2]);
                torikomi_ix_next_2();
                Keisoku_tm_start(4, JUSHIN_GD_TM);

            }

            // Pending data is shown only when Keisoku_tm_chk(4) returns 0, and an empty
            // Rx_Data_Dat_2 shows nothing.
            if ((Keisoku_tm_chk(4) == 0) && (Rx_Data_Dat_2 != ""))
            {

                // 内容を表示
                string s = "";
                // Rx_Data_Dat_2 holds two hex digits per byte. Each pair is parsed in base 16 and
                // added as a character unless it is 0, so "41420042" gives the text "ABB".
                int y = 0;
                while (y < Rx_Data_Dat_2.Length)
                {
                    int value = Convert.ToInt16(cmid(Rx_Data_Dat_2, y + 1, 2), 16);
                    char ch = (char)value;
                    if (ch != 0)
                    {
                        s += ch;
                    }

                    y += 2;
                }
                s += " ";
                // The line then lists every pair in brackets, giving "ABB [41][42][00][42]" for
                // the same data. Each pair plus a comma is also appended to Rx_Data_buf_2, which
                // this method only adds to.
                y = 0;
                while (y < Rx_Data_Dat_2.Length)
                {
                    s = s + "[" + cmid(Rx_Data_Dat_2, y + 1, 2) + "]";
                    Rx_Data_buf_2 = Rx_Data_buf_2 + cmid(Rx_Data_Dat_2, ((y + 1)), 2) + ",";
                    y += 2;
                }

                listBox2.Items.Add(s);
                // Selecting the new last item keeps the newest line in view.
                listBox2.SetSelected(listBox2.Items.Count - 1, true);




                // Clearing the data before Tx1_Ack means the next tick starts collecting afresh
                // instead of showing this data again.
                Rx_Data_Dat_2 = "";

                Tx1_Ack();
            }
            return;
        }



        // 変数リング変換
        // リングidxを+1
        private void torikomi_ix_next_2()
        {
            // The ring has 1000 slots, indices 0 to 999: 998 becomes 999, and 999 becomes 0.
            tr_ix_2 += 1;
            if (tr_ix_2 > 999)
            {                    // 送受信バッファの最大を超えたら
                tr_ix_2 = 0;                        // 送受信バッファの最少に
            }

        }



        // 3ポート
        // 受信処理(リスト表示)

        private void Rx_jushin_Main_3()
        {
            // Works like Rx_jushin_Main_2 for ring 3, using measurement 5, listBox3, Rx_Data_buf_3
            // and Tx2_Ack in place of their ring 2 versions; the same hex-pair rules and examples
            // hold.
            while (in_ix_3 != tr_ix_3)
            {
                Rx_Data_Dat_3 = (Rx_Data_Dat_3 + rx_buf_3[tr_ix_3]);
                torikomi_ix_next_3();
                Keisoku_tm_start(5, JUSHIN_GD_TM);

            }

            if ((Keisoku_tm_chk(5) == 0) && (Rx_Data_Dat_3 != ""))
            {

                // 内容を表示
                string s = "";
                int y = 0;
                while (y < Rx_Data_Dat_3.Length)
                {
                    int value = Convert.ToInt16(cmid(Rx_Data_Dat_3, y + 1, 2), 16);
                    char ch = (char)value;
                    if (ch != 0)
                    {
                        s += ch;
                    }

                    y += 2;
                }
                s += " ";
                y = 0;
                while (y < Rx_Data_Dat_3.Length)
                {
                    s = s + "[" + cmid(Rx_Data_Dat_3, y + 1, 2) + "]";
                    Rx_Data_buf_3 = Rx_Data_buf_3 + cmid(Rx_Data_Dat_3, ((y + 1)), 2) + ",";
                    y += 2;
                }

                listBox3.Items.Add(s);
                listBox3.SetSelected(listBox3.Items.Count - 1, true);




                Rx_Data_Dat_3 = "";

                // Tx2_Ack要注意
                Tx2_Ack();
            }
            return;
        }



        // 変数リング変換
        // リングidxを+1
        private void torikomi_ix_next_3()
        {
            // The ring 3 index wraps like ring 2: after 999 it returns to 0.
            tr_ix_3 += 1;
            if (tr_ix_3 > 999)
            {                    // 送受信バッファの最大を超えたら
                tr_ix_3 = 0;                        // 送受信バッファの最少に
            }

        }




        // COM１漏れ見監視 monitoringpoto：１ /送 2
        private void com_kanshi_1()
        {

            // Each call advances a three-state watch of serialPort1, kept in si_com_kanshi_1, by
            // at most one step. State 0 waits until the port is open. State 1 checks that the name
            // in comboBox1 is still among the system's ports and moves to 2 when it is not. State
            // 2 waits for that name to return, then closes and reopens the port with its existing
            // settings, drops buffered input and goes back to 0.
            int chk_f;
            string[] portNames;
            switch (si_com_kanshi_1)
            {
                case 0:
                    if (serialPort1.IsOpen == true) { si_com_kanshi_1 = 1; }
                    break;


                case 1:
                    portNames = System.IO.Ports.SerialPort.GetPortNames();
                    chk_f = 0;
                    foreach (string port in portNames)
                    {
                        try
                        {
                            if (comboBox1.Text == port)
                            {
                                chk_f = 1;
                            }

                        }
                        catch
                        {

                        }
                    }
                    // A missing name only changes the state; the port object is not touched until
                    // the name is listed again.
                    if (chk_f == 0)
                    {
                        si_com_kanshi_1 = 2;
                    }
                    break;

                case 2:
                    portNames = System.IO.Ports.SerialPort.GetPortNames();
                    chk_f = 0;
                    foreach (string port in portNames)
                    {
                        try
                        {
                            if (comboBox1.Text == port)
                            {
                                chk_f = 1;
                            }

                        }
                        catch
                        {

                        }
                    }
                    if (chk_f == 1)
                    {
                        // If the reopen throws, the state stays 2 and the whole reopen is tried
                        // again on the next tick.
                        try
                        {
                            serialPort1.Close();
                            serialPort1.Open();
                            serialPort1.DiscardInBuffer();
                            si_com_kanshi_1 = 0;
                        }
                        catch
                        {
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Sets one baud-rate box from the two characters that cmid reads at position 11 of
        /// Rx_Data_Dat_1: "00" gives 9600, "01" 14400, "02" 19200, "03" 38400 and any other code
        /// 57600. dt picks the box: 120 the _0 box, 121 the _1 box that FG_QTEN_port_open_com2
        /// uses, 122 the _2 box; any other dt changes nothing. For dt = 121 and "02", BORETO_DAT_1
        /// becomes 19200.
        /// </summary>
        private void Rs232c_bps_set(int dt)
        {
            switch (dt)
            {
                case 120:
                    if (cmid(Rx_Data_Dat_1, 11, 2) == "00") { BORETO_DAT_0.Text = "9600"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "01") { BORETO_DAT_0.Text = "14400"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "02") { BORETO_DAT_0.Text = "19200"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "03") { BORETO_DAT_0.Text = "38400"; }
                    else { BORETO_DAT_0.Text = "57600"; }
                    break;
                case 121:
                    if (cmid(Rx_Data_Dat_1, 11, 2) == "00") { BORETO_DAT_1.Text = "9600"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "01") { BORETO_DAT_1.Text = "14400"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "02") { BORETO_DAT_1.Text = "19200"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "03") { BORETO_DAT_1.Text = "38400"; }
                    else { BORETO_DAT_1.Text = "57600"; }
                    break;
                case 122:
                    if (cmid(Rx_Data_Dat_1, 11, 2) == "00") { BORETO_DAT_2.Text = "9600"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "01") { BORETO_DAT_2.Text = "14400"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "02") { BORETO_DAT_2.Text = "19200"; }
                    else if (cmid(Rx_Data_Dat_1, 11, 2) == "03") { BORETO_DAT_2.Text = "38400"; }
                    else { BORETO_DAT_2.Text = "57600"; }
                    break;
            }
        }
        /// <summary>
        /// Sets parity from position 13, with the box chosen by dt as in Rs232c_bps_set: "00" gives
        /// None, "01" Odd, anything else Even. These are the exact texts FG_QTEN_port_open_com2
        /// compares against.
        /// </summary>
        private void Rs232c_prt_set(int dt)
        {
            switch (dt)
            {
                case 120:
                    if (cmid(Rx_Data_Dat_1, 13, 2) == "00") { PARITEI_DAT_0.Text = "None"; }
                    else if (cmid(Rx_Data_Dat_1, 13, 2) == "01") { PARITEI_DAT_0.Text = "Odd"; }
                    else { PARITEI_DAT_0.Text = "Even"; }
                    break;
                case 121:
                    if (cmid(Rx_Data_Dat_1, 13, 2) == "00") { PARITEI_DAT_1.Text = "None"; }
                    else if (cmid(Rx_Data_Dat_1, 13, 2) == "01") { PARITEI_DAT_1.Text = "Odd"; }
                    else { PARITEI_DAT_1.Text = "Even"; }
                    break;
                case 122:
                    if (cmid(Rx_Data_Dat_1, 13, 2) == "00") { PARITEI_DAT_2.Text = "None"; }
                    else if (cmid(Rx_Data_Dat_1, 13, 2) == "01") { PARITEI_DAT_2.Text = "Odd"; }
                    else { PARITEI_DAT_2.Text = "Even"; }
                    break;
            }
        }
        /// <summary>
        /// Sets stop bits from position 15: "00" gives 1bit and anything else 2bit; dt picks the
        /// box as in Rs232c_bps_set.
        /// </summary>
        private void Rs232c_stop_set(int dt)
        {
            switch (dt)
            {
                case 120:
                    if (cmid(Rx_Data_Dat_1, 15, 2) == "00") { SUTOPPUBITTO_DAT_0.Text = "1bit"; }
                    else { SUTOPPUBITTO_DAT_0.Text = "2bit"; }
                    break;
                case 121:
                    if (cmid(Rx_Data_Dat_1, 15, 2) == "00") { SUTOPPUBITTO_DAT_1.Text = "1bit"; }
                    else { SUTOPPUBITTO_DAT_1.Text = "2bit"; }
                    break;
                case 122:
                    if (cmid(Rx_Data_Dat_1, 15, 2) == "00") { SUTOPPUBITTO_DAT_2.Text = "1bit"; }
                    else { SUTOPPUBITTO_DAT_2.Text = "2bit"; }
                    break;
            }
        }
        /// <summary>
        /// Sets data length from position 17: "00" gives 7bit and anything else 8bit; dt picks the
        /// box as in Rs232c_bps_set. The four setters read successive pairs at positions 11, 13, 15
        /// and 17 of the same Rx_Data_Dat_1.
        /// </summary>
        private void Rs232c_data_len_set(int dt)
        {
            switch (dt)
            {
                case 120:
                    if (cmid(Rx_Data_Dat_1, 17, 2) == "00") { DETACHO_DAT_0.Text = "7bit"; }
                    else { DETACHO_DAT_0.Text = "8bit"; }
                    break;
                case 121:
                    if (cmid(Rx_Data_Dat_1, 17, 2) == "00") { DETACHO_DAT_1.Text = "7bit"; }
                    else { DETACHO_DAT_1.Text = "8bit"; }
                    break;
                case 122:
                    if (cmid(Rx_Data_Dat_1, 17, 2) == "00") { DETACHO_DAT_2.Text = "7bit"; }
                    else { DETACHO_DAT_2.Text = "8bit"; }
                    break;
            }
        }


    }
}
