/*
 * Shows code and name pairs in a single-select list and keeps the chosen row's two texts.
 * Activating a row and clicking 決定 both go through choose, which sets DialogResult to OK and so
 * closes a modal dialog; while no row is selected, choose does nothing.
 */
using System.Data;
using System.Windows.Forms;

namespace hmscommon
{
	/// <summary>
	/// ポップアップ検索: コードと名称の一覧から選んだ行を返します。
	/// </summary>
	public class CodeSearchDialog : Form
	{
		private readonly ListView list = new ListView
		{
			Name = "list",
			Dock = DockStyle.Fill,
			View = View.Details,
			FullRowSelect = true,
			MultiSelect = false,
			HideSelection = false,
		};

		/// <param name="rows">1 列目がコード、2 列目が名称</param>
		public CodeSearchDialog(string title, DataTable rows)
		{
			Text = title;
			ClientSize = new System.Drawing.Size(420, 320);
			StartPosition = FormStartPosition.CenterParent;
			list.Columns.Add("コード", 100);
			list.Columns.Add("名称", 300);
			foreach (DataRow row in rows.Rows)
			{
				list.Items.Add(new ListViewItem(new[] { row[0].ToString(), row[1].ToString() }));
			}
			list.ItemActivate += (sender, e) => choose();

			Button ok = new Button { Name = "btnOk", Text = "決定", Dock = DockStyle.Bottom };
			ok.Click += (sender, e) => choose();
			Button cancel = new Button { Name = "btnCancel", Text = "キャンセル", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
			// Docked controls are laid out from the last added back, so cancel takes the bottom
			// edge, ok sits above it and the list fills the rest.
			Controls.Add(list);
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public string SelectedCode { get; private set; }
		public string SelectedName { get; private set; }

		private void choose()
		{
			if (list.SelectedItems.Count == 0)
			{
				return;
			}
			SelectedCode = list.SelectedItems[0].SubItems[0].Text;
			SelectedName = list.SelectedItems[0].SubItems[1].Text;
			DialogResult = DialogResult.OK;
		}
	}
}
