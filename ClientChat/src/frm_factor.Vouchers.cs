/*
 * Builds, as SQL text, the records that register an order held in Factors as an invoice. It covers
 * accounting voucher lines for sales, purchases and sales returns, cheque rows, one invoice row
 * per grid line and a history entry. Each builder returns newline-separated queries, or "N" after
 * logging a failure, and runs nothing itself. The builders share the form's state: the invoice
 * account hesab, dealer, the totals sumkol, discountkol, maliatkol, avarezkol and sumdealer,
 * Checkrows, Daryaft_Hand, Daryaft_Bank and txt_date, so that state must be filled in before they
 * are called. The rest validates accounts and status, posts the order's status to the web service,
 * flashes the alarm strip and handles the form's boxes, search dialogs and order navigation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SQLite;
using ClientChat.Model;
using Newtonsoft.Json.Linq;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json;
using ClientChat.Models.Solrirex;
using System.Data.SqlClient;
using System.Data.Entity;
using Solrirex = ClientChat.Model.Solrirex;

namespace ClientChat
{
    public partial class frm_factor : Form
    {
        /// <summary>
        /// The checks run in a fixed order: invoice account, then dealer, cash box and bank, each
        /// of the last three only when its box is ticked. The first code that CheckHesab rejects
        /// sets that account's message, raises error alarm 1 and returns false, so the accounts
        /// after it are not checked. With no box ticked, only lbl_HCode decides the result.
        /// </summary>
        public bool CheckHesabs()
        {

            if (!Solrirex.Hesab.CheckHesab(lbl_HCode.Text))
            {
                lbl_message.Text = "حساب فاکتور نامشخص است یا وجود ندارد";
                InsertFactorAlarm(1);
                return false;
            }

            if (check_dialer.Checked)
                if (!Solrirex.Hesab.CheckHesab(lbl_Dealer_Code.Text))
                {
                    lbl_message.Text = "حساب بازاریاب نامشخص است یا وجود ندارد";
                    InsertFactorAlarm(1);
                    return false;
                }

            if (check_san.Checked)
                if (!Solrirex.Hesab.CheckHesab(lbl_sanCode.Text))
                {
                    InsertFactorAlarm(1);
                    lbl_message.Text = "حساب صندوق نامشخص است یا وجود ندارد";
                    return false;
                }
            
            if (checkbank.Checked)
                if (!Solrirex.Hesab.CheckHesab(lbl_bankcode.Text))
                {
                    InsertFactorAlarm(1);
                    lbl_message.Text = "حساب بانک نامشخص است یا وجود ندارد";
                    return false;
                }
            
            return true;
        }

        /// <summary>
        /// Only 'B', which ChangeFactorStatus uses for a not-yet-registered order, lets the save
        /// continue. Any other char, 'A' included, raises alarm 1 and reports the order as already
        /// registered.
        /// </summary>
        public bool checkStatus(char Status)
        {
            if (Status.Equals('B'))
            {
                return true;
            }
            else
            {
                InsertFactorAlarm(1);
                lbl_message.Text = " فاکتور قبلا ثبت شده است";
                return false;
            }
            
        }

        /// <summary>
        /// Builds but does not run the sale voucher Document_Num, plus Document_Num + 1 when a bank
        /// receipt is ticked. One Document object is reused for every line, so each block sets
        /// every field again; a field left out would carry the previous line's value into the
        /// query. On any exception the error is logged and "N" is returned instead of SQL, so
        /// callers must test for "N" before running the text.
        /// </summary>
        public  string InsertDocumentFactorForosh(int Factor_Num,int Document_Num, int TitleCode)
        {
            string Query = "";

            try
            {
                Solrirex.Document doc = new Solrirex.Document();
                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;
                // hesab holds the invoice account's three levels; index 0 goes to kol, 1 to moeen
                // and 2 to tafsili, as for every account array below.
                doc.KolCode = hesab[0];
                doc.MoeenCode = hesab[1];
                doc.TafsiliCode = hesab[2];
                doc.Comment = "فاکتور فروش " + Factor_Num + " " + (discountkol > 0 ? "-تخفیف به مبلغ " + discountkol : "");
                // The customer is debited the net of discount plus VAT and levy. With sumkol 1000,
                // discountkol 100, maliatkol 90 and avarezkol 10, the customer is debited 1000.
                // The lines below credit sales 1000, debit discount 100, credit VAT 90 and credit
                // levy 10, so both sides total 1100.
                doc.Bed = (sumkol - discountkol) + maliatkol +avarezkol;
                doc.Bes = 0;
                doc.Factor_Num = Factor_Num;
                // Remain is 10 only on this invoice-account line, here and in the purchase and
                // return builders; every other line gets 0.
                doc.Remain = 10;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;
                
                // GetAccountCode returns the configured sales account code and SplitHesab turns it
                // into its three levels.
                int[] Accounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.Sell));
                doc.KolCode = Accounts[0];
                doc.MoeenCode = Accounts[1];
                doc.TafsiliCode = Accounts[2];
                doc.Comment = "فاکتور فروش " + Factor_Num;
                doc.Bed = 0;
                // Sales are credited at the gross sumkol; the discount goes on its own debit line
                // below, which keeps the voucher balanced against the net customer debit.
                doc.Bes = sumkol;
                doc.Factor_Num = Factor_Num;
                doc.Remain = 0;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                // The discount, VAT and levy lines are written only for positive amounts. With
                // zero they are left out and the voucher still balances, because the customer line
                // already nets them in.
                if (discountkol > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    
                    int[] DisAccounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.DisSell));
                    doc.KolCode = DisAccounts[0];
                    doc.MoeenCode = DisAccounts[1];
                    doc.TafsiliCode = DisAccounts[2];
                    doc.Comment = "تخفیف فاکتور فروش " + Factor_Num;
                    doc.Bed = discountkol;
                    doc.Bes = 0;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                }
                if (maliatkol > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    
                    // The VAT and levy accounts are taken directly from the three vatsettings
                    // fields each, not split from a code string.
                    doc.KolCode = vatsettings.VATSale_K;
                    doc.MoeenCode = vatsettings.VATSale_M;
                    doc.TafsiliCode = vatsettings.VATSale_T;
                    doc.Comment = "مالیات بر ارزش افزوده فروش برای فاکتور  " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = maliatkol;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";
                }

                if (avarezkol > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    
                    doc.KolCode = vatsettings.AvarezSale_K;
                    doc.MoeenCode = vatsettings.AvarezSale_M;
                    doc.TafsiliCode = vatsettings.AvarezSale_T;
                    doc.Comment = "عوارض فروش برای فاکتور  " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = avarezkol;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";
                }


                // The dealer's commission needs both the tick and a positive sumdealer. The
                // configured dealer-expense account is debited and the dealer's own account
                // (dealer array) is credited by the same amount.
                if (check_dialer.Checked  && sumdealer > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    int[] DealerAccounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.Dealer));
                    doc.KolCode = DealerAccounts[0];
                    doc.MoeenCode = DealerAccounts[1];
                    doc.TafsiliCode = DealerAccounts[2];
                    doc.Comment = "هزینه بازاریابی برای فاکتور فروش  " + Factor_Num;
                    doc.Bed = sumdealer;
                    doc.Bes = 0;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = dealer[0];
                    doc.MoeenCode = dealer[1];
                    doc.TafsiliCode = dealer[2];
                    doc.Comment = "هزینه بازاریابی برای فاکتور فروش  " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = sumdealer;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";
                    }


                // Each cheque gives two voucher lines and one cheque row. The received-cheques
                // account is debited, the customer is credited with IsRecPayChk 1 on that side,
                // and then InsertCheck runs. GetCheckNewNumRow is asked again for every cheque,
                // and its number goes into both comments and the cheque row.
                if (Checkrows.Count > 0)
                {
                    int NumRow = 0;

                    for (int i = 0; i < Checkrows.Count; i++)
                    {
                        NumRow =  Solrirex.Check.GetCheckNewNumRow();

                        doc.Sanad_Num = Document_Num;
                        doc.SanadDate = txt_date.Text;

                        int[] RecAccounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.RecDoc));
                        doc.KolCode = RecAccounts[0];
                        doc.MoeenCode = RecAccounts[1];
                        doc.TafsiliCode = RecAccounts[2];

                        // The comment joins invoice number, cheque row, cheque number, due date
                        // and customer name with dashes; the credit line below repeats the same
                        // text.
                        doc.Comment = "دریافت چک بابت فاکتور فروش " + Factor_Num + "-چک" + NumRow + "-" + Checkrows[i].Chk_Num + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        doc.Bed = Checkrows[i].Money;
                        doc.Bes = 0;
                        doc.Factor_Num = Factor_Num;
                        doc.Remain = 0;
                        doc.ChkNum = Checkrows[i].Chk_Num;
                        doc.IsRecPayChk = 0;
                        Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                        doc.Sanad_Num = Document_Num;
                        doc.SanadDate = txt_date.Text;
                        doc.KolCode = hesab[0];
                        doc.MoeenCode = hesab[1];
                        doc.TafsiliCode = hesab[2];
                        doc.Comment = "دریافت چک بابت فاکتور فروش " + Factor_Num + "-چک" + NumRow + "-" + Checkrows[i].Chk_Num + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        doc.Bed = 0;
                        doc.Bes = Checkrows[i].Money;
                        doc.Factor_Num = Factor_Num;
                        doc.Remain = 0;
                        doc.ChkNum = Checkrows[i].Chk_Num;
                        doc.IsRecPayChk = 1;
                        Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                       // InsertCheck writes into Checkrows[i] itself, so after this call the list
                       // entry carries this voucher number, invoice number and TitleCode.
                       Query += InsertCheck(i,NumRow, Document_Num, Factor_Num,TitleCode);

   
                    }

                    // The maximum cheque row is updated only after the loop, with the number from
                    // the last cheque. With an empty Checkrows this block, the update included, is
                    // skipped.
                    Query += Solrirex.Check.UpdateMaxRowCheckQuery(NumRow) + "\n";

                }

             



                // For cash received, the cash box from SanCode is debited and the customer
                // credited by Daryaft_Hand; the line is written only when the box is ticked and
                // the amount is positive.
                if (check_san.Checked && Daryaft_Hand > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    int[] sanAcc = Solrirex.Hesab.SplitHesab(SanCode);
                    doc.KolCode = sanAcc[0];
                    doc.MoeenCode = sanAcc[1];
                    doc.TafsiliCode = sanAcc[2];
                    doc.Comment = "نقدی فاکتور فروش " + Factor_Num + " " + lbl_HName.Text;
                    doc.Bed = Daryaft_Hand;
                    doc.Bes = 0;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = hesab[0];
                    doc.MoeenCode = hesab[1];
                    doc.TafsiliCode = hesab[2];
                    doc.Comment = "نقدی فاکتور فروش " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = Daryaft_Hand;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";
                }

                // The bank receipt goes into a separate voucher, Document_Num + 1, with Factor_Num
                // 0 on its lines. InsertFactorField then ties that voucher number to the invoice
                // and TitleCode, so the caller must leave both voucher numbers free.
                if (checkbank.Checked && Daryaft_Bank > 0)
                {
                    doc.Sanad_Num = Document_Num + 1;
                    doc.SanadDate = txt_date.Text;
                    int[] BankAccounts = Solrirex.Hesab.SplitHesab(BankCode);
                    doc.KolCode = BankAccounts[0];
                    doc.MoeenCode = BankAccounts[1];
                    doc.TafsiliCode = BankAccounts[2];
                    doc.Comment = "واریز بانک فاکتور فروش " + Factor_Num + " " + lbl_HName.Text;
                    doc.Bed = Daryaft_Bank;
                    doc.Bes = 0;
                    doc.Factor_Num = 0;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                    doc.Sanad_Num = Document_Num + 1;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = hesab[0];
                    doc.MoeenCode = hesab[1];
                    doc.TafsiliCode = hesab[2];
                    doc.Comment = "واریز بانک فاکتور فروش " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = Daryaft_Bank;
                    doc.Factor_Num = 0;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                    Query += Solrirex.Factor.InsertFactorField(Factor_Num, TitleCode, Document_Num + 1) + "\n";
                }

                // The karpardaz record is added only when the box is visible and ticked and both
                // lbl_sanCode and lbl_Dealer_Code pass CheckHesab. Its Acc fields take the dealer
                // label's account and its Cash fields the cash-box label's account, under this
                // voucher. These come from the labels, not from SanCode or the dealer array.
                if (cehck_karpardaz.Visible && cehck_karpardaz.Checked && Solrirex.Hesab.CheckHesab(lbl_sanCode.Text) && Solrirex.Hesab.CheckHesab(lbl_Dealer_Code.Text))
                {
                    Models.Solrirex.DAL.Karpardaz karpardaz = new Models.Solrirex.DAL.Karpardaz();

                    int[] DealerAccounts = Solrirex.Hesab.SplitHesab(lbl_Dealer_Code.Text);

                    karpardaz.Acc_K = DealerAccounts[0];
                    karpardaz.Acc_M = DealerAccounts[1];
                    karpardaz.Acc_T = DealerAccounts[2];


                    int[] SanAccounts = Solrirex.Hesab.SplitHesab(lbl_sanCode.Text);
                    karpardaz.Cash_K = SanAccounts[0];
                    karpardaz.Cash_M = SanAccounts[1];
                    karpardaz.Cash_T = SanAccounts[2];

                    karpardaz.Sanad_Num = Document_Num;

                    Query += karpardaz.Insert() + "\n";
                }


                // The label shows Document_Num even when a bank receipt also used Document_Num +
                // 1.
                lbl_newsanadnum.Text = Document_Num.ToString();
                return Query;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "خطا در حین ثبت اسناد فاکتور");
                return "N";
            }
        }


        /// <summary>
        /// The purchase voucher reuses one Document object and returns "N" on failure, as the sale
        /// builder does, but it has no VAT, levy, dealer or karpardaz lines. The purchases account
        /// is debited at the gross sumkol, and the invoice account hesab is credited at the net.
        /// </summary>
        public  string InsertDocumentFactorKharid(int Factor_Num, int Document_Num, int TitleCode)
        {
            string Query = "";

            try
            {

                Solrirex.Document doc = new Solrirex.Document();
                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;

                int[] Accounts1 = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.Buy));
                doc.KolCode = Accounts1[0];
                doc.MoeenCode = Accounts1[1];
                doc.TafsiliCode = Accounts1[2];
                doc.Comment = "فاکتور خرید " + Factor_Num;
                doc.Bed = sumkol;
                doc.Bes = 0;
                doc.Factor_Num = Factor_Num;
                doc.Remain = 0;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";



                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;
                doc.KolCode = hesab[0];
                doc.MoeenCode = hesab[1];
                doc.TafsiliCode = hesab[2];
                doc.Comment = "فاکتور خرید " + Factor_Num + " " + (discountkol > 0 ? "-تخفیف به مبلغ " + discountkol : "");
                doc.Bed = 0;
                // With sumkol 500 and discountkol 50, purchases are debited 500 and the supplier
                // is credited 450. Below, the purchase-discount account is credited 50, so each
                // side totals 500.
                doc.Bes = (sumkol - discountkol);
                doc.Factor_Num = Factor_Num;
                doc.Remain = 10;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";




                if (discountkol > 0)
                {

                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;

                    int[] Accounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.DisBuy));
                    doc.KolCode = Accounts[0];
                    doc.MoeenCode = Accounts[1];
                    doc.TafsiliCode = Accounts[2];
                    doc.Comment = "تخفیف فاکتور خرید " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = discountkol;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";



                }


                // Paid cheques reverse the sale pattern: the supplier is debited with IsRecPayChk
                // 1, the paid-cheques account (DlDoc) is credited, and InsertCheck then adds the
                // cheque row with hesab as its account.
                if (Checkrows.Count > 0)
                {
                    int NumRow = 0;

                    for (int i = 0; i < Checkrows.Count; i++)
                    {
                        NumRow = Solrirex.Check.GetCheckNewNumRow();

                        doc.Sanad_Num = Document_Num;
                        doc.SanadDate = txt_date.Text;
                        doc.KolCode = hesab[0];
                        doc.MoeenCode = hesab[1];
                        doc.TafsiliCode = hesab[2];
                        doc.Comment = "پرداخت چک بابت فاکتور خرید " + Factor_Num + "-چک" + NumRow + "-" + Checkrows[i].Chk_Num + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        doc.Bed = Checkrows[i].Money;
                        doc.Bes = 0;
                        doc.Factor_Num = Factor_Num;
                        doc.Remain = 0;
                        doc.ChkNum = Checkrows[i].Chk_Num;
                        doc.IsRecPayChk =  1;
                        Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                        doc.Sanad_Num = Document_Num;
                        doc.SanadDate = txt_date.Text;

                        int[] Accounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.DlDoc));
                        doc.KolCode = Accounts[0];
                        doc.MoeenCode = Accounts[1];
                        doc.TafsiliCode = Accounts[2];

                        doc.Comment = "پرداخت چک بابت فاکتور خرید " + Factor_Num + "-چک" + NumRow + "-" + Checkrows[i].Chk_Num + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        doc.Bed = 0;
                        doc.Bes = Checkrows[i].Money;
                        doc.Factor_Num = Factor_Num;
                        doc.Remain = 0;
                        doc.ChkNum = Checkrows[i].Chk_Num;
                        doc.IsRecPayChk = 0;
                        Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                        Query += InsertCheck(i, NumRow, Document_Num, Factor_Num, TitleCode);



                    }

                    Query += Solrirex.Check.UpdateMaxRowCheckQuery(NumRow) + "\n";

                }





                // For cash paid, the supplier is debited and the cash box from SanCode is credited
                // by Daryaft_Hand.
                if (check_san.Checked && Daryaft_Hand > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = hesab[0];
                    doc.MoeenCode = hesab[1];
                    doc.TafsiliCode = hesab[2];
                    doc.Comment = "نقدی فاکتور خرید " + Factor_Num;
                    doc.Bed = Daryaft_Hand;
                    doc.Bes = 0;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    int[] sanAcc = Solrirex.Hesab.SplitHesab(SanCode);
                    doc.KolCode = sanAcc[0];
                    doc.MoeenCode = sanAcc[1];
                    doc.TafsiliCode = sanAcc[2];
                    doc.Comment = "نقدی فاکتور خرید " + Factor_Num + " " + lbl_HName.Text;
                    doc.Bed = 0;
                    doc.Bes = Daryaft_Hand;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                }

                // The bank payment goes into voucher Document_Num + 1: the supplier is debited,
                // the bank account from BankCode is credited, and InsertFactorField links that
                // voucher to the invoice.
                if (checkbank.Checked && Daryaft_Bank > 0)
                {

                    doc.Sanad_Num = Document_Num + 1;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = hesab[0];
                    doc.MoeenCode = hesab[1];
                    doc.TafsiliCode = hesab[2];
                    doc.Comment = "واریز بانک فاکتور خرید " + Factor_Num;
                    doc.Bed = Daryaft_Bank;
                    doc.Bes = 0;
                    doc.Factor_Num = 0;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                    doc.Sanad_Num = Document_Num + 1;
                    doc.SanadDate = txt_date.Text;
                    int[] BankAccounts = Solrirex.Hesab.SplitHesab(BankCode);
                    doc.KolCode = BankAccounts[0];
                    doc.MoeenCode = BankAccounts[1];
                    doc.TafsiliCode = BankAccounts[2];
                    doc.Comment = "واریز بانک فاکتور خرید " + Factor_Num + " " + lbl_HName.Text;
                    doc.Bed = 0;
                    doc.Bes = Daryaft_Bank;
                    doc.Factor_Num = 0;
                    doc.Remain = 0;
                    // ChkNum is not set on this line; because doc is reused, it keeps the 0 given
                    // to it on the line above.
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                    Query += Solrirex.Factor.InsertFactorField(Factor_Num,TitleCode,Document_Num + 1) + "\n";
                }
                lbl_newsanadnum.Text = Document_Num.ToString();
                return Query;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "خطا در حین ثبت اسناد فاکتور");
                return "N";
            }

        }



        /// <summary>
        /// The sales-return voucher debits the returns account at the gross sumkol, credits the
        /// customer at the net and credits the sales-discount account with the discount. It has no
        /// VAT or levy lines. Any exception is logged with its own message and returns "N".
        /// </summary>
        public string InsertDocumentFactorBackForosh(int Factor_Num, int Document_Num, int TitleCode)
        {
            string Query = "";

            try
            {
                Solrirex.Document doc = new Solrirex.Document();
                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;

                int[] Accounts1 = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.BakSell));
                doc.KolCode = Accounts1[0];
                doc.MoeenCode = Accounts1[1];
                doc.TafsiliCode = Accounts1[2];
                doc.Comment = "فاکتور برگشت از فروش " + Factor_Num;
                doc.Bed = sumkol;
                doc.Bes = 0;
                doc.Factor_Num = Factor_Num;
                doc.Remain = 0;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;
                doc.KolCode = hesab[0];
                doc.MoeenCode = hesab[1];
                doc.TafsiliCode = hesab[2];
                doc.Comment = "فاکتور برگشت از فروش " + Factor_Num + " " + (discountkol > 0 ? "-تخفیف به مبلغ " + discountkol : "");
                doc.Bed = 0;
                doc.Bes = (sumkol - discountkol);
                doc.Factor_Num = Factor_Num;
                doc.Remain = 10;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                if (discountkol > 0)
                {

                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;

                    int[] Accounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.DisSell));
                    doc.KolCode = Accounts[0];
                    doc.MoeenCode = Accounts[1];
                    doc.TafsiliCode = Accounts[2];
                    doc.Comment = "تخفیف فاکتور برگشت از فروش " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = discountkol;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                }



                // The dealer's commission is reversed here: the dealer-expense account is credited
                // and the dealer's account is debited by sumdealer.
                if (check_dialer.Checked && sumdealer > 0)
                {

                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    int[] DealerAccounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.Dealer));
                    doc.KolCode = DealerAccounts[0];
                    doc.MoeenCode = DealerAccounts[1];
                    doc.TafsiliCode = DealerAccounts[2];
                    doc.Comment = "کسر هزینه بازاریابی برای فاکتور برگشت از فروش  " + Factor_Num;
                    doc.Bed = 0;
                    doc.Bes = sumdealer;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = dealer[0];
                    doc.MoeenCode = dealer[1];
                    doc.TafsiliCode = dealer[2];
                    doc.Comment = "کسر هزینه بازاریابی برای فاکتور برگشت از فروش  " + Factor_Num;
                    doc.Bed = sumdealer;
                    doc.Bes = 0;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";
                }


                // On a return, cheques are paid out, as in a purchase: the customer is debited
                // with IsRecPayChk 1, and the paid-cheques account is credited.
                if (Checkrows.Count > 0)
                {
                    int NumRow = 0;

                    for (int i = 0; i < Checkrows.Count; i++)
                    {
                        NumRow = Solrirex.Check.GetCheckNewNumRow();

                        doc.Sanad_Num = Document_Num;
                        doc.SanadDate = txt_date.Text;
                        doc.KolCode = hesab[0];
                        doc.MoeenCode = hesab[1];
                        doc.TafsiliCode = hesab[2];
                        doc.Comment = "پرداخت چک بابت فاکتور برگشت از فروش " + Factor_Num + "-چک" + NumRow + "-" + Checkrows[i].Chk_Num + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        doc.Bed = Checkrows[i].Money;
                        doc.Bes = 0;
                        doc.Factor_Num = Factor_Num;
                        doc.Remain = 0;
                        doc.ChkNum = Checkrows[i].Chk_Num;
                        doc.IsRecPayChk = 1;
                        Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                        doc.Sanad_Num = Document_Num;
                        doc.SanadDate = txt_date.Text;

                        int[] Accounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.DlDoc));
                        doc.KolCode = Accounts[0];
                        doc.MoeenCode = Accounts[1];
                        doc.TafsiliCode = Accounts[2];

                        doc.Comment = "پرداخت چک بابت فاکتور برگشت از فروش " + Factor_Num + "-چک" + NumRow + "-" + Checkrows[i].Chk_Num + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        doc.Bed = 0;
                        doc.Bes = Checkrows[i].Money;
                        doc.Factor_Num = Factor_Num;
                        doc.Remain = 0;
                        doc.ChkNum = Checkrows[i].Chk_Num;
                        doc.IsRecPayChk = 0;
                        Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                        Query += InsertCheck(i, NumRow, Document_Num, Factor_Num, TitleCode);



                    }

                    Query += Solrirex.Check.UpdateMaxRowCheckQuery(NumRow) + "\n";

                }


                // For a cash refund, the customer is debited and the cash box from SanCode is
                // credited by Daryaft_Hand.
                if (check_san.Checked && Daryaft_Hand > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = hesab[0];
                    doc.MoeenCode = hesab[1];
                    doc.TafsiliCode = hesab[2];
                    doc.Comment = "نقدی فاکتور برگشت از فروش " + Factor_Num;
                    doc.Bed = Daryaft_Hand;
                    doc.Bes = 0;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    int[] sanAcc = Solrirex.Hesab.SplitHesab(SanCode);
                    doc.KolCode = sanAcc[0];
                    doc.MoeenCode = sanAcc[1];
                    doc.TafsiliCode = sanAcc[2];
                    doc.Comment = "نقدی فاکتور برگشت از فروش " + Factor_Num + " " + lbl_HName.Text;
                    doc.Bed = 0;
                    doc.Bes = Daryaft_Hand;
                    doc.Factor_Num = Factor_Num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                }

                // The bank refund goes into voucher Document_Num + 1, with the customer debited
                // and the bank credited, and is linked to the invoice through InsertFactorField.
                if (checkbank.Checked && Daryaft_Bank > 0)
                {
                    doc.Sanad_Num = Document_Num + 1;
                    doc.SanadDate = txt_date.Text;
                    doc.KolCode = hesab[0];
                    doc.MoeenCode = hesab[1];
                    doc.TafsiliCode = hesab[2];
                    doc.Comment = "واریز بانک فاکتور برگشت از فروش " + Factor_Num;
                    doc.Bed = Daryaft_Bank;
                    doc.Bes = 0;
                    doc.Factor_Num = 0;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                    doc.Sanad_Num = Document_Num + 1;
                    doc.SanadDate = txt_date.Text;
                    int[] BankAccounts = Solrirex.Hesab.SplitHesab(BankCode);
                    doc.KolCode = BankAccounts[0];
                    doc.MoeenCode = BankAccounts[1];
                    doc.TafsiliCode = BankAccounts[2];
                    doc.Comment = "واریز بانک فاکتور برگشت از فروش " + Factor_Num + " " + lbl_HName.Text;
                    doc.Bed = 0;
                    doc.Bes = Daryaft_Bank;
                    doc.Factor_Num = 0;
                    doc.Remain = 0;
                    doc.IsRecPayChk = 0;
                    Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                    Query += Solrirex.Factor.InsertFactorField(Factor_Num, TitleCode, Document_Num + 1) + "\n";
                }

                lbl_newsanadnum.Text = Document_Num.ToString();
                return Query;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, " خطایی در حین ایجاد اسناد فاکتور برگشت از فروش");
                return "N";
            }
        }

        /// <summary>
        /// Fills the cheque at index i with its row number, voucher, invoice and the customer's
        /// account, and returns its insert query. The list entry is changed in place.
        /// </summary>
        public string InsertCheck(int i, int checkrow, int Document_Num, int Factor_Num, int TitleCode)
        {
            string Queries = "";
            Checkrows[i].Row = checkrow;
            Checkrows[i].Sanad_Num = Document_Num;
            Checkrows[i].Factor_Num = Factor_Num;
            Checkrows[i].FactorTitle = TitleCode;
            Checkrows[i].IsActive = true;
            // The cheque's account is the invoice account hesab, whether the cheque was received
            // (sale) or paid (purchase or return).
            Checkrows[i].Acc_K = hesab[0];
            Checkrows[i].Acc_M = hesab[1];
            Checkrows[i].Acc_T = hesab[2];
            Queries += Solrirex.Check.InsertCheckQuery(Checkrows[i]) + "\n";
            return Queries;
        }

        /// <summary>
        /// Builds the invoice's insert queries, one per grid row, and its history record. A
        /// transfer (anbarFrom above 0) moves every row from store anbarFrom to anbarTo; other
        /// invoices keep each row's store. Returns "N" and raises alarm 1 on failure.
        /// </summary>
        public string InsertFactor(int Factor_Num, int Document_Num, int TitleCode, int factorKind, int IO, int anbarFrom, int anbarTo)
        {
            string Queries = "";
            try
            {
                // factor is a form-level object reused for every grid row. The values set before
                // the loop are the same on every row, and the loop overwrites only the stores,
                // good, quantity, price, row discount, comment and F10.
                factor.Acc_K = hesab[0];
                factor.Acc_M = hesab[1];
                factor.Acc_T = hesab[2];
                // Dealer fields are filled only for sales (1) and proformas (10).
                if (factorKind == 10 || factorKind == 1)
                {
                    factor.Dealer_K = dealer[0];
                    factor.Dealer_M = dealer[1];
                    factor.Dealer_T = dealer[2];
                    factor.DealerPercent = sumdealer;
                }
                else
                {
                    factor.Dealer_K = 0;
                    factor.Dealer_M = 0;
                    factor.Dealer_T = 0;
                    factor.DealerPercent = 0;
                }
                factor.Factor_Num = Factor_Num;
                factor.Factor_Date = Factor_Date;
                factor.TitleCode = TitleCode;
                // Without the tick, SarResid_Date keeps whatever value factor already holds.
                if (check_sarresid.Checked)
                {
                    factor.SarResid_Date = txt_sarresid.Text;
                }
                factor.IO = IO;
                factor.FactorKind = factorKind;
                // Pocket takes Daryaft_Hand even when check_san is unticked, while Bed below
                // subtracts it only when the box is ticked.
                factor.Pocket = Daryaft_Hand;

                // The debt left on the invoice: net of discount, less cheques and the ticked cash
                // and bank receipts, never below 0.
                factor.Bed = sumkol - discountkol - sumcheckmoney;
                // Number is the value check_number chose: the order's own number or 0.
                factor.Number = Number;
                if (check_san.Checked)
                {
                    factor.Bed -= Daryaft_Hand;
                }
                if (checkbank.Checked)
                {
                    factor.Bed -= Daryaft_Bank;
                }
                // With sumkol 1000, discountkol 100, sumcheckmoney 300 and both cash 200 and bank
                // 500 ticked, the result is 1000 - 100 - 300 - 200 - 500 = -100, which is stored
                // as 0. VAT and levy are not part of this figure.
                if (factor.Bed < 0)
                {
                    factor.Bed = 0;
                }

                factor.FactorComment = txt_details.Text;
                factor.Discont = discountkol;
                factor.Sanad_Num = Document_Num;
                // VAT and levy together are kept in TruckNum, "0" when there is none.
                factor.TruckNum = (maliatkol + avarezkol > 0) ? (maliatkol + avarezkol).ToString() : "0";

                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (anbarFrom > 0)
                    {
                        factor.StrhCode = anbarFrom;
                        factor.StrhCodeDest = anbarTo;
                    }
                    else
                    {
                        factor.StrhCode = Convert.ToInt32(dataGridView1.Rows[i].Cells["StrhCode"].Value);
                        factor.StrhCodeDest = 1;
                    }
                    factor.GoodsCode = Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value);
                    factor.Tedad = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                    factor.Price = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value);
                    factor.GoodsDiscont = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                    factor.GoodsComment = Convert.ToString(dataGridView1.Rows[i].Cells["GoodsComment"].Value);
                    // F10 is the amount in the secondary unit with '/' as the decimal mark, empty
                    // when the good has none.
                    double equal = GetEqual(factor.GoodsCode);
                    // With Tedad 25 and equal 12 the result is 2.0833…, rounded to 2.08 and
                    // written as "2/08" where the current culture prints '.' as the decimal mark.
                    factor.F10 = equal != 0 ? Math.Round(factor.Tedad / equal, 2).ToString().Replace('.', '/') : "";
                    factor.IsHesab = 1;
                    // Each grid row adds its own insert line, so an invoice with n rows gives n
                    // row queries before the history entry.
                    Queries += factor.InsertFactor(factor) + "\n";
                }

                Models.Solrirex.DAL.tbl_History t = new Models.Solrirex.DAL.tbl_History();
                Models.Solrirex.User user = Models.Solrirex.User.with().getUser(Models.MDalleVan.ValueSettings.Readint("SoftwareUserID"));
                // The history entry names the user from setting SoftwareUserID and falls back to
                // user 1 when that lookup gives an ID of 0 or less.
                t.UserID = user.ID > 0 ? user.ID : 1;
                t.HDate = Globals.GetShamsiDate(DateTime.Now);
                t.HTime = txt_time.Text;
                t.Comment = "ثبت فاکتور " + Globals.GetFactorType(factor.FactorKind) + " به شماره " + factor.Factor_Num.ToString();
                t.OperID = 0;
                t.DocNum = 0;
                t.FactNum = factor.Factor_Num;
                t.FactTitle = factor.TitleCode;
                // The history query ends with ';' rather than a newline and is the last statement
                // this method adds.
                Queries += t.Insert() + ";";

                lbl_newnumfactor.Text = Factor_Num.ToString();
                return Queries;
            }
            catch (Exception ex)
            {
                // Unlike the voucher builders, which only log, a failure here also raises alarm 1
                // and shows a message before returning "N".
                InsertFactorAlarm(1);
                lbl_message.Text = "خطایی در حین ساخت درج فاکتور رخ داده است ";
                Globals.WriteException(ex.Message, "حین ثبت فاکتور");
                return "N";
            }
        }

        /// <summary>
        /// Posts the order's new status ('A' registered, 'B' not) with a description. Status 0
        /// only when the server answers 0; no answer or an error gives status 1 and a connection
        /// message.
        /// </summary>
        public static async Task<Response> ChangeFactorStatus(int FactorID, char Status, String Des)
        {
            var response = new Response();
            try
            {
                AsyncOperation asyncOpr = new AsyncOperation();
                JObject SatusFactor = new JObject();
                // CompanyID is read from the AdminID setting on every call.
                SatusFactor.Add("CompanyID", Models.MDalleVan.ValueSettings.Readint("AdminID"));
                SatusFactor.Add("FactorID", FactorID);
                // The status char is sent as its character code, so 'A' goes as 65 and 'B' as 66.
                SatusFactor.Add("status", (ushort)Status);
                SatusFactor.Add("Description", Des);
                var respons = await asyncOpr.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/SetStatusFactor", AsyncOperation.encodeObject(SatusFactor), true);
                if (respons != null)
                {
                    // Any non-zero server status becomes 1, and the server's message is passed
                    // through. A missing or non-numeric status field throws and ends in the catch
                    // below, which gives status 1.
                    response.status = (int)respons["status"] == 0 ? 0 : 1;
                    response.message = (string)respons["message"];
                }
                else
                {
                    response.status = 1;
                    response.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                }
            }
            catch (Exception)
            {
                response.status = 1;
                response.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
            }
            return response;
        }

        /// <summary>
        /// Stores the alarm kind (0 saved, 1 error) and starts timer1, which flashes it.
        /// </summary>
        public void InsertFactorAlarm(byte statusAlarm)
        {
            // Enabling a timer that is already running leaves ErrorAlarmCount alone, so a new
            // alarm finishes the current six-tick cycle in the new colour.
            StatusAlarm = statusAlarm;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Flashes the alarm strip beside the message six times, green after a save and red after
        /// an error, and leaves it in that colour.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks 1, 3 and 5 show the colour and ticks 2 and 4 clear it. Tick 6 stops the timer,
            // resets the count for the next alarm and leaves the colour on.
            Color alarm = StatusAlarm == 0 ? Color.LimeGreen : Color.Red;
            ErrorAlarmCount++;
            lbl_errorcoler.BackColor = ErrorAlarmCount % 2 == 1 ? alarm : Color.Transparent;
            if (ErrorAlarmCount >= 6)
            {
                timer1.Enabled = false;
                ErrorAlarmCount = 0;
                lbl_errorcoler.BackColor = alarm;
            }
        }

        /// <summary>
        /// A proforma is filed under the proforma kind of the setting Factor_Pish and a transfer
        /// under the accounting database's transfer kind; otherwise the invoice keeps its order's
        /// kind. The new invoice number shown follows the kind.
        /// </summary>
        public void CheckPish()
        {
            // With both boxes ticked, proforma wins because it is tested first.
            if (check_pish.Checked)
                factorkind = Models.Solrirex.FactorKind.With().getOne(Globals.GetFactorCodeSolrirex(Globals.Factor_Kinds_PISH));
            else if (check_transfare.Checked)
                factorkind = Models.Solrirex.FactorKind.With().getAll().FirstOrDefault(k => k.FactorKind == Globals.Factor_Kinds_TRANSFARE) ?? factorkind;
            else
                factorkind = Models.Solrirex.FactorKind.With().getOne(Globals.GetFactorCodeSolrirex(Factors[FactorIndex].Type));
            // The new number is looked up again on every call for the chosen kind's Code, so the
            // label follows the latest kind.
            lbl_newnumfactor.Text = Solrirex.Factor.GetFuctorNewNum(factorkind.Code).ToString();
        }

        /// <summary>
        /// Shows the invoice's store (StrhCodeKol) in combo_strh, which can be changed only while
        /// check_anbar is ticked.
        /// </summary>
        public void refreshanbar()
        {
            // Setting SelectedValue may raise combo_strh_SelectedIndexChanged and so call
            // ChangeAnbar, which acts only after loading and with check_anbar ticked.
            combo_strh.SelectedValue = StrhCodeKol;
            combo_strh.Enabled = check_anbar.Checked;
        }

        /// <summary>
        /// With check_anbar ticked, puts every row in the store chosen in combo_strh and shows the
        /// stock of that store. Nothing happens while an invoice loads.
        /// </summary>
        public void ChangeAnbar()
        {
            if (!FactorLoadComplete || !check_anbar.Checked || combo_strh.SelectedValue == null)
                return;
            StrhCodeKol = Convert.ToInt32(combo_strh.SelectedValue);
            // check_change is 0 only while the loop writes the store cells and is set back to 1
            // right after.
            check_change = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                dataGridView1.Rows[i].Cells["StrhCode"].Value = StrhCodeKol;
            check_change = 1;
            // Strh is reloaded with the chosen store's stock before FillDetails recomputes the
            // form.
            Strh = new Solrirex.Goods().GetAsyncMovjodiStrh(StrhCodeKol).AsEnumerable().Select(p => p).ToList();
            FillDetails();
        }

        private void combo_strh_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeAnbar();
        }

        private void check_anbar_CheckedChanged(object sender, EventArgs e)
        {
            // refreshanbar first puts the combo back to StrhCodeKol and enables or disables it;
            // ChangeAnbar then applies that store to all rows when the box is ticked. Unticking
            // leaves the rows with the store last written.
            refreshanbar();
            ChangeAnbar();
        }

        private void check_pish_CheckedChanged(object sender, EventArgs e)
        {
            // The kind and new number are recomputed only after the invoice has loaded; while
            // loading, the box state changes nothing here.
            if (FactorLoadComplete)
                CheckPish();
        }

        private void check_transfare_CheckedChanged(object sender, EventArgs e)
        {
            if (FactorLoadComplete)
                CheckPish();
        }

        private void check_dialer_CheckedChanged(object sender, EventArgs e)
        {
            // The tick is saved as a setting at once, even while loading. Focusing or clearing the
            // percent box and recomputing the totals wait until loadcompleate is set.
            Models.MDalleVan.ValueSettings.write("check_dealer", check_dialer.Checked);
            if (loadcompleate)
            {
                if (check_dialer.Checked)
                    txt_dealerpercent.Focus();
                else
                    txt_dealerpercent.Text = "";
                FillDetails();
            }
        }

        private void check_san_CheckedChanged(object sender, EventArgs e)
        {
            // Like check_bank, this saves the tick as a setting and recomputes the totals only
            // after loading, since the voucher builders read the same box.
            Models.MDalleVan.ValueSettings.write("check_san", check_san.Checked);
            if (loadcompleate)
                FillDetails();
        }

        private void checkbank_CheckedChanged(object sender, EventArgs e)
        {
            Models.MDalleVan.ValueSettings.write("check_bank", checkbank.Checked);
            if (loadcompleate)
                FillDetails();
        }

        /// <summary>
        /// Switches between the date the tablet sent and today's Shamsi date.
        /// </summary>
        private void check_factordate_CheckedChanged(object sender, EventArgs e)
        {
            // factor.Factor_Date passes through DateCorrect. txt_date, set below, feeds SanadDate
            // on every voucher line, and Factor_Date feeds the invoice rows.
            if (check_factordate.Checked)
                Factor_Date = Globals.DateCorrect(factor.Factor_Date);
            else
                Factor_Date = Globals.GetShamsiDate(DateTime.Now);
            txt_date.Text = Factor_Date;
            Models.MDalleVan.ValueSettings.write("check_datefactor", check_factordate.Checked);
        }

        private void check_number_CheckedChanged(object sender, EventArgs e)
        {
            // InsertFactor copies Number into factor.Number, so unticking saves the invoice with
            // number 0.
            Number = check_number.Checked ? factor.Number : 0;
            txt_number.Text = Number.ToString();
            Models.MDalleVan.ValueSettings.write("check_numberfactor", check_number.Checked);
        }

        private void check_autoclose_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved only after loading. btn_sabtall's temporary untick and its
            // restore both pass through here, so the setting ends at the restored value.
            if (loadcompleate)
                Models.MDalleVan.ValueSettings.write("FactorFrmAutoClose", check_autoclose.Checked);
        }

        private void btn_changehesab_Click(object sender, EventArgs e)
        {
            using (frm_search frms = new frm_search(lbl_HName.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frms.ShowDialog();
                if (frms.DialogResult == DialogResult.OK)
                {
                    // The new customer's name and code replace the labels; LoadCustomerDetails
                    // runs before FillDetails recomputes the form.
                    lbl_HName.Text = frms.Namee;
                    lbl_HCode.Text = frms.Codee;
                    LoadCustomerDetails();
                    FillDetails();
                }
            }
        }

        private void btn_changedealer_Click(object sender, EventArgs e)
        {
            using (frm_search frms = new frm_search(lbl_Dealer_Name.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frms.ShowDialog();
                if (frms.DialogResult == DialogResult.OK)
                {
                    // Only the labels change here, and the totals are not recomputed. CheckHesabs
                    // and the karpardaz record read lbl_Dealer_Code.
                    lbl_Dealer_Name.Text = frms.Namee;
                    lbl_Dealer_Code.Text = frms.Codee;
                }
            }
        }

        private void btn_checkist_Click(object sender, EventArgs e)
        {
            // The list opens only when Checks is not "N" and counts at least one cheque. On OK,
            // frm_check's list replaces Checkrows, which the voucher builders, InsertCheck and
            // FillDetails then use.
            if (Checks != "N" && Solrirex.Check.ChecksCount(Checks) > 0)
            {
                using (frm_check frmcheck = new frm_check(Checkrows, 1, 'A'))
                {
                    frmcheck.ShowDialog();
                    if (frmcheck.DialogResult == DialogResult.OK)
                    {
                        Checkrows = frmcheck.list;
                        FillDetails();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a good picked in frm_search as a new row, in the invoice's store, at the good's
        /// first price, with the quantity to be typed.
        /// </summary>
        private void btn_addkala_Click(object sender, EventArgs e)
        {
            // Turning this on provides the placeholder row that is cloned below; every path that
            // follows turns it off again.
            dataGridView1.AllowUserToAddRows = true;
            try
            {
                using (frm_search frms = new frm_search("", frm_search.TYPE_SEARCH_GOODS, "جستجو", 0, false))
                {
                    frms.ShowDialog();
                    if (frms.DialogResult == DialogResult.OK)
                    {
                        // While AllowUserToAddRows is on, the last row is the new-row placeholder.
                        int index = dataGridView1.RowCount - 1;
                        DataGridViewRow row = (DataGridViewRow)dataGridView1.Rows[index].Clone();
                        // With three rows, the placeholder sits at index 3 and the new row is
                        // numbered "4".
                        row.Cells[0].Value = (index + 1).ToString();
                        row.Cells[1].Value = frms.Codee;
                        // For Type 'V', the store comes from setting GoodsUpdateStrh, or 1 when
                        // that setting is 0 or less; otherwise the invoice store StrhCodeKol is
                        // used.
                        if (Type == 'V')
                        {
                            int GoodsUpdateStrh = Models.MDalleVan.ValueSettings.Readint("GoodsUpdateStrh");
                            row.Cells[2].Value = GoodsUpdateStrh > 0 ? GoodsUpdateStrh : 1;
                        }
                        else
                        {
                            row.Cells[2].Value = StrhCodeKol;
                        }
                        row.Cells[3].Value = frms.Namee;
                        row.Cells[5].Value = 0;
                        row.Cells[6].Value = GetGoodUnitName_1(Convert.ToDouble(frms.Codee));
                        // Cell 7 gets the first element of GetPriceGood's result; cells 5 and 8 to
                        // 11 start at 0 until the user types the quantity.
                        row.Cells[7].Value = Convert.ToString(GetPriceGood(Convert.ToDouble(frms.Codee))[0]);
                        row.Cells[8].Value = 0;
                        row.Cells[9].Value = 0;
                        row.Cells[10].Value = 0;
                        row.Cells[11].Value = 0;
                        row.Cells[12].Value = "افزوده شده توسط کاربر";
                        // Rows.Add places the row ahead of the placeholder, so it takes index.
                        // Switching AllowUserToAddRows off then drops the placeholder, which makes
                        // Rows[index] below the new row.
                        dataGridView1.Rows.Add(row);
                        dataGridView1.AllowUserToAddRows = false;
                        FillDetails();
                        dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells["Tedad"];
                        dataGridView1.Focus();
                    }
                    else
                    {
                        dataGridView1.AllowUserToAddRows = false;
                    }
                }
            }
            catch (Exception ex)
            {
                dataGridView1.AllowUserToAddRows = false;
                MessageBox.Show("خطایی در حین افزودن کالا رخ داده است");
                Globals.WriteException(ex.Message, "افزودن کالا دستی");
            }
        }

        private void btn_movjodi_Click(object sender, EventArgs e)
        {
            // The stock window opens only when Movjodi is not empty, and it starts at the
            // invoice's store factor.StrhCode.
            if (Movjodi != "")
            {
                frm_Solrirex.frm_movjodi frm = new frm_Solrirex.frm_movjodi();
                frm.StrhUserCode = factor.StrhCode;
                frm.StrhUserJarray = Movjodi;
                List<string> aiw = new List<string>();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Each row becomes "code,quantity"; a null cell gives an empty part instead of
                    // an error.
                    aiw.Add(dataGridView1.Rows[i].Cells["GoodsCode"].Value?.ToString() + "," + dataGridView1.Rows[i].Cells["Tedad"].Value?.ToString());
                }
                frm.FactorCounts = aiw;
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("موجودی انبار ارسال نشده است");
            }
        }

        private async void btn_first_Click(object sender, EventArgs e)
        {
            // The jump to the first order waits until the current invoice has finished loading.
            if (FactorLoadComplete)
            {
                FactorIndex = 0;
                await GetFactor(Factors[FactorIndex].ID);
            }
        }

        private async void btn_next_Click(object sender, EventArgs e)
        {
            // Navigation waits until the current invoice has finished loading.
            if (FactorIndex + 1 < Factors.Count && FactorLoadComplete)
            {
                FactorIndex++;
                await GetFactor(Factors[FactorIndex].ID);
            }
        }

        private async void btn_ago_Click(object sender, EventArgs e)
        {
            // The index moves back only while it stays at 0 or above and the current invoice has
            // loaded.
            if (FactorIndex - 1 >= 0 && FactorLoadComplete)
            {
                FactorIndex--;
                await GetFactor(Factors[FactorIndex].ID);
            }
        }

        /// <summary>
        /// Loads and saves every order in turn, each as its boxes stand after it loads, with
        /// auto-close off meanwhile; then shows how many were registered and each one's message.
        /// </summary>
        private async void btn_sabtall_Click(object sender, EventArgs e)
        {
            // report is cleared so the summary lists only the entries added during this run.
            report.Clear();
            bool ccheckautoclose = check_autoclose.Checked;
            check_autoclose.Checked = false;
            int count = 0;
            for (int i = 0; i < Factors.Count; i++)
            {
                FactorIndex = i;
                await GetFactor(Factors[FactorIndex].ID);
                // ftype is -1 when neither box is ticked; proforma overrides transfer because it
                // is tested last.
                int ftype = -1;
                if (check_transfare.Checked)
                    ftype = Globals.Factor_Kinds_TRANSFARE;
                if (check_pish.Checked)
                    ftype = Globals.Factor_Kinds_PISH;
                // Only orders whose status moves to 'A' during this save are counted. Five orders
                // with two already 'A', two newly registered and one failing give a count of 2.
                char before = Factors[FactorIndex].status;
                await InsertFactorDatabase(ftype);
                if (before != 'A' && Factors[FactorIndex].status == 'A')
                    count++;
            }
            // The success alarm 0 is raised after the loop even when the count is 0.
            InsertFactorAlarm(0);
            lbl_message.Text = "تعداد " + count.ToString() + " فاکتور ثبت شد.";
            StringBuilder sb = new StringBuilder("خلاصه گزارش ثبت");
            sb.Append("\n" + lbl_message.Text);
            for (int i = 0; i < report.Count; i++)
            {
                sb.Append("\n" + report[i]);
            }
            check_autoclose.Checked = ccheckautoclose;
            using (frm_readtext frm = new frm_readtext("گزارش", sb.ToString()))
            {
                frm.ShowDialog();
            }
        }
    }
}
