/*
 * Shows one payment request that arrives as a compressed MessageRequest. The user can change the
 * cash, bank and karpardaz accounts, the date and the check list, and then the request is posted
 * in one of two ways, chosen by Globals.GetSoftwareUSE(). frm_pay_Load decodes the request into
 * the Request field and fills the labels. The account pickers and the check dialog edit Request in
 * place, and btn_sabtsanad_Click validates the accounts before awaiting InsertPay. For "Solrirex",
 * InsertPay joins balanced debit/credit row pairs and check rows into one SQL text and runs it in
 * a single OleDb transaction, committed only after the answer to the request is delivered. For
 * "Prireren", CreatePrirerenPayTempFile writes a typed DataSet to disk, and a delivered answer
 * marks the request 'A', which hides the submit button the next time the form loads.
 */
using ClientChat.BineryOperations;
using ClientChat.DataBase.PrirerenDatasets;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClientChat
{
	/// <summary>
	/// Form for one request. The caller must assign messageRequest before showing it, because the
	/// Load handler reads that property first.
	/// </summary>
	public class frm_pay : frm_base
	{
		/// <summary>
		/// The decoded request. It is filled in frm_pay_Load, changed in place by the account
		/// pickers and the check dialog, and read by both posting paths, so those edits are what
		/// gets posted.
		/// </summary>
		private Models.PayDar Request;

		private ClientChat.Model.Solrirex.ClientVisitors Visitor;

		/// <summary>
		/// Document number taken at submission time in InsertPay. The success message reports this
		/// value, not the one previewed in lbl_sanadnum at load.
		/// </summary>
		private int Document_Num;

		/// <summary>
		/// Account code of the karpardaz. It starts as Visitor.HCode and can be replaced by
		/// btn_karpardaz_Click without changing Visitor itself.
		/// </summary>
		private string visitorhcode;

		private IContainer components;

		private Label lbl_remain;

		private MaskedTextBox txt_date;

		private Label label9;

		private Label lbl_newsanadnum;

		private Label label7;

		private Label lbl_HName;

		private Label lbl_HCode;

		private Label label1;

		private GroupBox group_garm;

		private Label lbl_bankcode;

		private Label lbl_bankname;

		private Label lbl_daryaftbank;

		private Label label8;

		private Label lbl_daryaft_hand;

		private Label label4;

		private Label lbl_sanname;

		private Label lbl_sanCode;

		private ProgressBar progressFactor;

		private Button btn_sabtsanad;

		private Button button1;

		private Label lbl_sanadnum;

		private Label label3;

		private MaskedTextBox lbl_txtdate;

		private CheckBox check_factordate;

		private LinkLabel linkLabel_desdate;

		private Label lbl_error;

		private Label label5;

		private TextBox txt_details;

		private Button btn_showchecks;

		private Label lbl_checks;

		private Label label2;

		private Button button2;

		private PictureBox pic_Signature;

		private Label label6;

		private Label lbl_discount;

		private Label label11;

		private CheckBox cehck_karpardaz;

		private Panel panel1;

		private Button btn_karpardaz;

		private Label lbl_karpardaz;

		/// <summary>
		/// The incoming message. Its ID is read, and its Status and Answer are written by the
		/// posting paths. It is not set by the constructor, so the caller must assign it before
		/// Load runs.
		/// </summary>
		public MessageRequest messageRequest
		{
			get;
			set;
		}

		private bool haspayrec = true;

		/// <summary>
		/// Stores only the visitor; the request data is read later, in frm_pay_Load.
		/// </summary>
		public frm_pay(ClientChat.Model.Solrirex.ClientVisitors vis)
		{
			this.InitializeComponent();
			this.Visitor = vis;
		}

		private void frm_pay_Load(object sender, EventArgs e)
		{
			// Status 'A' is what both posting paths set after a delivered answer, so such a
			// request is shown without its submit button. This check sits outside the try block,
			// so a null messageRequest throws out of Load instead of closing the form.
			if (this.messageRequest.Status == 'A')
			{
				this.btn_sabtsanad.Visible = false;
			}
			try
			{
				// Preview only: InsertPay asks for a new number again when it posts, and that
				// later number is the one stored.
				int newDocumentNumber = ClientChat.Model.Solrirex.Document.GetNewDocumentNumber();
				this.lbl_sanadnum.Text = newDocumentNumber.ToString();
				// The request bytes are decompressed first and then decoded together with the
				// message ID. Any failure here or in the lookups below reaches the catch, which
				// shows a failure message and closes the form.
				this.Request = Models.PayDar.With().DecodeRequest(this.messageRequest.ID, ClientChat.BineryOperations.Compress.decompress(this.messageRequest.Request));
				// Called for its effect on lbl_checks; the returned total is not needed here.
				this.SumChecksMoney();
				this.lbl_daryaft_hand.Text = this.Request.Sandogh.ToString("#,##0");
				this.lbl_daryaftbank.Text = this.Request.Bank.ToString("#,##0");
				this.lbl_discount.Text = this.Request.Discount.ToString("#,##0");
				// SplitHesab yields at least three code parts, which the name and remain lookups
				// take as separate arguments. The same pattern is repeated for the bank code and
				// the party code in HCode.
				int[] array = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.SanCode);
				this.lbl_sanname.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(array[0], array[1], array[2]);
				int[] array2 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.BankCode);
				this.lbl_bankname.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(array2[0], array2[1], array2[2]);
				int[] array3 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode);
				this.lbl_HName.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(array3[0], array3[1], array3[2]);
				// The balance shown is that of the party in HCode, formatted with thousands
				// separators like the amounts above.
				this.lbl_remain.Text = ClientChat.Model.Solrirex.Hesab.GetHesabRemainByHcode(array3[0], array3[1], array3[2]).ToString("#,##0");
				this.lbl_txtdate.Text = Globals.DateCorrect(this.Request.Date);
				this.txt_details.Text = this.Request.Des;
				this.visitorhcode = this.Visitor.HCode;
				// This overload takes the whole code string, unlike the three-part lookups above.
				this.lbl_karpardaz.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(this.visitorhcode);
				// Both check boxes are restored from saved settings. Their CheckedChanged handlers
				// write the same value straight back.
				this.cehck_karpardaz.Checked = ValueSettings.Readbool("check_karpardaz");
				this.check_factordate.Checked = ValueSettings.Readbool("check_datepay");
				// A non-empty signature is drawn and the form grows to 768 pixels tall.
				// pic_Signature sits at y 526 with height 202, which falls below the designed
				// client height of 564.
				if (this.Request.Signature != "")
				{
					this.pic_Signature.BackgroundImage = ImageHandler.Base64ToImage(this.Request.Signature);
					base.Height = 768;
				}
				// Called directly because CheckedChanged fires only when Checked actually changes.
				// If the saved setting equals the default false, lbl_txtdate would otherwise stay
				// empty.
				this.check_factordate_CheckedChanged(sender, e);
			}
			catch (Exception)
			{
				MessageBox.Show("عملیات ناموفق");
				base.Close();
			}
		}

		/// <summary>
		/// Adds up Money over Request.Checkrows, writes the count and total to lbl_checks and
		/// returns the total. For checks of 1,000,000 and 500,000 the label shows 2 and 1,500,000
		/// in #,##0 format, and 1500000 is returned. Any exception, such as a null Request or list,
		/// returns 0 and leaves the label as it was.
		/// </summary>
		public double SumChecksMoney()
		{
			try
			{
				double num = 0.0;
				for (int i = 0; i < this.Request.Checkrows.Count; i++)
				{
					num += this.Request.Checkrows[i].Money;
				}
				this.lbl_checks.Text = this.Request.Checkrows.Count.ToString() + " چک به مبلغ " + num.ToString("#,##0");
				return num;
			}
			catch (Exception)
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Lets the user pick the cash account. On OK the new code goes into Request.SanCode and
		/// its name is refreshed; on cancel nothing changes.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
            using (frm_search frm_Search = new frm_search(this.Request.SanCode, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
				// In Prireren mode the search starts from a fixed code instead of the current
				// SanCode.
				if (Globals.GetSoftwareUSE() == "Prireren")
				{
					frm_Search.Codee = "\\100100\\";
				}
				frm_Search.ShowDialog();
				if (frm_Search.DialogResult == DialogResult.OK)
				{
					this.Request.SanCode = frm_Search.Codee;
					int[] array = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.SanCode);
					this.lbl_sanname.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(array[0], array[1], array[2]);
				}
			}
		}

		/// <summary>
		/// Same flow as button1_Click, but for Request.BankCode and lbl_bankname.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
            using (frm_search frm_Search = new frm_search(this.Request.BankCode, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
				if (Globals.GetSoftwareUSE() == "Prireren")
				{
					frm_Search.Codee = "\\100100\\";
				}
				frm_Search.ShowDialog();
				if (frm_Search.DialogResult == DialogResult.OK)
				{
					this.Request.BankCode = frm_Search.Codee;
					int[] array = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.BankCode);
					this.lbl_bankname.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(array[0], array[1], array[2]);
				}
			}
		}

		/// <summary>
		/// Validates the accounts, then posts through InsertPay and acts on its result. A result of
		/// 1 closes the form with a success message, 0 restores the button and asks for
		/// corrections, and -2 (the user declined a repeat warning) restores the button without a
		/// message.
		/// </summary>
		private async void btn_sabtsanad_Click(object sender, EventArgs e)
		{
			try
			{
				// Each account is checked in the database but reported only when it is used. A
				// missing cash account is an error only if Sandogh is positive, a missing bank
				// account only if Bank is positive, and the karpardaz account only when its box is
				// checked. The first failing rule shows its text in lbl_error, and nothing is
				// posted.
				if (!ClientChat.Model.Solrirex.Hesab.CheckHesab(this.Request.SanCode) && this.Request.Sandogh > 0.0)
				{
					this.lbl_error.Visible = true;
					this.lbl_error.Text = "حساب صندوق وجود ندارد";
				}
				else if (!ClientChat.Model.Solrirex.Hesab.CheckHesab(this.Request.BankCode) && this.Request.Bank > 0.0)
				{
					this.lbl_error.Visible = true;
					this.lbl_error.Text = "حساب بانک وجود ندارد";
				}
				else if (this.cehck_karpardaz.Checked && !ClientChat.Model.Solrirex.Hesab.CheckHesab(this.visitorhcode))
				{
					this.lbl_error.Visible = true;
					this.lbl_error.Text = "حساب کارپرداز وجود ندارد";
				}
				else
				{
					// Hidden before awaiting so the request cannot be submitted again while
					// InsertPay runs. Every path that does not close the form shows the button
					// again.
					this.btn_sabtsanad.Visible = false;
					int num = await this.InsertPay();
					switch (num)
					{
					case 1:
						MessageBox.Show("درخواست با شماره سند " + this.Document_Num.ToString() + "با موفقیت درج شد");
						base.Close();
						break;
					case 0:
						this.btn_sabtsanad.Visible = true;
						MessageBox.Show("خطاها را اصلاح نمایید");
						break;
					case -2:
						this.btn_sabtsanad.Visible = true;
						break;
					default:
						this.btn_sabtsanad.Visible = true;
						MessageBox.Show("درخواست بررسی شد اما درج در بانک اطلاعاتی همراه با خطا بود با بخش پشتیبانی تماس بگیرید");
						base.Close();
						break;
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("عملیات ناموفق");
				base.Close();
			}
		}

		/// <summary>
		/// Stamps check i in Request.Checkrows with its row number, document number, factor fields
		/// and active flag. It then returns that check's insert SQL followed by a newline, ready to
		/// append to the batch. The str prefix is always empty, so only that one query is returned.
		/// </summary>
		public string InsertCheck(int i, int checkrow, int Document_Num, int Factor_Num, int TitleCode)
		{
			string str = "";
			this.Request.Checkrows[i].Row = checkrow;
			this.Request.Checkrows[i].Sanad_Num = Document_Num;
			this.Request.Checkrows[i].Factor_Num = Factor_Num;
			this.Request.Checkrows[i].FactorTitle = TitleCode;
			this.Request.Checkrows[i].IsActive = true;
			this.Request.Checkrows[i].Acc_K = this.Request.Checkrows[i].Acc_K;
			this.Request.Checkrows[i].Acc_M = this.Request.Checkrows[i].Acc_M;
			this.Request.Checkrows[i].Acc_T = this.Request.Checkrows[i].Acc_T;
			global::ClientChat.Model.Solrirex.Check check = this.Request.Checkrows[i];
			return str + ClientChat.Model.Solrirex.Check.InsertCheckQuery(check) + "\n";
		}

		/// <summary>
		/// Posts the request and returns 1 on success, 0 on failure, and -2 when the user cancels
		/// at a repeat warning. Nothing reaches the database until the whole SQL batch is built, so
		/// an early -2 or 0 leaves the database untouched.
		/// </summary>
		public async Task<int> InsertPay()
		{
			int result;
			try
			{
				if (Globals.GetSoftwareUSE() == "Solrirex")
				{
					// The number is fetched here so that every row built below shares it. A value
					// of -1 means none was obtained, and the method returns 0 without posting.
					this.Document_Num = ClientChat.Model.Solrirex.Document.GetNewDocumentNumber();
					if (this.Document_Num != -1)
					{
						string NQury = "";
						// Type 102 debits the cash, bank or discount account and credits the party
						// in HCode; type 105 reverses each pair. Any other type builds no amount
						// rows, so only the check rows below are posted.
						if (this.Request.Type == 102)
						{
							// Each positive amount adds one balanced pair under the same document
							// number and the date in lbl_txtdate. For example, Sandogh 200,000
							// gives the cash account Bed 200,000 and HCode Bes 200,000. A zero
							// amount adds nothing.
							if (this.Request.Sandogh > 0.0)
							{
								ClientChat.Model.Solrirex.Document document = new ClientChat.Model.Solrirex.Document();
								document.Sanad_Num = this.Document_Num;
								document.SanadDate = this.lbl_txtdate.Text;
								int[] array = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.SanCode);
								document.KolCode = array[0];
								document.MoeenCode = array[1];
								document.TafsiliCode = array[2];
								// Both rows of a pair carry the same comment, built from the party
								// name label and the user's details text.
								document.Comment = " دریافت نقدی از" + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document.Bed = this.Request.Sandogh;
								document.Bes = 0.0;
								document.Factor_Num = 0;
								document.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document);
								ClientChat.Model.Solrirex.Document document2 = new ClientChat.Model.Solrirex.Document();
								document2.Sanad_Num = this.Document_Num;
								document2.SanadDate = this.lbl_txtdate.Text;
								array = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode);
								document2.KolCode = array[0];
								document2.MoeenCode = array[1];
								document2.TafsiliCode = array[2];
								document2.Comment = " دریافت نقدی از" + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document2.Bed = 0.0;
								document2.Bes = this.Request.Sandogh;
								document2.Factor_Num = 0;
								document2.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document2);
								// The repeat check runs after the pair's SQL is appended. If the
								// user declines, -2 is returned and the collected batch is dropped
								// without being executed.
								if (this.ShowRepeatAlert(document, document2, "دریافت صندوق"))
								{
									result = -2;
									return result;
								}
							}
							// The debit side is the account that GetAccountCode returns for
							// DisSell, not a code taken from the request.
							if (this.Request.Discount > 0.0)
							{
								ClientChat.Model.Solrirex.Document document = new ClientChat.Model.Solrirex.Document();
								document.Sanad_Num = this.Document_Num;
								document.SanadDate = this.lbl_txtdate.Text;
								int[] array = ClientChat.Model.Solrirex.Hesab.SplitHesab(ClientChat.Model.Solrirex.Hesab.GetAccountCode(ClientChat.Model.Solrirex.Hesab.DisSell));
								document.KolCode = array[0];
								document.MoeenCode = array[1];
								document.TafsiliCode = array[2];
								document.Comment = "  بابت تخفیف " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document.Bed = this.Request.Discount;
								document.Bes = 0.0;
								document.Factor_Num = 0;
								document.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document);
								ClientChat.Model.Solrirex.Document document2 = new ClientChat.Model.Solrirex.Document();
								document2.Sanad_Num = this.Document_Num;
								document2.SanadDate = this.lbl_txtdate.Text;
								array = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode);
								document2.KolCode = array[0];
								document2.MoeenCode = array[1];
								document2.TafsiliCode = array[2];
								document2.Comment = "  بابت تخفیف " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document2.Bed = 0.0;
								document2.Bes = this.Request.Discount;
								document2.Factor_Num = 0;
								document2.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document2);
								if (this.ShowRepeatAlert(document, document2, "تخفیف"))
								{
									result = -2;
									return result;
								}
							}
							// Same pattern for the bank amount, debiting Request.BankCode against
							// the party.
							if (this.Request.Bank > 0.0)
							{
								ClientChat.Model.Solrirex.Document document3 = new ClientChat.Model.Solrirex.Document();
								document3.Sanad_Num = this.Document_Num;
								document3.SanadDate = this.lbl_txtdate.Text;
								int[] array3 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.BankCode);
								document3.KolCode = array3[0];
								document3.MoeenCode = array3[1];
								document3.TafsiliCode = array3[2];
								document3.Comment = " دریافت نقدی توسط کارت از " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document3.Bed = this.Request.Bank;
								document3.Bes = 0.0;
								document3.Factor_Num = 0;
								document3.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document3);
								ClientChat.Model.Solrirex.Document document4 = new ClientChat.Model.Solrirex.Document();
								document4.Sanad_Num = this.Document_Num;
								document4.SanadDate = this.lbl_txtdate.Text;
								array3 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode);
								document4.KolCode = array3[0];
								document4.MoeenCode = array3[1];
								document4.TafsiliCode = array3[2];
								document4.Comment = " دریافت نقدی توسط کارت از " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document4.Bed = 0.0;
								document4.Bes = this.Request.Bank;
								document4.Factor_Num = 0;
								document4.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document4);
								if (this.ShowRepeatAlert(document3, document4, "دریافت کارتخوان"))
								{
									result = -2;
									return result;
								}
							}
							// Links the visitorhcode account (Acc parts) to the cash account (Cash
							// parts) under this document number. It is added only in the type 102
							// branch.
							if (this.cehck_karpardaz.Checked)
							{
								ClientChat.Models.Solrirex.DAL.Karpardaz karpardaz = new ClientChat.Models.Solrirex.DAL.Karpardaz();
								int[] array4 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.visitorhcode);
								karpardaz.Acc_K = array4[0];
								karpardaz.Acc_M = array4[1];
								karpardaz.Acc_T = array4[2];
								array4 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.SanCode);
								karpardaz.Cash_K = array4[0];
								karpardaz.Cash_M = array4[1];
								karpardaz.Cash_T = array4[2];
								karpardaz.Sanad_Num = this.Document_Num;
								NQury += ClientChat.Models.Solrirex.DAL.Karpardaz.With().InsertKarpardaz(karpardaz);
							}
						}
						else if (this.Request.Type == 105)
						{
							// Mirror of the type 102 cash pair: here the party in HCode is debited
							// and the cash account credited.
							if (this.Request.Sandogh > 0.0)
							{
								ClientChat.Model.Solrirex.Document document5 = new ClientChat.Model.Solrirex.Document();
								document5.Sanad_Num = this.Document_Num;
								document5.SanadDate = this.lbl_txtdate.Text;
								int[] array5 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode);
								document5.KolCode = array5[0];
								document5.MoeenCode = array5[1];
								document5.TafsiliCode = array5[2];
								document5.Comment = " پرداخت نقدی به " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document5.Bed = this.Request.Sandogh;
								document5.Bes = 0.0;
								document5.Factor_Num = 0;
								document5.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document5);
								ClientChat.Model.Solrirex.Document document6 = new ClientChat.Model.Solrirex.Document();
								document6.Sanad_Num = this.Document_Num;
								document6.SanadDate = this.lbl_txtdate.Text;
								array5 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.SanCode);
								document6.KolCode = array5[0];
								document6.MoeenCode = array5[1];
								document6.TafsiliCode = array5[2];
								document6.Comment = " پرداخت نقدی به " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document6.Bed = 0.0;
								document6.Bes = this.Request.Sandogh;
								document6.Factor_Num = 0;
								document6.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document6);
								if (this.ShowRepeatAlert(document5, document6, "پرداخت صندوق"))
								{
									result = -2;
									return result;
								}
							}
							if (this.Request.Discount > 0.0)
							{
								ClientChat.Model.Solrirex.Document document5 = new ClientChat.Model.Solrirex.Document();
								document5.Sanad_Num = this.Document_Num;
								document5.SanadDate = this.lbl_txtdate.Text;
								int[] array5 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode);
								document5.KolCode = array5[0];
								document5.MoeenCode = array5[1];
								document5.TafsiliCode = array5[2];
								document5.Comment = "  بابت تخفیف " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document5.Bed = this.Request.Discount;
								document5.Bes = 0.0;
								document5.Factor_Num = 0;
								document5.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document5);
								ClientChat.Model.Solrirex.Document document6 = new ClientChat.Model.Solrirex.Document();
								document6.Sanad_Num = this.Document_Num;
								document6.SanadDate = this.lbl_txtdate.Text;
								// In type 105 the discount is credited to the account
								// GetAccountCode returns for DisBuy, and the party in HCode is
								// debited.
								array5 = ClientChat.Model.Solrirex.Hesab.SplitHesab(ClientChat.Model.Solrirex.Hesab.GetAccountCode(ClientChat.Model.Solrirex.Hesab.DisBuy));
								document6.KolCode = array5[0];
								document6.MoeenCode = array5[1];
								document6.TafsiliCode = array5[2];
								document6.Comment = "  بابت تخفیف " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document6.Bed = 0.0;
								document6.Bes = this.Request.Discount;
								document6.Factor_Num = 0;
								document6.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document6);
								if (this.ShowRepeatAlert(document5, document6, "پرداخت-تخفیف"))
								{
									result = -2;
									return result;
								}
							}
							if (this.Request.Bank > 0.0)
							{
								ClientChat.Model.Solrirex.Document document7 = new ClientChat.Model.Solrirex.Document();
								document7.Sanad_Num = this.Document_Num;
								document7.SanadDate = this.lbl_txtdate.Text;
								int[] array7 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode);
								document7.KolCode = array7[0];
								document7.MoeenCode = array7[1];
								document7.TafsiliCode = array7[2];
								document7.Comment = " پرداخت نقدی توسط کارت از " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document7.Bed = this.Request.Bank;
								document7.Bes = 0.0;
								document7.Factor_Num = 0;
								document7.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document7);
								ClientChat.Model.Solrirex.Document document8 = new ClientChat.Model.Solrirex.Document();
								document8.Sanad_Num = this.Document_Num;
								document8.SanadDate = this.lbl_txtdate.Text;
								array7 = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.BankCode);
								document8.KolCode = array7[0];
								document8.MoeenCode = array7[1];
								document8.TafsiliCode = array7[2];
								document8.Comment = " پرداخت نقدی توسط کارت از " + this.lbl_HName.Text + "  " + this.txt_details.Text;
								document8.Bed = 0.0;
								document8.Bes = this.Request.Bank;
								document8.Factor_Num = 0;
								document8.Remain = 0.0;
								NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document8);
								if (this.ShowRepeatAlert(document7, document8, "پرداخت بانک"))
								{
									result = -2;
									return result;
								}
							}
						}
						// Each check adds its own pair. For type 102 the Taraf parts are debited
						// and the Acc parts credited; for 105 the sides swap. The Taraf row
						// carries IsRecPayChk 0 and the Acc row 1, and both comments hold the new
						// row number, the check number and RecDate.
						List<ClientChat.Model.Solrirex.Check> checkrows = this.Request.Checkrows;
						if (checkrows.Count > 0)
						{
							int num = 0;
							for (int i = 0; i < checkrows.Count; i++)
							{
								// A fresh row number for each check. After the loop, num holds the
								// last one, which is the value UpdateMaxRowCheckQuery receives.
								num = ClientChat.Model.Solrirex.Check.GetCheckNewNumRow();
								if (this.Request.Type == 102)
								{
									ClientChat.Model.Solrirex.Document document9 = new ClientChat.Model.Solrirex.Document();
									document9.Sanad_Num = this.Document_Num;
									document9.SanadDate = this.lbl_txtdate.Text;
									document9.KolCode = checkrows[i].Taraf_K;
									document9.MoeenCode = checkrows[i].Taraf_M;
									document9.TafsiliCode = checkrows[i].Taraf_T;
									// The comment text is the same on both rows of the pair, so
									// the two rows can be matched by row number and check number.
									document9.Comment = "دریافت چک-" + num.ToString() + "-" + checkrows[i].Chk_Num.ToString() + "-" + checkrows[i].RecDate;
									document9.Bed = checkrows[i].Money;
									document9.Bes = 0.0;
									document9.Factor_Num = 0;
									document9.Remain = 0.0;
									document9.ChkNum = checkrows[i].Chk_Num;
									document9.IsRecPayChk = 0;
									NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document9);
									ClientChat.Model.Solrirex.Document document10 = new ClientChat.Model.Solrirex.Document();
									document10.Sanad_Num = this.Document_Num;
									document10.SanadDate = this.lbl_txtdate.Text;
									document10.KolCode = checkrows[i].Acc_K;
									document10.MoeenCode = checkrows[i].Acc_M;
									document10.TafsiliCode = checkrows[i].Acc_T;
									document10.Comment = "دریافت چک-" + num.ToString() + "-" + checkrows[i].Chk_Num.ToString() + "-" + checkrows[i].RecDate;
									document10.Bed = 0.0;
									document10.Bes = checkrows[i].Money;
									document10.Factor_Num = 0;
									document10.Remain = 0.0;
									document10.ChkNum = checkrows[i].Chk_Num;
									document10.IsRecPayChk = 1;
									NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document10);
									if (this.ShowRepeatAlert(document9, document10, "ثبت سند چک دریافتی"))
									{
										result = -2;
										return result;
									}
								}
								else if (this.Request.Type == 105)
								{
									ClientChat.Model.Solrirex.Document document9 = new ClientChat.Model.Solrirex.Document();
									document9.Sanad_Num = this.Document_Num;
									document9.SanadDate = this.lbl_txtdate.Text;
									document9.KolCode = checkrows[i].Taraf_K;
									document9.MoeenCode = checkrows[i].Taraf_M;
									document9.TafsiliCode = checkrows[i].Taraf_T;
									document9.Comment = "پرداخت چک-" + num.ToString() + "-" + checkrows[i].Chk_Num.ToString() + "-" + checkrows[i].RecDate;
									document9.Bed = 0.0;
									document9.Bes = checkrows[i].Money;
									document9.Factor_Num = 0;
									document9.Remain = 0.0;
									document9.ChkNum = checkrows[i].Chk_Num;
									document9.IsRecPayChk = 0;
									NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document9);
									ClientChat.Model.Solrirex.Document document10 = new ClientChat.Model.Solrirex.Document();
									document10.Sanad_Num = this.Document_Num;
									document10.SanadDate = this.lbl_txtdate.Text;
									document10.KolCode = checkrows[i].Acc_K;
									document10.MoeenCode = checkrows[i].Acc_M;
									document10.TafsiliCode = checkrows[i].Acc_T;
									document10.Comment = "پرداخت چک-" + num.ToString() + "-" + checkrows[i].Chk_Num.ToString() + "-" + checkrows[i].RecDate;
									document10.Bed = checkrows[i].Money;
									document10.Bes = 0.0;
									document10.Factor_Num = 0;
									document10.Remain = 0.0;
									document10.ChkNum = checkrows[i].Chk_Num;
									document10.IsRecPayChk = 1;
									NQury += ClientChat.Model.Solrirex.Document.InsertDocumentQuery(document10);
									if (this.ShowRepeatAlert(document9, document10, "ثبت سند چک دریافتی"))
									{
										result = -2;
										return result;
									}
								}
                                // Appended for every check, even when Type matches neither branch,
                                // so the check record itself always carries this document number.
                                NQury += InsertCheck(i, num, this.Document_Num, 0, 0);

                            }
							// Runs only when there was at least one check, because num would
							// otherwise still be 0.
							NQury += ClientChat.Model.Solrirex.Check.UpdateMaxRowCheckQuery(num) + "\n";
						}
						// The whole batch runs as one command inside one transaction, so the rows,
						// the karpardaz link and the checks are stored together or not at all.
						Database database = new Database();
						database.con.Open();
						OleDbTransaction transaction = database.con.BeginTransaction();
						try
						{
							new OleDbCommand(NQury, database.con, transaction).ExecuteNonQuery();
							AnswerMessage answerMessage = new AnswerMessage();
							this.messageRequest.Status = 'A';
							this.messageRequest.Answer = Compress.compress("OK");
							// Commit waits until the answer is delivered. If delivery fails,
							// Status becomes 'B' and the transaction is rolled back, so the
							// database holds no posting for a request whose sender got no answer.
							if (await answerMessage.AnswerToRequest(this.messageRequest))
							{
								transaction.Commit();
								result = 1;
							}
							else
							{
								this.messageRequest.Status = 'B';
								this.lbl_error.Text = "خطا در اتصال به اینترنت مجددا تلاش کنید";
								transaction.Rollback();
								result = 0;
							}
						}
						catch (Exception)
						{
							// A failing batch, or an exception from the answer call, rolls back
							// and returns 0 with a retry message in lbl_error.
							transaction.Rollback();
							this.lbl_error.Text = "خطا در حین انجام عملیات،مجددا تلاش کنید";
							result = 0;
						}
					}
					else
					{
						result = 0;
					}
				}
				else if (Globals.GetSoftwareUSE() == "Prireren" && await this.CreatePrirerenPayTempFile())
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
			}
			catch (Exception ex)
			{
				// Unexpected errors show their message text and count as a failure (0).
				MessageBox.Show("خطایی در حین درج با متن  \n" + ex.Message + "\n اتفاق افتاده است", "توجه");
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Asks the database for earlier documents that repeat the pair d1/d2. If any exist, it
		/// lists them in a yes/no dialog headed by title. It returns true only when the user
		/// answers No; no matches, Yes, or any other dialog result returns false and posting
		/// continues.
		/// </summary>
		private bool ShowRepeatAlert(ClientChat.Model.Solrirex.Document d1, ClientChat.Model.Solrirex.Document d2, string title)
		{
			List<ClientChat.Model.Solrirex.Document> list = ClientChat.Model.Solrirex.Document.With().CheckDocumentRepeat(d1, d2);
			if (list.Count > 0)
			{
				string str = ClientChat.Model.Solrirex.Document.With().CreatRepeatText(list, title);
				using (frm_dialogs frm_dialogs = new frm_dialogs("توجه", str, frm_dialogs.TYPE_DIALOG_YESNO))
				{
					frm_dialogs.ShowDialog();
					if (frm_dialogs.DialogResult == DialogResult.No)
					{
						bool result = true;
						return result;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Builds a PrirerenPayRecDataSet with one Sanad header, a Doc row pair for each positive
		/// cash, bank and discount amount, one Ghabz row and one mode row, and writes it with its
		/// schema to a .Foxml file. It then answers the request. If that fails, the file is deleted
		/// so that no temp file remains for an unanswered request. Returns true only when both
		/// steps succeed.
		/// </summary>
		public async Task<bool> CreatePrirerenPayTempFile()
		{
			// This text is built but not written to any row of the data set.
			string str = "این سند در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + ValueSettings.ReadString("FullName") + " به صورت فایل موقت ثبت شد ";
			bool result;
			try
			{
				PrirerenPayRecDataSet prirerenPayRecDataSet = new PrirerenPayRecDataSet();
				PrirerenPayRecDataSet.SanadRow sanadRow = prirerenPayRecDataSet.Sanad.NewSanadRow();
				sanadRow.DocNum = "0";
				sanadRow.Dte = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
				sanadRow.LastAccessDate = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
				sanadRow.Sharh = "ثبت از اندروید";
				sanadRow.Mablagh = "0";
				sanadRow.SefareshId = "-1";
				sanadRow.SPID = "-1";
				sanadRow.RelatedDocId = "0";
				sanadRow.Action = "1116";
				sanadRow.Color = "0";
				sanadRow.TafkikID = "-1";
				sanadRow.Markaz = "0";
				prirerenPayRecDataSet.Sanad.AddSanadRow(sanadRow);
				PrirerenPayRecDataSet.DocRow docRow = null;
				// As in InsertPay, a pair is added only for a positive amount. BID takes the third
				// part of SplitHesab, so with Sandogh 200,000 the cash code's third part gets Bed
				// 200,000 and the party's third part gets Bes 200,000.
				if (this.Request.Sandogh > 0.0)
				{
					docRow = prirerenPayRecDataSet.Doc.NewDocRow();
					docRow.DocId = "-1";
					docRow.BID = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.SanCode)[2].ToString();
					docRow.TInTCode = "-1";
					docRow.DocNum = "0";
					docRow.Sharh = "دریافت نقدی از {PN" + ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode)[2].ToString() + "}";
					docRow.Bed = this.Request.Sandogh.ToString();
					docRow.Bes = "0";
					docRow.Tashkhis = "0";
					docRow.Remain = "0";
					docRow.Color = "0";
					docRow.Molahezat = "{DOC}";
					docRow.SefareshId = "-1";
					docRow.Action = "111604";
					docRow.SPField = "-2535";
					docRow.RelatedDocID = "0";
					docRow.ArzId = "-1";
					docRow.Money = this.Request.Sandogh.ToString();
					docRow.ArzPrice = "0";
					docRow.Kbid = 0L;
					docRow.Mbid = 0L;
					prirerenPayRecDataSet.Doc.AddDocRow(docRow);
					docRow = prirerenPayRecDataSet.Doc.NewDocRow();
					docRow.DocId = "-1";
					docRow.BID = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode)[2].ToString();
					docRow.TInTCode = "-1";
					docRow.DocNum = "0";
					docRow.Sharh = "پرداخت نقدی به {PN" + ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.SanCode)[2].ToString() + "}";
					docRow.Bed = "0";
					docRow.Bes = this.Request.Sandogh.ToString();
					docRow.Tashkhis = "0";
					docRow.Remain = "0";
					docRow.Color = "0";
					docRow.Molahezat = "{DOC}";
					docRow.SefareshId = "-1";
					docRow.Action = "111603";
					docRow.SPField = "-2535";
					docRow.RelatedDocID = "0";
					docRow.ArzId = "-1";
					docRow.Money = this.Request.Sandogh.ToString();
					docRow.ArzPrice = "0";
					docRow.Kbid = 0L;
					docRow.Mbid = 0L;
					prirerenPayRecDataSet.Doc.AddDocRow(docRow);
				}
				// Bank pair: the bank code's third part is debited and the party's third part
				// credited.
				if (this.Request.Bank > 0.0)
				{
					docRow = prirerenPayRecDataSet.Doc.NewDocRow();
					docRow.DocId = "-1";
					docRow.BID = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.BankCode)[2].ToString();
					docRow.TInTCode = "-1";
					docRow.DocNum = "0";
					docRow.Sharh = "دریافت حواله({SI0}) از {PN" + ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode)[2].ToString() + "}";
					docRow.Bed = this.Request.Bank.ToString();
					docRow.Bes = "0";
					docRow.Tashkhis = "0";
					docRow.Remain = "0";
					docRow.Color = "0";
					docRow.Molahezat = "{DOC}";
					docRow.SefareshId = "-1";
					docRow.Action = "111628";
					docRow.SPField = "0";
					docRow.RelatedDocID = "0";
					docRow.ArzId = "-1";
					docRow.Money = this.Request.Bank.ToString();
					docRow.ArzPrice = "0";
					docRow.Kbid = 0L;
					docRow.Mbid = 0L;
					prirerenPayRecDataSet.Doc.AddDocRow(docRow);
					docRow = prirerenPayRecDataSet.Doc.NewDocRow();
					docRow.DocId = "-1";
					docRow.BID = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode)[2].ToString();
					docRow.TInTCode = "-1";
					docRow.DocNum = "0";
					docRow.Sharh = "پرداخت حواله ({SI0})({PN" + ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.BankCode)[2].ToString() + "})";
					docRow.Bed = "0";
					docRow.Bes = this.Request.Bank.ToString();
					docRow.Tashkhis = "0";
					docRow.Remain = "0";
					docRow.Color = "0";
					docRow.Molahezat = "{DOC}";
					docRow.SefareshId = "-1";
					docRow.Action = "111627";
					docRow.SPField = "0";
					docRow.RelatedDocID = "0";
					docRow.ArzId = "-1";
					docRow.Money = this.Request.Bank.ToString();
					docRow.ArzPrice = "0";
					docRow.Kbid = 0L;
					docRow.Mbid = 0L;
					prirerenPayRecDataSet.Doc.AddDocRow(docRow);
				}
				if (this.Request.Discount > 0.0)
				{
					docRow = prirerenPayRecDataSet.Doc.NewDocRow();
					docRow.DocId = "-1";
					// This BID is the GetAccountCode string itself, not a split part as in the
					// other rows.
					docRow.BID = ClientChat.Model.Solrirex.Hesab.GetAccountCode(ClientChat.Model.Solrirex.Hesab.DisSell);
					docRow.TInTCode = "-1";
					docRow.DocNum = "0";
					docRow.Sharh = "تخفیف از فروش به {PN" + this.lbl_HCode.Text + "}";
					docRow.Bed = this.Request.Discount.ToString();
					docRow.Bes = "0";
					docRow.Tashkhis = "0";
					docRow.Remain = "0";
					docRow.Color = "0";
					docRow.Molahezat = "{DOC}";
					docRow.SefareshId = "-1";
					docRow.Action = "111638";
					docRow.SPField = "-2535";
					docRow.RelatedDocID = "0";
					docRow.ArzId = "-1";
					docRow.Money = this.Request.Discount.ToString();
					docRow.ArzPrice = "0";
					docRow.Kbid = 0L;
					docRow.Mbid = 0L;
					prirerenPayRecDataSet.Doc.AddDocRow(docRow);
					docRow = prirerenPayRecDataSet.Doc.NewDocRow();
					docRow.DocId = "-1";
					docRow.BID = ClientChat.Model.Solrirex.Hesab.SplitHesab(this.Request.HCode)[2].ToString();
					docRow.TInTCode = "-1";
					docRow.DocNum = "0";
					docRow.Sharh = "تخفیف از خرید";
					docRow.Bed = "0";
					docRow.Bes = this.Request.Discount.ToString();
					docRow.Tashkhis = "0";
					docRow.Remain = "0";
					docRow.Color = "0";
					docRow.Molahezat = "{DOC}";
					docRow.SefareshId = "-1";
					docRow.Action = "111637";
					docRow.SPField = "-2535";
					docRow.RelatedDocID = "0";
					docRow.ArzId = "-1";
					docRow.Money = this.Request.Discount.ToString();
					docRow.ArzPrice = "0";
					docRow.Kbid = 0L;
					docRow.Mbid = 0L;
					prirerenPayRecDataSet.Doc.AddDocRow(docRow);
				}
				PrirerenPayRecDataSet.GhabzRow ghabzRow = prirerenPayRecDataSet.Ghabz.NewGhabzRow();
				ghabzRow.GhabzNumber = 0L;
				prirerenPayRecDataSet.Ghabz.AddGhabzRow(ghabzRow);
				PrirerenPayRecDataSet.modeRow modeRow = prirerenPayRecDataSet.mode.NewmodeRow();
				modeRow.formname = "DPMorakab";
				prirerenPayRecDataSet.mode.AddmodeRow(modeRow);
				// Marks every added row as unchanged before the data set is written.
				prirerenPayRecDataSet.AcceptChanges();
				string str2 = "";
				try
				{
					// The folder is TempFiles beside the file named by the SoftwarePath setting.
					// If that setting cannot be turned into a path, str2 stays empty and the file
					// name starts with a backslash, which Windows resolves against the current
					// drive's root.
					FileInfo fileInfo = new FileInfo(ValueSettings.ReadString("SoftwarePath"));
					str2 = fileInfo.Directory.FullName + "\\TempFiles";
				}
				catch (Exception)
				{
				}
				DateTime now = DateTime.Now;
				// The name is DBName, then _DPMorakab_, the customer label and second_minute_hour
				// without padding. At 14:05:09 with DBName Db1 and name Cust it is
				// Db1_DPMorakab_Cust_9_5_14.Foxml. The same name and clock time on another day
				// gives the same file name, and WriteXml replaces the existing file.
				string filefullname = str2 + "\\" + ValueSettings.ReadString("DBName") + "_DPMorakab_" + this.lbl_HName.Text + "_" + now.Second.ToString() + "_" + now.Minute.ToString() + "_" + now.Hour.ToString() + ".Foxml";
				prirerenPayRecDataSet.WriteXml(filefullname, XmlWriteMode.WriteSchema);
				// Hidden before answering, so the file is not written a second time from this form
				// while the answer is pending.
				this.btn_sabtsanad.Visible = false;
				this.lbl_error.Text = " فایل موقت با موفقیت ساخته شد";
				AnswerMessage answerMessage = new AnswerMessage();
				this.messageRequest.Status = 'A';
				this.messageRequest.Answer = Compress.compress("OK");
				if (await answerMessage.AnswerToRequest(this.messageRequest))
				{
					result = true;
				}
				else
				{
					this.messageRequest.Status = 'B';
					File.Delete(filefullname);
					this.lbl_error.Text = "خطا در اتصال به اینترنت مجددا تلاش کنید";
					result = false;
				}
			}
			catch (Exception)
			{
				this.lbl_error.Text = "خطایی در زمان ایجاد فایل موقت رخ داده است";
				// Any failure while building or writing is logged with the message ID and returns
				// false.
				Globals.WriteException(this.messageRequest.ID.ToString() + "-----اسناد و یا کوری ها ساخته نشد", "زمان ثبت فاکتور خطا رخ داده است");
				result = false;
			}
			return result;
		}

		private void group_garm_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Chooses the posting date: the request's own date when checked, otherwise today's Shamsi
		/// date. The choice is saved for the next form. InsertPay reads the date from lbl_txtdate,
		/// so a manual edit there is used as well.
		/// </summary>
		private void check_factordate_CheckedChanged(object sender, EventArgs e)
		{
			if (this.check_factordate.Checked)
			{
				this.lbl_txtdate.Text = Globals.DateCorrect(this.Request.Date);
			}
			else
			{
				this.lbl_txtdate.Text = Globals.GetShamsiDate(DateTime.Now);
			}
			ValueSettings.write("check_datepay", this.check_factordate.Checked);
		}

		private void linkLabel_desdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("با انتخاب این گزینه تاریخ فاکتور مطابق با تاریخ ثبت در رایانه لوحی می باشد در غیر اینصورت تاریخ جاری سیستم جهت ثبت فاکتور انتخاب می شود");
		}

		/// <summary>
		/// Opens the check list only when the request carries checks, meaning Checks is not "N" and
		/// ChecksCount is positive. On OK the edited list replaces Request.Checkrows and the
		/// summary is refreshed, so InsertPay posts the edited checks.
		/// </summary>
		private void btn_showchecks_Click(object sender, EventArgs e)
		{
			if (this.Request.Checks != "N" && ClientChat.Model.Solrirex.Check.ChecksCount(this.Request.Checks) > 0)
			{
				using (frm_check frm_check = new frm_check(this.Request.Checkrows, 1, 'A'))
				{
					frm_check.ShowDialog();
					if (frm_check.DialogResult == DialogResult.OK)
					{
						this.Request.Checkrows = frm_check.list;
						this.SumChecksMoney();
					}
				}
			}
		}

		private void lbl_bankcode_Click(object sender, EventArgs e)
		{
		}

		private void lbl_bankname_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Remembers the karpardaz choice so frm_pay_Load can restore it next time.
		/// </summary>
		private void cehck_karpardaz_CheckedChanged(object sender, EventArgs e)
		{
			ValueSettings.write("check_karpardaz", this.cehck_karpardaz.Checked);
		}

		/// <summary>
		/// Picks another karpardaz account. The search starts at Request.SanCode, and on OK only
		/// visitorhcode and its label change.
		/// </summary>
		private void btn_karpardaz_Click(object sender, EventArgs e)
		{
            using (frm_search frm_Search = new frm_search(this.Request.SanCode, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
				frm_Search.ShowDialog();
				if (frm_Search.DialogResult == DialogResult.OK)
				{
					this.visitorhcode = frm_Search.Codee;
					this.lbl_karpardaz.Text = ClientChat.Model.Solrirex.Hesab.GetHesabNameByHcode(this.visitorhcode);
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container, if one was created, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control and wires the event handlers, including Load to
		/// frm_pay_Load, so the request data appears only once the form is shown. The client height
		/// of 564 is raised in frm_pay_Load when a signature must be visible.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_pay));
			this.lbl_remain = new Label();
			this.txt_date = new MaskedTextBox();
			this.label9 = new Label();
			this.lbl_newsanadnum = new Label();
			this.label7 = new Label();
			this.lbl_HName = new Label();
			this.lbl_HCode = new Label();
			this.label1 = new Label();
			this.group_garm = new GroupBox();
			this.cehck_karpardaz = new CheckBox();
			this.lbl_discount = new Label();
			this.label11 = new Label();
			this.lbl_error = new Label();
			this.btn_showchecks = new Button();
			this.lbl_checks = new Label();
			this.label2 = new Label();
			this.txt_details = new TextBox();
			this.label5 = new Label();
			this.button2 = new Button();
			this.button1 = new Button();
			this.lbl_bankcode = new Label();
			this.lbl_bankname = new Label();
			this.lbl_daryaftbank = new Label();
			this.label8 = new Label();
			this.lbl_daryaft_hand = new Label();
			this.label4 = new Label();
			this.lbl_sanname = new Label();
			this.lbl_sanCode = new Label();
			this.progressFactor = new ProgressBar();
			this.btn_sabtsanad = new Button();
			this.lbl_sanadnum = new Label();
			this.label3 = new Label();
			this.lbl_txtdate = new MaskedTextBox();
			this.check_factordate = new CheckBox();
			this.linkLabel_desdate = new LinkLabel();
			this.pic_Signature = new PictureBox();
			this.label6 = new Label();
			this.lbl_karpardaz = new Label();
			this.btn_karpardaz = new Button();
			this.panel1 = new Panel();
			this.group_garm.SuspendLayout();
			((ISupportInitialize)this.pic_Signature).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.lbl_remain.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_remain.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_remain.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_remain.Location = new Point(11, 74);
			this.lbl_remain.Name = "lbl_remain";
			this.lbl_remain.RightToLeft = RightToLeft.Yes;
			this.lbl_remain.Size = new Size(367, 34);
			this.lbl_remain.TabIndex = 35;
			this.lbl_remain.Text = "0";
			this.lbl_remain.TextAlign = ContentAlignment.MiddleCenter;
			this.txt_date.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.txt_date.Location = new Point(-349, 7);
			this.txt_date.Margin = new Padding(3, 5, 3, 5);
			this.txt_date.Mask = "####/##/##";
			this.txt_date.Name = "txt_date";
			this.txt_date.RightToLeft = RightToLeft.Yes;
			this.txt_date.Size = new Size(207, 35);
			this.txt_date.TabIndex = 33;
			this.txt_date.TextAlign = HorizontalAlignment.Center;
			this.label9.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label9.Location = new Point(-170, 12);
			this.label9.Name = "label9";
			this.label9.RightToLeft = RightToLeft.Yes;
			this.label9.Size = new Size(83, 39);
			this.label9.TabIndex = 32;
			this.label9.Text = "تاریخ";
			this.lbl_newsanadnum.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_newsanadnum.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_newsanadnum.FlatStyle = FlatStyle.Flat;
			this.lbl_newsanadnum.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_newsanadnum.Location = new Point(-348, -51);
			this.lbl_newsanadnum.Name = "lbl_newsanadnum";
			this.lbl_newsanadnum.RightToLeft = RightToLeft.Yes;
			this.lbl_newsanadnum.Size = new Size(206, 52);
			this.lbl_newsanadnum.TabIndex = 31;
			this.lbl_newsanadnum.TextAlign = ContentAlignment.MiddleCenter;
			this.label7.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label7.Location = new Point(-136, -44);
			this.label7.Name = "label7";
			this.label7.RightToLeft = RightToLeft.Yes;
			this.label7.Size = new Size(83, 39);
			this.label7.TabIndex = 30;
			this.label7.Text = "شماره سند";
			this.lbl_HName.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_HName.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_HName.Location = new Point(11, 39);
			this.lbl_HName.Name = "lbl_HName";
			this.lbl_HName.RightToLeft = RightToLeft.Yes;
			this.lbl_HName.Size = new Size(367, 34);
			this.lbl_HName.TabIndex = 29;
			this.lbl_HName.Text = "نام مشتری";
			this.lbl_HCode.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_HCode.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_HCode.Location = new Point(380, 40);
			this.lbl_HCode.Name = "lbl_HCode";
			this.lbl_HCode.RightToLeft = RightToLeft.Yes;
			this.lbl_HCode.Size = new Size(90, 34);
			this.lbl_HCode.TabIndex = 28;
			this.lbl_HCode.Text = "طرف حساب";
			this.lbl_HCode.TextAlign = ContentAlignment.MiddleRight;
			this.label1.BackColor = Color.FromArgb(207, 222, 255);
			this.label1.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label1.Location = new Point(380, 75);
			this.label1.Name = "label1";
			this.label1.RightToLeft = RightToLeft.Yes;
			this.label1.Size = new Size(68, 34);
			this.label1.TabIndex = 36;
			this.label1.Text = "مانده حساب";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			this.group_garm.Controls.Add(this.panel1);
			this.group_garm.Controls.Add(this.lbl_discount);
			this.group_garm.Controls.Add(this.label11);
			this.group_garm.Controls.Add(this.lbl_error);
			this.group_garm.Controls.Add(this.btn_showchecks);
			this.group_garm.Controls.Add(this.lbl_checks);
			this.group_garm.Controls.Add(this.label2);
			this.group_garm.Controls.Add(this.txt_details);
			this.group_garm.Controls.Add(this.label5);
			this.group_garm.Controls.Add(this.button2);
			this.group_garm.Controls.Add(this.button1);
			this.group_garm.Controls.Add(this.lbl_bankcode);
			this.group_garm.Controls.Add(this.lbl_bankname);
			this.group_garm.Controls.Add(this.lbl_daryaftbank);
			this.group_garm.Controls.Add(this.label8);
			this.group_garm.Controls.Add(this.lbl_daryaft_hand);
			this.group_garm.Controls.Add(this.label4);
			this.group_garm.Controls.Add(this.lbl_sanname);
			this.group_garm.Controls.Add(this.lbl_sanCode);
			this.group_garm.Location = new Point(6, 113);
			this.group_garm.Margin = new Padding(3, 5, 3, 5);
			this.group_garm.Name = "group_garm";
			this.group_garm.Padding = new Padding(3, 5, 3, 5);
			this.group_garm.Size = new Size(455, 414);
			this.group_garm.TabIndex = 62;
			this.group_garm.TabStop = false;
			this.group_garm.Enter += new EventHandler(this.group_garm_Enter);
			this.cehck_karpardaz.Location = new Point(364, 7);
			this.cehck_karpardaz.Margin = new Padding(3, 5, 3, 5);
			this.cehck_karpardaz.Name = "cehck_karpardaz";
			this.cehck_karpardaz.Size = new Size(78, 24);
			this.cehck_karpardaz.TabIndex = 92;
			this.cehck_karpardaz.Text = "کارپرداز";
			this.cehck_karpardaz.UseVisualStyleBackColor = true;
			this.cehck_karpardaz.CheckedChanged += new EventHandler(this.cehck_karpardaz_CheckedChanged);
			this.lbl_discount.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_discount.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_discount.FlatStyle = FlatStyle.Flat;
			this.lbl_discount.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_discount.Location = new Point(6, 167);
			this.lbl_discount.Name = "lbl_discount";
			this.lbl_discount.RightToLeft = RightToLeft.Yes;
			this.lbl_discount.Size = new Size(361, 34);
			this.lbl_discount.TabIndex = 91;
			this.lbl_discount.Text = "0";
			this.lbl_discount.TextAlign = ContentAlignment.MiddleCenter;
			this.label11.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label11.Location = new Point(370, 167);
			this.label11.Name = "label11";
			this.label11.RightToLeft = RightToLeft.Yes;
			this.label11.Size = new Size(79, 34);
			this.label11.TabIndex = 90;
			this.label11.Text = "تخفیف";
			this.label11.TextAlign = ContentAlignment.MiddleRight;
			this.lbl_error.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_error.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_error.FlatStyle = FlatStyle.Flat;
			this.lbl_error.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_error.ForeColor = Color.Red;
			this.lbl_error.Location = new Point(3, 375);
			this.lbl_error.Name = "lbl_error";
			this.lbl_error.RightToLeft = RightToLeft.Yes;
			this.lbl_error.Size = new Size(363, 35);
			this.lbl_error.TabIndex = 89;
			this.lbl_error.Text = "0";
			this.lbl_error.Visible = false;
			this.btn_showchecks.BackColor = Color.SteelBlue;
			this.btn_showchecks.FlatAppearance.BorderSize = 0;
			this.btn_showchecks.FlatStyle = FlatStyle.Flat;
			this.btn_showchecks.Font = new Font("Iranian Sans", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			this.btn_showchecks.ForeColor = Color.White;
			this.btn_showchecks.Location = new Point(6, 211);
			this.btn_showchecks.Margin = new Padding(3, 5, 3, 5);
			this.btn_showchecks.Name = "btn_showchecks";
			this.btn_showchecks.Size = new Size(31, 34);
			this.btn_showchecks.TabIndex = 84;
			this.btn_showchecks.Text = "...";
			this.btn_showchecks.UseVisualStyleBackColor = false;
			this.btn_showchecks.Click += new EventHandler(this.btn_showchecks_Click);
			this.lbl_checks.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_checks.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_checks.FlatStyle = FlatStyle.Flat;
			this.lbl_checks.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_checks.Location = new Point(36, 211);
			this.lbl_checks.Name = "lbl_checks";
			this.lbl_checks.RightToLeft = RightToLeft.Yes;
			this.lbl_checks.Size = new Size(331, 34);
			this.lbl_checks.TabIndex = 83;
			this.lbl_checks.Text = "0";
			this.lbl_checks.TextAlign = ContentAlignment.MiddleCenter;
			this.label2.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label2.Location = new Point(370, 212);
			this.label2.Name = "label2";
			this.label2.RightToLeft = RightToLeft.Yes;
			this.label2.Size = new Size(79, 34);
			this.label2.TabIndex = 82;
			this.label2.Text = "چک";
			this.label2.TextAlign = ContentAlignment.MiddleRight;
			this.txt_details.Font = new Font("B Nazanin", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.txt_details.Location = new Point(4, 250);
			this.txt_details.Margin = new Padding(3, 5, 3, 5);
			this.txt_details.Multiline = true;
			this.txt_details.Name = "txt_details";
			this.txt_details.RightToLeft = RightToLeft.Yes;
			this.txt_details.Size = new Size(363, 78);
			this.txt_details.TabIndex = 81;
			this.label5.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label5.Location = new Point(370, 257);
			this.label5.Name = "label5";
			this.label5.RightToLeft = RightToLeft.Yes;
			this.label5.Size = new Size(79, 34);
			this.label5.TabIndex = 80;
			this.label5.Text = "توضیحات";
			this.label5.TextAlign = ContentAlignment.MiddleRight;
			this.button2.BackColor = Color.SteelBlue;
			this.button2.FlatAppearance.BorderSize = 0;
			this.button2.FlatStyle = FlatStyle.Flat;
			this.button2.Font = new Font("Iranian Sans", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			this.button2.ForeColor = Color.White;
			this.button2.Location = new Point(7, 91);
			this.button2.Margin = new Padding(3, 5, 3, 5);
			this.button2.Name = "button2";
			this.button2.Size = new Size(31, 34);
			this.button2.TabIndex = 79;
			this.button2.Text = "...";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button1.BackColor = Color.SteelBlue;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Font = new Font("Iranian Sans", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			this.button1.ForeColor = Color.White;
			this.button1.Location = new Point(7, 16);
			this.button1.Margin = new Padding(3, 5, 3, 5);
			this.button1.Name = "button1";
			this.button1.Size = new Size(31, 34);
			this.button1.TabIndex = 65;
			this.button1.Text = "...";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.lbl_bankcode.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_bankcode.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_bankcode.Location = new Point(370, 90);
			this.lbl_bankcode.Name = "lbl_bankcode";
			this.lbl_bankcode.RightToLeft = RightToLeft.Yes;
			this.lbl_bankcode.Size = new Size(79, 34);
			this.lbl_bankcode.TabIndex = 78;
			this.lbl_bankcode.Text = "بانک";
			this.lbl_bankcode.TextAlign = ContentAlignment.MiddleRight;
			this.lbl_bankcode.Click += new EventHandler(this.lbl_bankcode_Click);
			this.lbl_bankname.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_bankname.Font = new Font("B Koodak", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_bankname.Location = new Point(34, 91);
			this.lbl_bankname.Name = "lbl_bankname";
			this.lbl_bankname.RightToLeft = RightToLeft.Yes;
			this.lbl_bankname.Size = new Size(334, 34);
			this.lbl_bankname.TabIndex = 75;
			this.lbl_bankname.Text = "نام بانک";
			this.lbl_bankname.Click += new EventHandler(this.lbl_bankname_Click);
			this.lbl_daryaftbank.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_daryaftbank.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_daryaftbank.FlatStyle = FlatStyle.Flat;
			this.lbl_daryaftbank.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_daryaftbank.Location = new Point(7, 124);
			this.lbl_daryaftbank.Name = "lbl_daryaftbank";
			this.lbl_daryaftbank.RightToLeft = RightToLeft.Yes;
			this.lbl_daryaftbank.Size = new Size(361, 34);
			this.lbl_daryaftbank.TabIndex = 74;
			this.lbl_daryaftbank.Text = "0";
			this.lbl_daryaftbank.TextAlign = ContentAlignment.MiddleCenter;
			this.label8.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label8.Location = new Point(370, 123);
			this.label8.Name = "label8";
			this.label8.RightToLeft = RightToLeft.Yes;
			this.label8.Size = new Size(79, 34);
			this.label8.TabIndex = 73;
			this.label8.Text = "مبلغ بانک";
			this.label8.TextAlign = ContentAlignment.MiddleRight;
			this.lbl_daryaft_hand.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_daryaft_hand.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_daryaft_hand.FlatStyle = FlatStyle.Flat;
			this.lbl_daryaft_hand.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_daryaft_hand.Location = new Point(7, 49);
			this.lbl_daryaft_hand.Name = "lbl_daryaft_hand";
			this.lbl_daryaft_hand.RightToLeft = RightToLeft.Yes;
			this.lbl_daryaft_hand.Size = new Size(361, 34);
			this.lbl_daryaft_hand.TabIndex = 72;
			this.lbl_daryaft_hand.Text = "0";
			this.lbl_daryaft_hand.TextAlign = ContentAlignment.MiddleCenter;
			this.label4.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label4.Location = new Point(370, 49);
			this.label4.Name = "label4";
			this.label4.RightToLeft = RightToLeft.Yes;
			this.label4.Size = new Size(79, 34);
			this.label4.TabIndex = 71;
			this.label4.Text = "مبلغ صندوق";
			this.label4.TextAlign = ContentAlignment.MiddleRight;
			this.lbl_sanname.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_sanname.Font = new Font("B Koodak", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_sanname.Location = new Point(37, 16);
			this.lbl_sanname.Name = "lbl_sanname";
			this.lbl_sanname.RightToLeft = RightToLeft.Yes;
			this.lbl_sanname.Size = new Size(331, 34);
			this.lbl_sanname.TabIndex = 70;
			this.lbl_sanname.Text = "نام صندوق";
			this.lbl_sanCode.BackColor = Color.FromArgb(207, 222, 255);
			this.lbl_sanCode.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_sanCode.Location = new Point(370, 16);
			this.lbl_sanCode.Name = "lbl_sanCode";
			this.lbl_sanCode.RightToLeft = RightToLeft.Yes;
			this.lbl_sanCode.Size = new Size(79, 34);
			this.lbl_sanCode.TabIndex = 69;
			this.lbl_sanCode.Text = "صندوق";
			this.lbl_sanCode.TextAlign = ContentAlignment.MiddleRight;
			this.progressFactor.Location = new Point(-7, 1119);
			this.progressFactor.Margin = new Padding(3, 5, 3, 5);
			this.progressFactor.Name = "progressFactor";
			this.progressFactor.Size = new Size(544, 17);
			this.progressFactor.TabIndex = 64;
			this.progressFactor.Visible = false;
			this.btn_sabtsanad.BackColor = Color.SteelBlue;
			this.btn_sabtsanad.FlatAppearance.BorderSize = 0;
			this.btn_sabtsanad.FlatStyle = FlatStyle.Flat;
			this.btn_sabtsanad.Font = new Font("Benyamin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			this.btn_sabtsanad.ForeColor = Color.White;
			this.btn_sabtsanad.Location = new Point(241, 526);
			this.btn_sabtsanad.Margin = new Padding(3, 5, 3, 5);
			this.btn_sabtsanad.Name = "btn_sabtsanad";
			this.btn_sabtsanad.Size = new Size(220, 34);
			this.btn_sabtsanad.TabIndex = 63;
			this.btn_sabtsanad.Text = "ثبت";
			this.btn_sabtsanad.UseVisualStyleBackColor = false;
			this.btn_sabtsanad.Click += new EventHandler(this.btn_sabtsanad_Click);
			this.lbl_sanadnum.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_sanadnum.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_sanadnum.Location = new Point(265, 8);
			this.lbl_sanadnum.Name = "lbl_sanadnum";
			this.lbl_sanadnum.RightToLeft = RightToLeft.Yes;
			this.lbl_sanadnum.Size = new Size(112, 29);
			this.lbl_sanadnum.TabIndex = 66;
			this.lbl_sanadnum.Text = "0";
			this.lbl_sanadnum.TextAlign = ContentAlignment.MiddleCenter;
			this.label3.BackColor = Color.FromArgb(207, 222, 255);
			this.label3.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label3.Location = new Point(380, 7);
			this.label3.Name = "label3";
			this.label3.RightToLeft = RightToLeft.Yes;
			this.label3.Size = new Size(90, 30);
			this.label3.TabIndex = 65;
			this.label3.Text = "شماره سند";
			this.label3.TextAlign = ContentAlignment.MiddleRight;
			this.lbl_txtdate.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_txtdate.Location = new Point(42, 2);
			this.lbl_txtdate.Margin = new Padding(3, 5, 3, 5);
			this.lbl_txtdate.Mask = "####/##/##";
			this.lbl_txtdate.Name = "lbl_txtdate";
			this.lbl_txtdate.RightToLeft = RightToLeft.Yes;
			this.lbl_txtdate.Size = new Size(135, 35);
			this.lbl_txtdate.TabIndex = 87;
			this.lbl_txtdate.TextAlign = HorizontalAlignment.Center;
			this.check_factordate.AutoSize = true;
			this.check_factordate.Font = new Font("B Koodak", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.check_factordate.Location = new Point(184, 8);
			this.check_factordate.Margin = new Padding(3, 5, 3, 5);
			this.check_factordate.Name = "check_factordate";
			this.check_factordate.RightToLeft = RightToLeft.Yes;
			this.check_factordate.Size = new Size(51, 27);
			this.check_factordate.TabIndex = 86;
			this.check_factordate.Text = "تاریخ";
			this.check_factordate.UseVisualStyleBackColor = true;
			this.check_factordate.CheckedChanged += new EventHandler(this.check_factordate_CheckedChanged);
			this.linkLabel_desdate.AutoSize = true;
			this.linkLabel_desdate.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.linkLabel_desdate.Location = new Point(13, 2);
			this.linkLabel_desdate.Name = "linkLabel_desdate";
			this.linkLabel_desdate.Size = new Size(23, 33);
			this.linkLabel_desdate.TabIndex = 88;
			this.linkLabel_desdate.TabStop = true;
			this.linkLabel_desdate.Text = "؟";
			this.linkLabel_desdate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_desdate_LinkClicked);
			this.pic_Signature.BackgroundImageLayout = ImageLayout.Stretch;
			this.pic_Signature.Location = new Point(10, 526);
			this.pic_Signature.Margin = new Padding(3, 5, 3, 5);
			this.pic_Signature.Name = "pic_Signature";
			this.pic_Signature.Size = new Size(225, 202);
			this.pic_Signature.TabIndex = 89;
			this.pic_Signature.TabStop = false;
			this.label6.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.label6.Location = new Point(265, 887);
			this.label6.Name = "label6";
			this.label6.RightToLeft = RightToLeft.Yes;
			this.label6.Size = new Size(169, 39);
			this.label6.TabIndex = 90;
			this.label6.Text = "امضا";
			this.label6.TextAlign = ContentAlignment.MiddleRight;
			this.lbl_karpardaz.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_karpardaz.Font = new Font("B Koodak", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
			this.lbl_karpardaz.Location = new Point(35, 2);
			this.lbl_karpardaz.Name = "lbl_karpardaz";
			this.lbl_karpardaz.RightToLeft = RightToLeft.Yes;
			this.lbl_karpardaz.Size = new Size(327, 34);
			this.lbl_karpardaz.TabIndex = 93;
			this.lbl_karpardaz.Text = "نام کارپرداز";
			this.btn_karpardaz.BackColor = Color.SteelBlue;
			this.btn_karpardaz.FlatAppearance.BorderSize = 0;
			this.btn_karpardaz.FlatStyle = FlatStyle.Flat;
			this.btn_karpardaz.Font = new Font("Iranian Sans", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
			this.btn_karpardaz.ForeColor = Color.White;
			this.btn_karpardaz.Location = new Point(3, 2);
			this.btn_karpardaz.Margin = new Padding(3, 5, 3, 5);
			this.btn_karpardaz.Name = "btn_karpardaz";
			this.btn_karpardaz.Size = new Size(31, 34);
			this.btn_karpardaz.TabIndex = 94;
			this.btn_karpardaz.Text = "...";
			this.btn_karpardaz.UseVisualStyleBackColor = false;
			this.btn_karpardaz.Click += new EventHandler(this.btn_karpardaz_Click);
			this.panel1.Controls.Add(this.btn_karpardaz);
			this.panel1.Controls.Add(this.cehck_karpardaz);
			this.panel1.Controls.Add(this.lbl_karpardaz);
			this.panel1.Location = new Point(5, 334);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(444, 39);
			this.panel1.TabIndex = 95;
			base.AutoScaleDimensions = new SizeF(7f, 22f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(207, 222, 255);
			base.ClientSize = new Size(470, 564);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.pic_Signature);
			base.Controls.Add(this.linkLabel_desdate);
			base.Controls.Add(this.lbl_txtdate);
			base.Controls.Add(this.check_factordate);
			base.Controls.Add(this.lbl_sanadnum);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.progressFactor);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.btn_sabtsanad);
			base.Controls.Add(this.lbl_remain);
			base.Controls.Add(this.txt_date);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.lbl_newsanadnum);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.lbl_HName);
			base.Controls.Add(this.lbl_HCode);
			base.Controls.Add(this.group_garm);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Margin = new Padding(3, 8, 3, 8);
			base.Name = "frm_pay";
			this.RightToLeft = RightToLeft.Yes;
			this.Text = "دریافت";
			base.Load += new EventHandler(this.frm_pay_Load);
			this.group_garm.ResumeLayout(false);
			this.group_garm.PerformLayout();
			((ISupportInitialize)this.pic_Signature).EndInit();
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
