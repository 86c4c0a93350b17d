/*
 * Base screen class that maps function keys to buttons and raises its events only on request.
 * OnDispatch and OnItemSearch wrap their arguments in event args and call whatever handlers are
 * subscribed, doing nothing when none are. Subclasses attach the handlers, and callers such as
 * Program and SearchButton trigger them.
 */
using System;
using System.Windows.Forms;

namespace torrelioSystem
{
	/// <summary>
	/// 画面の基底クラス
	/// </summary>
	public class BaseForm : Form
	{
		public delegate void KeyValidatedEventHandler(object sender, KeyValidatedEventArgs e);
		public delegate void ItemSearchEventHandler(object sender, ItemSearchEventArgs e);
		public delegate void DispatchEventHandler(object sender, DispatchEventArgs e);

		public event KeyValidatedEventHandler KeyValidated;
		public event ItemSearchEventHandler ItemSearch;
		public event DispatchEventHandler Dispatch;

		/// <summary>
		/// F1～F12 は、その名前のボタン (btnF01～btnF12) があればクリックします。
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
			{
				// F1 to F12 are consecutive in Keys, so F5 gives 5 and the name btnF05; the first
				// control of that name anywhere on the form is clicked if it is a Button.
				Control[] found = Controls.Find("btnF" + (e.KeyCode - Keys.F1 + 1).ToString("00"), true);
				if (found.Length > 0 && found[0] is Button button)
				{
					button.PerformClick();
					// Set only when a button was clicked, so other function keys stay unhandled.
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Dispatch イベントを発生させます。
		/// </summary>
		public void OnDispatch(params string[] paramAry)
		{
			Dispatch?.Invoke(this, new DispatchEventArgs(paramAry));
		}

		/// <summary>
		/// ItemSearch イベントを発生させます。
		/// </summary>
		public void OnItemSearch(string objectId, string searchId)
		{
			ItemSearch?.Invoke(this, new ItemSearchEventArgs(objectId, searchId));
		}
	}

	/// <summary>
	/// 検索画面の基底クラス
	/// </summary>
	public class BaseSearchForm : BaseForm
	{
	}

	public class KeyValidatedEventArgs : EventArgs
	{
	}

	public class ItemSearchEventArgs : EventArgs
	{
		public ItemSearchEventArgs(string objectId, string searchId)
		{
			ObjectId = objectId;
			SearchId = searchId;
		}

		public string ObjectId { get; }
		public string SearchId { get; }
	}

	public class DispatchEventArgs : EventArgs
	{
		public DispatchEventArgs(string[] paramAry)
		{
			this.paramAry = paramAry;
		}

		public string[] paramAry { get; }
	}
}
