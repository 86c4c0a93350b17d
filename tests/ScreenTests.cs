/*
 * Drives the real screen end to end. xUnit creates a new instance for each test, so the
 * constructor first reseeds the PostgreSQL tables behind the "db" connection string. Open builds
 * the form through Program.Create, and Dispose closes it along with any popups left open. The
 * logic object is read from the form's private logic field by reflection, and the printing tests
 * need a printer queue named PDF.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using hmscommon;
using Npgsql;
using torrelio;
using torrelioComponent;
using Xunit;

public class ScreenTests : IDisposable
{
	private BASR0020 screen;

	public ScreenTests()
	{
		Exec("truncate m_code, m_tokui, t_uriage, t_uriage_meisai");
		Exec("insert into m_code values ('03', '2', '返品'), ('03', '1', '売上'), ('04', '1', '他')");
		Exec("insert into m_tokui values ('T002', '佐藤工業'), ('T001', '山田商店')");
		// By position the columns are sales number, sale date, input date, customer and kind; the
		// rows go in out of order so that the order by uri_no is exercised.
		Exec("insert into t_uriage values (1003, '20261210', '20261211', 'T001', '1'), (1001, '20261201', '20261202', 'T001', '1'),"
			+ " (1004, '20261215', '20261220', 'T002', '1'), (1002, '20261205', '20261205', 'T002', '2')");
		// Only slips 1001 and 1003 have lines; the others print headers and a zero total.
		Exec("insert into t_uriage_meisai values (1001, 1, 'ボルト', 100, 12.5, 1250), (1001, 2, 'ナット', 100, 8, 800), (1003, 1, 'ばね', 10, 120, 1200)");
	}

	public void Dispose()
	{
		screen?.Dispose();
		foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
		{
			form.Dispose();
		}
	}

	private static void Exec(string sql)
	{
		using (NpgsqlConnection con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["db"].ConnectionString))
		{
			con.Open();
			using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
			{
				cmd.ExecuteNonQuery();
			}
		}
	}

	/// <summary>The screen as the start builds it, shown and loaded.</summary>
	private BASR0020 Open(params string[] args)
	{
		screen = Program.Create(args);
		screen.Show();
		// Lets pending window messages run before the test reads the screen.
		Application.DoEvents();
		return screen;
	}

	private T Find<T>(string name) where T : Control
	{
		return (T)screen.Controls.Find(name, true)[0];
	}

	private BASR0020Logic Logic()
	{
		return (BASR0020Logic)typeof(BASR0020).GetField("logic", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
	}

	private int[] Search()
	{
		return Logic().search().Rows.Cast<DataRow>().Select(row => (int)row["uri_no"]).ToArray();
	}

	[Fact]
	public void LoadFillsPrintersAndKinds()
	{
		Open();
		ComboBox printerName = Find<ComboBox>("printerName");
		Assert.Contains("PDF", printerName.Items.Cast<string>());
		Assert.Equal(new PrinterSettings().PrinterName, printerName.SelectedItem);
		Assert.Equal(new[] { "", "売上", "返品" }, Find<BaseComboBox>("han_name").Items.Cast<string>());
	}

	[Fact]
	public void F12ClosesTheScreen()
	{
		Open();
		// OnKeyDown is protected, so it is invoked by reflection; this reaches BaseForm's
		// override, which clicks btnF12, and the test expects that click to close and dispose the
		// form.
		typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(screen, new object[] { new KeyEventArgs(Keys.F12) });
		Assert.True(screen.IsDisposed);
	}

	[Fact]
	public void StartArgumentGoesIntoUriNo()
	{
		Open("1002");
		Assert.Equal("1002", Find<BaseTextBox>("uri_no").Value);
		Assert.Equal(new[] { 1002 }, Search());
	}

	[Fact]
	public void SearchAppliesEachFilter()
	{
		Open();
		Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, Search());

		Find<BaseTextBox>("dt_from").Value = "20261205";
		Find<BaseTextBox>("dt_to").Value = "20261210";
		// Sale date 20261201 falls below the range and 20261215 above it, so only 1002 (20261205)
		// and 1003 (20261210) remain, both ends included.
		Assert.Equal(new[] { 1002, 1003 }, Search());
		Find<BaseTextBox>("dt_from").Value = Find<BaseTextBox>("dt_to").Value = "";

		Find<BaseTextBox>("input_ymd_fr").Value = "20261211";
		// Input dates 20261211 and 20261220 are on or after the start; 1001 and 1002 were entered
		// earlier.
		Assert.Equal(new[] { 1003, 1004 }, Search());
		Find<BaseTextBox>("input_ymd_fr").Value = "";

		Find<BaseTextBox>("tok_cd").Value = "T002";
		Assert.Equal(new[] { 1002, 1004 }, Search());
		Find<BaseTextBox>("tok_cd").Value = "";

		Find<BaseComboBox>("han_name").Value = "1";
		Assert.Equal(new[] { 1001, 1003, 1004 }, Search());
	}

	[Fact]
	public void InvalidFieldsAreNamed()
	{
		Open();
		Find<BaseTextBox>("input_ymd_to").Value = "20261301";
		Assert.Contains("入力日", Assert.ThrowsAny<Exception>(() => Logic().search()).Message);
		// invalid moved focus to the bad date box before the exception was thrown.
		Assert.Same(Find<BaseTextBox>("input_ymd_to"), screen.ActiveControl);

		Find<BaseTextBox>("input_ymd_to").Value = "";
		Find<BaseTextBox>("uri_no").Value = "10a";
		Assert.Contains("売上№", Assert.ThrowsAny<Exception>(() => Logic().search()).Message);
	}

	[Fact]
	public void ReportHasOnePagePerSlip()
	{
		Open();
		Find<BaseTextBox>("tok_cd").Value = "T001";
		PrintDocument document = Logic().createDocument();
		PreviewPrintController preview = new PreviewPrintController();
		document.PrintController = preview;
		document.Print();
		// T001 matches slips 1001 and 1003; PreviewPrintController renders the pages in memory, so
		// no printer is involved.
		Assert.Equal(2, preview.GetPreviewPageInfo().Length);

		Find<BaseTextBox>("tok_cd").Value = "T009";
		Assert.Null(Logic().createDocument());
	}

	private static int PrintJobs()
	{
		using (System.Diagnostics.Process lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o PDF") { UseShellExecute = false, RedirectStandardOutput = true }))
		{
			string jobs = lpstat.StandardOutput.ReadToEnd();
			lpstat.WaitForExit();
			// With -W all, lpstat lists completed and pending jobs on the PDF queue one per line,
			// so the count grows by one per submitted job.
			return jobs.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
		}
	}

	[Fact]
	public void DotPrintSendsOneJob()
	{
		Open();
		Find<BaseTextBox>("tok_cd").Value = "T001";
		Find<ComboBox>("printerName").SelectedItem = "PDF";
		int before = PrintJobs();
		Find<BaseButton>("baseButton1").PerformClick();
		// Two matching slips must still make one print job.
		Assert.Equal(before + 1, PrintJobs());
	}

	[Fact]
	public void CustomerPopupHandsBackTheChosenRow()
	{
		Open();
		Assert.Null(Logic().createPopup("uri_no"));
		CodeSearchDialog popup = Logic().createPopup("tok_cd");
		popup.Show(screen);
		Application.DoEvents();
		ListView list = (ListView)popup.Controls.Find("list", true)[0];
		// The popup orders by tok_cd, so T001 comes first even though it was inserted second.
		Assert.Equal(new[] { "T001", "T002" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
		list.Items[1].Selected = true;
		((Button)popup.Controls.Find("btnOk", true)[0]).PerformClick();
		Assert.Equal(DialogResult.OK, popup.DialogResult);
		Assert.Equal("T002", popup.SelectedCode);
		Assert.Equal("佐藤工業", popup.SelectedName);
	}

	[Fact]
	public void CalendarWritesThePickedDate()
	{
		Open();
		Find<CalendarButton>("calendarButton1").PerformClick();
		Application.DoEvents();
		MonthCalendar calendar = Application.OpenForms.Cast<Form>()
			.SelectMany(form => form.Controls.OfType<MonthCalendar>()).Single();
		DateTime picked = new DateTime(2026, 12, 24);
		// OnDateSelected raises DateSelected as a real pick would; the test expects
		// calendarButton1 to be linked to dt_to.
		typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(calendar, new object[] { new DateRangeEventArgs(picked, picked) });
		Assert.Equal("20261224", Find<BaseTextBox>("dt_to").Value);
	}
}
