namespace WindowsApplication16
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class Form2 : System.Windows.Forms.Form
    {
        private void Form2_Load(object sender, System.EventArgs e)
        {
            // レジストリキーを作成
            RegistryKey rKey;
            string KeyName = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.zbi\\OpenWithList";
            rKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(KeyName);

            // 値を作成
            rKey.SetValue("a", "ズバッと印刷.exe");

            foreach (string p in PrinterSettings.InstalledPrinters)
                comboBox1.Items.Add(p);
            comboBox1.Text = printDocument1.PrinterSettings.PrinterName;

            pictureBox1.Refresh();

            panel1.Controls.Add(pictureBox1);
            panel2.Controls.Add(pictureBox2);
            this.Controls.Add(panel1);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.Controls.Add(panel2);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.Controls.Add(panel3);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.Controls.Add(panel4);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);

            /*縦横の棒線書き込み*/
            Bitmap bmp = new Bitmap(this.pictureBox1.ClientSize.Width, this.pictureBox1.ClientSize.Height);
            pictureBox1.Image = bmp;
            Bitmap bmp1 = new Bitmap(this.pictureBox2.ClientSize.Width, this.pictureBox2.ClientSize.Height);
            pictureBox2.Image = bmp;
            Graphics g = Graphics.FromImage(pictureBox1.Image);
            Graphics h = Graphics.FromImage(pictureBox2.Image);

            Bitmap bmp2 = new Bitmap(this.pictureBox3.ClientSize.Width, this.pictureBox3.ClientSize.Height);
            pictureBox3.Image = bmp2;
            Graphics j = Graphics.FromImage(pictureBox3.Image);
            Bitmap bmp3 = new Bitmap(this.pictureBox4.ClientSize.Width, this.pictureBox4.ClientSize.Height);
            pictureBox4.Image = bmp3;
            Graphics l = Graphics.FromImage(pictureBox4.Image);
            Font font6 = new Font("MS UI Gothic", 10, System.Drawing.FontStyle.Bold);           

            for (int i = 10; i < 1500; i = i + 100)
            {
                int num = (i - 10) / 10;
                string snum = System.Convert.ToString(num);
                if (i == 10)
                    j.DrawString("0", font6, Brushes.Black, 2, 0);
                else
                    j.DrawString(snum, font6, Brushes.Blue, i - 9, 0);
            }

            for (int i = 10; i < 2500; i = i + 100)
            {
                int num = (i - 10) / 10;
                string snum = System.Convert.ToString(num);
                if (i == 10)
                    l.DrawString("0", font6, Brushes.Black, 0, 0);
                else
                    l.DrawString(snum, font6, Brushes.Red, 0, i - 7);
            }

            Pen grayPen = new Pen(Color.Gray);
            grayPen.Width = 1;                                     // 線の幅
            grayPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            Pen blackPen = new Pen(Color.Black);
            blackPen.Width = 2;                                    // 線の幅
            blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            Pen bluePen = new Pen(Color.Blue);
            bluePen.Width = 2;                                   // 線の幅
            bluePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            for (int i = 10; i < 1500; i = i + 10)
            {
                g.DrawLine(grayPen, i, 10, i, 2500);
                h.DrawLine(grayPen, i, 10, i, 2500);

                for (int a = 10; a < 2500; a = a + 10)
                {
                    g.DrawLine(grayPen, 10, a, 1500, a);
                    h.DrawLine(grayPen, 10, a, 1500, a);
                }
            }

            for (int i = 10; i < 1500; i = i + 50)
            {
                g.DrawLine(bluePen, i, 10, i, 2500);
                h.DrawLine(bluePen, i, 10, i, 2500);

                for (int a = 10; a < 2500; a = a + 50)
                {
                    g.DrawLine(bluePen, 10, a, 1500, a);
                    h.DrawLine(bluePen, 10, a, 1500, a);
                }

                for (int k = 10; k < 1500; k = k + 100)
                {
                    int snum = (k - 10) / 10;
                    string ssnum = System.Convert.ToString(snum);
                    if (k == 10)
                    {
                        g.DrawString("0", font6, Brushes.Black, 2, 0);
                        h.DrawString("0", font6, Brushes.Black, 2, 0);
                    }

                    else
                    {
                        g.DrawString(ssnum, font6, Brushes.Blue, k - 9, 0);
                        h.DrawString(ssnum, font6, Brushes.Blue, k - 9, 0);
                    }

                    g.DrawLine(blackPen, k, 10, k, 2500);
                    h.DrawLine(blackPen, k, 10, k, 2500);

                    for (int u = 10; u < 2500; u = u + 100)
                    {
                        int o = (u - 10) / 10;
                        string so = System.Convert.ToString(o);
                        if (u == 10)
                        {
                            g.DrawString("", font6, Brushes.Black, 0, 0);
                            h.DrawString("", font6, Brushes.Black, 0, 0);
                        }
                        else
                        {
                            g.DrawString(so, font6, Brushes.Red, 0, u - 7);
                            h.DrawString(so, font6, Brushes.Red, 0, u - 7);
                        }

                        g.DrawLine(blackPen, 10, u, 1500, u);
                        h.DrawLine(blackPen, 10, u, 1500, u);
                    }
                }                
            }

            int count = this.BindingContext[dv].Count;

            /*テキストの書き込み*/
            if (textBox1.Text != "")
            {
                for (int i = 0; i < count; i++)
                {
                    SolidBrush myBrush = new System.Drawing.SolidBrush(Color.FromName(dataGrid1[i, 15].ToString()));
                    float size = System.Convert.ToSingle(dataGrid1[i,8].ToString());

                    /*横書きの場合*/
                    if (dataGrid1[i, 14].ToString() == "横書き")
                    {
                        int px = System.Convert.ToInt32(dataGrid1[i, 16].ToString());
                        int py = System.Convert.ToInt32(dataGrid1[i, 17].ToString());

                        if (dataGrid1[i, 9].ToString() == "False" && dataGrid1[i, 10].ToString() == "False" && dataGrid1[i, 11].ToString() == "False" && dataGrid1[i, 12].ToString() == "False")
                        {
                            Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size);
                            g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                            h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                        }
                        if (dataGrid1[i, 9].ToString() == "True")
                        {
                            if (dataGrid1[i, 10].ToString() == "False" && dataGrid1[i, 11].ToString() == "False" && dataGrid1[i, 12].ToString() == "False")
                            {
                                Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold);
                                g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                                h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                            }
                            if (dataGrid1[i, 10].ToString() == "True")
                            {
                                Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                                g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                                h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                                if (dataGrid1[i, 11].ToString() == "True")
                                {
                                    Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                    h.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                    if (dataGrid1[i, 11].ToString() == "True")
                                    {
                                        Font font4 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                        g.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py);
                                        h.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py);
                                    }
                                }
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                }
                            }
                            if (dataGrid1[i, 11].ToString() == "True")
                            {
                                Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                                g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                h.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                }
                            }
                            if (dataGrid1[i, 12].ToString() == "True")
                            {
                                Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
                                g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                            }
                        }
                        if (dataGrid1[i, 9].ToString() == "False")
                        {
                            if (dataGrid1[i, 10].ToString() == "True")
                            {
                                Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic);
                                g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                                h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py);
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                    h.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                    if (dataGrid1[i, 12].ToString() == "True")
                                    {
                                        Font font4 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                        g.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py);
                                        h.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py);
                                    }
                                }
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                }
                            }
                            if (dataGrid1[i, 11].ToString() == "True")
                            {
                                Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Underline);
                                g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                h.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py);
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                }
                            }
                            if (dataGrid1[i, 12].ToString() == "True")
                            {
                                Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Strikeout);
                                g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                                h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py);
                            }
                        }
                    }

                    /*縦書きの場合*/
                    if (dataGrid1[i, 14].ToString() == "縦書き")
                    {
                        int px = System.Convert.ToInt32(dataGrid1[i, 16].ToString());
                        int py = System.Convert.ToInt32(dataGrid1[i, 17].ToString());

                        /*通常の場合*/
                        if (dataGrid1[i, 9].ToString() == "False" && dataGrid1[i, 10].ToString() == "False" && dataGrid1[i, 11].ToString() == "False" && dataGrid1[i, 12].ToString() == "False")
                        {
                            Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size);
                            g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                            h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                        }

                        if (dataGrid1[i, 9].ToString() == "True")
                        {
                            if (dataGrid1[i, 10].ToString() == "False" && dataGrid1[i, 11].ToString() == "False" && dataGrid1[i, 12].ToString() == "False")
                            {
                                Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold);
                                g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                            }

                            if (dataGrid1[i, 10].ToString() == "True")
                            {
                                Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                                g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                if (dataGrid1[i, 11].ToString() == "True")
                                {
                                    Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));

                                    if (dataGrid1[i, 11].ToString() == "True")
                                    {
                                        Font font4 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                        g.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                        h.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    }
                                }
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                }
                            }
                            if (dataGrid1[i, 11].ToString() == "True")
                            {
                                Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                                g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                h.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                }
                            }
                            if (dataGrid1[i, 12].ToString() == "True")
                            {
                                Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
                                g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                            }
                        }
                        if (dataGrid1[i, 9].ToString() == "False")
                        {
                            if (dataGrid1[i, 10].ToString() == "True")
                            {
                                Font font1 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic);
                                g.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                h.DrawString(dataGrid1[i, 2].ToString(), font1, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    h.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    if (dataGrid1[i, 12].ToString() == "True")
                                    {
                                        Font font4 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                        g.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                        h.DrawString(dataGrid1[i, 2].ToString(), font4, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    }
                                }
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                }
                            }
                            if (dataGrid1[i, 11].ToString() == "True")
                            {
                                Font font2 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Underline);
                                g.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                h.DrawString(dataGrid1[i, 2].ToString(), font2, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                if (dataGrid1[i, 12].ToString() == "True")
                                {
                                    Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
                                    g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                    h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                }
                            }
                            if (dataGrid1[i, 12].ToString() == "True")
                            {
                                Font font3 = new System.Drawing.Font(dataGrid1[i, 7].ToString(), size, System.Drawing.FontStyle.Strikeout);
                                g.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                                h.DrawString(dataGrid1[i, 2].ToString(), font3, myBrush, px, py, new StringFormat(StringFormatFlags.DirectionVertical));
                            }
                        }
                    }
                }

                /*Graphicsを解放する*/
                g.Dispose();
                h.Dispose();
            }

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBox6.ItemHeight = 20;
            comboBox12.ItemHeight = 20;
            comboBox6.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBox6_DrawItem);
            comboBox12.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBox6_DrawItem);

            // コンボボックスアイテムにフォントファミリ名を追加
            System.Drawing.Text.InstalledFontCollection MyFonts = new System.Drawing.Text.InstalledFontCollection();
            FontFamily[] FontFamilies = MyFonts.Families;

            for (int i = 0; i < FontFamilies.Length; i++)
            {
                // 現在のスタイル(標準)が使えるフォントフレミリか調べる
                if (FontFamilies[i].IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    //使えるフォントをコンボボックスに追加
                    comboBox6.Items.Add(FontFamilies[i].Name);
                }
            }

            for (int i = 0; i < FontFamilies.Length; i++)
            {
                // 現在のスタイル(標準)が使えるフォントフレミリか調べる
                if (FontFamilies[i].IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    //使えるフォントをコンボボックスに追加
                    comboBox12.Items.Add(FontFamilies[i].Name);
                }
            }

            /*ここからcomboBoxの色の部分*/
            comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comboBox7.ItemHeight = 20;
            comboBox7.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBox7_DrawItem);

            foreach (String pr in Enum.GetNames(typeof(System.Drawing.KnownColor)))
            {
                comboBox7.Items.Add(pr);
            }

            /*レジストリに保存しているフォント情報を読み込む*/
            RegistryKey rKeyF = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\\\ズバッと印刷\\\\font", false);
            string sfont1 = System.Convert.ToString(rKeyF.GetValue("font"));
            string size1 = System.Convert.ToString(rKeyF.GetValue("size"));

            comboBox6.Text = sfont1;
            comboBox12.Text = sfont1;
            textBox4.Text = size1;
            textBox5.Text = size1;

            button7_Click(sender, e);
        }

        private void comboBox6_DrawItem(object sender, DrawItemEventArgs e)
        {
            /*****フォントサンプル描画****/
            // オフスクリーン不要でいきなり画面に描画
            // 全ての項目は背景を描画する
            e.DrawBackground();

            ComboBox combo = (ComboBox)sender;

            // 描画される文字は e.Index で判定
            string font = (e.Index > -1) ? combo.Items[e.Index].ToString() : combo.Text;

            // 項目を描画するためのフォント
            Font FontSample = new Font(font, combo.Font.Size);

            // 項目を描画するための描画ブラシ
            System.Drawing.Brush myBrush = new SolidBrush(e.ForeColor);

            // 項目描画位置と項目サイズを計算
            float heightOffset = (e.Bounds.Height - e.Graphics.MeasureString(font, FontSample).Height) / 2;

            // 文字列を描画
            e.Graphics.DrawString(font, FontSample, myBrush, e.Bounds.X, e.Bounds.Y + heightOffset);

            // メモリ解放
            FontSample.Dispose();
            myBrush.Dispose();

            e.DrawFocusRectangle();
        }
        private void comboBox7_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
                return;

            ComboBox combo = (ComboBox)sender;

            // 現在の項目が色の名前
            Color itemColor =
                Color.FromName(combo.Items[e.Index].ToString());

            Color colFrame = itemColor;

            // 色を表示する四角の位置と大きさを決定、余白は4ピクセル
            Rectangle rectFrame = new Rectangle(2, 2,
                e.Bounds.Width - 4, e.Bounds.Height - 4);

            // 色の名前は四角の内側の左上に表示
            PointF pointString =
                new PointF(rectFrame.Left + 1, rectFrame.Top + 1);

            // 描画するときのイメージを作成
            Bitmap bmp = new Bitmap(e.Bounds.Width, e.Bounds.Height);
            // イメージ上描画するためのGraphicsを作成
            Graphics g = Graphics.FromImage(bmp);
            // 色の明るさにより
            // 描画ブラシを黒か白かに選択する。
            Brush brush = new SolidBrush(GetForeColor(itemColor));
            // アイテムの描画
            DrawFrameBox(g, Color.Black, colFrame, rectFrame);
            // 色の名前を描画
            g.DrawString(itemColor.Name, combo.Font, brush, pointString);

            // イメージを画面に表示する
            e.Graphics.DrawImage(bmp, e.Bounds);

            brush.Dispose();
            g.Dispose();
            bmp.Dispose();
        }
        private Color GetForeColor(Color itemColor)
        {
            // 与えられた色の明るさが0.4以上のとき、黒を返し、
            // 0.4未満のとき、白を返します。
            if (itemColor.GetBrightness() >= 0.4)
                return Color.Black;
            else
                return Color.White;
        }
        private void DrawFrameBox(Graphics g, Color frameColor,
                                    Color backColor, Rectangle rect)
        {
            // 色を選択するための四角の描画ブラシを作成
            Brush brush = new SolidBrush(backColor);
            // 四角の周りに描く線を作成
            Pen pen = new Pen(frameColor);
            // 色を選択するための四角の描画
            g.FillRectangle(brush, rect);
            g.DrawRectangle(pen, rect);

            pen.Dispose();
            brush.Dispose();
        }
    }
}
