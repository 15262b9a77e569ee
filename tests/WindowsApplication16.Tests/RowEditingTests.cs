using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication16.Tests
{
	public class RowEditingTests
	{
		[Fact]
		public void SettingARowConvertsItsPointDrawsItAndLeavesANewBlankRow()
		{
			using (var running = new RunningForm())
			{
				running.Run(() =>
				{
					running.Field<TextBox>("textBox1").Text = "12";
					running.Field<TextBox>("textBox2").Text = "20";
					running.Field<RichTextBox>("richTextBox1").Text = "あいう";
					running.Field<ComboBox>("comboBox7").Text = "Red";
				});
				running.Click("button8");
				running.Run(() =>
				{
					DataView dv = running.Field<DataView>("dv");
					Assert.Equal(2, dv.Count);
					Assert.Equal("130", dv[0]["変換ｘ"]);
					Assert.Equal("210", dv[0]["変換ｙ"]);
					Assert.Equal("あいう", dv[0]["入力文字"]);
					Assert.Equal(1, running.Field<DataGrid>("dataGrid1").CurrentRowIndex);
					Assert.Equal("0", running.Field<TextBox>("textBox1").Text);
					Assert.Equal("", running.Field<RichTextBox>("richTextBox1").Text);
					Assert.True(CountPixels(running, "pictureBox1", new Rectangle(128, 208, 40, 20), IsRed) > 10);
				});
			}
		}

		[Fact]
		public void AddingARowTakesTheNewRowFontAndSizeAndMakesItCurrent()
		{
			using (var running = new RunningForm())
			{
				running.Run(() => running.Field<TextBox>("textBox5").Text = "24");
				running.Click("button7");
				running.Run(() =>
				{
					DataView dv = running.Field<DataView>("dv");
					Assert.Equal(2, dv.Count);
					Assert.Equal("24", dv[1]["フォントサイズ"]);
					Assert.Equal(running.Field<ComboBox>("comboBox12").Text, dv[1]["フォント"]);
					Assert.Equal("横書き", dv[1]["縦書き"]);
					Assert.Equal(1, running.Field<DataGrid>("dataGrid1").CurrentRowIndex);
					Assert.Equal("24", running.Field<TextBox>("textBox4").Text);
				});
			}
		}

		[Fact]
		public void DeletingRemovesTheChosenRowAndShowsAnErrorWhenNothingIsLeft()
		{
			using (var running = new RunningForm())
			{
				SetRow(running, "12", "20", "あいう");
				running.Run(() => running.Field<DataGrid>("dataGrid1").CurrentRowIndex = 0);
				running.Click("button9");
				running.Run(() =>
				{
					DataView dv = running.Field<DataView>("dv");
					Assert.Equal(1, dv.Count);
					Assert.Equal("", dv[0]["入力文字"]);
					Assert.Equal(0, running.Field<DataGrid>("dataGrid1").CurrentRowIndex);
				});
				running.Click("button9");
				bool errorShown = false;
				running.ClickAnswering("button9", dialog => { errorShown = true; dialog.Close(); });
				Assert.True(errorShown);
				running.Run(() => Assert.Equal(0, running.Field<DataView>("dv").Count));
			}
		}

		[Fact]
		public void ChoosingAnEarlierRowShowsItAndSettingUpdatesItAndRedraws()
		{
			using (var running = new RunningForm())
			{
				SetRow(running, "12", "20", "あいう");
				running.Run(() =>
				{
					running.Field<DataGrid>("dataGrid1").CurrentRowIndex = 0;
					Assert.Equal("12", running.Field<TextBox>("textBox1").Text);
					Assert.Equal("あいう", running.Field<RichTextBox>("richTextBox1").Text);
					Assert.Equal("130", running.Field<TextBox>("textBox10").Text);
				});
				SetRow(running, "40", "20", "えお");
				running.Run(() =>
				{
					DataView dv = running.Field<DataView>("dv");
					Assert.Equal(2, dv.Count);
					Assert.Equal("えお", dv[0]["入力文字"]);
					Assert.Equal("410", dv[0]["変換ｘ"]);
					Assert.Equal(0, CountPixels(running, "pictureBox1", new Rectangle(128, 208, 40, 20), IsRed));
					Assert.True(CountPixels(running, "pictureBox1", new Rectangle(408, 208, 40, 20), IsRed) > 10);
				});
			}
		}

		[Fact]
		public void EveryXNudgeGivesItsPixel()
		{
			CheckNudges("comboBox2", "変換ｘ", new object[,] {
				{ "補正無し", "130" },
				{ "+0.1（右に０．１ずらす）", "131" },
				{ "+0.2(右に０．２ずらす）", "132" },
				{ "+0.3（右に０．３ずらす）", "133" },
				{ "+0.4（右に０．４ずらす）", "134" },
				{ "+0.5（右に０．５ずらす）", "135" },
				{ "-0.1（左に０．１ずらす）", "129" },
				{ "-0.2（左に０．２ずらす）", "128" },
				{ "-0.3（左に０．３ずらす）", "127" },
				{ "-0.4（左に０．４ずらす）", "126" },
				{ "-0.5（左に０．５ずらす）", "125" },
				{ "＋１／４（右に半分の半分）", "133" },
				{ "＋１／２（右に半分）", "135" },
				{ "－１／４（左に半分の半分）", "127" },
				{ "－１／２（左に半分）", "125" } });
		}

		[Fact]
		public void EveryYNudgeGivesItsPixel()
		{
			CheckNudges("comboBox3", "変換ｙ", new object[,] {
				{ "補正無し", "210" },
				{ "+0.1（下に０．１ずらす）", "211" },
				{ "+0.2(下に０．２ずらす）", "212" },
				{ "+0.3（下に０．３ずらす）", "213" },
				{ "+0.4（下に０．４ずらす）", "214" },
				{ "+0.5（下に０．５ずらす）", "215" },
				{ "-0.1（上に０．１ずらす）", "209" },
				{ "-0.2（上に０．２ずらす）", "208" },
				{ "-0.3（上に０．３ずらす）", "207" },
				{ "-0.4（上に０．４ずらす）", "206" },
				{ "-0.5（上に０．５ずらす）", "205" },
				{ "＋１／４（下に半分の半分）", "213" },
				{ "＋１／２（下に半分）", "215" },
				{ "－１／４（上に半分の半分）", "207" },
				{ "－１／２（上に半分）", "205" } });
		}

		// libgdiplus 6.1 under Mono draws nothing for StringFormatFlags.DirectionVertical, so the
		// downward run can't be read here: a vertical row must at least not be drawn across.
		[Fact]
		public void VerticalRowsAreNotDrawnAcrossAndBoldDrawsHeavier()
		{
			using (var running = new RunningForm())
			{
				running.Run(() => running.Field<ComboBox>("comboBox4").Text = "縦書き");
				SetRow(running, "12", "20", "あいう");
				running.Run(() => running.Field<ComboBox>("comboBox8").Text = "True");
				SetRow(running, "32", "20", "あいう");
				SetRow(running, "12", "40", "あいう");
				running.Run(() =>
				{
					Assert.Equal("縦書き", running.Field<DataView>("dv")[0]["縦書き"]);
					Assert.Equal(0, CountPixels(running, "pictureBox1", new Rectangle(150, 205, 40, 20), IsRed));
					int plain = CountPixels(running, "pictureBox1", new Rectangle(125, 405, 60, 25), IsRed);
					int bold = CountPixels(running, "pictureBox1", new Rectangle(325, 205, 60, 25), IsRed);
					Assert.True(plain > 10);
					Assert.True(bold > plain, "bold " + bold + ", plain " + plain);
				});
			}
		}

		[Fact]
		public void AnImageRowDrawsTheImageAtThePointScaled()
		{
			string path = Path.Combine(Path.GetTempPath(), "green-" + Guid.NewGuid().ToString("N") + ".png");
			using (var image = new Bitmap(10, 10))
			{
				using (Graphics graphics = Graphics.FromImage(image))
					graphics.Clear(Color.Lime);
				image.Save(path, ImageFormat.Png);
			}
			using (var running = new RunningForm())
			{
				running.Run(() =>
				{
					DataView dv = running.Field<DataView>("dv");
					dv[0]["伸縮水平"] = "200";
					dv[0]["伸縮垂直"] = "300";
					running.Field<TextBox>("textBox8").Text = path;
				});
				SetRow(running, "12", "20", "");
				running.Run(() =>
				{
					// 10 by 10 scaled to 20 by 30 at (130, 210); its border pixels are blended with the grid.
					Assert.Equal(18 * 28, CountPixels(running, "pictureBox1", new Rectangle(131, 211, 18, 28), IsGreen));
					Assert.Equal(0, CountPixels(running, "pictureBox1", new Rectangle(151, 200, 10, 50), IsGreen));
					Assert.Equal(0, CountPixels(running, "pictureBox1", new Rectangle(120, 241, 40, 10), IsGreen));
				});
			}
			File.Delete(path);
		}

		[Fact]
		public void SettingWithoutACoordinateWarnsAndLeavesTheRowAsItWas()
		{
			using (var running = new RunningForm())
			{
				running.Run(() =>
				{
					running.Field<TextBox>("textBox1").Text = "";
					running.Field<RichTextBox>("richTextBox1").Text = "あいう";
				});
				var captions = new List<string>();
				running.ClickAnswering("button8", dialog => { captions.Add(dialog.Text); dialog.Close(); });
				Assert.Equal(new[] { "注意" }, captions);
				running.Run(() =>
				{
					DataView dv = running.Field<DataView>("dv");
					Assert.Equal(1, dv.Count);
					Assert.Equal("0", dv[0]["印刷座標（ｘ）"]);
					Assert.Equal("", dv[0]["入力文字"]);
				});
			}
		}

		[Fact]
		public void SettingARowWhoseImageCannotBeReadShowsTheError()
		{
			using (var running = new RunningForm())
			{
				running.Run(() =>
				{
					running.Field<TextBox>("textBox1").Text = "12";
					running.Field<TextBox>("textBox2").Text = "20";
					running.Field<TextBox>("textBox8").Text = Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid().ToString("N") + ".png");
				});
				string shown = null;
				running.ClickAnswering("button8", dialog => { shown = RunningForm.Describe(dialog); dialog.Close(); });
				Assert.NotNull(shown);
			}
		}

		static void CheckNudges(string comboBox, string column, object[,] table)
		{
			using (var running = new RunningForm())
			{
				for (int i = 0; i < table.GetLength(0); i++)
				{
					running.Run(() => running.Field<ComboBox>(comboBox).Text = (string)table[i, 0]);
					Assert.Equal(table[i, 0], running.Field<ComboBox>(comboBox).Text);
					SetRow(running, "12", "20", "");
					running.Run(() =>
					{
						DataView dv = running.Field<DataView>("dv");
						Assert.Equal(table[i, 1], dv[dv.Count - 2][column]);
					});
				}
			}
		}

		// Types x, y and a text in red into the current row and presses 設定.
		internal static void SetRow(RunningForm running, string x, string y, string text)
		{
			running.Run(() =>
			{
				running.Field<TextBox>("textBox1").Text = x;
				running.Field<TextBox>("textBox2").Text = y;
				running.Field<RichTextBox>("richTextBox1").Text = text;
				running.Field<ComboBox>("comboBox7").Text = "Red";
			});
			running.Click("button8");
		}

		internal static int CountPixels(RunningForm running, string pictureBox, Rectangle area, Func<Color, bool> matches)
		{
			var sheet = (Bitmap)running.Field<PictureBox>(pictureBox).Image;
			int count = 0;
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if (matches(sheet.GetPixel(x, y)))
						count++;
			return count;
		}

		internal static bool IsRed(Color pixel)
		{
			return pixel.R > 200 && pixel.G < 80 && pixel.B < 80;
		}

		static bool IsGreen(Color pixel)
		{
			return pixel.ToArgb() == Color.Lime.ToArgb();
		}
	}
}
