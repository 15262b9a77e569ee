using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication16.Tests
{
	public class LayoutFileTests
	{
		[Fact]
		public void SavingAsWritesEveryRow()
		{
			string path = TemporaryPath();
			SaveTwoRows(path);
			DataTable saved = ReadBack(path);
			Assert.Equal(3, saved.Rows.Count);
			Assert.Equal("あいう", saved.Rows[0]["入力文字"]);
			Assert.Equal("130", saved.Rows[0]["変換ｘ"]);
			Assert.Equal("えお", saved.Rows[1]["入力文字"]);
			Assert.Equal("310", saved.Rows[1]["変換ｙ"]);
			File.Delete(path);
		}

		[Fact]
		public void OpeningBringsTheRowsBackAndDrawsThemWithRulers()
		{
			string path = TemporaryPath();
			SaveTwoRows(path);
			using (var running = new RunningForm())
			{
				running.Answering(() => running.Field<MenuItem>("menuItem2").PerformClick(), RunningForm.FileName(path, "Open"));
				running.Run(() =>
				{
					DataView dv = running.Field<DataView>("dv");
					Assert.Equal(3, dv.Count);
					Assert.Equal("えお", dv[1]["入力文字"]);
					Assert.Equal(2, running.Field<DataGrid>("dataGrid1").CurrentRowIndex);
					Assert.True(RowEditingTests.CountPixels(running, "pictureBox1", new Rectangle(128, 208, 40, 20), RowEditingTests.IsRed) > 10);
					Assert.True(RowEditingTests.CountPixels(running, "pictureBox1", new Rectangle(328, 308, 40, 20), RowEditingTests.IsRed) > 10);
					Assert.True(Drawn(running, "pictureBox3") > 50);
					Assert.True(Drawn(running, "pictureBox4") > 50);
					Point sheet = running.Field<Panel>("panel2").AutoScrollPosition;
					Assert.Equal(sheet.X, running.Field<Panel>("panel3").AutoScrollPosition.X);
					Assert.Equal(sheet.Y, running.Field<Panel>("panel4").AutoScrollPosition.Y);
				});
			}
			File.Delete(path);
		}

		[Fact]
		public void OverwritingAfterOpeningWritesTheChangedRowBack()
		{
			string path = TemporaryPath();
			SaveTwoRows(path);
			using (var running = new RunningForm())
			{
				running.ClickAnswering("button14", RunningForm.FileName(path, "Open"));
				running.Run(() => running.Field<DataGrid>("dataGrid1").CurrentRowIndex = 0);
				RowEditingTests.SetRow(running, "12", "20", "かき");
				running.Click("button11");
			}
			Assert.Equal("かき", ReadBack(path).Rows[0]["入力文字"]);
			File.Delete(path);
		}

		[Fact]
		public void OverwritingWithNoFileOpenedShowsTheError()
		{
			using (var running = new RunningForm())
			{
				bool errorShown = false;
				running.ClickAnswering("button11", dialog => { errorShown = true; dialog.Close(); });
				Assert.True(errorShown);
			}
		}

		static void SaveTwoRows(string path)
		{
			using (var running = new RunningForm())
			{
				RowEditingTests.SetRow(running, "12", "20", "あいう");
				RowEditingTests.SetRow(running, "32", "30", "えお");
				running.ClickAnswering("button13", RunningForm.FileName(path, "Save"));
			}
		}

		static DataTable ReadBack(string path)
		{
			var saved = new DataSet();
			saved.ReadXml(path, XmlReadMode.ReadSchema);
			return saved.Tables[0];
		}

		static string TemporaryPath()
		{
			return Path.Combine(Path.GetTempPath(), "layout-" + Guid.NewGuid().ToString("N") + ".zbi");
		}

		static int Drawn(RunningForm running, string pictureBox)
		{
			return RowEditingTests.CountPixels(running, pictureBox, new Rectangle(Point.Empty, running.Field<PictureBox>(pictureBox).Image.Size), pixel => pixel.A > 0);
		}
	}
}
