/*
 * Runs the screen from Create, which hands the command-line arguments to OnDispatch only on Load,
 * once the controls exist; tests build the screen the same way.
 */
using System;
using System.Windows.Forms;

namespace torrelio
{
	static class Program
	{
		/// <summary>
		/// 起動: 引数は画面のロード後に Dispatch へ渡します。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(Create(args));
		}

		internal static BASR0020 Create(string[] args)
		{
			BASR0020 form = new BASR0020();
			form.Load += (sender, e) => form.OnDispatch(args);
			return form;
		}
	}
}
