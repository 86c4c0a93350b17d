/*
 * Windows Forms search screen that collects the criteria for a 納品書 report: a 売上日 date range, an
 * 入力日 date range, a 売上№, a customer code with name label, a 種別 combo, a preview checkbox and a
 * printer choice. The constructor builds every control and then creates a BASR0020Logic bound to
 * this form. All button clicks and the base form's Load, ItemSearch and Dispatch events forward to
 * that logic object. Each handler wraps its call so that any exception goes to parseError instead
 * of escaping the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using myLib;
using System.Drawing.Printing;
using torrelioSystem;
using torrelioComponent;
using hmslib;
using hmscommon;
using static hmslib.Register;

namespace torrelio
{
	/// <summary>
	/// 納品書
	/// </summary>
	public class BASR0020 : BaseSearchForm
	{
		private System.Windows.Forms.Panel pnlfooter;
		private BaseButton btnF12;
		private BaseButton btnF02;
		/// <summary>
		/// Declared protected internal, unlike most controls here, so subclasses and other code in
		/// the same assembly can read the date range directly.
		/// </summary>
		protected internal BaseTextBox dt_from;
		private CalendarButton calendarButton8;
		private BaseButton btnF03;
		private SearchButton btn_tok_cd;
		private BaseLabel tok_nm;
		private BaseTextBox tok_cd;
		private BaseLabel baseLabel5;
		private BaseLabel baseLabel1;
		private BaseLabel baseLabel2;
		private BaseTextBox uri_no;
		private CalendarButton calendarButton1;
		protected internal BaseTextBox dt_to;
		private BaseLabel baseLabel8;
		private System.Windows.Forms.GroupBox groupBox1;
		private BaseLabel baseLabel21;
		internal BaseComboBox han_name;
		private BaseLabel baseLabel3;
		private CalendarButton calendarButton2;
		protected internal BaseTextBox input_ymd_fr;
		private CalendarButton calendarButton3;
		protected internal BaseTextBox input_ymd_to;
		private BaseLabel baseLabel4;
		private BaseCheckBox preview_flg;
		/// <summary>
		/// Hidden, preset to 999 and locked with LockReadOnlyMode; its NameObject is eig_nm, the
		/// hidden box paired with it.
		/// </summary>
		private BaseTextBox eig_cd;
		private BaseTextBox eig_nm;
		private BaseLabel baseLabel45;
		private CodeListButton codeListButton8;
		private BaseButton baseButton1;
		/// <summary>
		/// Plain WinForms combo in DropDownList mode, so the user can only pick an existing item
		/// and never type a printer name.
		/// </summary>
		private System.Windows.Forms.ComboBox printerName;

		/// <summary>
		/// Sole owner of the screen's behaviour; every wired handler below delegates to it.
		/// </summary>
		private BASR0020Logic logic;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BASR0020()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Runs after InitializeComponent, so every control the logic can reach through this
			// already exists.
			logic = new BASR0020Logic(this);

		}

		#endregion

		#region Disposeメソッド

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null and only base.Dispose
			// releases resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlfooter = new System.Windows.Forms.Panel();
			this.btnF03 = new BaseButton();
			this.btnF12 = new BaseButton();
			this.btnF02 = new BaseButton();
			this.dt_from = new BaseTextBox();
			this.calendarButton8 = new CalendarButton();
			this.btn_tok_cd = new SearchButton();
			this.tok_cd = new BaseTextBox();
			this.tok_nm = new BaseLabel();
			this.baseLabel5 = new BaseLabel();
			this.baseLabel1 = new BaseLabel();
			this.baseLabel2 = new BaseLabel();
			this.uri_no = new BaseTextBox();
			this.calendarButton1 = new CalendarButton();
			this.dt_to = new BaseTextBox();
			this.baseLabel8 = new BaseLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.eig_cd = new BaseTextBox();
			this.eig_nm = new BaseTextBox();
			this.baseLabel45 = new BaseLabel();
			this.codeListButton8 = new CodeListButton();
			this.preview_flg = new BaseCheckBox();
			this.baseLabel3 = new BaseLabel();
			this.calendarButton2 = new CalendarButton();
			this.input_ymd_fr = new BaseTextBox();
			this.calendarButton3 = new CalendarButton();
			this.input_ymd_to = new BaseTextBox();
			this.baseLabel4 = new BaseLabel();
			this.baseLabel21 = new BaseLabel();
			this.han_name = new BaseComboBox();
			this.baseButton1 = new BaseButton();
			this.printerName = new System.Windows.Forms.ComboBox();
			this.pnlfooter.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlfooter
			// 
			this.pnlfooter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlfooter.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.pnlfooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlfooter.Controls.Add(this.btnF03);
			this.pnlfooter.Controls.Add(this.btnF12);
			this.pnlfooter.Controls.Add(this.btnF02);
			this.pnlfooter.Location = new System.Drawing.Point(0, 175);
			this.pnlfooter.Name = "pnlfooter";
			this.pnlfooter.Size = new System.Drawing.Size(624, 45);
			this.pnlfooter.TabIndex = 900;
			// 
			// btnF03
			// 
			this.btnF03.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnF03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.btnF03.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnF03.GroupId = "1";
			this.btnF03.Location = new System.Drawing.Point(112, 3);
			this.btnF03.Name = "btnF03";
			this.btnF03.NoCheckFlg = false;
			this.btnF03.Size = new System.Drawing.Size(88, 32);
			this.btnF03.TabIndex = 140;
			this.btnF03.Text = "F3:検索";
			this.btnF03.UseVisualStyleBackColor = false;
			this.btnF03.Click += new System.EventHandler(this.btnF03_Click);
			// 
			// btnF12
			// 
			this.btnF12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnF12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnF12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.btnF12.GroupId = "1";
			this.btnF12.Location = new System.Drawing.Point(525, 3);
			this.btnF12.Name = "btnF12";
			this.btnF12.NoCheckFlg = false;
			this.btnF12.Size = new System.Drawing.Size(88, 32);
			this.btnF12.TabIndex = 135;
			this.btnF12.TabStop = false;
			this.btnF12.Text = "F12:終了";
			this.btnF12.UseVisualStyleBackColor = false;
			this.btnF12.Click += new System.EventHandler(this.btnF12_Click);
			// 
			// btnF02
			// 
			this.btnF02.BackColor = System.Drawing.SystemColors.ControlLight;
			this.btnF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.btnF02.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnF02.GroupId = "1";
			this.btnF02.Location = new System.Drawing.Point(8, 3);
			this.btnF02.Name = "btnF02";
			this.btnF02.NoCheckFlg = false;
			this.btnF02.Size = new System.Drawing.Size(88, 32);
			this.btnF02.TabIndex = 100;
			this.btnF02.Text = "F2:帳票作成";
			this.btnF02.UseVisualStyleBackColor = false;
			this.btnF02.Click += new System.EventHandler(this.btnF02_Click);
			// 
			// dt_from
			// 
			this.dt_from.AlignManualMode = false;
			this.dt_from.AlwaysValidateMode = false;
			this.dt_from.AutoDefaultMode = false;
			this.dt_from.AutoForwardMode = false;
			this.dt_from.BackColorKeepFlg = false;
			this.dt_from.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dt_from.ByteMode = false;
			this.dt_from.ChildObject = null;
			this.dt_from.ChildValue = "";
			this.dt_from.CodeFieldsMap = null;
			this.dt_from.CodeHintMode = false;
			this.dt_from.CodeKbn = "";
			this.dt_from.CustomInputCheck = false;
			this.dt_from.DefaultValue = "";
			this.dt_from.EnterKeyFlg = false;
			this.dt_from.EnterValidateMode = false;
			this.dt_from.ExceptChanged = false;
			this.dt_from.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.dt_from.GroupId = "";
			this.dt_from.ImeManualMode = false;
			this.dt_from.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.dt_from.IsDynamic = false;
			this.dt_from.KeepBackColor = 0;
			this.dt_from.Location = new System.Drawing.Point(70, 45);
			this.dt_from.LockReadOnlyMode = false;
			this.dt_from.MaxLength = 8;
			this.dt_from.MaxValue = 999999999;
			this.dt_from.MinValue = 1;
			this.dt_from.Name = "dt_from";
			this.dt_from.NameObject = null;
			this.dt_from.ParentCode = null;
			this.dt_from.ParentConnectMode = false;
			this.dt_from.Prefix = "";
			this.dt_from.SearchId = "";
			this.dt_from.SearchMode = true;
			this.dt_from.Size = new System.Drawing.Size(95, 22);
			this.dt_from.StaticMode = false;
			this.dt_from.TabIndex = 10;
			this.dt_from.TextKind = ControlUtil.TextKinds.Date;
			this.dt_from.ToUpper = false;
			this.dt_from.Value = "";
			// 
			// calendarButton8
			// 
			this.calendarButton8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.calendarButton8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.calendarButton8.GroupId = "";
			this.calendarButton8.LinkControl = this.dt_from;
			this.calendarButton8.LinkObject = null;
			this.calendarButton8.Location = new System.Drawing.Point(165, 45);
			this.calendarButton8.Name = "calendarButton8";
			this.calendarButton8.Size = new System.Drawing.Size(32, 24);
			this.calendarButton8.TabIndex = 2405;
			this.calendarButton8.TabStop = false;
			this.calendarButton8.Text = "▼";
			this.calendarButton8.UseVisualStyleBackColor = false;
			// 
			// btn_tok_cd
			// 
			this.btn_tok_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
			this.btn_tok_cd.GroupId = "tok";
			this.btn_tok_cd.LinkObject = this.tok_cd;
			this.btn_tok_cd.Location = new System.Drawing.Point(165, 95);
			this.btn_tok_cd.Name = "btn_tok_cd";
			this.btn_tok_cd.Size = new System.Drawing.Size(30, 24);
			this.btn_tok_cd.TabIndex = 9034;
			this.btn_tok_cd.TabStop = false;
			this.btn_tok_cd.Text = "検";
			this.btn_tok_cd.UseVisualStyleBackColor = true;
			// 
			// tok_cd
			// 
			this.tok_cd.AlignManualMode = false;
			this.tok_cd.AlwaysValidateMode = false;
			this.tok_cd.AutoDefaultMode = false;
			this.tok_cd.AutoForwardMode = false;
			this.tok_cd.BackColor = System.Drawing.SystemColors.Window;
			this.tok_cd.BackColorKeepFlg = false;
			this.tok_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tok_cd.ByteMode = false;
			this.tok_cd.ChildObject = null;
			this.tok_cd.ChildValue = "";
			this.tok_cd.CodeFieldsMap = null;
			this.tok_cd.CodeHintMode = false;
			this.tok_cd.CodeKbn = "m_tokui";
			this.tok_cd.CustomInputCheck = false;
			this.tok_cd.DefaultValue = "";
			this.tok_cd.EnterKeyFlg = false;
			this.tok_cd.EnterValidateMode = false;
			this.tok_cd.ExceptChanged = false;
			this.tok_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.tok_cd.GroupId = "tok";
			this.tok_cd.ImeManualMode = false;
			this.tok_cd.IsDynamic = false;
			this.tok_cd.KeepBackColor = 0;
			this.tok_cd.Location = new System.Drawing.Point(70, 95);
			this.tok_cd.LockReadOnlyMode = false;
			this.tok_cd.MaxValue = int.MaxValue;
			this.tok_cd.MinValue = int.MinValue;
			this.tok_cd.Name = "tok_cd";
			this.tok_cd.NameObject = null;
			this.tok_cd.ParentCode = null;
			this.tok_cd.ParentConnectMode = false;
			this.tok_cd.Prefix = "";
			this.tok_cd.SearchId = "tok_cd";
			this.tok_cd.SearchMode = true;
			this.tok_cd.Size = new System.Drawing.Size(95, 22);
			this.tok_cd.StaticMode = false;
			this.tok_cd.TabIndex = 40;
			this.tok_cd.TextKind = ControlUtil.TextKinds.Code;
			this.tok_cd.ToUpper = true;
			this.tok_cd.Value = "";
			// 
			// tok_nm
			// 
			this.tok_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tok_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.tok_nm.GroupId = "tok";
			this.tok_nm.IsDynamic = false;
			this.tok_nm.Location = new System.Drawing.Point(195, 95);
			this.tok_nm.MaxLength = int.MaxValue;
			this.tok_nm.Name = "tok_nm";
			this.tok_nm.Prefix = "";
			this.tok_nm.Size = new System.Drawing.Size(405, 23);
			this.tok_nm.TabIndex = 9033;
			this.tok_nm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tok_nm.TextKind = ControlUtil.TextKinds.Normal;
			this.tok_nm.Value = "";
			// 
			// baseLabel5
			// 
			this.baseLabel5.AutoSize = true;
			this.baseLabel5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.baseLabel5.GroupId = "tok";
			this.baseLabel5.IsDynamic = false;
			this.baseLabel5.Location = new System.Drawing.Point(10, 100);
			this.baseLabel5.MaxLength = int.MaxValue;
			this.baseLabel5.Name = "baseLabel5";
			this.baseLabel5.Prefix = "";
			this.baseLabel5.Size = new System.Drawing.Size(55, 15);
			this.baseLabel5.TabIndex = 9031;
			this.baseLabel5.Text = "得意先";
			this.baseLabel5.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel5.Value = "得意先";
			// 
			// baseLabel1
			// 
			this.baseLabel1.AutoSize = true;
			this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.baseLabel1.GroupId = "";
			this.baseLabel1.IsDynamic = false;
			this.baseLabel1.Location = new System.Drawing.Point(10, 50);
			this.baseLabel1.MaxLength = int.MaxValue;
			this.baseLabel1.Name = "baseLabel1";
			this.baseLabel1.Prefix = "";
			this.baseLabel1.Size = new System.Drawing.Size(55, 15);
			this.baseLabel1.TabIndex = 9035;
			this.baseLabel1.Text = "売上日";
			this.baseLabel1.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel1.Value = "売上日";
			// 
			// baseLabel2
			// 
			this.baseLabel2.AutoSize = true;
			this.baseLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.baseLabel2.GroupId = "uri_no";
			this.baseLabel2.IsDynamic = false;
			this.baseLabel2.Location = new System.Drawing.Point(360, 50);
			this.baseLabel2.MaxLength = int.MaxValue;
			this.baseLabel2.Name = "baseLabel2";
			this.baseLabel2.Prefix = "";
			this.baseLabel2.Size = new System.Drawing.Size(55, 15);
			this.baseLabel2.TabIndex = 9036;
			this.baseLabel2.Text = "売上№";
			this.baseLabel2.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel2.Value = "売上№";
			// 
			// uri_no
			// 
			this.uri_no.AlignManualMode = false;
			this.uri_no.AlwaysValidateMode = false;
			this.uri_no.AutoDefaultMode = false;
			this.uri_no.AutoForwardMode = false;
			this.uri_no.BackColor = System.Drawing.SystemColors.Window;
			this.uri_no.BackColorKeepFlg = false;
			this.uri_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.uri_no.ByteMode = false;
			this.uri_no.ChildObject = null;
			this.uri_no.ChildValue = "";
			this.uri_no.CodeFieldsMap = null;
			this.uri_no.CodeHintMode = false;
			this.uri_no.CodeKbn = "";
			this.uri_no.CustomInputCheck = false;
			this.uri_no.DefaultValue = "";
			this.uri_no.EnterKeyFlg = false;
			this.uri_no.EnterValidateMode = false;
			this.uri_no.ExceptChanged = false;
			this.uri_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.uri_no.GroupId = "uri_no";
			this.uri_no.ImeManualMode = false;
			this.uri_no.IsDynamic = false;
			this.uri_no.KeepBackColor = 0;
			this.uri_no.Location = new System.Drawing.Point(415, 45);
			this.uri_no.LockReadOnlyMode = false;
			this.uri_no.MaxValue = int.MaxValue;
			this.uri_no.MinValue = int.MinValue;
			this.uri_no.Name = "uri_no";
			this.uri_no.NameObject = null;
			this.uri_no.ParentCode = null;
			this.uri_no.ParentConnectMode = false;
			this.uri_no.Prefix = "";
			this.uri_no.SearchId = "uri_no";
			this.uri_no.SearchMode = true;
			this.uri_no.Size = new System.Drawing.Size(96, 22);
			this.uri_no.StaticMode = false;
			this.uri_no.TabIndex = 30;
			this.uri_no.TextKind = ControlUtil.TextKinds.Number;
			this.uri_no.ToUpper = true;
			this.uri_no.Value = "";
			// 
			// calendarButton1
			// 
			this.calendarButton1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.calendarButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.calendarButton1.GroupId = "";
			this.calendarButton1.LinkControl = this.dt_to;
			this.calendarButton1.LinkObject = null;
			this.calendarButton1.Location = new System.Drawing.Point(320, 45);
			this.calendarButton1.Name = "calendarButton1";
			this.calendarButton1.Size = new System.Drawing.Size(32, 24);
			this.calendarButton1.TabIndex = 2406;
			this.calendarButton1.TabStop = false;
			this.calendarButton1.Text = "▼";
			this.calendarButton1.UseVisualStyleBackColor = false;
			// 
			// dt_to
			// 
			this.dt_to.AlignManualMode = false;
			this.dt_to.AlwaysValidateMode = false;
			this.dt_to.AutoDefaultMode = false;
			this.dt_to.AutoForwardMode = false;
			this.dt_to.BackColorKeepFlg = false;
			this.dt_to.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dt_to.ByteMode = false;
			this.dt_to.ChildObject = null;
			this.dt_to.ChildValue = "";
			this.dt_to.CodeFieldsMap = null;
			this.dt_to.CodeHintMode = false;
			this.dt_to.CodeKbn = "";
			this.dt_to.CustomInputCheck = false;
			this.dt_to.DefaultValue = "";
			this.dt_to.EnterKeyFlg = false;
			this.dt_to.EnterValidateMode = false;
			this.dt_to.ExceptChanged = false;
			this.dt_to.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.dt_to.GroupId = "";
			this.dt_to.ImeManualMode = false;
			this.dt_to.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.dt_to.IsDynamic = false;
			this.dt_to.KeepBackColor = 0;
			this.dt_to.Location = new System.Drawing.Point(225, 45);
			this.dt_to.LockReadOnlyMode = false;
			this.dt_to.MaxLength = 8;
			this.dt_to.MaxValue = 999999999;
			this.dt_to.MinValue = 1;
			this.dt_to.Name = "dt_to";
			this.dt_to.NameObject = null;
			this.dt_to.ParentCode = null;
			this.dt_to.ParentConnectMode = false;
			this.dt_to.Prefix = "";
			this.dt_to.SearchId = "";
			this.dt_to.SearchMode = true;
			this.dt_to.Size = new System.Drawing.Size(95, 22);
			this.dt_to.StaticMode = false;
			this.dt_to.TabIndex = 20;
			this.dt_to.TextKind = ControlUtil.TextKinds.Date;
			this.dt_to.ToUpper = false;
			this.dt_to.Value = "";
			// 
			// baseLabel8
			// 
			this.baseLabel8.AutoSize = true;
			this.baseLabel8.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.baseLabel8.GroupId = "";
			this.baseLabel8.IsDynamic = false;
			this.baseLabel8.Location = new System.Drawing.Point(200, 50);
			this.baseLabel8.MaxLength = int.MaxValue;
			this.baseLabel8.Name = "baseLabel8";
			this.baseLabel8.Prefix = "";
			this.baseLabel8.Size = new System.Drawing.Size(23, 15);
			this.baseLabel8.TabIndex = 9044;
			this.baseLabel8.Text = "～";
			this.baseLabel8.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel8.Value = "～";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.printerName);
			this.groupBox1.Controls.Add(this.baseButton1);
			this.groupBox1.Controls.Add(this.eig_cd);
			this.groupBox1.Controls.Add(this.baseLabel45);
			this.groupBox1.Controls.Add(this.eig_nm);
			this.groupBox1.Controls.Add(this.codeListButton8);
			this.groupBox1.Controls.Add(this.preview_flg);
			this.groupBox1.Controls.Add(this.baseLabel3);
			this.groupBox1.Controls.Add(this.calendarButton2);
			this.groupBox1.Controls.Add(this.input_ymd_fr);
			this.groupBox1.Controls.Add(this.calendarButton3);
			this.groupBox1.Controls.Add(this.input_ymd_to);
			this.groupBox1.Controls.Add(this.baseLabel4);
			this.groupBox1.Controls.Add(this.baseLabel21);
			this.groupBox1.Controls.Add(this.tok_cd);
			this.groupBox1.Controls.Add(this.han_name);
			this.groupBox1.Controls.Add(this.baseLabel8);
			this.groupBox1.Controls.Add(this.calendarButton8);
			this.groupBox1.Controls.Add(this.dt_from);
			this.groupBox1.Controls.Add(this.calendarButton1);
			this.groupBox1.Controls.Add(this.dt_to);
			this.groupBox1.Controls.Add(this.uri_no);
			this.groupBox1.Controls.Add(this.baseLabel2);
			this.groupBox1.Controls.Add(this.baseLabel5);
			this.groupBox1.Controls.Add(this.baseLabel1);
			this.groupBox1.Controls.Add(this.tok_nm);
			this.groupBox1.Controls.Add(this.btn_tok_cd);
			this.groupBox1.Location = new System.Drawing.Point(8, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(608, 160);
			this.groupBox1.TabIndex = 9045;
			this.groupBox1.TabStop = false;
			// 
			// eig_cd
			// 
			this.eig_cd.AlignManualMode = false;
			this.eig_cd.AlwaysValidateMode = false;
			this.eig_cd.AutoDefaultMode = false;
			this.eig_cd.AutoForwardMode = false;
			this.eig_cd.BackColorKeepFlg = false;
			this.eig_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eig_cd.ByteMode = false;
			this.eig_cd.ChildObject = null;
			this.eig_cd.ChildValue = "";
			this.eig_cd.CodeFieldsMap = null;
			this.eig_cd.CodeHintMode = false;
			this.eig_cd.CodeKbn = "79";
			this.eig_cd.CustomInputCheck = false;
			this.eig_cd.DefaultValue = "";
			this.eig_cd.EnterKeyFlg = false;
			this.eig_cd.EnterValidateMode = false;
			this.eig_cd.ExceptChanged = false;
			this.eig_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.eig_cd.GroupId = "eig";
			this.eig_cd.ImeManualMode = false;
			this.eig_cd.IsDynamic = false;
			this.eig_cd.KeepBackColor = 0;
			this.eig_cd.Location = new System.Drawing.Point(455, 15);
			this.eig_cd.LockReadOnlyMode = true;
			this.eig_cd.MaxValue = int.MaxValue;
			this.eig_cd.MinValue = int.MinValue;
			this.eig_cd.Name = "eig_cd";
			this.eig_cd.NameObject = this.eig_nm;
			this.eig_cd.ParentCode = null;
			this.eig_cd.ParentConnectMode = false;
			this.eig_cd.Prefix = "";
			this.eig_cd.SearchId = "";
			this.eig_cd.SearchMode = true;
			this.eig_cd.Size = new System.Drawing.Size(15, 22);
			this.eig_cd.StaticMode = false;
			this.eig_cd.TabIndex = 10417;
			this.eig_cd.Text = "999";
			this.eig_cd.TextKind = ControlUtil.TextKinds.Code;
			this.eig_cd.ToUpper = false;
			this.eig_cd.Value = "999";
			this.eig_cd.Visible = false;
			// 
			// eig_nm
			// 
			this.eig_nm.AlignManualMode = false;
			this.eig_nm.AlwaysValidateMode = false;
			this.eig_nm.AutoDefaultMode = false;
			this.eig_nm.AutoForwardMode = false;
			this.eig_nm.BackColorKeepFlg = false;
			this.eig_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.eig_nm.ByteMode = false;
			this.eig_nm.ChildObject = null;
			this.eig_nm.ChildValue = "";
			this.eig_nm.CodeFieldsMap = null;
			this.eig_nm.CodeHintMode = false;
			this.eig_nm.CodeKbn = "";
			this.eig_nm.CustomInputCheck = false;
			this.eig_nm.DefaultValue = "";
			this.eig_nm.EnterKeyFlg = false;
			this.eig_nm.EnterValidateMode = false;
			this.eig_nm.ExceptChanged = false;
			this.eig_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.eig_nm.GroupId = "eig";
			this.eig_nm.ImeManualMode = false;
			this.eig_nm.IsDynamic = false;
			this.eig_nm.KeepBackColor = 0;
			this.eig_nm.Location = new System.Drawing.Point(500, 15);
			this.eig_nm.LockReadOnlyMode = false;
			this.eig_nm.MaxLength = int.MaxValue;
			this.eig_nm.MaxValue = int.MaxValue;
			this.eig_nm.MinValue = int.MinValue;
			this.eig_nm.Name = "eig_nm";
			this.eig_nm.NameObject = null;
			this.eig_nm.ParentCode = null;
			this.eig_nm.ParentConnectMode = false;
			this.eig_nm.Prefix = "";
			this.eig_nm.ReadOnly = true;
			this.eig_nm.SearchId = "";
			this.eig_nm.SearchMode = true;
			this.eig_nm.Size = new System.Drawing.Size(102, 22);
			this.eig_nm.StaticMode = false;
			this.eig_nm.TabIndex = 10419;
			this.eig_nm.TabStop = false;
			this.eig_nm.Text = "あああああ";
			this.eig_nm.TextKind = ControlUtil.TextKinds.Normal;
			this.eig_nm.ToUpper = false;
			this.eig_nm.Value = "あああああ";
			this.eig_nm.Visible = false;
			// 
			// baseLabel45
			// 
			this.baseLabel45.AutoSize = true;
			this.baseLabel45.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel45.GroupId = "eig";
			this.baseLabel45.IsDynamic = false;
			this.baseLabel45.Location = new System.Drawing.Point(400, 20);
			this.baseLabel45.MaxLength = int.MaxValue;
			this.baseLabel45.Name = "baseLabel45";
			this.baseLabel45.Prefix = "";
			this.baseLabel45.Size = new System.Drawing.Size(55, 15);
			this.baseLabel45.TabIndex = 10418;
			this.baseLabel45.Text = "営業所";
			this.baseLabel45.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel45.Value = "営業所";
			this.baseLabel45.Visible = false;
			// 
			// codeListButton8
			// 
			this.codeListButton8.CodeKbn = "";
			this.codeListButton8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.codeListButton8.GroupId = "eig";
			this.codeListButton8.LinkObject = this.eig_cd;
			this.codeListButton8.Location = new System.Drawing.Point(470, 15);
			this.codeListButton8.Name = "codeListButton8";
			this.codeListButton8.ParentCode = null;
			this.codeListButton8.Size = new System.Drawing.Size(30, 22);
			this.codeListButton8.TabIndex = 10420;
			this.codeListButton8.TabStop = false;
			this.codeListButton8.Text = "▼";
			this.codeListButton8.UseVisualStyleBackColor = true;
			this.codeListButton8.Visible = false;
			// 
			// preview_flg
			// 
			this.preview_flg.AutoSize = true;
			this.preview_flg.BackColorKeepFlg = false;
			this.preview_flg.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.preview_flg.GroupId = "seisan-ju";
			this.preview_flg.KeepBackColor = 0;
			this.preview_flg.Location = new System.Drawing.Point(5, 135);
			this.preview_flg.Name = "preview_flg";
			this.preview_flg.Size = new System.Drawing.Size(106, 19);
			this.preview_flg.TabIndex = 10374;
			this.preview_flg.Text = "プレビュー";
			this.preview_flg.UseVisualStyleBackColor = false;
			// 
			// baseLabel3
			// 
			this.baseLabel3.AutoSize = true;
			this.baseLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.baseLabel3.GroupId = "input-ymd";
			this.baseLabel3.IsDynamic = false;
			this.baseLabel3.Location = new System.Drawing.Point(200, 75);
			this.baseLabel3.MaxLength = int.MaxValue;
			this.baseLabel3.Name = "baseLabel3";
			this.baseLabel3.Prefix = "";
			this.baseLabel3.Size = new System.Drawing.Size(23, 15);
			this.baseLabel3.TabIndex = 9053;
			this.baseLabel3.Text = "～";
			this.baseLabel3.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel3.Value = "～";
			// 
			// calendarButton2
			// 
			this.calendarButton2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.calendarButton2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.calendarButton2.GroupId = "input-ymd";
			this.calendarButton2.LinkControl = this.input_ymd_fr;
			this.calendarButton2.LinkObject = null;
			this.calendarButton2.Location = new System.Drawing.Point(165, 70);
			this.calendarButton2.Name = "calendarButton2";
			this.calendarButton2.Size = new System.Drawing.Size(32, 24);
			this.calendarButton2.TabIndex = 9050;
			this.calendarButton2.TabStop = false;
			this.calendarButton2.Text = "▼";
			this.calendarButton2.UseVisualStyleBackColor = false;
			// 
			// input_ymd_fr
			// 
			this.input_ymd_fr.AlignManualMode = false;
			this.input_ymd_fr.AlwaysValidateMode = false;
			this.input_ymd_fr.AutoDefaultMode = false;
			this.input_ymd_fr.AutoForwardMode = false;
			this.input_ymd_fr.BackColorKeepFlg = false;
			this.input_ymd_fr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.input_ymd_fr.ByteMode = false;
			this.input_ymd_fr.ChildObject = null;
			this.input_ymd_fr.ChildValue = "";
			this.input_ymd_fr.CodeFieldsMap = null;
			this.input_ymd_fr.CodeHintMode = false;
			this.input_ymd_fr.CodeKbn = "";
			this.input_ymd_fr.CustomInputCheck = false;
			this.input_ymd_fr.DefaultValue = "";
			this.input_ymd_fr.EnterKeyFlg = false;
			this.input_ymd_fr.EnterValidateMode = false;
			this.input_ymd_fr.ExceptChanged = false;
			this.input_ymd_fr.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.input_ymd_fr.GroupId = "input-ymd";
			this.input_ymd_fr.ImeManualMode = false;
			this.input_ymd_fr.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.input_ymd_fr.IsDynamic = false;
			this.input_ymd_fr.KeepBackColor = 0;
			this.input_ymd_fr.Location = new System.Drawing.Point(70, 70);
			this.input_ymd_fr.LockReadOnlyMode = false;
			this.input_ymd_fr.MaxLength = 8;
			this.input_ymd_fr.MaxValue = 999999999;
			this.input_ymd_fr.MinValue = 1;
			this.input_ymd_fr.Name = "input_ymd_fr";
			this.input_ymd_fr.NameObject = null;
			this.input_ymd_fr.ParentCode = null;
			this.input_ymd_fr.ParentConnectMode = false;
			this.input_ymd_fr.Prefix = "";
			this.input_ymd_fr.SearchId = "";
			this.input_ymd_fr.SearchMode = true;
			this.input_ymd_fr.Size = new System.Drawing.Size(95, 22);
			this.input_ymd_fr.StaticMode = false;
			this.input_ymd_fr.TabIndex = 33;
			this.input_ymd_fr.TextKind = ControlUtil.TextKinds.Date;
			this.input_ymd_fr.ToUpper = false;
			this.input_ymd_fr.Value = "";
			// 
			// calendarButton3
			// 
			this.calendarButton3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.calendarButton3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.calendarButton3.GroupId = "input-ymd";
			this.calendarButton3.LinkControl = this.input_ymd_to;
			this.calendarButton3.LinkObject = null;
			this.calendarButton3.Location = new System.Drawing.Point(321, 70);
			this.calendarButton3.Name = "calendarButton3";
			this.calendarButton3.Size = new System.Drawing.Size(32, 24);
			this.calendarButton3.TabIndex = 9051;
			this.calendarButton3.TabStop = false;
			this.calendarButton3.Text = "▼";
			this.calendarButton3.UseVisualStyleBackColor = false;
			// 
			// input_ymd_to
			// 
			this.input_ymd_to.AlignManualMode = false;
			this.input_ymd_to.AlwaysValidateMode = false;
			this.input_ymd_to.AutoDefaultMode = false;
			this.input_ymd_to.AutoForwardMode = false;
			this.input_ymd_to.BackColorKeepFlg = false;
			this.input_ymd_to.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.input_ymd_to.ByteMode = false;
			this.input_ymd_to.ChildObject = null;
			this.input_ymd_to.ChildValue = "";
			this.input_ymd_to.CodeFieldsMap = null;
			this.input_ymd_to.CodeHintMode = false;
			this.input_ymd_to.CodeKbn = "";
			this.input_ymd_to.CustomInputCheck = false;
			this.input_ymd_to.DefaultValue = "";
			this.input_ymd_to.EnterKeyFlg = false;
			this.input_ymd_to.EnterValidateMode = false;
			this.input_ymd_to.ExceptChanged = false;
			this.input_ymd_to.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.input_ymd_to.GroupId = "input-ymd";
			this.input_ymd_to.ImeManualMode = false;
			this.input_ymd_to.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.input_ymd_to.IsDynamic = false;
			this.input_ymd_to.KeepBackColor = 0;
			this.input_ymd_to.Location = new System.Drawing.Point(225, 70);
			this.input_ymd_to.LockReadOnlyMode = false;
			this.input_ymd_to.MaxLength = 8;
			this.input_ymd_to.MaxValue = 999999999;
			this.input_ymd_to.MinValue = 1;
			this.input_ymd_to.Name = "input_ymd_to";
			this.input_ymd_to.NameObject = null;
			this.input_ymd_to.ParentCode = null;
			this.input_ymd_to.ParentConnectMode = false;
			this.input_ymd_to.Prefix = "";
			this.input_ymd_to.SearchId = "";
			this.input_ymd_to.SearchMode = true;
			this.input_ymd_to.Size = new System.Drawing.Size(95, 22);
			this.input_ymd_to.StaticMode = false;
			this.input_ymd_to.TabIndex = 36;
			this.input_ymd_to.TextKind = ControlUtil.TextKinds.Date;
			this.input_ymd_to.ToUpper = false;
			this.input_ymd_to.Value = "";
			// 
			// baseLabel4
			// 
			this.baseLabel4.AutoSize = true;
			this.baseLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
			this.baseLabel4.GroupId = "input-ymd";
			this.baseLabel4.IsDynamic = false;
			this.baseLabel4.Location = new System.Drawing.Point(10, 75);
			this.baseLabel4.MaxLength = int.MaxValue;
			this.baseLabel4.Name = "baseLabel4";
			this.baseLabel4.Prefix = "";
			this.baseLabel4.Size = new System.Drawing.Size(55, 15);
			this.baseLabel4.TabIndex = 9052;
			this.baseLabel4.Text = "入力日";
			this.baseLabel4.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel4.Value = "入力日";
			// 
			// baseLabel21
			// 
			this.baseLabel21.AutoSize = true;
			this.baseLabel21.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel21.GroupId = "";
			this.baseLabel21.IsDynamic = false;
			this.baseLabel21.Location = new System.Drawing.Point(10, 20);
			this.baseLabel21.MaxLength = int.MaxValue;
			this.baseLabel21.Name = "baseLabel21";
			this.baseLabel21.Prefix = "";
			this.baseLabel21.Size = new System.Drawing.Size(55, 15);
			this.baseLabel21.TabIndex = 9047;
			this.baseLabel21.Text = "種\u3000別";
			this.baseLabel21.TextKind = ControlUtil.TextKinds.Normal;
			this.baseLabel21.Value = "種\u3000別";
			// 
			// han_name
			// 
			this.han_name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.han_name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.han_name.BackColorKeepFlg = false;
			this.han_name.ChangeEventMode = false;
			this.han_name.CodeHintMode = false;
			this.han_name.CodeKbn = "03";
			this.han_name.DropDownWidth = 200;
			this.han_name.ExceptChanged = false;
			this.han_name.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.han_name.FormattingEnabled = true;
			this.han_name.GroupId = "";
			this.han_name.ImeMode = System.Windows.Forms.ImeMode.On;
			this.han_name.IsDynamic = false;
			this.han_name.KeepBackColor = 0;
			this.han_name.Location = new System.Drawing.Point(70, 15);
			this.han_name.Name = "han_name";
			this.han_name.NameObject = null;
			this.han_name.ParentCode = null;
			this.han_name.SearchId = "";
			this.han_name.SearchMode = true;
			this.han_name.Size = new System.Drawing.Size(256, 23);
			this.han_name.StaticMode = true;
			this.han_name.StrictMode = false;
			this.han_name.TabIndex = 0;
			this.han_name.Value = "";
			// 
			// baseButton1
			// 
			this.baseButton1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.baseButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
			this.baseButton1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.baseButton1.GroupId = "1";
			this.baseButton1.Location = new System.Drawing.Point(515, 125);
			this.baseButton1.Name = "baseButton1";
			this.baseButton1.NoCheckFlg = false;
			this.baseButton1.Size = new System.Drawing.Size(88, 32);
			this.baseButton1.TabIndex = 10421;
			this.baseButton1.Text = "ドット印字";
			this.baseButton1.UseVisualStyleBackColor = false;
			this.baseButton1.Click += new System.EventHandler(this.baseButton1_Click);
			// 
			// printerName
			// 
			this.printerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.printerName.FormattingEnabled = true;
			this.printerName.Location = new System.Drawing.Point(125, 135);
			this.printerName.Name = "printerName";
			this.printerName.Size = new System.Drawing.Size(390, 21);
			this.printerName.TabIndex = 10422;
			// 
			// BASR0020
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 217);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pnlfooter);
			this.KeyPreview = true;
			this.Name = "BASR0020";
			this.Text = "納品書";
			this.KeyValidated += new BaseForm.KeyValidatedEventHandler(this.BASR0020_KeyValidated);
			this.ItemSearch += new BaseForm.ItemSearchEventHandler(this.BASR0020_ItemSearch);
			this.Dispatch += new BaseForm.DispatchEventHandler(this.BASR0020_Dispatch);
			this.Load += new System.EventHandler(this.BASR0020_Load);
			this.pnlfooter.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		#region ロードイベント

		/// <summary>
		/// 画面初期処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BASR0020_Load(object sender, System.EventArgs e)
		{
            try
            {
               // Runs once when the form loads; a failure here is reported through parseError and
               // does not propagate out of Load.
               logic.init();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        #endregion

        #region ファンクションキーイベント
        private void btnF01_Click(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        private void btnF02_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Wired to btnF02, labelled F2:帳票作成.
                logic.report();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

		private void btnF03_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Wired to btnF03, labelled F3:検索.
				logic.searchEvent();
			}
			catch (Exception ex)
			{
				parseError(ex);
			}
		}

		private void btnF12_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Wired to btnF12, labelled F12:終了.
				logic.end();
			}
			catch (Exception ex)
			{
				parseError(ex);
			}
		}

        #endregion

		#region 独自イベントの定義

		/// <summary>
		/// 特殊コード・キー操作等のチェック
		/// </summary>
		private void BASR0020_KeyValidated(object sender, KeyValidatedEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				parseError(ex);
			}
		}

		/// <summary>
		/// ポップアップ呼出し画面
		/// </summary>
		private void BASR0020_ItemSearch(object sender, ItemSearchEventArgs e)
		{
			try
			{
				// The lookup runs first, then focus returns to the field whose ObjectId raised the
				// search.
				logic.searchItem(e.ObjectId, e.SearchId);
				logic.focusField(e.ObjectId);
			}
			catch (Exception ex)
			{
				parseError(ex);
			}
		}

		/// <summary>
		/// dispatch
		/// </summary>
		private void BASR0020_Dispatch(object sender, DispatchEventArgs e)
		{
			try
			{
				// The dispatch parameters are passed through unchanged.
				logic.dispatch(e.paramAry);
			}
			catch (Exception ex)
			{
				parseError(ex);
			}
		}

		#endregion

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				logic.focusField("uri_no");


                logic.searchEvent();
			}
			catch (Exception ex)
			{
				parseError(ex);
			}
		}

        private void baseButton1_Click(object sender, EventArgs e)
        {
			try
			{
				// Wired to baseButton1, labelled ドット印字.
				logic.printTest();
			}
			catch (Exception ex)
			{
				parseError(ex);
			}
		}
    }
}
