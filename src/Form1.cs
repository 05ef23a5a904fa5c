/*
 * Holds the state and startup logic of the main window of a settings application for a serial
 * conversion and distribution control unit. The shared state includes layout constants,
 * guard-timer values, receive buffers and indexes for three serial ports, display arrays, a set of
 * measurement timer slots, protocol flags, and the designer-created controls. The constructor
 * builds the controls first. Form1_Load then runs a fixed startup sequence: it builds the edit
 * items, reads the ini file, prepares the tabs, puts the assembly file version in the title,
 * checks two serial ports, resets receiver selection and marks the send button color as initial.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace シリアル変換_分配制御ユニット_サンプル
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Array fields with initializers are allocated before this body runs. The control fields
        /// stay null until InitializeComponent assigns them, so no code touching controls may run
        /// before this call.
        /// </summary>
        public Form1()
        {
            // Creates and lays out the designer controls declared below, including the three
            // SerialPort fields and timer1, which Form1_Load relies on later.
            InitializeComponent();
        }

        //Form
        public const int MAX_BUF = 1000;
        /// <summary>
        /// Layout values are public const ints, so the compiler copies them into every place that
        /// uses them. Code in another assembly keeps the old value until it is rebuilt. No unit is
        /// stated here.
        /// </summary>
        public const int TEXT_TOP = 120;
        public const int TEXT_TOP_END = 1200;
        public const int TEXT_LEFT_1 = 129;
        public const int TEXT_LEFT_2 = 837;
        public const int TEXT_LEFT_3 = 85;
        public const int TEXT_LEFT_4 = 793;
        /// <summary>
        /// TEXT_WIDTH and TEXT_WIDTH_1 are two separate widths, 25 and 39. The name with the suffix
        /// is the wider one.
        /// </summary>
        public const int TEXT_WIDTH = 25;
        public const int TEXT_WIDTH_1 = 39;
        public const int TEXT_HEIGHT = 26;
        /// <summary>
        /// The three TATE_KANKAKU spacing values differ (28, 8, 32), so each layout rule must pick
        /// its own constant rather than share one.
        /// </summary>
        public const int TEXT_TATE_KANKAKU_1 = 28;
        public const int TEXT_TATE_KANKAKU_2 = 8;
        public const int TEXT_TATE_KANKAKU_3 = 32;
        public const int TEXT_YOKO_KANKAKU = 1;

        /// <summary>
        /// Sizes all three measurement arrays, so valid timer indexes are 0 through 5. Raising it
        /// grows every array together.
        /// </summary>
        public const int TM_KEISOKU_MAX = 6; //計測タイマー個数

        /// <summary>
        /// These guard and timeout values are plain ints with no unit stated. Their scale depends
        /// on the timer code that compares against them, so any change must match that code.
        /// </summary>
        public const int JUSHIN_GD_TM = 60; //通信タイムアウト値
        public const int TEMMETSU_TM = 200; //点滅報知受信のタイムアウト値
        /// <summary>
        /// The default guard value, 3000, is smaller than the read guard, 5000, so a read is
        /// allowed to wait longer than the default case.
        /// </summary>
        public const int SETTEI_GD_TM = 3000; //何もパラメータが設定されていないときの標準ガードタイマー
        public const int SETTEI_READ_GD_TM = 5000; //読み出しガードタイマー
        /// <summary>
        /// MAX_RETSU is 24, while tx_dtat_buf below holds 25 bytes (indexes 0 to 24). The two sizes
        /// are not tied together by the code shown.
        /// </summary>
        public const int MAX_RETSU = 24; //送信EEPROMデーター列数
        /// <summary>
        /// RX_GD_TM_KOTEI is a fixed value of 10, with no companion constant or comment in this
        /// code.
        /// </summary>
        public const int RX_GD_TM_KOTEI = 10;


        /// <summary>
        /// Null until something assigns it; any code building a path from it must handle the
        /// unassigned case.
        /// </summary>
        public string setDirectory;

        // 受信に使用するもの
        public byte[] rcvData_1;                                  //シリアル１ポート受信バッファ
        /// <summary>
        /// Port 1 has an extra string, Rx_Data_Dat_1sp, that ports 2 and 3 lack. The three receive
        /// sets are therefore not fully symmetric.
        /// </summary>
        public string Rx_Data_Dat_1;                            //シリアル受信データ
        public string Rx_Data_Dat_1sp;                          //シリアル受信データ
        public string Rx_Data_buf_1;                            //シリアル受信データバッファ
        /// <summary>
        /// Both indexes start at 0 through default initialization. The input index and the
        /// transferred index are kept as separate counters for port 1.
        /// </summary>
        public int in_ix_1;                                     //入力インデックス
        public int tr_ix_1;                                     //転送済みインデックス
        /// <summary>
        /// Ports 2 and 3 repeat this same group of fields under the suffixes _2 and _3. Each
        /// group's buffer array is null until assigned, since none of them has an initializer.
        /// </summary>
        public int nReadsize_1;                                 //読み取サイズ

        // 受信に使用するもの
        public byte[] rcvData_2;                                  //シリアル２ポート受信バッファ
        public string Rx_Data_Dat_2;                            //シリアル受信データ
        public string Rx_Data_buf_2;                            //シリアル受信データバッファ
        public int in_ix_2;                                     //入力インデックス
        public int tr_ix_2;                                     //転送済みインデックス
        public int nReadsize_2;                                 //読み取サイズ

        // シリアル3受信用
        public byte[] rcvData_3;                                  //シリアル３ポート受信バッファ
        public string Rx_Data_Dat_3;                            //シリアル受信データ
        public string Rx_Data_buf_3;                            //シリアル受信データバッファ
        public int in_ix_3;                                     //入力インデックス
        public int tr_ix_3;                                     //転送済みインデックス
        public int nReadsize_3;                                 //読み取サイズ

        /// <summary>
        /// No access modifier, so this display array is private. It holds 3 × 480 = 1440 string
        /// slots, all null at first.
        /// </summary>
        String[,] moji_hairetsu_buf_1 = new String[3,480];    //表示用2次元配列
        /// <summary>
        /// 9 rows × 480 columns gives 4320 null string slots. The row count differs from the array
        /// above while the column count is shared.
        /// </summary>
        String[,] moji_hairetsu_buf_2 = new String[9,480];    //表示用2次元配列

        /// <summary>
        /// All three receive line buffers hold MAX_BUF = 1000 entries, indexes 0 to 999. They start
        /// as null strings, so readers must handle null before any data arrives.
        /// </summary>
        public string[] rx_buf_1 = new String[MAX_BUF];    //データ受信バッファ
        public string[] rx_buf_2 = new String[MAX_BUF];    //データ受信バッファ
        public string[] rx_buf_3 = new String[MAX_BUF];    //データ受信バッファ

        /// <summary>
        /// 30 ints, all 0 at start, indexed 0 to 29.
        /// </summary>
        public int[] rx_buf_sel = new int[30];     //データ受信確認総数
        public string[] rx_dtat_buf = new String[250];    //データ受信バッファ
        /// <summary>
        /// 25 bytes, all 0 at start. A send built from this buffer without filling it sends zeros.
        /// </summary>
        public byte[] tx_dtat_buf = new byte[25]; //送信バッファ

        /// <summary>
        /// tx_buf uses MAX_BUF (1000 bytes) while write_tx_buf is fixed at 6 bytes. The two send
        /// buffers have very different capacities.
        /// </summary>
        public byte[] tx_buf = new Byte[MAX_BUF];      //データ送信バッファ
        public byte[] write_tx_buf = new byte[6];      //データ送信バッファ

        /// <summary>
        /// These label and text box arrays have no initializer and stay null until code fills them,
        /// so indexing them before then throws.
        /// </summary>
        private System.Windows.Forms.Label[] Label_Item_1;           //ラベル用配列
        private System.Windows.Forms.Label[] Label_Item_2;           //ラベル用配列
        private System.Windows.Forms.Label[] Label_Item_COPY_1;      //ラベル用配列
        private System.Windows.Forms.Label[] Label_Item_COPY_2;      //ラベル用配列

        private System.Windows.Forms.Label[] Label_Item_4;           //ラベル用配列
        private System.Windows.Forms.Label[] Label_Item_5;           //ラベル用配列

        private System.Windows.Forms.TextBox[] Text_Box_Item_1;           //テキストボックス用配列
        private System.Windows.Forms.TextBox[] Text_Box_Item_2;           //テキストボックス用配列

        /// <summary>
        /// Entries hold DateTime.MinValue and 0 until a timer is started.
        /// </summary>
        public DateTime[] Keisoku_startDt_buf = new DateTime[TM_KEISOKU_MAX];   //計測タイマー全体
        /// <summary>
        /// Shares TM_KEISOKU_MAX with the start-time array, so one index from 0 to 5 addresses the
        /// same slot in all three measurement arrays.
        /// </summary>
        public int[] Keisoku_tmkeika_buf = new int[TM_KEISOKU_MAX];   //計測タイマー全体
        public int[] Keisoku_time_dat_buf = new int[TM_KEISOKU_MAX];   //計測タイマー全体


        /// <summary>
        /// The page, search and timer fields below are ints that start at 0, and strings that start
        /// as null, until startup or later code sets them.
        /// </summary>
        int peji_ix;                                               //ページインデックス
        int rx_ix_no;                                              //受信データ検索用行列番号
        int rx_buf_ix;                                             //受信データ検索用バッファ番号
        String Rx_pojishon_Name;                                //送信ボックスインデックス名称
        String Tx_pojishon_Name;                                //受信ボックスインデックス名称
        String moji_kodo_RX_TX_DSP_flg;                         //文字列受信＆表示コード
        /// <summary>
        /// Color is a struct, so this holds Color.Empty until a button color is stored into it.
        /// </summary>
        Color Collor_ini_dt;                                    //ボタン色格納
        int si_Rx_jushin_Ok_temmetsu;                        //EEPROMデータ受信確認点滅用タイマー設定値格納
        int Rx_jushin_Ok_temmetsu_kaisu;                     //EEPROMデータ受信確認点滅用タイマー回数格納
        int Rx_jushin_Ok_temmetsu_no;                        //EEPROMデータ受信確認点滅用タイマー回数カウンタ用
        /// <summary>
        /// Starts at 0 through default initialization.
        /// </summary>
        int Rx_jushin_Ok_flg;                                //EEPROMデータ受信確認フラグ

        /// <summary>
        /// Starts at 0, so port 1 counts as not open until code sets the flag to 1.
        /// </summary>
        int FG_QTEN_port_open_com1_flg;                           // シリアルポートオープンフラグ　１＝オープン
        int si_Settei_Dembun_Soshin_Main;                         //設定内容の分文章の送信用タイマー
        /// <summary>
        /// Starts at 0, so the first split-send step uses index 0.
        /// </summary>
        int Settei_Dembun_tx_ix;                                    //送信用分割データのインデックス
        String key_dt;                                        //キー入力値

        /// <summary>
        /// Starts at 0, which by its comment means no ACK is awaited.
        /// </summary>
        int ack_machi_flg;                                        //ACK到達待ちフォルダ 0=なし,１＝あり
        String ack_rx_flg;                                        //ACKレシーブバッファ

        /// <summary>
        /// Starts at 0, the low end of its commented 0 to 15 range.
        /// </summary>
        int progressBar1_cnt;                                     //プログレスバー０〜１５

        /// <summary>
        /// Starts at 0, meaning no read is in progress. The values 1 through 5 select the read kind
        /// listed in the comment.
        /// </summary>
        int setteiyomidashi_flg;                                  //設定読み出しフラグ　０＝なし、１＝（ＥＥＰＲＯＭ読み出し）；２＝（ＥＥＰＲＯＭ設定読み取り）；３＝（ＥＥＰＲＯＭ設定読み取り中、、）；
                                                                // ４＝アプリ設定読み取り；５＝送信機ＵＵＩＤ読み出し
        int si_com_kanshi_1;                                      //受信完了判定タイマー
        int Jushin_sel_radioButton_no;                            //受信機選択番号
        int TabPageIndex_flg;                                     //表示ページを確認
        /// <summary>
        /// Starts at 0, which by its comment marks the next send as the first one.
        /// </summary>
        int tx_set_mode;                                          //送信配列選択モード　初めての送信＝０、２回目以降の送信＝１
        /// <summary>
        /// Left at 0 here. Form1_Load sets it to 1 at the end of startup.
        /// </summary>
        int button11_color_ini_flg;                               //送信ボタン色初期化フラグ　0=OFF;1=ON

        /// <summary>
        /// Designer container for components. It is assigned by InitializeComponent, not in this
        /// code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label KOBAN_label_10;
        private System.Windows.Forms.Label KOBAN_label_9;
        private System.Windows.Forms.Label KOBAN_label_8;
        private System.Windows.Forms.Label KOBAN_label_7;
        private System.Windows.Forms.Label KOBAN_label_6;
        private System.Windows.Forms.Label KOBAN_label_5;
        private System.Windows.Forms.Label KOBAN_label_4;
        private System.Windows.Forms.Label KOBAN_label_3;
        private System.Windows.Forms.Label KOBAN_label_2;
        private System.Windows.Forms.Label KOBAN_label_1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイル読込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ファイル書込みToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox SUTOPPUBITTO_DAT_0;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox PARITEI_DAT_0;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox BORETO_DAT_0;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ComboBox SUTOPPUBITTO_DAT_1;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox PARITEI_DAT_1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox BORETO_DAT_1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox SUTOPPUBITTO_DAT_2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox PARITEI_DAT_2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox BORETO_DAT_2;
        /// <summary>
        /// serialPort1, serialPort2 and serialPort3 line up with the _1, _2 and _3 receive field
        /// sets by suffix. Form1_Load checks only ports 1 and 2.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button SOSHINGAWA_1;
        private System.Windows.Forms.Button SOSHINGAWA_2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Thirty-one receiver selection radio buttons exist, numbered 01 to 31.
        /// Jushin_sel_radioButton_31 is declared separately further down.
        /// </summary>
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_30;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_20;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_10;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_29;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_19;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_09;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_28;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_18;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_08;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_27;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_17;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_07;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_26;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_16;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_06;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_25;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_15;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_05;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_24;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_14;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_04;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_23;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_13;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_03;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_22;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_12;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_02;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_21;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_11;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_01;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label10;
        private System.IO.Ports.SerialPort serialPort2;

        private System.IO.Ports.SerialPort serialPort3;
        private System.Windows.Forms.Button button10;


        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox DETACHO_DAT_2;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox DETACHO_DAT_0;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox DETACHO_DAT_1;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label68;

        /// <summary>
        /// Private int that starts at 0.
        /// </summary>
        int moto_ix;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton Jushin_sel_radioButton_31;
        private System.Windows.Forms.TextBox textBox1;

        /// <summary>
        /// Three private strings, all null until assigned, indexed 0 to 2.
        /// </summary>
        private String[] rx_endchk = new String[3];
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button ACK_GAWA;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Two text boxes named for an end character and an end code. Their contents are not read
        /// anywhere in this code.
        /// </summary>
        private System.Windows.Forms.TextBox End_miji;
        private System.Windows.Forms.TextBox End_code;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button3;



        /// <summary>
        /// Sets the window title from the file version resource of the running executable, not from
        /// its assembly version attribute.
        /// </summary>
        private void ver_jyouhou_dsp()
        {//プログラムのバージョン情報を表示
            // GetVersionInfo reads the version resource of the file at the assembly's on-disk
            // location, so the result reflects the built file's metadata.
            System.Diagnostics.FileVersionInfo ver =System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // If the file has no version resource, FileVersion can be null. String concatenation
            // treats null as empty, so the title then ends in "Ver" with no number.
            this.Text = "シリアル変換・分配制御ユニット設定アプリ Ver" + ver.FileVersion;
        }


        /// <summary>
        /// Startup sequence. Each call runs in this order on the UI thread, and the next call
        /// starts only after the previous one returns.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs before ini_file_read, so the edit items exist by the time the ini settings are
            // read.
            item_box_ini();       //ページ０の編集項目表示
            ini_file_read();      //iniファイル読込み
            // Runs after the ini file is read, so tab setup sees any state the read produced.
            tabControl_ini();     //１ページ目を表示
            // Runs after the earlier steps, so the version title overwrites any Text they may have
            // set.
            ver_jyouhou_dsp();    //アプリゲーションのバージョン情報を表示

            // Only ports 1 and 2 are checked at startup. serialPort3 gets no check in this
            // sequence.
            com_port_chk_1();     //シリアルポート１（モデム接続）チェック
            com_port_chk_2();     //シリアルポート２（ＰＣ接続）チェック

            // Passing 0 resets receiver selection. It comes after the port checks, so the reset
            // happens once both checks have returned.
            monitapoto_sub(0);    //受信機選択状態を初期化
            // Set last, after every startup call, so the flag reads 1 (ON per its comment) once
            // loading finishes.
            button11_color_ini_flg = 1;   //ボタンの色は初期色
        }
    }
}
