/*
 * Supplies the screen's control types. Most members are plain settings, and only a few have
 * behaviour: Value, which reads and writes Text on labels and text boxes; the combo box, which
 * maps each shown name to a hidden code; and two buttons. CalendarButton writes a picked date into
 * its linked text box, and SearchButton asks its BaseForm to raise ItemSearch for the linked box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using torrelioSystem;

namespace torrelioComponent
{
	public static class ControlUtil
	{
		/// <summary>
		/// 入力項目の種類
		/// </summary>
		public enum TextKinds { Normal, Code, Number, Date }
	}

	public class BaseButton : Button
	{
		public string GroupId { get; set; }
		public bool NoCheckFlg { get; set; }
	}

	public class BaseCheckBox : CheckBox
	{
		public bool BackColorKeepFlg { get; set; }
		public string GroupId { get; set; }
		public int KeepBackColor { get; set; }
	}

	public class BaseLabel : Label
	{
		public string GroupId { get; set; }
		public bool IsDynamic { get; set; }
		public int MaxLength { get; set; }
		public string Prefix { get; set; }
		public ControlUtil.TextKinds TextKind { get; set; }

		public string Value
		{
			get { return Text; }
			set { Text = value; }
		}
	}

	public class BaseTextBox : TextBox
	{
		public bool AlignManualMode { get; set; }
		public bool AlwaysValidateMode { get; set; }
		public bool AutoDefaultMode { get; set; }
		public bool AutoForwardMode { get; set; }
		public bool BackColorKeepFlg { get; set; }
		public bool ByteMode { get; set; }
		public Control ChildObject { get; set; }
		public string ChildValue { get; set; }
		public IDictionary CodeFieldsMap { get; set; }
		public bool CodeHintMode { get; set; }
		public string CodeKbn { get; set; }
		public bool CustomInputCheck { get; set; }
		public string DefaultValue { get; set; }
		public bool EnterKeyFlg { get; set; }
		public bool EnterValidateMode { get; set; }
		public bool ExceptChanged { get; set; }
		public string GroupId { get; set; }
		public bool ImeManualMode { get; set; }
		public bool IsDynamic { get; set; }
		public int KeepBackColor { get; set; }
		public bool LockReadOnlyMode { get; set; }
		public int MaxValue { get; set; }
		public int MinValue { get; set; }
		public Control NameObject { get; set; }
		public Control ParentCode { get; set; }
		public bool ParentConnectMode { get; set; }
		public string Prefix { get; set; }
		public string SearchId { get; set; }
		public bool SearchMode { get; set; }
		public bool StaticMode { get; set; }
		public ControlUtil.TextKinds TextKind { get; set; }

		/// <summary>
		/// 入力を大文字にします。
		/// </summary>
		public bool ToUpper
		{
			// Stored in CharacterCasing: true sets Upper and false sets Normal, so a Lower setting
			// reads back as false.
			get { return CharacterCasing == CharacterCasing.Upper; }
			set { CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal; }
		}

		public string Value
		{
			get { return Text; }
			set { Text = value; }
		}
	}

	/// <summary>
	/// コードと名称の一覧から選ぶコンボボックス
	/// </summary>
	public class BaseComboBox : ComboBox
	{
		/// <summary>
		/// AddItem keeps this list in step with Items, so codes[i] belongs to Items[i]; items added
		/// to Items directly would break that pairing.
		/// </summary>
		private readonly List<string> codes = new List<string>();

		public bool BackColorKeepFlg { get; set; }
		public bool ChangeEventMode { get; set; }
		public bool CodeHintMode { get; set; }
		public string CodeKbn { get; set; }
		public bool ExceptChanged { get; set; }
		public string GroupId { get; set; }
		public bool IsDynamic { get; set; }
		public int KeepBackColor { get; set; }
		public Control NameObject { get; set; }
		public Control ParentCode { get; set; }
		public string SearchId { get; set; }
		public bool SearchMode { get; set; }
		public bool StaticMode { get; set; }
		public bool StrictMode { get; set; }

		/// <summary>
		/// 選ばれている行のコード。何も選ばれていなければ ""。
		/// </summary>
		public string Value
		{
			// With blank, 売上 and 返品 added under codes "", "1" and "2", index 1 reads "1" and no
			// selection reads "".
			get { return SelectedIndex >= 0 ? codes[SelectedIndex] : ""; }
			// An unknown code gives -1 and clears the selection; for a repeated code the first
			// match wins.
			set { SelectedIndex = codes.IndexOf(value); }
		}

		public void AddItem(string code, string name)
		{
			codes.Add(code);
			Items.Add(name);
		}
	}

	/// <summary>
	/// クリックで月のカレンダーを表示し、選んだ日付を yyyyMMdd で LinkControl に書き込みます。
	/// </summary>
	public class CalendarButton : BaseButton
	{
		public BaseTextBox LinkControl { get; set; }
		public Control LinkObject { get; set; }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// Mono leaves the day numbers out at some font sizes; this one shows them.
			MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(FontFamily.GenericSansSerif, 12F) };
			// The tool window opens modeless at the button's lower-left corner in screen
			// coordinates and is owned by the button's form, so the screen stays usable while it
			// is open.
			Form popup = new Form
			{
				FormBorderStyle = FormBorderStyle.FixedToolWindow,
				ShowInTaskbar = false,
				StartPosition = FormStartPosition.Manual,
				Location = PointToScreen(new Point(0, Height)),
				Text = "カレンダー",
			};
			popup.Controls.Add(calendar);
			// Set after the calendar is added, so the client area matches the calendar's own size.
			popup.ClientSize = calendar.Size;
			calendar.DateSelected += (sender, ev) =>
			{
				// 24 Dec 2026 becomes 20261224, the format the date filters parse; LinkControl
				// must be set before a pick.
				LinkControl.Value = ev.Start.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
				popup.Close();
			};
			popup.Show(FindForm());
		}
	}

	/// <summary>
	/// クリックで画面の ItemSearch を LinkObject の名前と SearchId で発生させます。
	/// </summary>
	public class SearchButton : BaseButton
	{
		public BaseTextBox LinkObject { get; set; }

		protected override void OnClick(EventArgs e)
		{
			// After the normal click handling, the event is raised only when the button sits on a
			// BaseForm, with the linked box's name and SearchId; on other forms nothing happens.
			base.OnClick(e);
			(FindForm() as BaseForm)?.OnItemSearch(LinkObject.Name, LinkObject.SearchId);
		}
	}

	public class CodeListButton : BaseButton
	{
		public string CodeKbn { get; set; }
		public BaseTextBox LinkObject { get; set; }
		public Control ParentCode { get; set; }
	}
}
