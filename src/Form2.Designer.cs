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
		// 印刷設定＆イベント
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				//	Bindcontext　DataGridの行数
				int BM = this.BindingContext[dv].Count;
				// DataGrid分繰り返します
				for(int I=0; I < BM; I++)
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
						double t1 = int.Parse(dataGrid1[I,19].ToString());
						double t2 = int.Parse(dataGrid1[I,20].ToString());
						double t3 = t1/100;
						double t4 = t2/100;
						float t5 = float.Parse(t3.ToString());
						float t6 = float.Parse(t4.ToString());
						// 画像描画メソッド
						e.Graphics.DrawImage(Gazou,x,y,t5*Gazou.Width,t6*Gazou.Height);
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
				// 画面にプレビュー
				printPreviewDialog1.Document = printDocument1;
				// プレビュー画面表示
				printPreviewDialog1.ShowDialog();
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
