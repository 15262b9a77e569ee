using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
namespace WindowsApplication16
{
	public partial class Form2: System.Windows.Forms.Form
	{
	
		
		
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Data.DataSet ds;
		private System.Data.DataView dv;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Drawing.Printing.PageSettings pPrintSet;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		
		private void button13_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			
			//[ファイルの種類]ボックスに表示される選択肢を指定する
			sfd.Filter = 
				"zbi files(*.zbi)|*.zbi|ALL files(*.*)|*.*";
			//[ファイルの種類]で最初に選択されるものを指定する
			sfd.FilterIndex = 1;
			//[ダイアログボックスを閉じる前に現在のディレクトリを復元する]ようにする
			sfd.RestoreDirectory = true;
			
			//ダイアログを表示する
			if(sfd.ShowDialog() == DialogResult.OK)
			{
				//OKボタンがクリックされたとき、選択されたファイルに保存する
				ds.WriteXml(sfd.FileName, XmlWriteMode.WriteSchema);
			}
		}

		private void button14_Click(object sender, System.EventArgs e)
		{menuItem2_Click(sender, e);
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			DataRowView drv = dv.AddNew();
			drv["印刷座標（ｘ）"] = "0";
			drv["印刷座標（ｙ）"] = "0";
			drv["入力文字"] = "";
			drv["縦書き"] = "横書き";
			drv["印刷補正（ｘ）"] = "補正無し";
			drv["印刷補正（ｙ）"] = "補正無し";
			drv["フォント"] = comboBox12.Text;
			drv["色"] = "Black";
			drv["フォントサイズ"] = textBox5.Text;
			drv["太字"] = "False";
			drv["イタリック"] = "False";
			drv["アンダーライン"] = "False";
			drv["ストライクアウト"] = "False";
			drv["印刷する"] = "印刷する";
			drv["伸縮水平"] = "100";
			drv["伸縮垂直"] = "100";
			drv.EndEdit();
			//現在の行（一番下の行）を表示する
			BindingContext[dv].Position = BindingContext[dv].Count -1;
			DispPosition();

		}
	private void DispPosition()
		{
			int nRow;
			int nCount;
			int nPos = dataGrid1.CurrentRowIndex;
			nRow = BindingContext[dv].Position + 1;
			nCount = BindingContext[dv].Count;
			
}


