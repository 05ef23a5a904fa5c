namespace シリアル変換_分配制御ユニット_サンプル
{
    partial class Form1
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// Plainest working form: no resources, so both picture boxes stay blank. The two tables
        /// and their labels are built at run time by item_box_ini, from y = 96 down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.End_code = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.End_miji = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.BORETO_DAT_0 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.PARITEI_DAT_0 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SUTOPPUBITTO_DAT_0 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.DETACHO_DAT_0 = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.BORETO_DAT_1 = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.PARITEI_DAT_1 = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.SUTOPPUBITTO_DAT_1 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.DETACHO_DAT_1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.BORETO_DAT_2 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.PARITEI_DAT_2 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.SUTOPPUBITTO_DAT_2 = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.DETACHO_DAT_2 = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Jushin_sel_radioButton_01 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_02 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_03 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_04 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_05 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_06 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_07 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_08 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_09 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_10 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_11 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_12 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_13 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_14 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_15 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_16 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_17 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_18 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_19 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_20 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_21 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_22 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_23 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_24 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_25 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_26 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_27 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_28 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_29 = new System.Windows.Forms.RadioButton();
            this.Jushin_sel_radioButton_30 = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.Jushin_sel_radioButton_31 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label30 = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label182 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.SOSHINGAWA_1 = new System.Windows.Forms.Button();
            this.SOSHINGAWA_2 = new System.Windows.Forms.Button();
            this.ACK_GAWA = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.KOBAN_label_1 = new System.Windows.Forms.Label();
            this.KOBAN_label_2 = new System.Windows.Forms.Label();
            this.KOBAN_label_3 = new System.Windows.Forms.Label();
            this.KOBAN_label_4 = new System.Windows.Forms.Label();
            this.KOBAN_label_5 = new System.Windows.Forms.Label();
            this.KOBAN_label_6 = new System.Windows.Forms.Label();
            this.KOBAN_label_7 = new System.Windows.Forms.Label();
            this.KOBAN_label_8 = new System.Windows.Forms.Label();
            this.KOBAN_label_9 = new System.Windows.Forms.Label();
            this.KOBAN_label_10 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ファイル読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ファイル書込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.serialPort3 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.progressBar1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(550, 330);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 130);
            this.groupBox4.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(130, 25);
            this.label7.Name = "label7";
            this.label7.Text = "転送状況";
            // 
            // progressBar1
            // 
            this.progressBar1.Maximum = 127;
            this.progressBar1.Location = new System.Drawing.Point(50, 55);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 25);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(130, 95);
            this.label3.Name = "label3";
            this.label3.Text = "しばらくお待ちください";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(360, 60);
            this.label6.Name = "label6";
            this.label6.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Controls.Add(this.label69);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(200, 120);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(120, 150);
            this.groupBox3.Text = "";
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.Color.White;
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label54.Location = new System.Drawing.Point(10, 20);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(100, 25);
            this.label54.Text = "コピー";
            this.label54.Click += new System.EventHandler(this.label54_Click);
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.White;
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label53.Location = new System.Drawing.Point(10, 50);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(100, 25);
            this.label53.Text = "貼り付け";
            this.label53.Click += new System.EventHandler(this.label53_Click);
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.White;
            this.label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label69.Location = new System.Drawing.Point(10, 80);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(100, 25);
            this.label69.Text = "クリア";
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Location = new System.Drawing.Point(10, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 25);
            this.label2.Text = "閉じる";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.End_code);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.End_miji);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox9);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1500, 800);
            this.groupBox1.Text = "";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(20, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "受信終了データ有効";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(200, 32);
            this.label20.Name = "label20";
            this.label20.Text = "コード";
            // 
            // End_code
            // 
            this.End_code.MaxLength = 2;
            this.End_code.Location = new System.Drawing.Point(250, 28);
            this.End_code.Name = "End_code";
            this.End_code.Size = new System.Drawing.Size(40, 22);
            this.End_code.KeyUp += new System.Windows.Forms.KeyEventHandler(this.End_code_KeyUp);
            this.End_code.TextChanged += new System.EventHandler(this.End_code_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(310, 32);
            this.label28.Name = "label28";
            this.label28.Text = "文字";
            // 
            // End_miji
            // 
            this.End_miji.MaxLength = 2;
            this.End_miji.Location = new System.Drawing.Point(350, 28);
            this.End_miji.Name = "End_miji";
            this.End_miji.Size = new System.Drawing.Size(40, 22);
            this.End_miji.KeyUp += new System.Windows.Forms.KeyEventHandler(this.End_miji_KeyUp);
            this.End_miji.TextChanged += new System.EventHandler(this.End_miji_TextChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.BORETO_DAT_0);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.PARITEI_DAT_0);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.SUTOPPUBITTO_DAT_0);
            this.groupBox6.Controls.Add(this.label60);
            this.groupBox6.Controls.Add(this.DETACHO_DAT_0);
            this.groupBox6.Location = new System.Drawing.Point(20, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 170);
            this.groupBox6.Text = "シリアルコンバータ0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 33);
            this.label16.Name = "label16";
            this.label16.Text = "ボーレート";
            // 
            // BORETO_DAT_0
            // 
            this.BORETO_DAT_0.Location = new System.Drawing.Point(140, 30);
            this.BORETO_DAT_0.Name = "BORETO_DAT_0";
            this.BORETO_DAT_0.Size = new System.Drawing.Size(130, 20);
            this.BORETO_DAT_0.SelectedIndexChanged += new System.EventHandler(this.BORETO_DAT_2_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 65);
            this.label24.Name = "label24";
            this.label24.Text = "パリティ";
            // 
            // PARITEI_DAT_0
            // 
            this.PARITEI_DAT_0.Location = new System.Drawing.Point(140, 62);
            this.PARITEI_DAT_0.Name = "PARITEI_DAT_0";
            this.PARITEI_DAT_0.Size = new System.Drawing.Size(130, 20);
            this.PARITEI_DAT_0.SelectedIndexChanged += new System.EventHandler(this.PARITEI_DAT_2_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 97);
            this.label12.Name = "label12";
            this.label12.Text = "ストップビット";
            // 
            // SUTOPPUBITTO_DAT_0
            // 
            this.SUTOPPUBITTO_DAT_0.Location = new System.Drawing.Point(140, 94);
            this.SUTOPPUBITTO_DAT_0.Name = "SUTOPPUBITTO_DAT_0";
            this.SUTOPPUBITTO_DAT_0.Size = new System.Drawing.Size(130, 20);
            this.SUTOPPUBITTO_DAT_0.SelectedIndexChanged += new System.EventHandler(this.SUTOPPUBITTO_DAT_2_SelectedIndexChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(20, 129);
            this.label60.Name = "label60";
            this.label60.Text = "データ長";
            // 
            // DETACHO_DAT_0
            // 
            this.DETACHO_DAT_0.Location = new System.Drawing.Point(140, 126);
            this.DETACHO_DAT_0.Name = "DETACHO_DAT_0";
            this.DETACHO_DAT_0.Size = new System.Drawing.Size(130, 20);
            this.DETACHO_DAT_0.SelectedIndexChanged += new System.EventHandler(this.DETACHO_DAT_0_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label77);
            this.groupBox5.Controls.Add(this.BORETO_DAT_1);
            this.groupBox5.Controls.Add(this.label78);
            this.groupBox5.Controls.Add(this.PARITEI_DAT_1);
            this.groupBox5.Controls.Add(this.label79);
            this.groupBox5.Controls.Add(this.SUTOPPUBITTO_DAT_1);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.DETACHO_DAT_1);
            this.groupBox5.Location = new System.Drawing.Point(340, 70);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 170);
            this.groupBox5.Text = "シリアルコンバータ1";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(20, 33);
            this.label77.Name = "label77";
            this.label77.Text = "ボーレート";
            // 
            // BORETO_DAT_1
            // 
            this.BORETO_DAT_1.Location = new System.Drawing.Point(140, 30);
            this.BORETO_DAT_1.Name = "BORETO_DAT_1";
            this.BORETO_DAT_1.Size = new System.Drawing.Size(130, 20);
            this.BORETO_DAT_1.SelectedIndexChanged += new System.EventHandler(this.BORETO_DAT_1_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(20, 65);
            this.label78.Name = "label78";
            this.label78.Text = "パリティ";
            // 
            // PARITEI_DAT_1
            // 
            this.PARITEI_DAT_1.Location = new System.Drawing.Point(140, 62);
            this.PARITEI_DAT_1.Name = "PARITEI_DAT_1";
            this.PARITEI_DAT_1.Size = new System.Drawing.Size(130, 20);
            this.PARITEI_DAT_1.SelectedIndexChanged += new System.EventHandler(this.PARITEI_DAT_1_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(20, 97);
            this.label79.Name = "label79";
            this.label79.Text = "ストップビット";
            // 
            // SUTOPPUBITTO_DAT_1
            // 
            this.SUTOPPUBITTO_DAT_1.Location = new System.Drawing.Point(140, 94);
            this.SUTOPPUBITTO_DAT_1.Name = "SUTOPPUBITTO_DAT_1";
            this.SUTOPPUBITTO_DAT_1.Size = new System.Drawing.Size(130, 20);
            this.SUTOPPUBITTO_DAT_1.SelectedIndexChanged += new System.EventHandler(this.SUTOPPUBITTO_DAT_1_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(20, 129);
            this.label59.Name = "label59";
            this.label59.Text = "データ長";
            // 
            // DETACHO_DAT_1
            // 
            this.DETACHO_DAT_1.Location = new System.Drawing.Point(140, 126);
            this.DETACHO_DAT_1.Name = "DETACHO_DAT_1";
            this.DETACHO_DAT_1.Size = new System.Drawing.Size(130, 20);
            this.DETACHO_DAT_1.SelectedIndexChanged += new System.EventHandler(this.DETACHO_DAT_1_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.BORETO_DAT_2);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.PARITEI_DAT_2);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.SUTOPPUBITTO_DAT_2);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Controls.Add(this.DETACHO_DAT_2);
            this.groupBox2.Location = new System.Drawing.Point(660, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 170);
            this.groupBox2.Text = "シリアルコンバータ2";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(20, 33);
            this.label40.Name = "label40";
            this.label40.Text = "ボーレート";
            // 
            // BORETO_DAT_2
            // 
            this.BORETO_DAT_2.Location = new System.Drawing.Point(140, 30);
            this.BORETO_DAT_2.Name = "BORETO_DAT_2";
            this.BORETO_DAT_2.Size = new System.Drawing.Size(130, 20);
            this.BORETO_DAT_2.SelectedIndexChanged += new System.EventHandler(this.BORETO_DAT_3_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(20, 65);
            this.label36.Name = "label36";
            this.label36.Text = "パリティ";
            // 
            // PARITEI_DAT_2
            // 
            this.PARITEI_DAT_2.Location = new System.Drawing.Point(140, 62);
            this.PARITEI_DAT_2.Name = "PARITEI_DAT_2";
            this.PARITEI_DAT_2.Size = new System.Drawing.Size(130, 20);
            this.PARITEI_DAT_2.SelectedIndexChanged += new System.EventHandler(this.PARITEI_DAT_3_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(20, 97);
            this.label32.Name = "label32";
            this.label32.Text = "ストップビット";
            // 
            // SUTOPPUBITTO_DAT_2
            // 
            this.SUTOPPUBITTO_DAT_2.Location = new System.Drawing.Point(140, 94);
            this.SUTOPPUBITTO_DAT_2.Name = "SUTOPPUBITTO_DAT_2";
            this.SUTOPPUBITTO_DAT_2.Size = new System.Drawing.Size(130, 20);
            this.SUTOPPUBITTO_DAT_2.SelectedIndexChanged += new System.EventHandler(this.SUTOPPUBITTO_DAT_3_SelectedIndexChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(20, 129);
            this.label61.Name = "label61";
            this.label61.Text = "データ長";
            // 
            // DETACHO_DAT_2
            // 
            this.DETACHO_DAT_2.Location = new System.Drawing.Point(140, 126);
            this.DETACHO_DAT_2.Name = "DETACHO_DAT_2";
            this.DETACHO_DAT_2.Size = new System.Drawing.Size(130, 20);
            this.DETACHO_DAT_2.SelectedIndexChanged += new System.EventHandler(this.DETACHO_DAT_2_SelectedIndexChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label62);
            this.groupBox9.Controls.Add(this.numericUpDown1);
            this.groupBox9.Controls.Add(this.label63);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.numericUpDown2);
            this.groupBox9.Controls.Add(this.label70);
            this.groupBox9.Controls.Add(this.label71);
            this.groupBox9.Controls.Add(this.numericUpDown3);
            this.groupBox9.Controls.Add(this.label72);
            this.groupBox9.Location = new System.Drawing.Point(20, 260);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(620, 150);
            this.groupBox9.Text = "タイマー設定";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(20, 33);
            this.label62.Name = "label62";
            this.label62.Text = "受信ガードタイマー";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown1.Location = new System.Drawing.Point(220, 30);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(330, 33);
            this.label63.Name = "label63";
            this.label63.Text = "ms";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(20, 69);
            this.label31.Name = "label31";
            this.label31.Text = "ACK遅延タイマー";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown2.Location = new System.Drawing.Point(220, 66);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(330, 69);
            this.label70.Name = "label70";
            this.label70.Text = "ms";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(20, 105);
            this.label71.Name = "label71";
            this.label71.Text = "連続受信ガードタイマー";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown3.Location = new System.Drawing.Point(220, 102);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(330, 105);
            this.label72.Name = "label72";
            this.label72.Text = "ms";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(20, 430);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(140, 32);
            this.button3.Text = "工場出荷設定";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(380, 440);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(563, 151);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_01);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_02);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_03);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_04);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_05);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_06);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_07);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_08);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_09);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_10);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_11);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_12);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_13);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_14);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_15);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_16);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_17);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_18);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_19);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_20);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_21);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_22);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_23);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_24);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_25);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_26);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_27);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_28);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_29);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_30);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.button4);
            this.groupBox7.Controls.Add(this.groupBox11);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.comboBox3);
            this.groupBox7.Controls.Add(this.Jushin_sel_radioButton_31);
            this.groupBox7.Controls.Add(this.textBox1);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Controls.Add(this.listBox2);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.listBox3);
            this.groupBox7.Location = new System.Drawing.Point(0, 60);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1500, 800);
            this.groupBox7.Text = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 20);
            this.label27.Name = "label27";
            this.label27.Text = "受信テーブル選択";
            // 
            // Jushin_sel_radioButton_01
            // 
            this.Jushin_sel_radioButton_01.Location = new System.Drawing.Point(20, 45);
            this.Jushin_sel_radioButton_01.Name = "Jushin_sel_radioButton_01";
            this.Jushin_sel_radioButton_01.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_01.Text = "1";
            this.Jushin_sel_radioButton_01.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_01_CheckedChanged);
            // 
            // Jushin_sel_radioButton_02
            // 
            this.Jushin_sel_radioButton_02.Location = new System.Drawing.Point(70, 45);
            this.Jushin_sel_radioButton_02.Name = "Jushin_sel_radioButton_02";
            this.Jushin_sel_radioButton_02.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_02.Text = "2";
            this.Jushin_sel_radioButton_02.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_02_CheckedChanged);
            // 
            // Jushin_sel_radioButton_03
            // 
            this.Jushin_sel_radioButton_03.Location = new System.Drawing.Point(120, 45);
            this.Jushin_sel_radioButton_03.Name = "Jushin_sel_radioButton_03";
            this.Jushin_sel_radioButton_03.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_03.Text = "3";
            this.Jushin_sel_radioButton_03.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_03_CheckedChanged);
            // 
            // Jushin_sel_radioButton_04
            // 
            this.Jushin_sel_radioButton_04.Location = new System.Drawing.Point(170, 45);
            this.Jushin_sel_radioButton_04.Name = "Jushin_sel_radioButton_04";
            this.Jushin_sel_radioButton_04.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_04.Text = "4";
            this.Jushin_sel_radioButton_04.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_04_CheckedChanged);
            // 
            // Jushin_sel_radioButton_05
            // 
            this.Jushin_sel_radioButton_05.Location = new System.Drawing.Point(220, 45);
            this.Jushin_sel_radioButton_05.Name = "Jushin_sel_radioButton_05";
            this.Jushin_sel_radioButton_05.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_05.Text = "5";
            this.Jushin_sel_radioButton_05.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_05_CheckedChanged);
            // 
            // Jushin_sel_radioButton_06
            // 
            this.Jushin_sel_radioButton_06.Location = new System.Drawing.Point(270, 45);
            this.Jushin_sel_radioButton_06.Name = "Jushin_sel_radioButton_06";
            this.Jushin_sel_radioButton_06.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_06.Text = "6";
            this.Jushin_sel_radioButton_06.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_06_CheckedChanged);
            // 
            // Jushin_sel_radioButton_07
            // 
            this.Jushin_sel_radioButton_07.Location = new System.Drawing.Point(320, 45);
            this.Jushin_sel_radioButton_07.Name = "Jushin_sel_radioButton_07";
            this.Jushin_sel_radioButton_07.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_07.Text = "7";
            this.Jushin_sel_radioButton_07.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_07_CheckedChanged);
            // 
            // Jushin_sel_radioButton_08
            // 
            this.Jushin_sel_radioButton_08.Location = new System.Drawing.Point(370, 45);
            this.Jushin_sel_radioButton_08.Name = "Jushin_sel_radioButton_08";
            this.Jushin_sel_radioButton_08.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_08.Text = "8";
            this.Jushin_sel_radioButton_08.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_08_CheckedChanged);
            // 
            // Jushin_sel_radioButton_09
            // 
            this.Jushin_sel_radioButton_09.Location = new System.Drawing.Point(420, 45);
            this.Jushin_sel_radioButton_09.Name = "Jushin_sel_radioButton_09";
            this.Jushin_sel_radioButton_09.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_09.Text = "9";
            this.Jushin_sel_radioButton_09.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_09_CheckedChanged);
            // 
            // Jushin_sel_radioButton_10
            // 
            this.Jushin_sel_radioButton_10.Location = new System.Drawing.Point(470, 45);
            this.Jushin_sel_radioButton_10.Name = "Jushin_sel_radioButton_10";
            this.Jushin_sel_radioButton_10.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_10.Text = "10";
            this.Jushin_sel_radioButton_10.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_10_CheckedChanged);
            // 
            // Jushin_sel_radioButton_11
            // 
            this.Jushin_sel_radioButton_11.Location = new System.Drawing.Point(20, 75);
            this.Jushin_sel_radioButton_11.Name = "Jushin_sel_radioButton_11";
            this.Jushin_sel_radioButton_11.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_11.Text = "11";
            this.Jushin_sel_radioButton_11.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_11_CheckedChanged);
            // 
            // Jushin_sel_radioButton_12
            // 
            this.Jushin_sel_radioButton_12.Location = new System.Drawing.Point(70, 75);
            this.Jushin_sel_radioButton_12.Name = "Jushin_sel_radioButton_12";
            this.Jushin_sel_radioButton_12.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_12.Text = "12";
            this.Jushin_sel_radioButton_12.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_12_CheckedChanged);
            // 
            // Jushin_sel_radioButton_13
            // 
            this.Jushin_sel_radioButton_13.Location = new System.Drawing.Point(120, 75);
            this.Jushin_sel_radioButton_13.Name = "Jushin_sel_radioButton_13";
            this.Jushin_sel_radioButton_13.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_13.Text = "13";
            this.Jushin_sel_radioButton_13.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_13_CheckedChanged);
            // 
            // Jushin_sel_radioButton_14
            // 
            this.Jushin_sel_radioButton_14.Location = new System.Drawing.Point(170, 75);
            this.Jushin_sel_radioButton_14.Name = "Jushin_sel_radioButton_14";
            this.Jushin_sel_radioButton_14.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_14.Text = "14";
            this.Jushin_sel_radioButton_14.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_14_CheckedChanged);
            // 
            // Jushin_sel_radioButton_15
            // 
            this.Jushin_sel_radioButton_15.Location = new System.Drawing.Point(220, 75);
            this.Jushin_sel_radioButton_15.Name = "Jushin_sel_radioButton_15";
            this.Jushin_sel_radioButton_15.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_15.Text = "15";
            this.Jushin_sel_radioButton_15.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_15_CheckedChanged);
            // 
            // Jushin_sel_radioButton_16
            // 
            this.Jushin_sel_radioButton_16.Location = new System.Drawing.Point(270, 75);
            this.Jushin_sel_radioButton_16.Name = "Jushin_sel_radioButton_16";
            this.Jushin_sel_radioButton_16.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_16.Text = "16";
            this.Jushin_sel_radioButton_16.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_16_CheckedChanged);
            // 
            // Jushin_sel_radioButton_17
            // 
            this.Jushin_sel_radioButton_17.Location = new System.Drawing.Point(320, 75);
            this.Jushin_sel_radioButton_17.Name = "Jushin_sel_radioButton_17";
            this.Jushin_sel_radioButton_17.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_17.Text = "17";
            this.Jushin_sel_radioButton_17.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_17_CheckedChanged);
            // 
            // Jushin_sel_radioButton_18
            // 
            this.Jushin_sel_radioButton_18.Location = new System.Drawing.Point(370, 75);
            this.Jushin_sel_radioButton_18.Name = "Jushin_sel_radioButton_18";
            this.Jushin_sel_radioButton_18.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_18.Text = "18";
            this.Jushin_sel_radioButton_18.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_18_CheckedChanged);
            // 
            // Jushin_sel_radioButton_19
            // 
            this.Jushin_sel_radioButton_19.Location = new System.Drawing.Point(420, 75);
            this.Jushin_sel_radioButton_19.Name = "Jushin_sel_radioButton_19";
            this.Jushin_sel_radioButton_19.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_19.Text = "19";
            this.Jushin_sel_radioButton_19.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_19_CheckedChanged);
            // 
            // Jushin_sel_radioButton_20
            // 
            this.Jushin_sel_radioButton_20.Location = new System.Drawing.Point(470, 75);
            this.Jushin_sel_radioButton_20.Name = "Jushin_sel_radioButton_20";
            this.Jushin_sel_radioButton_20.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_20.Text = "20";
            this.Jushin_sel_radioButton_20.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_20_CheckedChanged);
            // 
            // Jushin_sel_radioButton_21
            // 
            this.Jushin_sel_radioButton_21.Location = new System.Drawing.Point(20, 105);
            this.Jushin_sel_radioButton_21.Name = "Jushin_sel_radioButton_21";
            this.Jushin_sel_radioButton_21.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_21.Text = "21";
            this.Jushin_sel_radioButton_21.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_21_CheckedChanged);
            // 
            // Jushin_sel_radioButton_22
            // 
            this.Jushin_sel_radioButton_22.Location = new System.Drawing.Point(70, 105);
            this.Jushin_sel_radioButton_22.Name = "Jushin_sel_radioButton_22";
            this.Jushin_sel_radioButton_22.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_22.Text = "22";
            this.Jushin_sel_radioButton_22.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_22_CheckedChanged);
            // 
            // Jushin_sel_radioButton_23
            // 
            this.Jushin_sel_radioButton_23.Location = new System.Drawing.Point(120, 105);
            this.Jushin_sel_radioButton_23.Name = "Jushin_sel_radioButton_23";
            this.Jushin_sel_radioButton_23.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_23.Text = "23";
            this.Jushin_sel_radioButton_23.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_23_CheckedChanged);
            // 
            // Jushin_sel_radioButton_24
            // 
            this.Jushin_sel_radioButton_24.Location = new System.Drawing.Point(170, 105);
            this.Jushin_sel_radioButton_24.Name = "Jushin_sel_radioButton_24";
            this.Jushin_sel_radioButton_24.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_24.Text = "24";
            this.Jushin_sel_radioButton_24.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_24_CheckedChanged);
            // 
            // Jushin_sel_radioButton_25
            // 
            this.Jushin_sel_radioButton_25.Location = new System.Drawing.Point(220, 105);
            this.Jushin_sel_radioButton_25.Name = "Jushin_sel_radioButton_25";
            this.Jushin_sel_radioButton_25.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_25.Text = "25";
            this.Jushin_sel_radioButton_25.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_25_CheckedChanged);
            // 
            // Jushin_sel_radioButton_26
            // 
            this.Jushin_sel_radioButton_26.Location = new System.Drawing.Point(270, 105);
            this.Jushin_sel_radioButton_26.Name = "Jushin_sel_radioButton_26";
            this.Jushin_sel_radioButton_26.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_26.Text = "26";
            this.Jushin_sel_radioButton_26.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_26_CheckedChanged);
            // 
            // Jushin_sel_radioButton_27
            // 
            this.Jushin_sel_radioButton_27.Location = new System.Drawing.Point(320, 105);
            this.Jushin_sel_radioButton_27.Name = "Jushin_sel_radioButton_27";
            this.Jushin_sel_radioButton_27.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_27.Text = "27";
            this.Jushin_sel_radioButton_27.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_27_CheckedChanged);
            // 
            // Jushin_sel_radioButton_28
            // 
            this.Jushin_sel_radioButton_28.Location = new System.Drawing.Point(370, 105);
            this.Jushin_sel_radioButton_28.Name = "Jushin_sel_radioButton_28";
            this.Jushin_sel_radioButton_28.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_28.Text = "28";
            this.Jushin_sel_radioButton_28.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_28_CheckedChanged);
            // 
            // Jushin_sel_radioButton_29
            // 
            this.Jushin_sel_radioButton_29.Location = new System.Drawing.Point(420, 105);
            this.Jushin_sel_radioButton_29.Name = "Jushin_sel_radioButton_29";
            this.Jushin_sel_radioButton_29.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_29.Text = "29";
            this.Jushin_sel_radioButton_29.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_29_CheckedChanged);
            // 
            // Jushin_sel_radioButton_30
            // 
            this.Jushin_sel_radioButton_30.Location = new System.Drawing.Point(470, 105);
            this.Jushin_sel_radioButton_30.Name = "Jushin_sel_radioButton_30";
            this.Jushin_sel_radioButton_30.Size = new System.Drawing.Size(45, 24);
            this.Jushin_sel_radioButton_30.Text = "30";
            this.Jushin_sel_radioButton_30.CheckedChanged += new System.EventHandler(this.Jushin_sel_radioButton_30_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 150);
            this.label23.Name = "label23";
            this.label23.Text = "コード";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(80, 150);
            this.label18.Name = "label18";
            this.label18.Text = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 180);
            this.label22.Name = "label22";
            this.label22.Text = "文字";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(80, 180);
            this.label19.Name = "label19";
            this.label19.Text = "";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(20, 215);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 32);
            this.button4.Text = "送信";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton1);
            this.groupBox11.Controls.Add(this.radioButton2);
            this.groupBox11.Location = new System.Drawing.Point(20, 270);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(500, 60);
            this.groupBox11.Text = "";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(15, 25);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "受信テーブル送信";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(200, 25);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "送信先指定送信";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 350);
            this.label15.Name = "label15";
            this.label15.Text = "送信先";
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(80, 347);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(100, 20);
            // 
            // Jushin_sel_radioButton_31
            // 
            this.Jushin_sel_radioButton_31.AutoSize = true;
            this.Jushin_sel_radioButton_31.Location = new System.Drawing.Point(200, 348);
            this.Jushin_sel_radioButton_31.Name = "Jushin_sel_radioButton_31";
            this.Jushin_sel_radioButton_31.Text = "任意";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(270, 347);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(250, 22);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.listBox1);
            this.groupBox8.Location = new System.Drawing.Point(570, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(900, 300);
            this.groupBox8.Text = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 20);
            this.label26.Name = "label26";
            this.label26.Text = "受信データ";
            // 
            // listBox1
            // 
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(15, 45);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(870, 244);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(570, 335);
            this.label30.Name = "label30";
            this.label30.Text = "送信-1";
            // 
            // listBox2
            // 
            this.listBox2.ItemHeight = 12;
            this.listBox2.Location = new System.Drawing.Point(570, 360);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(440, 280);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(1030, 335);
            this.label14.Name = "label14";
            this.label14.Text = "送信-2";
            // 
            // listBox3
            // 
            this.listBox3.ItemHeight = 12;
            this.listBox3.Location = new System.Drawing.Point(1030, 360);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(440, 280);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイル読込ToolStripMenuItem,
            this.ファイル書込みToolStripMenuItem});
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(300, 24);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(16, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(553, 34);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "1～10";
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "11～20";
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "21～30";
            // 
            // tabPage7
            // 
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "設定";
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "受信データ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(585, 5);
            this.label4.Name = "label4";
            this.label4.Text = "ポート";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(630, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 20);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(760, 0);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(95, 24);
            this.button17.Text = "ポートオープン";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(860, 0);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(95, 24);
            this.button9.Text = "ポートクローズ";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(960, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 24);
            this.button1.Text = "設定読出し";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1060, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 24);
            this.button2.Text = "設定書込み";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(1160, 0);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(95, 24);
            this.button11.Text = "単体書込み";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(1270, 5);
            this.label182.Name = "label182";
            this.label182.Text = "";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(1335, 33);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(90, 24);
            this.button10.Text = "ログクリア";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(585, 67);
            this.label42.Name = "label42";
            this.label42.Text = "モニタポート";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(680, 63);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 20);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(810, 62);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(95, 24);
            this.button7.Text = "モニタ開始";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(910, 62);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(95, 24);
            this.button8.Text = "モニタ終了";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(129, 70);
            this.label41.Name = "label41";
            this.label41.Text = "受信変換テーブル";
            // 
            // SOSHINGAWA_1
            // 
            this.SOSHINGAWA_1.ForeColor = System.Drawing.Color.White;
            this.SOSHINGAWA_1.Location = new System.Drawing.Point(837, 64);
            this.SOSHINGAWA_1.Name = "SOSHINGAWA_1";
            this.SOSHINGAWA_1.Size = new System.Drawing.Size(90, 28);
            this.SOSHINGAWA_1.Text = "送信-1";
            this.SOSHINGAWA_1.Click += new System.EventHandler(this.SOSHINGAWA_1_Click);
            // 
            // SOSHINGAWA_2
            // 
            this.SOSHINGAWA_2.ForeColor = System.Drawing.Color.White;
            this.SOSHINGAWA_2.Location = new System.Drawing.Point(932, 64);
            this.SOSHINGAWA_2.Name = "SOSHINGAWA_2";
            this.SOSHINGAWA_2.Size = new System.Drawing.Size(90, 28);
            this.SOSHINGAWA_2.Text = "送信-2";
            this.SOSHINGAWA_2.Click += new System.EventHandler(this.SOSHINGAWA_2_Click);
            // 
            // ACK_GAWA
            // 
            this.ACK_GAWA.ForeColor = System.Drawing.Color.White;
            this.ACK_GAWA.Location = new System.Drawing.Point(1027, 64);
            this.ACK_GAWA.Name = "ACK_GAWA";
            this.ACK_GAWA.Size = new System.Drawing.Size(90, 28);
            this.ACK_GAWA.Text = "ACK";
            this.ACK_GAWA.Click += new System.EventHandler(this.ACK_GAWA_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(1130, 70);
            this.label43.Name = "label43";
            this.label43.Text = "送信変換テーブル";
            // 
            // KOBAN_label_1
            // 
            this.KOBAN_label_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_1.Location = new System.Drawing.Point(45, 120);
            this.KOBAN_label_1.Name = "KOBAN_label_1";
            this.KOBAN_label_1.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_1.Text = "1";
            this.KOBAN_label_1.Click += new System.EventHandler(this.KOBAN_label_1_Click);
            // 
            // KOBAN_label_2
            // 
            this.KOBAN_label_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_2.Location = new System.Drawing.Point(45, 184);
            this.KOBAN_label_2.Name = "KOBAN_label_2";
            this.KOBAN_label_2.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_2.Text = "2";
            this.KOBAN_label_2.Click += new System.EventHandler(this.KOBAN_label_2_Click);
            // 
            // KOBAN_label_3
            // 
            this.KOBAN_label_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_3.Location = new System.Drawing.Point(45, 248);
            this.KOBAN_label_3.Name = "KOBAN_label_3";
            this.KOBAN_label_3.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_3.Text = "3";
            this.KOBAN_label_3.Click += new System.EventHandler(this.KOBAN_label_3_Click);
            // 
            // KOBAN_label_4
            // 
            this.KOBAN_label_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_4.Location = new System.Drawing.Point(45, 312);
            this.KOBAN_label_4.Name = "KOBAN_label_4";
            this.KOBAN_label_4.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_4.Text = "4";
            this.KOBAN_label_4.Click += new System.EventHandler(this.KOBAN_label_4_Click);
            // 
            // KOBAN_label_5
            // 
            this.KOBAN_label_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_5.Location = new System.Drawing.Point(45, 376);
            this.KOBAN_label_5.Name = "KOBAN_label_5";
            this.KOBAN_label_5.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_5.Text = "5";
            this.KOBAN_label_5.Click += new System.EventHandler(this.KOBAN_label_5_Click);
            // 
            // KOBAN_label_6
            // 
            this.KOBAN_label_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_6.Location = new System.Drawing.Point(45, 440);
            this.KOBAN_label_6.Name = "KOBAN_label_6";
            this.KOBAN_label_6.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_6.Text = "6";
            this.KOBAN_label_6.Click += new System.EventHandler(this.KOBAN_label_6_Click);
            // 
            // KOBAN_label_7
            // 
            this.KOBAN_label_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_7.Location = new System.Drawing.Point(45, 504);
            this.KOBAN_label_7.Name = "KOBAN_label_7";
            this.KOBAN_label_7.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_7.Text = "7";
            this.KOBAN_label_7.Click += new System.EventHandler(this.KOBAN_label_7_Click);
            // 
            // KOBAN_label_8
            // 
            this.KOBAN_label_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_8.Location = new System.Drawing.Point(45, 568);
            this.KOBAN_label_8.Name = "KOBAN_label_8";
            this.KOBAN_label_8.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_8.Text = "8";
            this.KOBAN_label_8.Click += new System.EventHandler(this.KOBAN_label_8_Click);
            // 
            // KOBAN_label_9
            // 
            this.KOBAN_label_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_9.Location = new System.Drawing.Point(45, 632);
            this.KOBAN_label_9.Name = "KOBAN_label_9";
            this.KOBAN_label_9.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_9.Text = "9";
            this.KOBAN_label_9.Click += new System.EventHandler(this.KOBAN_label_9_Click);
            // 
            // KOBAN_label_10
            // 
            this.KOBAN_label_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.KOBAN_label_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KOBAN_label_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KOBAN_label_10.Location = new System.Drawing.Point(45, 696);
            this.KOBAN_label_10.Name = "KOBAN_label_10";
            this.KOBAN_label_10.Size = new System.Drawing.Size(36, 54);
            this.KOBAN_label_10.Text = "10";
            this.KOBAN_label_10.Click += new System.EventHandler(this.KOBAN_label_10_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(0, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(10, 22);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 750);
            this.label10.Name = "label10";
            this.label10.Text = "シリアル変換・分配制御ユニット";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(1330, 760);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(120, 20);
            // 
            // label11
            // 
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(570, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1000, 23);
            this.label11.Text = "受信データモニタ";
            // 
            // ファイル読込ToolStripMenuItem
            // 
            this.ファイル読込ToolStripMenuItem.Name = "ファイル読込ToolStripMenuItem";
            this.ファイル読込ToolStripMenuItem.Text = "ファイル読込";
            this.ファイル読込ToolStripMenuItem.Click += new System.EventHandler(this.ファイル読込ToolStripMenuItem_Click);
            // 
            // ファイル書込みToolStripMenuItem
            // 
            this.ファイル書込みToolStripMenuItem.Name = "ファイル書込みToolStripMenuItem";
            this.ファイル書込みToolStripMenuItem.Text = "ファイル書込み";
            this.ファイル書込みToolStripMenuItem.Click += new System.EventHandler(this.ファイル書込みToolStripMenuItem_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // serialPort2
            // 
            this.serialPort2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort2_DataReceived);
            // 
            // serialPort3
            // 
            this.serialPort3.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort3_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1, label5 ... label68: declared without a place on the form
            // 
            this.label1.Name = "label1";
            this.label5.Name = "label5";
            this.label9.Name = "label9";
            this.label13.Name = "label13";
            this.label17.Name = "label17";
            this.label21.Name = "label21";
            this.label25.Name = "label25";
            this.label29.Name = "label29";
            this.label33.Name = "label33";
            this.label37.Name = "label37";
            this.label44.Name = "label44";
            this.label45.Name = "label45";
            this.label46.Name = "label46";
            this.label47.Name = "label47";
            this.label48.Name = "label48";
            this.label49.Name = "label49";
            this.label50.Name = "label50";
            this.label51.Name = "label51";
            this.label52.Name = "label52";
            this.label34.Name = "label34";
            this.label35.Name = "label35";
            this.label38.Name = "label38";
            this.label39.Name = "label39";
            this.label55.Name = "label55";
            this.label56.Name = "label56";
            this.label57.Name = "label57";
            this.label58.Name = "label58";
            this.label64.Name = "label64";
            this.label65.Name = "label65";
            this.label66.Name = "label66";
            this.label67.Name = "label67";
            this.label68.Name = "label68";
            this.label8.Name = "label8";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1484, 781);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.label182);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.SOSHINGAWA_1);
            this.Controls.Add(this.SOSHINGAWA_2);
            this.Controls.Add(this.ACK_GAWA);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.KOBAN_label_1);
            this.Controls.Add(this.KOBAN_label_2);
            this.Controls.Add(this.KOBAN_label_3);
            this.Controls.Add(this.KOBAN_label_4);
            this.Controls.Add(this.KOBAN_label_5);
            this.Controls.Add(this.KOBAN_label_6);
            this.Controls.Add(this.KOBAN_label_7);
            this.Controls.Add(this.KOBAN_label_8);
            this.Controls.Add(this.KOBAN_label_9);
            this.Controls.Add(this.KOBAN_label_10);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "シリアル変換・分配制御ユニット設定アプリ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
