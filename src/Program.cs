using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WindowsApplication16
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Form2_Load が読むフォント情報のレジストリキーを作成
			RegistryKey rKey;
			string KeyName = "Software\\\\ズバッと印刷\\\\font";
			rKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(KeyName);

			// 値がまだないときだけ既定値を作成
			if (rKey.GetValue("font") == null)
			{
				rKey.SetValue("font", Control.DefaultFont.Name);
				rKey.SetValue("size", "10");
			}

			Application.Run(new Form2());
		}
	}
}
