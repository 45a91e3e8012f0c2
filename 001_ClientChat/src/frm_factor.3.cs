using System;
using System.Windows.Forms;
using System.Data.SQLite;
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
        /// Checks each account the invoice will post to. The invoice account is always checked; the
        /// marketer, cash and bank accounts are checked only when their boxes are ticked. The first
        /// failure stops the checks, sets the message, raises alarm 1 and returns false, so later
        /// accounts are not looked at.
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
        /// Only status 'B' lets the invoice continue. Any other value is treated as already saved:
        /// alarm 1 is raised and false is returned.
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
        /// Builds, but does not run, the SQL batch for a sales invoice voucher, one insert per line
        /// joined by newlines. If anything throws, the error is logged and "N" is returned in place
        /// of SQL, so callers must test for "N" before running the result.
        /// </summary>
        public  string InsertDocumentFactorForosh(int Factor_Num,int Document_Num, int TitleCode)
        {
            string Query = "";

            try
            {
                // One Document instance is reused for every row. Each row sets its fields again
                // because values left by the previous row would otherwise be carried into the next
                // insert.
                Solrirex.Document doc = new Solrirex.Document();
                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;
                doc.KolCode = hesab[0];
                doc.MoeenCode = hesab[1];
                doc.TafsiliCode = hesab[2];
                // Customer debit is net of discount plus VAT and levy. With sumkol 1000, discount
                // 100, VAT 90 and levy 10 it is 1000. The sales credit of 1000, VAT 90 and levy 10
                // total 1100, which the discount debit of 100 below brings level.
                doc.Comment = "فاکتور فروش " + Factor_Num + " " + (discountkol > 0 ? "-تخفیف به مبلغ " + discountkol : "");
                doc.Bed = (sumkol - discountkol) + maliatkol +avarezkol;
                doc.Bes = 0;
                doc.Factor_Num = Factor_Num;
                // Remain is 10 only on the main customer row of the invoice. Every other row sets
                // it to 0.
                doc.Remain = 10;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";

                doc.Sanad_Num = Document_Num;
                doc.SanadDate = txt_date.Text;
                
                int[] Accounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.Sell));
                doc.KolCode = Accounts[0];
                doc.MoeenCode = Accounts[1];
                doc.TafsiliCode = Accounts[2];
                doc.Comment = "فاکتور فروش " + Factor_Num;
                doc.Bed = 0;
                // Sales is credited with the gross amount before discount. The discount is booked
                // as its own debit row, so the voucher stays balanced only while both rows use the
                // same discountkol.
                doc.Bes = sumkol;
                doc.Factor_Num = Factor_Num;
                doc.Remain = 0;
                doc.ChkNum = 0;
                doc.IsRecPayChk = 0;
                Query += Solrirex.Document.InsertDocumentQuery(doc) + "\n";


                // The discount row is written only for a positive discount. The customer debit
                // above already subtracts discountkol, so a zero discount needs no balancing row.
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
                // VAT and levy credits use the account codes held in vatsettings, not Hesab
                // lookups. Each row is skipped at zero, which matches the zero those amounts add
                // to the customer debit.
                if (maliatkol > 0)
                {
                    doc.Sanad_Num = Document_Num;
                    doc.SanadDate = txt_date.Text;
                    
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


                // Marketer commission is a pair: debit the marketing expense account and credit
                // the marketer's own account in dealer. It is written only when the box is ticked
                // and the amount is positive, so both rows always appear together or not at all.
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


                // Each received cheque debits the cheques-receivable account and credits the
                // customer. The customer row carries IsRecPayChk 1 and the cheque number, and
                // InsertCheck adds the cheque record under the same row number.
                if (Checkrows.Count > 0)
                {
                    int NumRow = 0;

                    for (int i = 0; i < Checkrows.Count; i++)
                    {
                        // A new row number is fetched for every cheque, and that number appears in
                        // both row comments and in InsertCheck.
                        NumRow =  Solrirex.Check.GetCheckNewNumRow();

                        doc.Sanad_Num = Document_Num;
                        doc.SanadDate = txt_date.Text;

                        int[] RecAccounts = Solrirex.Hesab.SplitHesab(Solrirex.Hesab.GetAccountCode(Solrirex.Hesab.RecDoc));
                        doc.KolCode = RecAccounts[0];
                        doc.MoeenCode = RecAccounts[1];
                        doc.TafsiliCode = RecAccounts[2];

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

                       Query += InsertCheck(i,NumRow, Document_Num, Factor_Num,TitleCode);

   
                    }

                    // Only the last cheque's row number is passed to the max-row update, after the
                    // loop ends.
                    Query += Solrirex.Check.UpdateMaxRowCheckQuery(NumRow) + "\n";

                }

             



                // Cash received debits the cash account from SanCode and credits the customer. It
                // is skipped unless the cash box is ticked and the amount is positive.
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

                // Bank receipts go into a separate voucher, Document_Num + 1, with Factor_Num 0.
                // InsertFactorField then records that second voucher number against the invoice,
                // and that link only exists when a bank row was written.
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

                // The karpardaz record needs both the cash and marketer accounts. CheckHesabs
                // checks each of these only when its own box is ticked, so both are checked again
                // here before use.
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


                // The label shows the first voucher number even when bank rows went into
                // Document_Num + 1. It is only set when building succeeded.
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
        /// Builds the SQL batch for a purchase invoice voucher. It returns "N" on any exception, as
        /// the sales version does. It writes no VAT, levy or marketer rows.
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
                // Purchases are debited with the gross amount. The supplier is credited with the
                // net amount and the discount with the rest. For example, 1000 with a discount of
                // 100 gives 900 plus 100 against 1000.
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
                doc.Bes = (sumkol - discountkol);
                doc.Factor_Num = Factor_Num;
                // Remain is 10 on the supplier row only.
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


                // Each cheque paid debits the supplier, marked with IsRecPayChk 1, and credits the
                // cheques-payable account. This is the reverse of the sales side.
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

                    // Only the final loop value of NumRow reaches the max-row update.
                    Query += Solrirex.Check.UpdateMaxRowCheckQuery(NumRow) + "\n";

                }





                // Cash paid debits the supplier and credits the cash account, the reverse of the
                // sales order.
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

                // Bank payment rows go into voucher Document_Num + 1 with Factor_Num 0.
                // InsertFactorField links that voucher to the invoice.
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
        /// Builds the SQL batch for a sales-return invoice, reversing the sales posting: debit
        /// returns, credit the customer net, credit the sales discount account. It logs the error
        /// and returns "N" on failure.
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
                // Returns are debited gross. With 1000 and a discount of 100, the customer is
                // credited 900 and the discount 100, so both sides come to 1000.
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

                    // The same DisSell account used by sales is credited here, undoing the
                    // discount the sale had debited.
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



                // Marketer commission is reversed: credit the expense account and debit the
                // marketer, the opposite of the sales pair.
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


                // Cheques paid back to the customer debit the customer, marked with IsRecPayChk 1,
                // and credit the cheques-payable account.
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


                // Cash returned debits the customer and credits the cash account.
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

                // As in the other invoice types, bank rows use voucher Document_Num + 1, and
                // InsertFactorField ties it to the invoice.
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
    }
}
