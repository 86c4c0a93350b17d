/*
 * Shows an exception's message in a modal error dialog.
 */
using System;
using System.Windows.Forms;

namespace hmslib
{
	/// <summary>
	/// 共通処理
	/// </summary>
	public static class Register
	{
		/// <summary>
		/// 例外のメッセージをエラーとして表示します。
		/// </summary>
		public static void parseError(Exception ex)
		{
			// Only Message is shown, not the stack trace, and the call blocks until the user
			// clicks OK.
			MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
