using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication16.Tests
{
	public class StartTests
	{
		[Fact]
		public void TheProgramComesUpWithAnEmptyRegistryAndWritesItsKeys()
		{
			string home = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			var startInfo = new ProcessStartInfo("mono", "\"" + typeof(Form2).Assembly.Location + "\"")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			startInfo.EnvironmentVariables["HOME"] = home;
			using (Process program = Process.Start(startInfo))
			{
				string output = "";
				program.OutputDataReceived += (sender, e) => { if (e.Data != null) output += e.Data + "\n"; };
				program.ErrorDataReceived += (sender, e) => { if (e.Data != null) output += e.Data + "\n"; };
				program.BeginOutputReadLine();
				program.BeginErrorReadLine();
				try
				{
					Thread.Sleep(8000);
					Assert.False(program.HasExited, "the program ended: " + output);
					Assert.Equal("", output);

					string currentUser = Path.Combine(home, ".mono", "registry", "CurrentUser", "software");
					string fontValues = File.ReadAllText(Path.Combine(currentUser, "ズバッと印刷", "font", "values.xml"));
					Assert.Contains("font", fontValues);
					Assert.Contains("size", fontValues);
					string openWithList = Path.Combine(currentUser, "microsoft", "windows", "currentversion", "explorer", "fileexts", ".zbi", "openwithlist", "values.xml");
					Assert.Contains("ズバッと印刷.exe", File.ReadAllText(openWithList));
				}
				finally
				{
					if (!program.HasExited)
						program.Kill();
				}
			}
		}
	}
}
