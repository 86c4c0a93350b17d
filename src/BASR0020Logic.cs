/*
 * Runs the sales-slip screen: init fills the printer list and the kind combo, and search turns the
 * filled-in fields into one parameterized query over t_uriage, which searchEvent, report and
 * printTest all start from. createDocument keeps the matching rows and draws one slip per page,
 * and printSlip queries each slip's lines as its page is drawn. Controls are looked up by name on
 * every use. A bad date or sales number moves focus to its field and stops the query with a
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using hmscommon;
using myLib;
using torrelioComponent;

namespace torrelio
{
	/// <summary>
	/// 納品書の処理: the controls are reached by name through the form.
	/// </summary>
	public class BASR0020Logic
	{
		private const string NoData = "該当するデータがありません。";

		/// <summary>
		/// 日付の条件: 項目名、t_uriage の列と比較、項目の表示名
		/// </summary>
		private static readonly string[][] dateFilters =
		{
			new[] { "dt_from", "uri_ymd >=", "売上日(開始)" },
			new[] { "dt_to", "uri_ymd <=", "売上日(終了)" },
			new[] { "input_ymd_fr", "input_ymd >=", "入力日(開始)" },
			new[] { "input_ymd_to", "input_ymd <=", "入力日(終了)" },
		};

		private readonly BASR0020 form;

		public BASR0020Logic(BASR0020 form)
		{
			this.form = form;
		}

		private T control<T>(string name) where T : Control
		{
			// Searches child controls at every depth and returns the first match; a missing name
			// or a control of another type throws instead of giving null.
			return (T)form.Controls.Find(name, true)[0];
		}

		private string value(string name)
		{
			return control<BaseTextBox>(name).Value;
		}

		/// <summary>
		/// 初期処理: プリンタ一覧 (既定のプリンタを選択) と種別の一覧
		/// </summary>
		public void init()
		{
			ComboBox printerName = control<ComboBox>("printerName");
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				printerName.Items.Add(printer);
			}
			printerName.SelectedItem = new PrinterSettings().PrinterName;

			BaseComboBox han_name = control<BaseComboBox>("han_name");
			han_name.AddItem("", "");
			DataTable codes = DBAccess.Select("select code, code_nm from m_code where code_kbn = @code_kbn order by code",
				new Dictionary<string, object> { { "code_kbn", han_name.CodeKbn } });
			foreach (DataRow row in codes.Rows)
			{
				han_name.AddItem((string)row["code"], (string)row["code_nm"]);
			}
		}

		/// <summary>
		/// 画面の条件に合う売上を売上№順に返します。
		/// </summary>
		public DataTable search()
		{
			// The constant "where 1 = 1" lets each filter below be appended with " and", whichever
			// of them are filled in.
			string sql = "select u.uri_no, u.uri_ymd, u.tok_cd, t.tok_nm from t_uriage u left join m_tokui t on t.tok_cd = u.tok_cd where 1 = 1";
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			foreach (string[] filter in dateFilters)
			{
				string ymd = value(filter[0]);
				if (ymd == "")
				{
					continue;
				}
				// Dates are only checked here and stay as yyyyMMdd text, whose fixed width makes
				// SQL text comparison follow date order; 20261301 fails on month 13.
				if (!DateTime.TryParseExact(ymd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
				{
					throw invalid(filter[0], filter[2] + "に正しい日付 (yyyyMMdd) を入力してください。");
				}
				// For dt_from = 20261205 this appends " and u.uri_ymd >= @dt_from" with dt_from =
				// "20261205"; DBAccess adds the @ to the key.
				sql += " and u." + filter[1] + " @" + filter[0];
				parameters[filter[0]] = ymd;
			}
			string uri_no_text = value("uri_no");
			if (uri_no_text != "")
			{
				if (!int.TryParse(uri_no_text, out int uri_no))
				{
					throw invalid("uri_no", "売上№に数値を入力してください。");
				}
				sql += " and u.uri_no = @uri_no";
				parameters["uri_no"] = uri_no;
			}
			string tok_cd = value("tok_cd");
			if (tok_cd != "")
			{
				sql += " and u.tok_cd = @tok_cd";
				parameters["tok_cd"] = tok_cd;
			}
			// Value is "" both with no selection and with the blank first item, so either leaves
			// the kind unfiltered.
			string han_kbn = control<BaseComboBox>("han_name").Value;
			if (han_kbn != "")
			{
				sql += " and u.han_kbn = @han_kbn";
				parameters["han_kbn"] = han_kbn;
			}
			return DBAccess.Select(sql + " order by u.uri_no", parameters);
		}

		/// <summary>
		/// Moves focus first and returns the exception for the caller to throw, so the message and
		/// the focus change go together.
		/// </summary>
		private Exception invalid(string name, string message)
		{
			focusField(name);
			return new ApplicationException(message);
		}

		/// <summary>
		/// 検索 (F3): 該当件数を表示します。
		/// </summary>
		public void searchEvent()
		{
			int count = search().Rows.Count;
			MessageBox.Show(count == 0 ? NoData : count + "件の売上が該当します。", form.Text);
		}

		/// <summary>
		/// 帳票作成 (F2): プレビューまたは選択したプリンタへの印刷
		/// </summary>
		public void report()
		{
			PrintDocument document = createDocument();
			if (document == null)
			{
				MessageBox.Show(NoData, form.Text);
			}
			else if (control<BaseCheckBox>("preview_flg").Checked)
			{
				using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
				{
					preview.ShowDialog(form);
				}
			}
			else
			{
				document.Print();
			}
		}

		/// <summary>
		/// ドット印字: 選択したプリンタへプレビューなしで 1 部印刷します。
		/// </summary>
		public void printTest()
		{
			createDocument()?.Print();
		}

		/// <summary>
		/// 該当する売上 1 件を 1 ページとする納品書。該当がなければ null。
		/// </summary>
		public PrintDocument createDocument()
		{
			DataTable slips = search();
			if (slips.Rows.Count == 0)
			{
				return null;
			}
			PrintDocument document = new PrintDocument { DocumentName = form.Text };
			// With no printer selected SelectedItem is null, the pattern fails and the document
			// keeps the default printer.
			if (control<ComboBox>("printerName").SelectedItem is string printer)
			{
				document.PrinterSettings.PrinterName = printer;
			}
			int page = 0;
			// Both handlers share this counter; resetting it on each BeginPrint lets the same
			// document print again, for example from the preview window, starting at the first
			// slip.
			document.BeginPrint += (sender, e) => page = 0;
			document.PrintPage += (sender, e) =>
			{
				// Drawn in points: Mono's PostScript output places text in points whatever the page unit.
				e.Graphics.PageUnit = GraphicsUnit.Point;
				// MarginBounds is in hundredths of an inch and a point is 1/72 inch, so each value
				// is scaled by 0.72; a 100-unit margin becomes 72 points.
				Rectangle m = e.MarginBounds;
				printSlip(e.Graphics, new RectangleF(m.X * 0.72F, m.Y * 0.72F, m.Width * 0.72F, m.Height * 0.72F), slips.Rows[page]);
				// With two rows, the first page draws row 0 and sets page to 1, and 1 < 2 asks for
				// more; the second draws row 1, and 2 < 2 ends the job.
				e.HasMorePages = ++page < slips.Rows.Count;
			};
			return document;
		}

		private static void printSlip(Graphics g, RectangleF area, DataRow slip)
		{
			DataTable lines = DBAccess.Select("select shohin_nm, suryo, tanka, kingaku from t_uriage_meisai where uri_no = @uri_no order by gyo_no",
				new Dictionary<string, object> { { "uri_no", slip["uri_no"] } });
			using (Font title = new Font("ＭＳ ゴシック", 20F, FontStyle.Bold))
			using (Font font = new Font("ＭＳ ゴシック", 10.5F))
			using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
			{
				float y = area.Top;
				float height = font.GetHeight(g) * 1.5F;
				g.DrawString("納品書", title, Brushes.Black, area.Left + area.Width / 2F, y, center);
				y += title.GetHeight(g) * 2;
				// The stored text must be yyyyMMdd or ParseExact throws mid-print; 20261201 prints
				// as 2026/12/01.
				string uri_ymd = DateTime.ParseExact((string)slip["uri_ymd"], "yyyyMMdd", CultureInfo.InvariantCulture)
					.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
				foreach (string header in new[] { "売上№　" + slip["uri_no"], "売上日　" + uri_ymd, "得意先　" + slip["tok_cd"] + "　" + slip["tok_nm"] })
				{
					g.DrawString(header, font, Brushes.Black, area.Left, y);
					y += height;
				}
				y += height;
				printLine(g, font, area, y, "品名", "数量", "単価", "金額");
				decimal total = 0;
				foreach (DataRow line in lines.Rows)
				{
					y += height;
					// Quantity and price keep up to two decimals, 12.5 as 12.5 and 100 as 100; the
					// amount shows whole units, 1250 as 1,250. The casts need decimal columns.
					printLine(g, font, area, y, (string)line["shohin_nm"], ((decimal)line["suryo"]).ToString("#,0.##"),
						((decimal)line["tanka"]).ToString("#,0.##"), ((decimal)line["kingaku"]).ToString("#,0"));
					// The total adds the stored amounts rather than quantity times price, so it
					// matches the printed column.
					total += (decimal)line["kingaku"];
				}
				y += height;
				g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
				printLine(g, font, area, y + height / 4, "合計", "", "", total.ToString("#,0"));
			}
		}

		/// <summary>
		/// 明細 1 行: 品名を左に、数量・単価・金額を右寄せで印字します。
		/// </summary>
		private static void printLine(Graphics g, Font font, RectangleF area, float y, string name, params string[] amounts)
		{
			g.DrawString(name, font, Brushes.Black, area.Left, y);
			using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far })
			{
				for (int i = 0; i < amounts.Length; i++)
				{
					// Far alignment from a point puts each text's right end at that x: 60%, 80%
					// and 100% of the width for the three amounts.
					g.DrawString(amounts[i], font, Brushes.Black, area.Left + area.Width * (0.6F + 0.2F * i), y, right);
				}
			}
		}

		/// <summary>
		/// 終了 (F12)
		/// </summary>
		public void end()
		{
			form.Close();
		}

		/// <summary>
		/// ポップアップ検索: 得意先を選ぶと tok_cd と tok_nm に入れます。
		/// </summary>
		public void searchItem(string objectId, string searchId)
		{
			// Only tok_cd has a popup; for other ids the null is accepted by using and skipped by
			// the check.
			using (CodeSearchDialog popup = createPopup(searchId))
			{
				if (popup != null && popup.ShowDialog(form) == DialogResult.OK)
				{
					control<BaseTextBox>("tok_cd").Value = popup.SelectedCode;
					control<BaseLabel>("tok_nm").Value = popup.SelectedName;
				}
			}
		}

		/// <summary>
		/// 検索 ID のポップアップ。ポップアップのない ID には null。
		/// </summary>
		public CodeSearchDialog createPopup(string searchId)
		{
			if (searchId != "tok_cd")
			{
				return null;
			}
			return new CodeSearchDialog("得意先検索", DBAccess.Select("select tok_cd, tok_nm from m_tokui order by tok_cd"));
		}

		public void focusField(string objectId)
		{
			control<Control>(objectId).Focus();
		}

		/// <summary>
		/// 起動パラメータ: 1 つ目は売上№
		/// </summary>
		public void dispatch(string[] paramAry)
		{
			if (paramAry != null && paramAry.Length > 0)
			{
				// Extra arguments are ignored and the value is not checked here; search reports a
				// non-numeric one later.
				control<BaseTextBox>("uri_no").Value = paramAry[0];
			}
		}
	}
}
