	using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication16
{
	/// <summary>
	/// Form2 の概要の説明です。
	/// </summary>
	public partial class Form2 : System.Windows.Forms.Form
	{
		public Form2()
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.ds = new System.Data.DataSet();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.textBox10 = new System.Windows.Forms.TextBox();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.button14 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.pPrintSet = new System.Drawing.Printing.PageSettings();
			//
			// ds
			//
			System.Data.DataTable dataTable1 = this.ds.Tables.Add("Table1");
			dataTable1.Columns.Add("印刷座標（ｘ）");
			dataTable1.Columns.Add("印刷座標（ｙ）");
			dataTable1.Columns.Add("入力文字");
			dataTable1.Columns.Add("印刷補正（ｘ）");
			dataTable1.Columns.Add("印刷補正（ｙ）");
			dataTable1.Columns.Add("予備１");
			dataTable1.Columns.Add("印刷する");
			dataTable1.Columns.Add("フォント");
			dataTable1.Columns.Add("フォントサイズ");
			dataTable1.Columns.Add("太字");
			dataTable1.Columns.Add("イタリック");
			dataTable1.Columns.Add("アンダーライン");
			dataTable1.Columns.Add("ストライクアウト");
			dataTable1.Columns.Add("予備２");
			dataTable1.Columns.Add("縦書き");
			dataTable1.Columns.Add("色");
			dataTable1.Columns.Add("変換ｘ");
			dataTable1.Columns.Add("変換ｙ");
			dataTable1.Columns.Add("画像ファイル");
			dataTable1.Columns.Add("伸縮水平");
			dataTable1.Columns.Add("伸縮垂直");
			//
			// dv
			//
			this.dv = new System.Data.DataView(dataTable1);
			//
			// dataGrid1
			//
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.DataSource = this.dv;
			this.dataGrid1.Location = new System.Drawing.Point(370, 8);
			this.dataGrid1.Size = new System.Drawing.Size(900, 240);
			//
			// 入力欄
			//
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Size = new System.Drawing.Size(130, 20);
			this.label1.Text = "プリンタ";
			this.comboBox1.Location = new System.Drawing.Point(140, 8);
			this.comboBox1.Size = new System.Drawing.Size(220, 20);
			this.label2.Location = new System.Drawing.Point(8, 36);
			this.label2.Size = new System.Drawing.Size(130, 20);
			this.label2.Text = "印刷座標（ｘ）";
			this.textBox1.Location = new System.Drawing.Point(140, 36);
			this.textBox1.Size = new System.Drawing.Size(220, 20);
			this.label3.Location = new System.Drawing.Point(8, 64);
			this.label3.Size = new System.Drawing.Size(130, 20);
			this.label3.Text = "印刷座標（ｙ）";
			this.textBox2.Location = new System.Drawing.Point(140, 64);
			this.textBox2.Size = new System.Drawing.Size(220, 20);
			this.label4.Location = new System.Drawing.Point(8, 92);
			this.label4.Size = new System.Drawing.Size(130, 20);
			this.label4.Text = "入力文字";
			this.richTextBox1.Location = new System.Drawing.Point(140, 92);
			this.richTextBox1.Size = new System.Drawing.Size(220, 48);
			this.label5.Location = new System.Drawing.Point(8, 148);
			this.label5.Size = new System.Drawing.Size(130, 20);
			this.label5.Text = "印刷補正（ｘ）";
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Items.AddRange(new object[] {
				"補正無し",
				"+0.1（右に０．１ずらす）",
				"+0.2(右に０．２ずらす）",
				"+0.3（右に０．３ずらす）",
				"+0.4（右に０．４ずらす）",
				"+0.5（右に０．５ずらす）",
				"-0.1（左に０．１ずらす）",
				"-0.2（左に０．２ずらす）",
				"-0.3（左に０．３ずらす）",
				"-0.4（左に０．４ずらす）",
				"-0.5（左に０．５ずらす）",
				"＋１／４（右に半分の半分）",
				"＋１／２（右に半分）",
				"－１／４（左に半分の半分）",
				"－１／２（左に半分）"});
			this.comboBox2.Location = new System.Drawing.Point(140, 148);
			this.comboBox2.Size = new System.Drawing.Size(220, 20);
			this.label6.Location = new System.Drawing.Point(8, 176);
			this.label6.Size = new System.Drawing.Size(130, 20);
			this.label6.Text = "印刷補正（ｙ）";
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.Items.AddRange(new object[] {
				"補正無し",
				"+0.1（下に０．１ずらす）",
				"+0.2(下に０．２ずらす）",
				"+0.3（下に０．３ずらす）",
				"+0.4（下に０．４ずらす）",
				"+0.5（下に０．５ずらす）",
				"-0.1（上に０．１ずらす）",
				"-0.2（上に０．２ずらす）",
				"-0.3（上に０．３ずらす）",
				"-0.4（上に０．４ずらす）",
				"-0.5（上に０．５ずらす）",
				"＋１／４（下に半分の半分）",
				"＋１／２（下に半分）",
				"－１／４（上に半分の半分）",
				"－１／２（上に半分）"});
			this.comboBox3.Location = new System.Drawing.Point(140, 176);
			this.comboBox3.Size = new System.Drawing.Size(220, 20);
			this.label7.Location = new System.Drawing.Point(8, 204);
			this.label7.Size = new System.Drawing.Size(130, 20);
			this.label7.Text = "印刷する";
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.Items.AddRange(new object[] {
				"印刷する",
				"印刷しない"});
			this.comboBox5.Location = new System.Drawing.Point(140, 204);
			this.comboBox5.Size = new System.Drawing.Size(220, 20);
			this.label8.Location = new System.Drawing.Point(8, 232);
			this.label8.Size = new System.Drawing.Size(130, 20);
			this.label8.Text = "フォント";
			this.comboBox6.Location = new System.Drawing.Point(140, 232);
			this.comboBox6.Size = new System.Drawing.Size(220, 20);
			this.label9.Location = new System.Drawing.Point(8, 260);
			this.label9.Size = new System.Drawing.Size(130, 20);
			this.label9.Text = "フォントサイズ";
			this.textBox4.Location = new System.Drawing.Point(140, 260);
			this.textBox4.Size = new System.Drawing.Size(220, 20);
			this.label10.Location = new System.Drawing.Point(8, 288);
			this.label10.Size = new System.Drawing.Size(130, 20);
			this.label10.Text = "太字";
			this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox8.Items.AddRange(new object[] {
				"False",
				"True"});
			this.comboBox8.Location = new System.Drawing.Point(140, 288);
			this.comboBox8.Size = new System.Drawing.Size(220, 20);
			this.label11.Location = new System.Drawing.Point(8, 316);
			this.label11.Size = new System.Drawing.Size(130, 20);
			this.label11.Text = "イタリック";
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox9.Items.AddRange(new object[] {
				"False",
				"True"});
			this.comboBox9.Location = new System.Drawing.Point(140, 316);
			this.comboBox9.Size = new System.Drawing.Size(220, 20);
			this.label12.Location = new System.Drawing.Point(8, 344);
			this.label12.Size = new System.Drawing.Size(130, 20);
			this.label12.Text = "アンダーライン";
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox11.Items.AddRange(new object[] {
				"False",
				"True"});
			this.comboBox11.Location = new System.Drawing.Point(140, 344);
			this.comboBox11.Size = new System.Drawing.Size(220, 20);
			this.label13.Location = new System.Drawing.Point(8, 372);
			this.label13.Size = new System.Drawing.Size(130, 20);
			this.label13.Text = "ストライクアウト";
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox10.Items.AddRange(new object[] {
				"False",
				"True"});
			this.comboBox10.Location = new System.Drawing.Point(140, 372);
			this.comboBox10.Size = new System.Drawing.Size(220, 20);
			this.label14.Location = new System.Drawing.Point(8, 400);
			this.label14.Size = new System.Drawing.Size(130, 20);
			this.label14.Text = "縦書き";
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.Items.AddRange(new object[] {
				"横書き",
				"縦書き"});
			this.comboBox4.Location = new System.Drawing.Point(140, 400);
			this.comboBox4.Size = new System.Drawing.Size(220, 20);
			this.label15.Location = new System.Drawing.Point(8, 428);
			this.label15.Size = new System.Drawing.Size(130, 20);
			this.label15.Text = "色";
			this.comboBox7.Location = new System.Drawing.Point(140, 428);
			this.comboBox7.Size = new System.Drawing.Size(220, 20);
			this.label16.Location = new System.Drawing.Point(8, 456);
			this.label16.Size = new System.Drawing.Size(130, 20);
			this.label16.Text = "画像ファイル";
			this.textBox8.Location = new System.Drawing.Point(140, 456);
			this.textBox8.Size = new System.Drawing.Size(220, 20);
			this.label17.Location = new System.Drawing.Point(8, 484);
			this.label17.Size = new System.Drawing.Size(130, 20);
			this.label17.Text = "変換ｘ";
			this.textBox10.Location = new System.Drawing.Point(140, 484);
			this.textBox10.Size = new System.Drawing.Size(220, 20);
			this.label18.Location = new System.Drawing.Point(8, 512);
			this.label18.Size = new System.Drawing.Size(130, 20);
			this.label18.Text = "変換ｙ";
			this.textBox11.Location = new System.Drawing.Point(140, 512);
			this.textBox11.Size = new System.Drawing.Size(220, 20);
			this.label19.Location = new System.Drawing.Point(8, 540);
			this.label19.Size = new System.Drawing.Size(130, 20);
			this.label19.Text = "新しい行のフォント";
			this.comboBox12.Location = new System.Drawing.Point(140, 540);
			this.comboBox12.Size = new System.Drawing.Size(220, 20);
			this.label20.Location = new System.Drawing.Point(8, 568);
			this.label20.Size = new System.Drawing.Size(130, 20);
			this.label20.Text = "新しい行のサイズ";
			this.textBox5.Location = new System.Drawing.Point(140, 568);
			this.textBox5.Size = new System.Drawing.Size(220, 20);
			//
			// 入力欄と列のバインド
			//
			this.textBox1.DataBindings.Add("Text", this.dv, "印刷座標（ｘ）");
			this.textBox2.DataBindings.Add("Text", this.dv, "印刷座標（ｙ）");
			this.richTextBox1.DataBindings.Add("Text", this.dv, "入力文字");
			this.comboBox2.DataBindings.Add("Text", this.dv, "印刷補正（ｘ）");
			this.comboBox3.DataBindings.Add("Text", this.dv, "印刷補正（ｙ）");
			this.textBox4.DataBindings.Add("Text", this.dv, "フォントサイズ");
			this.comboBox8.DataBindings.Add("Text", this.dv, "太字");
			this.comboBox9.DataBindings.Add("Text", this.dv, "イタリック");
			this.comboBox11.DataBindings.Add("Text", this.dv, "アンダーライン");
			this.comboBox10.DataBindings.Add("Text", this.dv, "ストライクアウト");
			this.comboBox4.DataBindings.Add("Text", this.dv, "縦書き");
			this.comboBox7.DataBindings.Add("Text", this.dv, "色");
			this.comboBox5.DataBindings.Add("Text", this.dv, "印刷する");
			this.textBox8.DataBindings.Add("Text", this.dv, "画像ファイル");
			this.textBox10.DataBindings.Add("Text", this.dv, "変換ｘ");
			this.textBox11.DataBindings.Add("Text", this.dv, "変換ｙ");
			this.comboBox6.DataBindings.Add("Text", this.dv, "フォント");
			//
			// ボタン
			//
			this.button8.Location = new System.Drawing.Point(8, 604);
			this.button8.Size = new System.Drawing.Size(85, 26);
			this.button8.Text = "設定";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			this.button7.Location = new System.Drawing.Point(96, 604);
			this.button7.Size = new System.Drawing.Size(85, 26);
			this.button7.Text = "行追加";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			this.button9.Location = new System.Drawing.Point(184, 604);
			this.button9.Size = new System.Drawing.Size(85, 26);
			this.button9.Text = "行削除";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			this.button14.Location = new System.Drawing.Point(272, 604);
			this.button14.Size = new System.Drawing.Size(88, 26);
			this.button14.Text = "開く";
			this.button14.Click += new System.EventHandler(this.button14_Click);
			this.button11.Location = new System.Drawing.Point(8, 634);
			this.button11.Size = new System.Drawing.Size(85, 26);
			this.button11.Text = "上書き保存";
			this.button11.Click += new System.EventHandler(this.button11_Click);
			this.button13.Location = new System.Drawing.Point(96, 634);
			this.button13.Size = new System.Drawing.Size(116, 26);
			this.button13.Text = "名前を付けて保存";
			this.button13.Click += new System.EventHandler(this.button13_Click);
			this.button3.Location = new System.Drawing.Point(215, 634);
			this.button3.Size = new System.Drawing.Size(85, 26);
			this.button3.Text = "印刷プレビュー";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			this.button4.Location = new System.Drawing.Point(303, 634);
			this.button4.Size = new System.Drawing.Size(57, 26);
			this.button4.Text = "印刷";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			//
			// シート（pictureBox1, pictureBox2）と目盛（pictureBox3, pictureBox4）
			//
			this.pictureBox1.Size = new System.Drawing.Size(1510, 2510);
			this.pictureBox2.Size = new System.Drawing.Size(1510, 2510);
			this.pictureBox3.Size = new System.Drawing.Size(1510, 20);
			this.pictureBox4.Size = new System.Drawing.Size(30, 2510);
			//
			// panel1（全体）
			//
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(8, 668);
			this.panel1.Size = new System.Drawing.Size(352, 224);
			//
			// panel3（横の目盛）
			//
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.AutoScroll = true;
			this.panel3.Controls.Add(this.pictureBox3);
			this.panel3.Location = new System.Drawing.Point(370 + 30 + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, 256);
			this.panel3.Size = new System.Drawing.Size(870 - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, 20 + System.Windows.Forms.SystemInformation.HorizontalScrollBarHeight);
			//
			// panel4（縦の目盛）
			//
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.panel4.AutoScroll = true;
			this.panel4.Controls.Add(this.pictureBox4);
			this.panel4.Location = new System.Drawing.Point(370, this.panel3.Bottom);
			this.panel4.Size = new System.Drawing.Size(30 + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth, 892 - this.panel3.Bottom);
			//
			// panel2（設定した行の位置）
			//
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Location = new System.Drawing.Point(this.panel3.Left, this.panel3.Bottom);
			this.panel2.Size = new System.Drawing.Size(this.panel3.Width, this.panel4.Height);
			//
			// mainMenu1
			//
			this.menuItem1.Text = "ファイル";
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem2.Text = "開く";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			//
			// printDocument1
			//
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			//
			// Form2
			//
			this.ClientSize = new System.Drawing.Size(1278, 900);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.dataGrid1,
				this.label1, this.comboBox1,
				this.label2, this.textBox1,
				this.label3, this.textBox2,
				this.label4, this.richTextBox1,
				this.label5, this.comboBox2,
				this.label6, this.comboBox3,
				this.label7, this.comboBox5,
				this.label8, this.comboBox6,
				this.label9, this.textBox4,
				this.label10, this.comboBox8,
				this.label11, this.comboBox9,
				this.label12, this.comboBox11,
				this.label13, this.comboBox10,
				this.label14, this.comboBox4,
				this.label15, this.comboBox7,
				this.label16, this.textBox8,
				this.label17, this.textBox10,
				this.label18, this.textBox11,
				this.label19, this.comboBox12,
				this.label20, this.textBox5,
				this.button8, this.button7, this.button9, this.button14,
				this.button11, this.button13, this.button3, this.button4,
				this.panel1, this.panel2, this.panel3, this.panel4});
			this.Menu = this.mainMenu1;
			this.Text = "Form2";
			this.Load += new System.EventHandler(this.Form2_Load);
		}

		// 印刷設定＆イベント
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				//	Bindcontext　DataGridの行数
				int count = this.BindingContext[dv].Count;
				// DataGrid分繰り返します
				for(int I=0; I < count; I++)
					// 印刷するを判定
					if(dataGrid1[I,6].ToString() == "印刷する")
				{
					// フォントサイズ
					float vFSize = System.Convert.ToSingle(dataGrid1[I,8].ToString());
					// 文字色
					System.Drawing.SolidBrush vCol= new System.Drawing.SolidBrush(System.Drawing.Color.FromName(dataGrid1[I,15].ToString()));

					// 画像指定あるとき
					if(dataGrid1[I,18].ToString() != "")
					{
						int x =  int.Parse(dataGrid1[I,16].ToString(),System.Globalization.NumberStyles.AllowThousands);
						int y =  int.Parse(dataGrid1[I,17].ToString(),System.Globalization.NumberStyles.AllowThousands);
						// 画像短かパス
						System.Drawing.Image Gazou = System.Drawing.Image.FromFile(dataGrid1[I,18].ToString());
						// 画像倍率
						float widthRate = int.Parse(dataGrid1[I,19].ToString()) / 100f;
						float heightRate = int.Parse(dataGrid1[I,20].ToString()) / 100f;
						// 画像描画メソッド
						e.Graphics.DrawImage(Gazou,x,y,widthRate*Gazou.Width,heightRate*Gazou.Height);
						Gazou.Dispose();
					}

					// 横書き
					if(dataGrid1[I,14].ToString() == "横書き")
					{
						// X
						int XP = System.Convert.ToInt32(dataGrid1[I,16].ToString());
						// Y
						int YP = System.Convert.ToInt32(dataGrid1[I,17].ToString());


						// 　　太字 false 斜体 false アンダーライン false 取り消し線 false
						if(dataGrid1[I,9].ToString() == "False" && 
							dataGrid1[I,10].ToString() == "False" &&
							dataGrid1[I,11].ToString() == "False" &&
							dataGrid1[I,12].ToString() == "False")
						{
							// フォント情報
							System.Drawing.Font vFont = new System.Drawing.Font(dataGrid1[I,7].ToString(),vFSize);
							// 文字列描画メソッド
							e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);
						}

						// 　　太字   true 斜体 false アンダーライン false 取り消し線 false
						if(dataGrid1[I,9].ToString() == "True")
						{
							if(dataGrid1[I,10].ToString() == "False" &&
								dataGrid1[I,11].ToString() == "False" &&
								dataGrid1[I,12].ToString() == "False")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize,FontStyle.Bold);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);
							}

						// 　　太字   true 斜体  true アンダーライン false 取り消し線 false
							if(dataGrid1[I,10].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize,FontStyle.Bold|FontStyle.Italic);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);

								// 　　太字   true 斜体  true アンダーライン true  取り消し線 false
								if(dataGrid1[I,11].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Bold|FontStyle.Italic|FontStyle.Underline);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP);

									// 　　太字   true 斜体  true アンダーライン true  取り消し線   true
									if(dataGrid1[I,12].ToString() == "True")
									{
										System.Drawing.Font vFont3 = new Font(dataGrid1[I,7].ToString(),vFSize
											,FontStyle.Bold|FontStyle.Italic|FontStyle.Underline|FontStyle.Strikeout);
										// 文字列描画メソッド
										e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont3, vCol ,XP ,YP);
									}
								}

								// 　　太字   true 斜体  true アンダーライン false 取り消し線  true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Bold|FontStyle.Italic|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP);
								}
							}

							// 　　太字   true 斜体  false アンダーライン true  取り消し線 false
							if(dataGrid1[I,11].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Bold|FontStyle.Underline);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);

								// 　　太字   true 斜体  false アンダーライン true  取り消し線  true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Bold|FontStyle.Underline|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP);
								}
							}

							// 　　太字   true 斜体  false アンダーライン false 取り消し線  true
							if(dataGrid1[I,12].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Bold|FontStyle.Strikeout);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);
							}
						}
						// 　　太字 false
						if(dataGrid1[I,9].ToString() == "False")
						{
							// 　　太字   false 斜体  true アンダーライン false 取り消し線 false
							if(dataGrid1[I,10].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Italic);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);

								// 　　太字   false 斜体  true アンダーライン true  取り消し線 false
								if(dataGrid1[I,11].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Italic|FontStyle.Underline);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP);

									// 　　太字   false 斜体  true アンダーライン true  取り消し線  true
									if(dataGrid1[I,12].ToString() == "True")
									{
										System.Drawing.Font vFont3 = new Font(dataGrid1[I,7].ToString(),vFSize
											,FontStyle.Italic|FontStyle.Underline|FontStyle.Strikeout);
										// 文字列描画メソッド
										e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont3, vCol ,XP ,YP);
									}
								}

								// 　　太字   false 斜体  true アンダーライン false 取り消し線  true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Italic|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP);
								}
							}
							// 　　太字   false 斜体  false アンダーライン true  取り消し線 false
							if(dataGrid1[I,11].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Underline);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);

								// 　　太字   false 斜体  false アンダーライン true  取り消し線  true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Underline|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP);
								}
							}

							// 　　太字   false 斜体  false アンダーライン false 取り消し線  true
							if(dataGrid1[I,12].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Strikeout);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP);
							}
						}
					}
				
					// 縦書き
					if(dataGrid1[I,14].ToString() == "縦書き")
					{
						// X
						int XP = System.Convert.ToInt32(dataGrid1[I,16].ToString());
						// Y
						int YP = System.Convert.ToInt32(dataGrid1[I,17].ToString());


						// 　　太字 false 斜体 false アンダーライン false 取り消し線 false
						if(dataGrid1[I,9].ToString() == "False" && 
							dataGrid1[I,10].ToString() == "False" &&
							dataGrid1[I,11].ToString() == "False" &&
							dataGrid1[I,12].ToString() == "False")
						{
							// フォント情報
							System.Drawing.Font vFont = new System.Drawing.Font(dataGrid1[I,7].ToString(),vFSize);
							// 文字列描画メソッド
							e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP , 
								new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
						}

						// 　　太字   true 斜体 false アンダーライン false 取り消し線 false
						if(dataGrid1[I,9].ToString() == "True")
						{
							if(dataGrid1[I,10].ToString() == "False" &&
								dataGrid1[I,11].ToString() == "False" &&
								dataGrid1[I,12].ToString() == "False")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize,FontStyle.Bold);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP, 
									new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
							}

							// 　　太字   true 斜体  true アンダーライン false 取り消し線 false
							if(dataGrid1[I,10].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize,FontStyle.Bold|FontStyle.Italic);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP, 
									new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));

								// 　　太字   true 斜体  true アンダーライン true  取り消し線 false
								if(dataGrid1[I,11].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Bold|FontStyle.Italic|FontStyle.Underline);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP, 
										new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));

									// 　　太字   true 斜体  true アンダーライン true 取り消し線   true
									if(dataGrid1[I,12].ToString() == "True")
									{
										System.Drawing.Font vFont3 = new Font(dataGrid1[I,7].ToString(),vFSize
											,FontStyle.Bold|FontStyle.Italic|FontStyle.Underline|FontStyle.Strikeout);
										// 文字列描画メソッド
										e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont3, vCol ,XP ,YP, 
											new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
									}
								}

								// 　　太字   true 斜体  true アンダーライン false 取り消し線 true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Bold|FontStyle.Italic|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP, 
										new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
								}
							}

							// 　　太字   true 斜体  false アンダーライン true  取り消し線 false
							if(dataGrid1[I,11].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Bold|FontStyle.Underline);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP, 
									new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));

								// 　　太字   true 斜体  false アンダーライン true  取り消し線  true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Bold|FontStyle.Underline|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP, 
										new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
								}
							}

							// 　　太字   true 斜体  false アンダーライン false 取り消し線  true
							if(dataGrid1[I,12].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Bold|FontStyle.Strikeout);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP, 
									new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
							}
						}
						// 　　太字 false
						if(dataGrid1[I,9].ToString() == "False")
						{
							// 　　太字   false 斜体  true アンダーライン false 取り消し線 false
							if(dataGrid1[I,10].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Italic);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP, 
									new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));

								// 　　太字   false 斜体  true アンダーライン true  取り消し線 false
								if(dataGrid1[I,11].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Italic|FontStyle.Underline);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP, 
										new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));

									// 　　太字   false 斜体  true アンダーライン true  取り消し線  true
									if(dataGrid1[I,12].ToString() == "True")
									{
										System.Drawing.Font vFont3 = new Font(dataGrid1[I,7].ToString(),vFSize
											,FontStyle.Italic|FontStyle.Underline|FontStyle.Strikeout);
										// 文字列描画メソッド
										e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont3, vCol ,XP ,YP, 
											new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
									}
								}

								// 　　太字   false 斜体  true アンダーライン false 取り消し線  true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Italic|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP, 
										new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
								}
							}
							// 　　太字   false 斜体  false アンダーライン true  取り消し線 false
							if(dataGrid1[I,11].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Underline);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP, 
									new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));

								// 　　太字   false 斜体  false アンダーライン true  取り消し線  true
								if(dataGrid1[I,12].ToString() == "True")
								{
									System.Drawing.Font vFont2 = new Font(dataGrid1[I,7].ToString(),vFSize
										,FontStyle.Underline|FontStyle.Strikeout);
									// 文字列描画メソッド
									e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont2, vCol ,XP ,YP, 
										new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
								}
							}

							// 　　太字   false 斜体  false アンダーライン false 取り消し線  true
							if(dataGrid1[I,12].ToString() == "True")
							{
								System.Drawing.Font vFont = new Font(dataGrid1[I,7].ToString(),vFSize
									,FontStyle.Strikeout);
								// 文字列描画メソッド
								e.Graphics.DrawString (dataGrid1[I,2].ToString(), vFont, vCol ,XP ,YP, 
									new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionVertical));
							}
						}
					}
				}
			}
			// 印刷指定失敗のとき
			catch(Exception)
			{
			}
		}

		// 印刷プレビューボタン
		private void button3_Click(object sender, System.EventArgs e)
		{
			try
			{
				// ページ設定
				printDocument1.DefaultPageSettings = pPrintSet;
				// プレビュー前の PrintController
				System.Drawing.Printing.PrintController vController = printDocument1.PrintController;
				// 画面にプレビュー
				printPreviewDialog1.Document = printDocument1;
				// プレビュー画面表示
				printPreviewDialog1.ShowDialog();
				// プレビューの PrintController を元に戻す
				printDocument1.PrintController = vController;
			}
			// 印刷プレビューボタン失敗のとき
			catch(Exception)
			{
			}
		}

		// 印刷ボタン
		private void button4_Click(object sender, System.EventArgs e)
		{
			try
			{
				// プリンタ指定ないとき
				if (comboBox1.SelectedIndex == -1)
				{
					System.Windows.Forms.MessageBox.Show("プリンタを指定してください","確認");
					return;
				}

				// ページ設定
				printDocument1.DefaultPageSettings = pPrintSet;
				// プリンタ名
				printDocument1.PrinterSettings.PrinterName = comboBox1.SelectedItem.ToString();
				printDocument1.Print();
			}
			// 印刷ボタン失敗のとき
			catch(Exception ex1)
			{
				// エラーコードをメッセージボックス
				System.Windows.Forms.MessageBox.Show(ex1.Message);
			}
		}
	}
}
