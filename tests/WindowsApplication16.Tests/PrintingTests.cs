using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication16.Tests
{
	// Needs the printer stand-in (stubs/printer.sh): CUPS with the queue PDF.
	public class PrintingTests
	{
		[Fact]
		public void PreviewShowsThePrintedPage()
		{
			using (var running = new RunningForm())
			{
				RowEditingTests.SetRow(running, "12", "20", "PREVIEWED");
				PrintPreviewControl preview = null;
				running.ClickAnswering("button3", dialog =>
				{
					preview = RunningForm.AllControls(dialog).OfType<PrintPreviewControl>().FirstOrDefault();
					dialog.Close();
				});
				Assert.NotNull(preview);
				Assert.Same(running.Field<System.Drawing.Printing.PrintDocument>("printDocument1"), preview.Document);
			}
		}

		[Fact]
		public void PrintingAfterAPreviewLandsAPdfWithThePrintedRowsOnly()
		{
			string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			DateTime started = DateTime.Now.AddSeconds(-1);
			string error = null;
			using (var running = new RunningForm())
			{
				RowEditingTests.SetRow(running, "12", "20", "PRINTEDROW");
				running.Run(() => running.Field<ComboBox>("comboBox5").Text = "印刷しない");
				RowEditingTests.SetRow(running, "12", "40", "SKIPPEDROW");
				running.ClickAnswering("button3", ShowAndClose);
				running.Run(() => running.Field<ComboBox>("comboBox1").SelectedItem = "PDF");
				running.ClickAnswering("button4", dialog => { error = RunningForm.Describe(dialog); dialog.Close(); });
			}
			Assert.Null(error);
			string text = "";
			for (int attempt = 0; attempt < 60 && !text.Contains("PRINTEDROW"); attempt++)
			{
				Thread.Sleep(1000);
				foreach (string pdf in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0])
					if (File.GetLastWriteTime(pdf) >= started)
						text += PdfText(pdf);
			}
			Assert.Contains("PRINTEDROW", text);
			Assert.DoesNotContain("SKIPPEDROW", text);
		}

		[Fact]
		public void PrintingWithNoPrinterChosenAsksForOne()
		{
			using (var running = new RunningForm())
			{
				running.Run(() => running.Field<ComboBox>("comboBox1").SelectedIndex = -1);
				string caption = null;
				running.ClickAnswering("button4", dialog => { caption = dialog.Text; dialog.Close(); });
				Assert.Equal("確認", caption);
			}
		}

		// Lets the preview draw its page, as a user sees it, before closing it.
		static void ShowAndClose(Form dialog)
		{
			dialog.Refresh();
			Application.DoEvents();
			dialog.Close();
		}

		static string PdfText(string pdf)
		{
			var startInfo = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
			using (Process pdftotext = Process.Start(startInfo))
			{
				string text = pdftotext.StandardOutput.ReadToEnd();
				pdftotext.WaitForExit();
				return text;
			}
		}
	}
}
