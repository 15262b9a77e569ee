/*
 * Saves the grid's current row from the editing controls and turns the typed grid coordinates plus
 * the chosen nudge into pixel positions. It then rebuilds four preview bitmaps: two identical
 * layout sheets carrying a 10-pixel grid and every row's image and text, and two ruler strips. The
 * sheet's panel and the ruler panels are scrolled to the computed pixel point, so the rulers line
 * up with the sheet. Everything runs inside one try block, so any parse, file or drawing failure
 * stops the rest, including disposing the sheet graphics and the closing call to button7_Click, and
 * shows the failure's message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication16
{
	public partial class Form2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs as one pass: write the controls into row current of dv, derive 変換ｘ and 変換ｙ, commit
		/// the row, recreate the bitmaps, draw grid and rulers, then draw every row from the
		/// dataGrid1 cells. The drawing loop reads positions, styles and paths back from the grid
		/// rather than from the text boxes, so the row must be saved before drawing starts.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			// With an empty box the warning ends the handler before the row is written.
			if(textBox1.Text == "" | textBox2.Text == ""){MessageBox.Show("座標を入力してください","注意",MessageBoxButtons.OK,MessageBoxIcon.Warning);return;}
			try
			{
				// The grid's row index is used directly as an index into dv, which assumes the
				// grid shows dv's rows in the same order.
				int current = dataGrid1.CurrentRowIndex ; //現在の行インデクス

				// Values are stored as the raw control text. The numeric conversion happens only
				// afterwards, so these assignments are made even when parsing fails.
				dv[current]["印刷座標（ｘ）"] = textBox1.Text;
				dv[current]["印刷座標（ｙ）"] = textBox2.Text;
				dv[current]["入力文字"] = richTextBox1.Text;
				dv[current]["印刷補正（ｘ）"] = comboBox2.Text;
				dv[current]["印刷補正（ｙ）"] = comboBox3.Text;
				dv[current]["フォントサイズ"] = textBox4.Text;
				dv[current]["太字"] = comboBox8.Text;
				dv[current]["イタリック"] = comboBox9.Text;
				dv[current]["アンダーライン"] = comboBox11.Text;
				dv[current]["ストライクアウト"] = comboBox10.Text;						      
				dv[current]["縦書き"] = comboBox4.Text;
				dv[current]["色"] = comboBox7.Text;
				dv[current]["印刷する"] = comboBox5.Text;
				dv[current]["画像ファイル"] = textBox8.Text;

				 // NumberStyles.AllowThousands alone accepts digits and group separators, so
				 // "1,250" gives 1250. A sign or surrounding spaces throw, and the exception ends
				 // the whole handler in the catch.
				 int input_x  = int.Parse(textBox1.Text, System.Globalization.NumberStyles.AllowThousands);
				 int input_y  = int.Parse(textBox2.Text, System.Globalization.NumberStyles.AllowThousands);

					// Pixel position is grid units times 10 plus a 10-pixel margin, so each unit
					// is 10 pixels and a nudge of 0.1 unit is 1 pixel. For input_x 12 with no
					// nudge the result is 130. Exactly one item text can match; if none does,
					// textBox10 keeps whatever it held before.
					if (comboBox2.Text == "補正無し")
					{
					int iint_num1;

					iint_num1 =  input_x * 10 + 10;
					textBox10.Text = System.Convert.ToString(iint_num1);
				
					}

					// Item texts must match character for character, including full-width digits
					// and brackets. With input_x 12, "+0.1" gives 121 + 10 = 131.
					if (comboBox2.Text == "+0.1（右に０．１ずらす）")
					{

					int iint_num1;

					iint_num1 =  input_x * 10 + 10 + 1;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

					// This item text opens with a half-width "(" unlike its neighbours, and the
					// comparison depends on that exact spelling. With input_x 12 the result is
					// 132.
					if (comboBox2.Text == "+0.2(右に０．２ずらす）")
					{

					int iint_num1;

					iint_num1 =  input_x * 10 + 10 + 2;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox2.Text == "+0.3（右に０．３ずらす）")
					{

					int iint_num1;

					iint_num1 =  input_x * 10 + 10 + 3;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox2.Text == "+0.4（右に０．４ずらす）")
					{

					int iint_num1;

					iint_num1 =  input_x * 10 + 10 + 4;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

					if (comboBox2.Text == "+0.5（右に０．５ずらす）")
					{

					int iint_num1;

					iint_num1 =  input_x * 10 + 10 + 5;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}
					

					// Left nudges subtract pixels from the same base. With input_x 12, "-0.1"
					// gives 130 - 1 = 129.
					if (comboBox2.Text == "-0.1（左に０．１ずらす）")
					{

					int iint_num1;

				
					iint_num1 =  input_x * 10 + 10 - 1 ;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox2.Text == "-0.2（左に０．２ずらす）")
					{

					int iint_num1;
				
					iint_num1 =  input_x * 10 + 10 - 2 ;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox2.Text == "-0.3（左に０．３ずらす）")
					{

					int iint_num1;

					iint_num1 =  input_x * 10 + 10 - 3 ;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox2.Text == "-0.4（左に０．４ずらす）")
					{

					int iint_num1;
				
					iint_num1 =  input_x * 10 + 10 - 4 ;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

					// The largest left nudge, -5 pixels, still stays 5 pixels right of the margin
					// for input 0: 0*10 + 10 - 5 = 5.
					if (comboBox2.Text == "-0.5（左に０．５ずらす）")
					{

					int iint_num1;
				
					iint_num1 =  input_x * 10 + 10 - 5 ;
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

					// A quarter step is rounded to 3 pixels: input_x 12 gives 133, the same value
					// as "+0.3".
					if (comboBox2.Text == "＋１／４（右に半分の半分）")
					{

					int iint_num1;
					

					iint_num1 =  input_x * 10 + 13;
					
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

					// A half step is 5 pixels: input_x 12 gives 135, the same as "+0.5".
					if (comboBox2.Text == "＋１／２（右に半分）")
					{

					int iint_num1;
					
					iint_num1 =  input_x * 10 + 15;
					
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

					// Quarter step to the left is -3 pixels: input_x 12 gives 127, identical to
					// "-0.3".
					if (comboBox2.Text == "－１／４（左に半分の半分）")
					{

					int iint_num1;
					
				
					iint_num1 =  input_x * 10 + 10 - 3;
					
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

					// Half step to the left is -5 pixels: input_x 12 gives 125, identical to
					// "-0.5".
					if (comboBox2.Text == "－１／２（左に半分）")
					{

					int iint_num1;
					
					iint_num1 =  input_x * 10 + 10 - 5;
					
					textBox10.Text = System.Convert.ToString(iint_num1);
					}

						// The y axis uses the same scheme with "down" as positive. If no item
						// matches, textBox11 keeps its earlier text. With input_y 20 and no nudge
						// the result is 210.
						if (comboBox3.Text == "補正無し")
					{
					int iint_num1;

                    iint_num1 =  input_y * 10 + 10;
					textBox11.Text = System.Convert.ToString(iint_num1);
				
					}

					if (comboBox3.Text == "+0.1（下に０．１ずらす）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 10 + 1;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

					// Like the x list, this y item is spelled with a half-width "(", and only that
					// exact text matches. With input_y 20 the result is 212.
					if (comboBox3.Text == "+0.2(下に０．２ずらす）")
					{

					int iint_num1;
					
					iint_num1 =  input_y * 10 + 10 + 2;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox3.Text == "+0.3（下に０．３ずらす）")
					{

					int iint_num1;
					
					iint_num1 =  input_y * 10 + 10 + 3;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox3.Text == "+0.4（下に０．４ずらす）")
					{

					int iint_num1;
					
					iint_num1 =  input_y * 10 + 10 + 4;
			
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

					if (comboBox3.Text == "+0.5（下に０．５ずらす）")
					{

					int iint_num1;
					
					iint_num1 =  input_y * 10 + 10 + 5;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}
					

					// Upward nudges subtract: input_y 20 with "-0.1" gives 209.
					if (comboBox3.Text == "-0.1（上に０．１ずらす）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 10 - 1;
				
					textBox11.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox3.Text == "-0.2（上に０．２ずらす）")
					{

					int iint_num1;
					
					iint_num1 =  input_y * 10 + 10 - 2;
				
					textBox11.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox3.Text == "-0.3（上に０．３ずらす）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 10 - 3;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}
					if (comboBox3.Text == "-0.4（上に０．４ずらす）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 10 - 4;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

					if (comboBox3.Text == "-0.5（上に０．５ずらす）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 10 - 5;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

					// Quarter and half steps down add 3 and 5 pixels: input_y 20 gives 213 and
					// 215.
					if (comboBox3.Text == "＋１／４（下に半分の半分）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 13;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

					if (comboBox3.Text == "＋１／２（下に半分）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 15;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

					// Quarter and half steps up subtract 3 and 5 pixels: input_y 20 gives 207 and
					// 205.
					if (comboBox3.Text == "－１／４（上に半分の半分）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 10 - 3;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

					if (comboBox3.Text == "－１／２（上に半分）")
					{

					int iint_num1;
					

					iint_num1 =  input_y * 10 + 10 - 5;
					
					textBox11.Text = System.Convert.ToString(iint_num1);
					}

				// The converted pixel values are stored as text. The drawing loop later parses
				// them back from grid cells 16 and 17.
				dv[current]["変換ｘ"] = textBox10.Text;
				dv[current]["変換ｙ"] = textBox11.Text;
				dv[current]["フォント"] = comboBox6.Text;

				// Commits the pending edits on the row view, so the bound grid reflects the new
				// values before the loop reads its cells.
				dv[current].EndEdit(); //行を編集

				pictureBox1.Refresh();
				
				// Each preview box is placed in its own panel and each panel on the form. The
				// panels supply the scrolling that aligns the sheet and rulers.
				panel1.Controls.Add(this.pictureBox1);
				this.Controls.Add(this.panel1);
				// Makes the form repaint itself whenever it is resized. The same style is set
				// after each panel pair.
				SetStyle(ControlStyles.ResizeRedraw, true);
				panel2.Controls.Add(this.pictureBox2);
				this.Controls.Add(this.panel2);
				SetStyle(ControlStyles.ResizeRedraw, true);
				panel3.Controls.Add(this.pictureBox3);
				this.Controls.Add(this.panel3);
				SetStyle(ControlStyles.ResizeRedraw, true);
				panel4.Controls.Add(this.pictureBox4);
				this.Controls.Add(this.panel4);
				SetStyle(ControlStyles.ResizeRedraw, true);
				

//ビットマップを作成し、pictureBox1.Imageに指定
			System.Drawing.Bitmap bmp = new 
			System.Drawing.Bitmap(pictureBox1.ClientSize.Width, pictureBox1.ClientSize.Height);
			// A fresh bitmap sized to the box's current client area replaces the previous image,
			// which is released first. Grid drawing reaches 1500 by 2500 pixels, and anything past
			// the bitmap's edge is clipped.
			pictureBox1.Image.Dispose();
			pictureBox1.Image = bmp;

			System.Drawing.Bitmap bmp1 = new 
			System.Drawing.Bitmap(pictureBox2.ClientSize.Width, pictureBox2.ClientSize.Height);
			// pictureBox2 gets a second, identical sheet. Every drawing call below is issued to
			// both gra and gra1.
			pictureBox2.Image.Dispose();
			pictureBox2.Image = bmp1;

			//ビットマップのGraphicsオブジェクトを取得
			System.Drawing.Graphics gra = 
				System.Drawing.Graphics.FromImage(pictureBox1.Image);

			//ポイントを画面左上単位下に移動する
			panel2.AutoScrollPosition = new Point(System.Convert.ToInt32(textBox10.Text),  System.Convert.ToInt32(textBox11.Text));

			//ビットマップのGraphicsオブジェクトを取得
			System.Drawing.Graphics gra1 = 
				System.Drawing.Graphics.FromImage(pictureBox2.Image);

			// pictureBox3 is the column ruler strip. Its panel is scrolled to the same x as panel2
			// and to 0 on y, so its labels line up with the sheet's columns.
			System.Drawing.Bitmap bmp2 = new 
			System.Drawing.Bitmap(pictureBox3.ClientSize.Width, pictureBox3.ClientSize.Height);
			pictureBox3.Image.Dispose();
			pictureBox3.Image = bmp2;

			//ビットマップのGraphicsオブジェクトを取得
			System.Drawing.Graphics gra2 = 
				System.Drawing.Graphics.FromImage(pictureBox3.Image);

			//ポイントを画面左上単位下に移動する
			panel3.AutoScrollPosition = new Point(System.Convert.ToInt32(textBox10.Text),  0);

			// pictureBox4 is the row ruler strip. Its panel follows only the y of panel2, so its
			// labels line up with the sheet's rows.
			System.Drawing.Bitmap bmp3 = new 
			System.Drawing.Bitmap(pictureBox4.ClientSize.Width, pictureBox4.ClientSize.Height);
			pictureBox4.Image.Dispose();
			pictureBox4.Image = bmp3;

			//ビットマップのGraphicsオブジェクトを取得
			System.Drawing.Graphics gra3 = 
				System.Drawing.Graphics.FromImage(pictureBox4.Image);

			//ポイントを画面左上単位左上に移動する
			panel4.AutoScrollPosition = new Point(0,  System.Convert.ToInt32(textBox11.Text));

			//フォント
			System.Drawing.Font bitmap_font = new System.Drawing.Font("MS UI Gothic", 10 ,System.Drawing.FontStyle.Bold);

				//メモリ上に描画処理

			for(int j3=10;j3<1500;j3 += 100)
            {
					// A label every 100 pixels shows the grid unit at that line: j3 = 110 gives
					// (110-10)/10 = 10, drawn at x = 101, just left of the line.
					int num_1 = (j3-10) / 10;				
					string str1 = System.Convert.ToString(num_1);

					// The first label is the zero at x = 2. Labels run from 0 to 140 because j3
					// stops below 1500.
					if(j3 == 10)gra2.DrawString("0",bitmap_font,System.Drawing.Brushes.Black,2,0);
					else gra2.DrawString(str1,bitmap_font,System.Drawing.Brushes.Blue,j3-9,0);
				
			}

			// Row labels use the same spacing over 2500 pixels, giving values 0 to 240.
			for(int j4=10;j4<2500;j4 += 100)
			{
				// j4 = 110 gives label 10, drawn at y = 103 so the text sits across the line at
				// 110.
				int num_2 = (j4-10) / 10;				
				string str2 = System.Convert.ToString(num_2);

				if(j4 == 10)gra3.DrawString("0",bitmap_font,System.Drawing.Brushes.Black,0,0);
				else gra3.DrawString(str2,bitmap_font,System.Drawing.Brushes.Red,0,j4-7);
				
			}
			// Both rulers are drawn: release their graphics.
			gra2.Dispose();
			gra3.Dispose();

			// Three line weights: gray 1-pixel lines every 10 pixels (one unit), blue 2-pixel
			// lines every 50, and black 2-pixel lines every 100.
			System.Drawing.Pen grayPen = new System.Drawing.Pen(System.Drawing.Color.Gray);
			grayPen.Width = 1;
			grayPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black);
			blackPen.Width = 2;
			blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			//青
			System.Drawing.Pen bluePen = new System.Drawing.Pen(System.Drawing.Color.Blue);
			bluePen.Width = 2;
			bluePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
		
			// Vertical minor lines at x = 10, 20, … 1490, each running from y = 10 to 2500, so the
			// grid starts at the 10-pixel margin used by the conversion.
			for(int i2=10;i2<1500;i2 += 10)
            {
					gra.DrawLine(grayPen,i2,10,i2,2500);
					gra1.DrawLine(grayPen,i2,10,i2,2500);

					// Horizontal minor lines run from x = 10 to 1500. They sit inside the vertical
					// loop, so the full set is drawn again for every column, and the picture is
					// the same each time.
					for(int j2=10;j2<2500;j2 += 10)
					{
						
						gra.DrawLine(grayPen,10,j2,1500,j2);
						gra1.DrawLine(grayPen,10,j2,1500,j2);
					}
			}

			// Blue lines every 5 units, at 10, 60, 110 and so on. They are drawn after the gray
			// grid, so they cover it.
			for(int i5=10;i5<1500;i5 += 50)
			{
				gra.DrawLine(bluePen,i5,10,i5,2500);
				gra1.DrawLine(bluePen,i5,10,i5,2500);

				// Blue horizontal lines at y = 10, 60, 110 and so on, across the full width.
				for(int j5=10;j5<2500;j5 += 50)
				{
					gra.DrawLine(bluePen,10,j5,1500,j5);
					gra1.DrawLine(bluePen,10,j5,1500,j5);
				}

				// The black 100-pixel lines and the labels are drawn inside every blue pass. Each
				// black line is drawn after the blue line at the same position, so black ends up
				// on top wherever the two coincide, for example at 110.
				for(int i3=10;i3<1500;i3 += 100)
                {

					int num1 = (i3-10) / 10;				
					string str1 = System.Convert.ToString(num1);


					// The sheets repeat the ruler labels along their own top edge, at the same
					// positions as pictureBox3.
					if(i3 == 10)
					{
						gra.DrawString("0",bitmap_font,System.Drawing.Brushes.Black,2,0);
						gra1.DrawString("0",bitmap_font,System.Drawing.Brushes.Black,2,0);
					}
					else
					{
						gra.DrawString(str1,bitmap_font,System.Drawing.Brushes.Blue,i3-9,0);
						gra1.DrawString(str1,bitmap_font,System.Drawing.Brushes.Blue,i3-9,0);
					}
					

					// Black vertical line at each labelled column, from the margin to the bottom
					// of the grid.
					gra.DrawLine(blackPen,i3,10,i3,2500);
					gra1.DrawLine(blackPen,i3,10,i3,2500);


					// Row labels and black horizontal lines every 100 pixels along the sheet's
					// left edge.
					for(int i4=10;i4<2500;i4 += 100)
					{

					int num2 = (i4-10) / 10;				
					string str2 = System.Convert.ToString(num2);

					// At the first row an empty string is drawn, so the top-left corner shows only
					// the column "0".
					if(i4 == 10)
					{
						gra.DrawString("",bitmap_font,System.Drawing.Brushes.Black,0,0);
						gra1.DrawString("",bitmap_font,System.Drawing.Brushes.Black,0,0);
					}
					else
					{
						gra.DrawString(str2,bitmap_font,System.Drawing.Brushes.Red,0,i4-7);
						gra1.DrawString(str2,bitmap_font,System.Drawing.Brushes.Red,0,i4-7);
					}

					// Black horizontal line at each labelled row, across the full grid width.
					gra.DrawLine(blackPen,10,i4,1500,i4);
					gra1.DrawLine(blackPen,10,i4,1500,i4);

					}
				}
			}

			// Row count comes from the binding manager of dv, and i is used as the dataGrid1 row
			// index. A bad cell in any row throws and ends the loop for all later rows.
			int count = BindingContext[dv].Count ;
			if(textBox1.Text != "")
			{
				for (int i = 0; i < count; i++)
				{
					// A row added by 行追加 and never set has no converted point: drawing ends there
					// quietly, without adding another row.
					if(dataGrid1[i,16].ToString() == "")
					{
						gra.Dispose();
						gra1.Dispose();
						return;
					}
					// Cell 15 holds a colour name, resolved with Color.FromName.
					System.Drawing.SolidBrush brush1 = new System.Drawing.SolidBrush(System.Drawing.Color.FromName(dataGrid1[i,15].ToString())); 
					// Cell 8 holds the font size, parsed as a float, so "10.5" is accepted.
					float size = System.Convert.ToSingle(dataGrid1[i,8].ToString());

					// Only rows whose cell 18 holds a file path get an image; empty text skips
					// this block.
					if(dataGrid1[i,18].ToString() != "")
					{
						// The image is placed at the converted pixel position from cells 16 and
						// 17, the same point used for the row's text.
						int img_int1 = int.Parse(dataGrid1[i,16].ToString(), System.Globalization.NumberStyles.AllowThousands);
						int img_int2 = int.Parse(dataGrid1[i,17].ToString(), System.Globalization.NumberStyles.AllowThousands);
						// Loads the file named in cell 18. A missing or unreadable file throws and
						// stops the handler.
						System.Drawing.Image img = System.Drawing.Image.FromFile(dataGrid1[i,18].ToString());

						// Cells 19 and 20 are integer percentages: "150" gives 1.5, so a
						// 200-pixel-wide image is drawn 300 pixels wide.
						float widthRate = int.Parse(dataGrid1[i,19].ToString()) / 100f;
						float heightRate = int.Parse(dataGrid1[i,20].ToString()) / 100f;

						// Images are drawn before the row's text, so the text overlays them. Later
						// rows paint over earlier ones.
						gra.DrawImage(img,img_int1,img_int2,widthRate * img.Width,heightRate * img.Height);//１８
						gra1.DrawImage(img,img_int1,img_int2,widthRate * img.Width,heightRate * img.Height);//１８
						img.Dispose();
					}

					// Cell 14 chooses the writing direction. A value other than "横書き" or "縦書き"
					// draws no text for the row, only its image.
					if(dataGrid1[i,14].ToString() == "横書き")
					{
						// Horizontal text parses cells 16 and 17 with NumberStyles.AllowThousands,
						// like the input boxes.
						int conv_x  = int.Parse(dataGrid1[i,16].ToString(), System.Globalization.NumberStyles.AllowThousands);
						int conv_y  = int.Parse(dataGrid1[i,17].ToString(), System.Globalization.NumberStyles.AllowThousands);

						

						// Cells 9 to 12 act as Bold, Italic, Underline and Strikeout flags,
						// compared as the strings "True" and "False". This case has all four
						// "False" and gets a plain font. A cell with any other text matches none
						// of the 16 cases, and no text is drawn.
						if(
							dataGrid1[i,9].ToString() == "False" &&
							dataGrid1[i,10].ToString() == "False" &&
							dataGrid1[i,11].ToString() == "False" &&
							dataGrid1[i,12].ToString() == "False"


							){


								// Cell 7 is the font family name and cell 2 is the text to print.
								System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size);
								gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y );//１６

								gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

							}


							// Bold set. The nested tests split on Italic, then Underline, then
							// Strikeout, and each of the eight leaves builds one FontStyle
							// combination.
							if( 
								dataGrid1[i,9].ToString() == "True" 
								){

								// Bold without Italic: the Underline flag picks between the two
								// Strikeout leaves below.
								if( dataGrid1[i,10].ToString() == "False"){

									if(dataGrid1[i,11].ToString() == "False"){

										if(
											dataGrid1[i,12].ToString() == "False"
											)
										{
											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold);
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
										}


										if(
											dataGrid1[i,12].ToString() == "True"
											)
										{


											// Bold plus Strikeout, for example Underline "False"
											// and Strikeout "True".
											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Strikeout);
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

										}
									}

									// Bold with Underline: Strikeout adds the fourth flag or not.
									if(
										dataGrid1[i,11].ToString() == "True"
										)
									{

										if(
											dataGrid1[i,12].ToString() == "False"
											)
										{
											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Underline);
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
										}



										if(
											dataGrid1[i,12].ToString() == "True"
											)
										{


											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

										}




									}
								}

								
								// Bold with Italic gives the four remaining bold combinations.
								if( 
									dataGrid1[i,10].ToString() == "True"
									){
										if(
											dataGrid1[i,11].ToString() == "False"
											){
												if(
													dataGrid1[i,12].ToString() == "False"
													)
												{
													System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic);
													gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

													gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
												}


												if(
													dataGrid1[i,12].ToString() == "True"
													)
												{


													System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Strikeout);
													gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

													gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

												}

											}

											if(
												dataGrid1[i,11].ToString() == "True"
												){

													if(
														dataGrid1[i,12].ToString() == "False"
														)
													{
														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline);
														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

														gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
													}



													if(
														dataGrid1[i,12].ToString() == "True"
														)
													{


														// All four flags "True" combine every style.
														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

														gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
													}




											}

								}





						
							}


							// Bold not set. Italic "True" gives four leaves, and Italic "False"
							// gives the three non-plain leaves, since all-false was handled first.
							if( dataGrid1[i,9].ToString() == "False" 
								)
							{

								if( dataGrid1[i,10].ToString() == "True"){

									if(dataGrid1[i,11].ToString() == "False"){

										if(
											dataGrid1[i,12].ToString() == "False"
											)
										{
											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic);
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
										}


										if(
											dataGrid1[i,12].ToString() == "True"
											)
										{


											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Strikeout);
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

										}
									}

									if(
										dataGrid1[i,11].ToString() == "True"
										){

											if(
												dataGrid1[i,12].ToString() == "False"
												)
											{
												System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline);
												gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

												gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
											}



											if(
												dataGrid1[i,12].ToString() == "True"
												)
											{


												System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
												gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

												gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
											}

									}
								}

								
								// Neither Bold nor Italic, so only Underline and Strikeout vary.
								if( 
									dataGrid1[i,10].ToString() == "False"
									){



										// With Underline "False" only Strikeout "True" is drawn
										// here. Strikeout "False" would be the plain case already
										// drawn above.
										if(
											dataGrid1[i,11].ToString() == "False"
											){
												if(
													dataGrid1[i,12].ToString() == "True"
													)
												{
													System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Strikeout);
													gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

													gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
												}


												
											}

											if(
												dataGrid1[i,11].ToString() == "True"
												){

													if(
														dataGrid1[i,12].ToString() == "False"
														)
													{
														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Underline);
														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

														gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
													}



													if(
														dataGrid1[i,12].ToString() == "True"
														)
													{


														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６

														gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y);//１６
													}




											}

								}



							}

					}

					// Vertical text uses the same 16-way style split as the horizontal branch,
					// adding a vertical StringFormat to each draw.
					if(dataGrid1[i,14].ToString() == "縦書き")
					{
						// These coordinates are parsed with NumberStyles.AllowExponent rather than
						// AllowThousands. A cell with a group separator such as "1,250" throws
						// here, while "13E1" reads as 130.
						int conv_x  = int.Parse(dataGrid1[i,16].ToString(), System.Globalization.NumberStyles.AllowExponent);
						int conv_y  = int.Parse(dataGrid1[i,17].ToString(), System.Globalization.NumberStyles.AllowExponent);

						

						if(
							dataGrid1[i,9].ToString() == "False" &&
							dataGrid1[i,10].ToString() == "False" &&
							dataGrid1[i,11].ToString() == "False" &&
							dataGrid1[i,12].ToString() == "False"


							){


								System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size);
						// StringFormatFlags.DirectionVertical lays the characters top to bottom,
						// starting at the converted point.
						StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

				
								gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

								gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

							}


							// Bold set for vertical text. The leaves mirror the horizontal branch,
							// only with the vertical format.
							if( 
								dataGrid1[i,9].ToString() == "True" 
								){

								if( dataGrid1[i,10].ToString() == "False"){

									if(dataGrid1[i,11].ToString() == "False"){

										if(
											dataGrid1[i,12].ToString() == "False"
											)
										{
											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold);
									StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

							
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
										}


										if(
											dataGrid1[i,12].ToString() == "True"
											)
										{


											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Strikeout);
									StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

							
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

										}
									}

									if(
										dataGrid1[i,11].ToString() == "True"
										)
									{

										if(
											dataGrid1[i,12].ToString() == "False"
											)
										{
											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Underline);
									StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
										}



										if(
											dataGrid1[i,12].ToString() == "True"
											)
										{


											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
									StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);


											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

										}




									}
								}

								
								// Vertical Bold with Italic, split on Underline and Strikeout.
								if( 
									dataGrid1[i,10].ToString() == "True"
									){
										if(
											dataGrid1[i,11].ToString() == "False"
											){
												if(
													dataGrid1[i,12].ToString() == "False"
													)
												{
													System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

													gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

													gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
												}


												if(
													dataGrid1[i,12].ToString() == "True"
													)
												{


													System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Strikeout);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

									
													gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

													gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

												}

											}

											if(
												dataGrid1[i,11].ToString() == "True"
												){

													if(
														dataGrid1[i,12].ToString() == "False"
														)
													{
														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

														gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
													}



													if(
														dataGrid1[i,12].ToString() == "True"
														)
													{


														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

									
														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

															gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
													}




											}

								}





						
							}

						
							// Vertical without Bold, covering Italic combinations and the
							// Underline and Strikeout-only cases.
							if( dataGrid1[i,9].ToString() == "False" 
								)
							{

								if( dataGrid1[i,10].ToString() == "True"){

									if(dataGrid1[i,11].ToString() == "False"){

										if(
											dataGrid1[i,12].ToString() == "False"
											)
										{
											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
										}


										if(
											dataGrid1[i,12].ToString() == "True"
											)
										{


											System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Strikeout);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

									
											gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

											gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

										}
									}

									if(
										dataGrid1[i,11].ToString() == "True"
										){

											if(
												dataGrid1[i,12].ToString() == "False"
												)
											{
												System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

												gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

												gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
											}



											if(
												dataGrid1[i,12].ToString() == "True"
												)
											{


												System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

									
												gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

													gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
											}

									}
								}

								
								// Vertical with neither Bold nor Italic; the all-false case was
								// drawn at the top of this branch.
								if( 
									dataGrid1[i,10].ToString() == "False"
									){



										if(
											dataGrid1[i,11].ToString() == "False"
											){
												if(
													dataGrid1[i,12].ToString() == "True"
													)
												{
													// Strikeout alone, written vertically.
													System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Strikeout);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

									
													gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

													gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
												}


												
											}

											if(
												dataGrid1[i,11].ToString() == "True"
												){

													if(
														dataGrid1[i,12].ToString() == "False"
														)
													{
														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Underline);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

														gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
													}



													if(
														dataGrid1[i,12].ToString() == "True"
														)
													{


														// Underline with Strikeout, the last vertical
														// combination.
														System.Drawing.Font f = new System.Drawing.Font(dataGrid1[i,7].ToString(), size,System.Drawing.FontStyle.Underline|System.Drawing.FontStyle.Strikeout);
											StringFormat sf = new System.Drawing.StringFormat(StringFormatFlags.DirectionVertical);

									
														gra.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６

															gra1.DrawString(dataGrid1[i,2].ToString(), f,brush1, conv_x,conv_y,sf);//１６
													}




											}

								}



							}



					
					}

					

				} //終了のカッコ

			// Releases the two sheet graphics after all rows are drawn. It is reached only when
			// nothing above threw.
			gra.Dispose();	//ビットマップのGraphicsを解放
			gra1.Dispose();
			// Invokes button7_Click with the same arguments once drawing has finished. An
			// exception earlier skips this call as well.
			button7_Click(sender, e);
			}
			}

			catch (Exception exp)
			{
				MessageBox.Show(exp.Message);
			}
		


		}
	}
}