		private void menuItem2_Click(object sender, System.EventArgs e)
		{ds.Clear();
			//ファイルの種類で最初に選択されるものを指定する。2番目の「zbi files」が選択される
			openFileDialog1.Filter = 
				"xml files(*.xml)|*.xml|zbi files(*.zbi)|*.zbi|ALL files(*.*)|*.*";
			openFileDialog1.FilterIndex = 2;
			//この動作を使用して、現在のディレクトリでなくファイルが最後に開かれたディレクトリを、開くファイルのデフォルトディレクトリにします。
			openFileDialog1.RestoreDirectory = true;
			
			//ファイルを選択する画面を開く
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				 ds.ReadXml(openFileDialog1.FileName, XmlReadMode.Auto);
				
				DrawLayout(sender, e);
				//最後の行を表示する
				BindingContext[dv].Position = BindingContext[dv].Count -1;
				DispPosition();

			}

		}
		private void DrawLayout(object sender, System.EventArgs e)
		{
			pictureBox1.Refresh();
			panel1.Controls.Add(pictureBox1);
			Controls.Add(panel1);
			base.SetStyle(ControlStyles.ResizeRedraw, true);
			Bitmap bmp = new Bitmap(pictureBox1.ClientSize.Width,pictureBox1.ClientSize.Height);
			pictureBox1.Image = bmp;
			Bitmap bmp1 = new Bitmap(pictureBox2.ClientSize.Width, pictureBox2.ClientSize.Height);
			pictureBox2.Image = bmp1;
			Graphics gg1 = Graphics.FromImage(pictureBox1.Image);

			panel2.AutoScrollPosition = new Point(System.Convert.ToInt32(textBox10.Text),System.Convert.ToInt32(textBox11.Text));
			
			Graphics gg1_p = Graphics.FromImage(pictureBox2.Image);

			Bitmap bmp2 = new Bitmap(pictureBox3.ClientSize.Width,pictureBox3.ClientSize.Height);
			pictureBox3.Image = bmp2;
			Graphics gg1_m = Graphics.FromImage(pictureBox3.Image);
			panel3.AutoScrollPosition = new Point(System.Convert.ToInt32(textBox10.Text),0);

			Bitmap bmp3 = new Bitmap(pictureBox4.ClientSize.Width,pictureBox4.ClientSize.Height);
			pictureBox4.Image = bmp3;
			Graphics gg1_p_y = Graphics.FromImage(pictureBox4.Image);
			panel4.AutoScrollPosition = new Point(0,System.Convert.ToInt32(textBox11.Text));
			
			Font fontgr = new Font("MS UI Gothic",10,System.Drawing.FontStyle.Bold);

			//目盛の数字を描画する
			for(int q=10; q<1500; q=q+100)
			{
				if(q==10)gg1_m.DrawString("0",fontgr,Brushes.Black,2.0f,0.0f);
				else gg1_m.DrawString(Convert.ToString((q-10)/10),fontgr,Brushes.Blue,q-9,0.0f);
			}
			for(int r=10; r<2500; r=r+100)
			{
				if(r==10)gg1_p_y.DrawString("0",fontgr,Brushes.Black,0.0f,0.0f);
				else gg1_p_y.DrawString(Convert.ToString((r-10)/10),fontgr,Brushes.Red,0.0f,r-7);
			}
			
			Pen grayPen = new Pen(Color.Gray);
			grayPen.Width = 1;
			grayPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			Pen blackPen = new Pen(Color.Black);
			blackPen.Width =2;
			blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			Pen bluePen = new Pen(Color.Blue);
			bluePen.Width =2;
			bluePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

			//
			//目盛を描画する
			//
			for(int q=10; q<1500; q=q+10) //縦線
			{
				gg1.DrawLine(grayPen,q,10,q,2500);
				gg1_p.DrawLine(grayPen,q,10,q,2500);

				for(int r=10;r<2500; r=r+10) //横線
				{
					gg1.DrawLine(grayPen,10,r,1500,r);
					gg1_p.DrawLine(grayPen,10,r,1500,r);
				}
			}

			//縦横軸を描画する
			for(int q=10; q<1500; q=q+50) //縦線
			{
				gg1.DrawLine(bluePen,q,10,q,2500);
				gg1_p.DrawLine(bluePen,q,10,q,2500);
				for(int r=10; r<1495; r=r+50) //横線
				{
					gg1.DrawLine(bluePen,10,r,1500,r);
					gg1_p.DrawLine(bluePen,10,r,1500,r);
				}
		

			for(int x=10; x<1500; x = x + 100)//縦軸
			{	
				int sx = x - 10;
				sx = sx/10;
				
				String stringX = Convert.ToString(sx);
									
				
				if( x==10)
				{gg1.DrawString("0",fontgr,Brushes.Black,2.0f,0.0f);
					gg1_p.DrawString("0",fontgr,Brushes.Black,2.0f,0.0f);
				}
				else
				{gg1.DrawString(stringX,fontgr,Brushes.Blue,x-9 ,0.0f);
					gg1_p.DrawString(stringX,fontgr,Brushes.Blue,x-9,0.0f);
				}
				
				gg1.DrawLine(blackPen,x,10,x,2500);

				gg1_p.DrawLine(blackPen,x,10,x,2500);

			for(int y=10; y<2500; y=y+100)
			{
				int sy = y - 10; 
				sy = sy/10;
				String stringY = Convert.ToString(sy);
									
				
				if( y == 10)
				{gg1.DrawString("",fontgr,Brushes.Black,0.0f,0.0f);
					gg1_p.DrawString("",fontgr,Brushes.Black,0.0f,0.0f);
				}
				else
				{gg1.DrawString(stringY,fontgr,Brushes.Red,0.0f,y-7);
					gg1_p.DrawString(stringY,fontgr,Brushes.Red,0.0f,y-7);
				}

				gg1.DrawLine(blackPen,10,y,1500,y);
				gg1_p.DrawLine(blackPen,10,y,1500,y);
			}
			}
			}
			
			int ncount = BindingContext[dv].Count;
			if( textBox1.Text != "")
			{ //データがあるときだけ
				for(int i = 0; i < ncount-1; i++)
				{//フォント色は背景データがどうなっているか
					SolidBrush brs = new SolidBrush(Color.FromName(dataGrid1[i,15].ToString()));
					float fontsize1 = Convert.ToSingle(dataGrid1[i,8].ToString());//フォントサイズ（フォント種類を取得）

					//追加したデータがあればはじめにデータを表示させる
					if(dataGrid1[i,18].ToString() != "")
					{
						int gazou1= int.Parse(dataGrid1[i,16].ToString(),System.Globalization.NumberStyles.AllowThousands);
						int gazou2= int.Parse(dataGrid1[i,17].ToString(),System.Globalization.NumberStyles.AllowThousands);
						
						////追加したデータがあればはじめにデータを表示させる
						Image img_add = Image.FromFile(dataGrid1[i,18].ToString());
					
						//伸縮率%／100とすることで、伸縮率を倍率に変換します。
						float widthRate = int.Parse(dataGrid1[i,19].ToString()) / 100f;
						float heightRate = int.Parse(dataGrid1[i,20].ToString()) / 100f;
						gg1.DrawImage(img_add,  
							//イメージの表示座標
							gazou1,gazou2,
							//イメージのサイズ
							widthRate * img_add.Width,heightRate * img_add.Height);

						gg1_p.DrawImage(img_add,  
							//イメージの表示座標
							gazou1,gazou2,
							//イメージのサイズ
							widthRate * img_add.Width,heightRate * img_add.Height);
						img_add.Dispose();

					}
					//横書きをフォントごと出力！
					if(dataGrid1[i,14].ToString()=="横書き")
					{
						int sx1 = System.Convert.ToInt32(dataGrid1[i,16].ToString());
					    int sy1 = System.Convert.ToInt32(dataGrid1[i,17].ToString());

						//太字・イタリック・下線・取り消し線がすべて［False］
						if(dataGrid1[i,9].ToString() =="False" 
							&& dataGrid1[i,10].ToString() == "False"
							&& dataGrid1[i,11].ToString() == "False"
							&& dataGrid1[i,12].ToString() == "False")
						{
							Font fst = new Font(dataGrid1[i,7].ToString(),fontsize1);
							gg1.DrawString(dataGrid1[i,2].ToString(),fst,brs,sx1,sy1);
							gg1_p.DrawString(dataGrid1[i,2].ToString(),fst,brs,sx1,sy1);
						
						
						}
						if(dataGrid1[i,9].ToString() =="True")
						{
							//太字［True］アイタリック［False］アウトライン［Fasle］
							if(dataGrid1[i,10].ToString() =="False"
								&& dataGrid1[i,11].ToString() == "False"
								&& dataGrid1[i,12].ToString() == "False" )
							{Font fnbt = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnbt,brs,sx1,sy1);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnbt,brs,sx1,sy1);
							}
							//太字［True］アイタリック［True］
							if(dataGrid1[i,10].ToString() =="True")
							{Font fnbi = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnbi,brs,sx1,sy1);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnbi,brs,sx1,sy1);
								//太字［True］アイタリック［True］下線［True］
								if(dataGrid1[i,11].ToString() == "True")
								{Font fndu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline);
									gg1.DrawString(dataGrid1[i,2].ToString(),fndu,brs,sx1,sy1);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fndu,brs,sx1,sy1);
									//太字［True］アイタリック［True］下線［True］取り消し線［True］
									if(dataGrid1[i,12].ToString() == "True")
									{Font fndus = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
										gg1.DrawString(dataGrid1[i,2].ToString(),fndus,brs,sx1,sy1);
										gg1_p.DrawString(dataGrid1[i,2].ToString(),fndus,brs,sx1,sy1);
									}
								}
								//太字［True］アイタリック［True］取り消し線［True］
								if(dataGrid1[i,12].ToString() == "True")
								{Font fnbis = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnbis,brs,sx1,sy1);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnbis,brs,sx1,sy1);
								}
							}
							//太字［True］アウトライン［Tue］
							if(dataGrid1[i,11].ToString()=="True")
							{Font fnu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1);
								//太字［True］アウトライン［True］取り消し線［Tue］
								if(dataGrid1[i,12].ToString()=="True")
								{
									Font fnus = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1);
								}
							}
							if(dataGrid1[i,12].ToString()=="True")
							{
								Font fns = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
								gg1.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1);
							}
						}

						//太字［Fasle］
						if(dataGrid1[i,9].ToString() =="False")
						{
							if(dataGrid1[i,10].ToString()=="True")//太字［Fasle］・イタリック［true］
							{
								Font fni = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic);
								gg1.DrawString(dataGrid1[i,2].ToString(),fni,brs,sx1,sy1);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fni,brs,sx1,sy1);
								//太字［Fasle］・イタリック［true］。下線［true］
								if(dataGrid1[i,11].ToString() =="True")
								{
									Font fniu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
									gg1.DrawString(dataGrid1[i,2].ToString(),fniu,brs,sx1,sy1);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fniu,brs,sx1,sy1);
									//太字［Fasle］・イタリック［true］。下線［true］。取り消し線［true］
									if(dataGrid1[i,12].ToString() == "True")
									{
										Font fnius = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
										gg1.DrawString(dataGrid1[i,2].ToString(),fnius,brs,sx1,sy1);
										gg1_p.DrawString(dataGrid1[i,2].ToString(),fnius,brs,sx1,sy1);
									}
								}
								//太字［Fasle］・イタリック［true］。取り消し線［true］
								if(dataGrid1[i,12].ToString() =="True")
								{
									Font fnis = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnis,brs,sx1,sy1);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnis,brs,sx1,sy1);	
								}
							}
							//太字［Fasle］・下線［true］
							if(dataGrid1[i,11].ToString() =="True")
							{
								Font fnu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Underline);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1);
								//太字［Fasle］・下線［true］・取り消し線［true］
								if(dataGrid1[i,12].ToString() =="True")
								{
									Font fnus = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1);
								}
							}
							//太字［Fasle］・取り消し線［true］
							if(dataGrid1[i,12].ToString() == "True")
							{
								Font fns = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Strikeout);
								gg1.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1);	
							}
						}
					}
					//縦書きをフォントごと出力！
					if(dataGrid1[i,14].ToString()=="縦書き")
					{
						int sx1 = System.Convert.ToInt32(dataGrid1[i,16].ToString());
						int sy1 = System.Convert.ToInt32(dataGrid1[i,17].ToString());

						StringFormat tati = new StringFormat(StringFormatFlags.DirectionVertical);
						//太字・イタリック・下線・取り消し線がすべて［False］
						if(dataGrid1[i,9].ToString() =="False" 
							&& dataGrid1[i,10].ToString() == "False"
							&& dataGrid1[i,11].ToString() == "False"
							&& dataGrid1[i,12].ToString() == "False")
						{
							Font fst = new Font(dataGrid1[i,7].ToString(),fontsize1);
							gg1.DrawString(dataGrid1[i,2].ToString(),fst,brs,sx1,sy1,tati);
							gg1_p.DrawString(dataGrid1[i,2].ToString(),fst,brs,sx1,sy1,tati);
						
						
						}
						if(dataGrid1[i,9].ToString() =="True")
						{
							//太字［True］アイタリック［False］アウトライン［Fasle］
							if(dataGrid1[i,10].ToString() =="False"
								&& dataGrid1[i,11].ToString() == "False"
								&& dataGrid1[i,12].ToString() == "False" )
							{Font fnbt = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnbt,brs,sx1,sy1,tati);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnbt,brs,sx1,sy1,tati);
							}
							//太字［True］アイタリック［True］
							if(dataGrid1[i,10].ToString() =="True")
							{Font fnbi = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnbi,brs,sx1,sy1,tati);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnbi,brs,sx1,sy1,tati);
								//太字［True］アイタリック［True］下線［True］
								if(dataGrid1[i,11].ToString() == "True")
								{Font fndu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic|System.Drawing.FontStyle.Underline);
									gg1.DrawString(dataGrid1[i,2].ToString(),fndu,brs,sx1,sy1,tati);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fndu,brs,sx1,sy1,tati);
									//太字［True］アイタリック［True］下線［True］取り消し線［True］
									if(dataGrid1[i,12].ToString() == "True")
									{Font fndus = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
										gg1.DrawString(dataGrid1[i,2].ToString(),fndus,brs,sx1,sy1,tati);
										gg1_p.DrawString(dataGrid1[i,2].ToString(),fndus,brs,sx1,sy1,tati);
									}
								}
								//太字［True］アイタリック［True］取り消し線［True］
								if(dataGrid1[i,12].ToString() == "True")
								{Font fnbis = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnbis,brs,sx1,sy1,tati);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnbis,brs,sx1,sy1,tati);
								}
							}
							//太字［True］アウトライン［Tue］
							if(dataGrid1[i,11].ToString()=="True")
							{Font fnu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1,tati);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1,tati);
								//太字［True］アウトライン［True］取り消し線［Tue］
								if(dataGrid1[i,12].ToString()=="True")
								{
									Font fnus = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1,tati);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1,tati);
								}
							}
							if(dataGrid1[i,12].ToString()=="True")
							{
								Font fns = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
								gg1.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1,tati);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1,tati);
							}
						}

						//太字［Fasle］
						if(dataGrid1[i,9].ToString() =="False")
						{
							if(dataGrid1[i,10].ToString()=="True")//太字［Fasle］・イタリック［true］
							{
								Font fni = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic);
								gg1.DrawString(dataGrid1[i,2].ToString(),fni,brs,sx1,sy1,tati);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fni,brs,sx1,sy1,tati);
								//太字［Fasle］・イタリック［true］。下線［true］
								if(dataGrid1[i,11].ToString() =="True")
								{
									Font fniu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
									gg1.DrawString(dataGrid1[i,2].ToString(),fniu,brs,sx1,sy1,tati);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fniu,brs,sx1,sy1,tati);
									//太字［Fasle］・イタリック［true］。下線［true］。取り消し線［true］
									if(dataGrid1[i,12].ToString() == "True")
									{
										Font fnius = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
										gg1.DrawString(dataGrid1[i,2].ToString(),fnius,brs,sx1,sy1,tati);
										gg1_p.DrawString(dataGrid1[i,2].ToString(),fnius,brs,sx1,sy1,tati);
									}
								}
								//太字［Fasle］・イタリック［true］。取り消し線［true］
								if(dataGrid1[i,12].ToString() =="True")
								{
									Font fnis = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnis,brs,sx1,sy1,tati);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnis,brs,sx1,sy1,tati);	
								}
							}
							//太字［Fasle］・下線［true］
							if(dataGrid1[i,11].ToString() =="True")
							{
								Font fnu = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Underline);
								gg1.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1,tati);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fnu,brs,sx1,sy1,tati);
								//太字［Fasle］・下線［true］・取り消し線［true］
								if(dataGrid1[i,12].ToString() =="True")
								{
									Font fnus = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
									gg1.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1,tati);
									gg1_p.DrawString(dataGrid1[i,2].ToString(),fnus,brs,sx1,sy1,tati);
								}
							}
							//太字［Fasle］・取り消し線［true］
							if(dataGrid1[i,12].ToString() == "True")
							{
								Font fns = new Font(dataGrid1[i,7].ToString(),fontsize1,System.Drawing.FontStyle.Strikeout);
								gg1.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1,tati);
								gg1_p.DrawString(dataGrid1[i,2].ToString(),fns,brs,sx1,sy1,tati);	
							}
						}
					}
				
					
				}//ループをくるくる
				//Graphics を使い終わったらメモリから解放
				gg1.Dispose();
				gg1_p.Dispose();
			}
		}

		private void button9_Click(object sender, System.EventArgs e)
		{
			try{//現在の行を削除する
				int current = dataGrid1.CurrentRowIndex;//現在の行インデクス
				
				/// 引数で指定した行を削除する
				dv.Delete(current);

				//現在の行（一番下の行）を表示する
				BindingContext[dv].Position = BindingContext[dv].Count -1;
				DispPosition();
			}
			
			catch (System.Exception ex)
			{//エラー処理
				MessageBox.Show(ex.Message);
				return;
			}
		}

		private void button11_Click(object sender, System.EventArgs e)
		{try{
				//保存する
				ds.WriteXml(openFileDialog1.FileName, XmlWriteMode.WriteSchema);
			}
			
			catch (System.Exception ex)
			{//エラー処理
				MessageBox.Show(ex.Message);
				return;
			}
		}

		
	}
}
