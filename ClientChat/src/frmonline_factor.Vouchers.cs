/*
 * Builds the accounting side of saving an online sales order, and handles the form's events.
 * InsertFactor and InsertDocumentFactorForosh do not run anything: each returns a batch of insert
 * statements, or "N" when building fails, for the caller to run. Both read the totals and account
 * codes that the form holds: hesab, dealer, sumkol, discountkol, malit, avarez, the received cash,
 * bank and check amounts, and the shared factor object and Checkrows list.
 * InsertDocumentFactorForosh calls InsertCheck once per check. The remaining handlers move between
 * downloaded orders and save one order or all of them. They also refill the totals through
 * FillDetails when an option changes, and two static methods report status changes to the order
 * server.
 */
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex.DAL;
using GMap.NET.MapProviders;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClientChat
{
    public partial class frmonline_factor : Form
    {
        /// <summary>
        /// Builds the voucher lines for a sales invoice as one newline-separated query string. One
        /// Document object is reused, and every field is set again before each InsertDocumentQuery
        /// call, so a field left unset would carry over from the previous line. Each optional pair
        /// of lines has a debit and a credit of equal size, so the voucher stays balanced. The
        /// customer line balances the sales, discount, VAT and duty lines: with sumkol 1000,
        /// discount 100, malit 90 and avarez 30, debits are 1020 + 100 and credits are 1000 + 90 +
        /// 30, both 1120. The method returns "N" on any exception.
        /// </summary>
        public string InsertDocumentFactorForosh(int Factor_Num, int Document_Num, int TitleCode)
        {
            string Queries = "";
            try
            {
                Document tdocs = new Document();
                tdocs.Sanad_Num = Document_Num;
                tdocs.SanadDate = txt_date.Text;
                // hesab holds the customer account as three parts: Kol, Moeen and Tafsili. Every
                // customer-side line below uses these parts.
                tdocs.KolCode = hesab[0];
                tdocs.MoeenCode = hesab[1];
                tdocs.TafsiliCode = hesab[2];
                tdocs.Comment = "فاکتور فروش " + Factor_Num.ToString() + " " + (discountkol > 0 ? "-تخفیف به مبلغ " + discountkol.ToString() : "");
                // The customer is debited the net amount plus tax and duty. In the example, 1000 -
                // 100 + 90 + 30 = 1020.
                tdocs.Bed = sumkol - discountkol + malit + avarez;
                tdocs.Bes = 0;
                tdocs.Factor_Num = Factor_Num;
                // Only this customer line carries Remain 10. Every other line in this voucher sets
                // Remain to 0.
                tdocs.Remain = 10;
                tdocs.ChkNum = 0;
                tdocs.IsRecPayChk = 0;
                Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                tdocs.Sanad_Num = Document_Num;
                tdocs.SanadDate = txt_date.Text;
                // The sales account code comes from Hesab.GetAccountCode and is split into the
                // same three parts as hesab.
                int[] hesabSell = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Sell));
                tdocs.KolCode = hesabSell[0];
                tdocs.MoeenCode = hesabSell[1];
                tdocs.TafsiliCode = hesabSell[2];
                tdocs.Comment = "فاکتور فروش " + Factor_Num.ToString();
                tdocs.Bed = 0;
                // The sales account is credited the gross total before discount. The discount line
                // below debits the difference back.
                tdocs.Bes = sumkol;
                tdocs.Factor_Num = Factor_Num;
                tdocs.Remain = 0;
                tdocs.ChkNum = 0;
                tdocs.IsRecPayChk = 0;
                Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                // The discount line is written only for a positive discount. With no discount, the
                // customer debit already equals the sales credit plus tax and duty.
                if (discountkol > 0)
                {
                    tdocs.Sanad_Num = Document_Num;
                    tdocs.SanadDate = txt_date.Text;
                    int[] hesabDis = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.DisSell));
                    tdocs.KolCode = hesabDis[0];
                    tdocs.MoeenCode = hesabDis[1];
                    tdocs.TafsiliCode = hesabDis[2];
                    tdocs.Comment = "تخفیف فاکتور فروش " + Factor_Num.ToString();
                    tdocs.Bed = discountkol;
                    tdocs.Bes = 0;
                    tdocs.Factor_Num = Factor_Num;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                }

                // VAT is credited to the account in vatsettings, and only when it is above zero.
                if (malit > 0)
                {
                    tdocs.Sanad_Num = Document_Num;
                    tdocs.SanadDate = txt_date.Text;
                    tdocs.KolCode = vatsettings.VATSale_K;
                    tdocs.MoeenCode = vatsettings.VATSale_M;
                    tdocs.TafsiliCode = vatsettings.VATSale_T;
                    tdocs.Comment = "مالیات بر ارزش افزوده فروش برای فاکتور  " + Factor_Num.ToString();
                    tdocs.Bed = 0;
                    tdocs.Bes = malit;
                    tdocs.Factor_Num = Factor_Num;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                }
                // The duty line works the same way as the VAT line, using the duty accounts from
                // vatsettings.
                if (avarez > 0)
                {
                    tdocs.Sanad_Num = Document_Num;
                    tdocs.SanadDate = txt_date.Text;
                    tdocs.KolCode = vatsettings.AvarezSale_K;
                    tdocs.MoeenCode = vatsettings.AvarezSale_M;
                    tdocs.TafsiliCode = vatsettings.AvarezSale_T;
                    tdocs.Comment = "عوارض فروش برای فاکتور  " + Factor_Num.ToString();
                    tdocs.Bed = 0;
                    tdocs.Bes = avarez;
                    tdocs.Factor_Num = Factor_Num;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                }

                // A dealer commission is posted only when check_dialer is ticked and sumdealer is
                // positive. The Dealer expense account is debited and the dealer's own account
                // (dealer) is credited the same amount.
                if (check_dialer.Checked && sumdealer > 0)
                {
                    tdocs.Sanad_Num = Document_Num;
                    tdocs.SanadDate = txt_date.Text;
                    int[] hesabDealer = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Dealer));
                    tdocs.KolCode = hesabDealer[0];
                    tdocs.MoeenCode = hesabDealer[1];
                    tdocs.TafsiliCode = hesabDealer[2];
                    tdocs.Comment = "هزینه بازاریابی برای فاکتور فروش  " + Factor_Num.ToString();
                    tdocs.Bed = sumdealer;
                    tdocs.Bes = 0;
                    tdocs.Factor_Num = Factor_Num;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";
                    tdocs.Sanad_Num = Document_Num;
                    tdocs.SanadDate = txt_date.Text;
                    tdocs.KolCode = dealer[0];
                    tdocs.MoeenCode = dealer[1];
                    tdocs.TafsiliCode = dealer[2];
                    tdocs.Comment = "هزینه بازاریابی برای فاکتور فروش  " + Factor_Num.ToString();
                    tdocs.Bed = 0;
                    tdocs.Bes = sumdealer;
                    tdocs.Factor_Num = Factor_Num;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                }

                // Each received check gives two lines and one check record.
                // Check.GetCheckNewNumRow runs once per check, and that number goes into both
                // descriptions and into InsertCheck. After the loop, UpdateMaxRowCheckQuery stores
                // the number from the last check.
                if (Checkrows.Count > 0)
                {
                    int maxrow = 0;
                    for (int i = 0; i < Checkrows.Count; i++)
                    {
                        maxrow = Check.GetCheckNewNumRow();

                        tdocs.Sanad_Num = Document_Num;
                        tdocs.SanadDate = txt_date.Text;
                        int[] hesabRec = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.RecDoc));
                        tdocs.KolCode = hesabRec[0];
                        tdocs.MoeenCode = hesabRec[1];
                        tdocs.TafsiliCode = hesabRec[2];
                        tdocs.Comment = "دریافت چک بابت فاکتور فروش " + Factor_Num.ToString() + "-چک" + maxrow.ToString() + "-" + Checkrows[i].Chk_Num.ToString() + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        // The received-documents account is debited the check amount. The line
                        // below credits the customer the same amount, with IsRecPayChk 1 marking
                        // it as the check receipt.
                        tdocs.Bed = Checkrows[i].Money;
                        tdocs.Bes = 0;
                        tdocs.Factor_Num = Factor_Num;
                        tdocs.Remain = 0;
                        tdocs.ChkNum = Checkrows[i].Chk_Num;
                        tdocs.IsRecPayChk = 0;
                        Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                        tdocs.Sanad_Num = Document_Num;
                        tdocs.SanadDate = txt_date.Text;
                        tdocs.KolCode = hesab[0];
                        tdocs.MoeenCode = hesab[1];
                        tdocs.TafsiliCode = hesab[2];
                        tdocs.Comment = "دریافت چک بابت فاکتور فروش " + Factor_Num.ToString() + "-چک" + maxrow.ToString() + "-" + Checkrows[i].Chk_Num.ToString() + "-" + Checkrows[i].RecDate + "-" + lbl_HName.Text;
                        tdocs.Bed = 0;
                        tdocs.Bes = Checkrows[i].Money;
                        tdocs.Factor_Num = Factor_Num;
                        tdocs.Remain = 0;
                        tdocs.ChkNum = Checkrows[i].Chk_Num;
                        tdocs.IsRecPayChk = 1;
                        Queries += Document.InsertDocumentQuery(tdocs) + "\n";
                        // InsertCheck also writes the voucher and invoice numbers into
                        // Checkrows[i], so the list is changed as well as queried.
                        Queries += InsertCheck(i, maxrow, Document_Num, Factor_Num, TitleCode);
                    }

                    Queries += Check.UpdateMaxRowCheckQuery(maxrow) + "\n";
                }

                // Cash taken by hand is posted only when check_san is ticked and Daryaft_Hand is
                // positive. The cash account SanCode is debited and the customer is credited.
                if (check_san.Checked && Daryaft_Hand > 0)
                {
                    tdocs.Sanad_Num = Document_Num;
                    tdocs.SanadDate = txt_date.Text;
                    int[] hesabSan = Hesab.SplitHesab(SanCode);
                    tdocs.KolCode = hesabSan[0];
                    tdocs.MoeenCode = hesabSan[1];
                    tdocs.TafsiliCode = hesabSan[2];
                    tdocs.Comment = "نقدی فاکتور فروش " + Factor_Num.ToString() + " " + lbl_HName.Text;
                    tdocs.Bed = Daryaft_Hand;
                    tdocs.Bes = 0;
                    tdocs.Factor_Num = Factor_Num;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";
                    tdocs.Sanad_Num = Document_Num;
                    tdocs.SanadDate = txt_date.Text;
                    tdocs.KolCode = hesab[0];
                    tdocs.MoeenCode = hesab[1];
                    tdocs.TafsiliCode = hesab[2];
                    tdocs.Comment = "نقدی فاکتور فروش " + Factor_Num.ToString();
                    tdocs.Bed = 0;
                    tdocs.Bes = Daryaft_Hand;
                    tdocs.Factor_Num = Factor_Num;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                }


                if (checkbank.Checked && Daryaft_Bank > 0)
                {
                    // Bank receipts go into the next voucher number, Document_Num + 1, with
                    // Factor_Num 0 on both lines. The invoice is then linked to that voucher
                    // through InsertFactorField below.
                    tdocs.Sanad_Num = Document_Num + 1;
                    tdocs.SanadDate = txt_date.Text;
                    int[] hesabBank = Hesab.SplitHesab(BankCode);
                    tdocs.KolCode = hesabBank[0];
                    tdocs.MoeenCode = hesabBank[1];
                    tdocs.TafsiliCode = hesabBank[2];
                    tdocs.Comment = "واریز بانک فاکتور فروش " + Factor_Num.ToString() + " " + lbl_HName.Text;
                    tdocs.Bed = Daryaft_Bank;
                    tdocs.Bes = 0;
                    tdocs.Factor_Num = 0;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";
                    tdocs.Sanad_Num = Document_Num + 1;
                    tdocs.SanadDate = txt_date.Text;
                    tdocs.KolCode = hesab[0];
                    tdocs.MoeenCode = hesab[1];
                    tdocs.TafsiliCode = hesab[2];
                    tdocs.Comment = "واریز بانک فاکتور فروش " + Factor_Num.ToString();
                    tdocs.Bed = 0;
                    tdocs.Bes = Daryaft_Bank;
                    tdocs.Factor_Num = 0;
                    tdocs.Remain = 0;
                    tdocs.ChkNum = 0;
                    tdocs.IsRecPayChk = 0;
                    Queries += Document.InsertDocumentQuery(tdocs) + "\n";

                    Queries += Factor.InsertFactorField(Factor_Num, TitleCode, Document_Num + 1) + "\n";
                }

                // The Karpardaz record is added only when its checkbox is visible and ticked and
                // both label codes pass Hesab.CheckHesab. The account comes from lbl_Dealer_Code
                // and the cash account comes from lbl_sanCode.
                if (cehck_karpardaz.Visible && cehck_karpardaz.Checked && Hesab.CheckHesab(lbl_sanCode.Text) && Hesab.CheckHesab(lbl_Dealer_Code.Text))
                {
                    Karpardaz k = new Karpardaz();
                    int[] hesabKarpardaz = Hesab.SplitHesab(lbl_Dealer_Code.Text);
                    k.Acc_K = hesabKarpardaz[0];
                    k.Acc_M = hesabKarpardaz[1];
                    k.Acc_T = hesabKarpardaz[2];
                    int[] hesabKarpardaz2 = Hesab.SplitHesab(lbl_sanCode.Text);
                    k.Cash_K = hesabKarpardaz2[0];
                    k.Cash_M = hesabKarpardaz2[1];
                    k.Cash_T = hesabKarpardaz2[2];
                    k.Sanad_Num = Document_Num;
                    Queries += k.Insert() + "\n";

                }

                // The voucher number is shown on the form only after every line has been built
                // without an exception.
                lbl_newsanadnum.Text = Document_Num.ToString();
                return Queries;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "خطا در حین ثبت اسناد فاکتور");
                // "N" is the failure marker that callers must test before running the returned
                // text.
                return "N";
            }
        }

        /// <summary>
        /// Fills the check at index i with its row number, voucher, invoice, title code and the
        /// customer account parts from hesab. It marks the check active and returns its insert
        /// query. The change stays on the shared Checkrows entry.
        /// </summary>
        public string InsertCheck(int i, int checkrow, int Document_Num, int Factor_Num, int TitleCode)
        {
            string Queries = "";
            Checkrows[i].Row = checkrow;
            Checkrows[i].Sanad_Num = Document_Num;
            Checkrows[i].Factor_Num = Factor_Num;
            Checkrows[i].FactorTitle = TitleCode;
            Checkrows[i].IsActive = true;
            Checkrows[i].Acc_K = hesab[0];
            Checkrows[i].Acc_M = hesab[1];
            Checkrows[i].Acc_T = hesab[2];
            Queries += Check.InsertCheckQuery(Checkrows[i]) + "\n";
            return Queries;

        }

        /// <summary>
        /// Builds the invoice insert queries from the shared factor object, one query per grid row,
        /// then adds a history record. Header fields are set once and the row fields are
        /// overwritten on each pass, so every row query repeats the same header. The method returns
        /// "N", shows a red alarm and logs the error if anything throws.
        /// </summary>
        public string InsertFactor(int Factor_Num, int Document_Num, int TitleCode, int factorKind, int IO)
        {
            string Queries = "";
            try
            {
                factor.Acc_K = hesab[0];
                factor.Acc_M = hesab[1];
                factor.Acc_T = hesab[2];
                // Dealer account and commission are kept only for kinds 10 and 1. Any other kind
                // clears them to zero.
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
                // The due date is set only when check_sarresid is ticked. Otherwise factor keeps
                // the SarResid_Date it already had.
                if (check_sarresid.Checked)
                {
                    factor.SarResid_Date = txt_sarresid.Text;
                }
                factor.IO = IO;

                factor.FactorKind = factorKind;

                factor.Pocket = Daryaft_Hand;

                // The invoice's remaining debt is the net total minus checks, then minus cash and
                // bank when those boxes are ticked, and it is floored at zero. For example, 1000 -
                // 100 - 300 - 200 cash = 400. Tax and duty are not part of it.
                factor.Bed = sumkol - discountkol - sumcheckmoney;
                factor.Number = Number;
                if (check_san.Checked)
                {
                    factor.Bed -= Daryaft_Hand;
                }

                if (checkbank.Checked)
                {
                    factor.Bed -= Daryaft_Bank;
                }

                if (factor.Bed < 0)
                {
                    factor.Bed = 0;
                }

                factor.FactorComment = "پارسیان اندروید \n" + txt_details.Text;
                factor.Discont = discountkol;
                factor.Sanad_Num = Document_Num;
                if (malit + avarez > 0)
                {
                    // TruckNum carries the combined VAT and duty as text, or "0" when there is
                    // none.
                    factor.TruckNum = (malit + avarez).ToString();
                }
                else
                {
                    factor.TruckNum = "0";
                }

                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Grid cells are read by column name. A null cell becomes 0 or an empty string
                    // through Convert.
                    factor.StrhCode = Convert.ToInt32(dataGridView1.Rows[i].Cells["StrhCode"].Value);
                    factor.StrhCodeDest = 1;
                    factor.GoodsCode = Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value);
                    factor.Tedad = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                    factor.Price = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value);
                    factor.GoodsDiscont = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                    factor.GoodsComment = Convert.ToString(dataGridView1.Rows[i].Cells["GoodsComment"].Value);
                    try
                    {
                        if (Goods.GetEqual(factor.GoodsCode) != 0)
                        {
                            // F10 is the quantity divided by Goods.GetEqual for the item, rounded
                            // to two decimals, with '.' replaced by '/'. For example, 25 / 12
                            // gives 2.08, written "2/08". A zero divisor or any exception leaves
                            // F10 empty.
                            factor.F10 = Math.Round(factor.Tedad / Goods.GetEqual(factor.GoodsCode), 2).ToString().Replace('.', '/');
                        }
                        else
                        {
                            factor.F10 = "";
                        }
                    }
                    catch (Exception)
                    {
                        factor.F10 = "";

                    }
                    factor.IsHesab = 1;
                    Queries += factor.InsertFactor(factor) + "\n";
                }

                tbl_History t = new tbl_History();

                // The history user is read from the SoftwareUserID setting, and user 1 is used
                // when that user's ID is not positive.
                ClientChat.Models.Solrirex.User user = ClientChat.Models.Solrirex.User.with().getUser(ValueSettings.Readint("SoftwareUserID"));
                t.UserID = user.ID > 0 ? user.ID : 1;
                t.HDate = Globals.GetShamsiDate(DateTime.Now);
                t.HTime = txt_time.Text;
                t.Comment = "پارسیان اندروید-ثبت فاکتور " + Globals.GetFactorType(factor.FactorKind) + " به شماره " + factor.Factor_Num.ToString();
                t.OperID = 0;
                t.DocNum = 0;
                t.FactNum = factor.Factor_Num;
                t.FactTitle = factor.TitleCode;
                // The history query is the last one in the batch and ends with ";" rather than a
                // newline.
                Queries += t.Insert() + ";";

                // The new invoice number is shown only after the whole batch has been built.
                lbl_newnumfactor.Text = Factor_Num.ToString();
                return Queries;
            }
            catch (Exception ex)
            {
                InsertFactorAlarm(1);
                lbl_message.Text = "خطایی در حین ساخت درج فاکتور رخ داده است ";
                Globals.WriteException(ex.Message, "حین ثبت فاکتور");
                return "N";
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Posts a ChangeStatus body to the orders endpoint on the server address from settings.
        /// The method never throws. A status of 0 gives status 0 with the server's message, and any
        /// other status gives 1 with the server's message. A null reply, a missing field or any
        /// exception gives 1 with a connection-error message.
        /// </summary>
        public static async Task<Response> ChangeFactorStatus(int FactorID, int newStatus)
        {
            Response r = new Response();
            try
            {
                AsyncOperation a = new AsyncOperation();
                ChangeStatus s = new ChangeStatus() { ID = FactorID, NewStatus = newStatus };
                string Part = "api/v1/orders/ChangeOrderStatus";
                JObject j = await a.RunPostAsync(ValueSettings.ReadString("online_baseserveraddress"), Part, s, true);
                if (j != null)
                {
                    if ((int)j["status"] == 0)
                    {
                        r.status = 0;
                        r.message = (string)j["message"];
                    }

                    else
                    {

                        r.status = 1;
                        r.message = (string)j["message"];
                    }

                }
                else
                {
                    r.status = 1;
                    r.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                }
            }
            catch (Exception)
            {
                r.status = 1;
                r.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";

            }
            return r;
        }

        /// <summary>
        /// Sends the customer's account code and new status to the customers endpoint. Results
        /// follow the same pattern as ChangeFactorStatus: 0 only on a server status of 0, and 1
        /// with a connection message on a null reply or any exception.
        /// </summary>
        public static async Task<Response> RegisterAccCode(int cID, string accCode, int newStatus)
        {
            Response r = new Response();
            try
            {
                AsyncOperation a = new AsyncOperation();
                CustomerAccCode s = new CustomerAccCode() { ID = cID, AccCode = accCode, NewStatus = newStatus };
                string Part = "api/v1/Customers/RegisterAccCode";
                JObject j = await a.RunPostAsync(ValueSettings.ReadString("online_baseserveraddress"), Part, s, true);
                if (j != null)
                {
                    if ((int)j["status"] == 0)
                    {
                        r.status = 0;
                        r.message = (string)j["message"];
                    }

                    else
                    {

                        r.status = 1;
                        r.message = (string)j["message"];
                    }

                }
                else
                {
                    r.status = 1;
                    r.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";
                }
            }
            catch (Exception)
            {
                r.status = 1;
                r.message = "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید";

            }
            return r;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_factor_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
        }

        private void lbl_StrhCode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The setting is saved every time the box changes. Before loadcompleate is set, nothing
        /// else happens, so restoring the box while the form loads does not move focus or
        /// recalculate.
        /// </summary>
        private void check_dialer_CheckedChanged(object sender, EventArgs e)
        {
            ValueSettings.write("check_dealer", check_dialer.Checked);
            if (loadcompleate)
            {
                if (check_dialer.Checked)
                {
                    txt_dealerpercent.Focus();
                }
                else
                {
                    // Unticking clears the commission percentage before FillDetails recalculates
                    // the totals.
                    txt_dealerpercent.Text = "";
                }

                FillDetails();
            }

        }

        private void check_san_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved at once. Totals are recalculated only after loading, as with
            // the dealer box.
            ValueSettings.write("check_san", check_san.Checked);
            if (loadcompleate)
            {
                FillDetails();
            }
        }

        private void checkbank_CheckedChanged(object sender, EventArgs e)
        {
            // This handler matches the cash box but uses the bank setting. The bank amount affects
            // both the invoice debt and the second voucher.
            ValueSettings.write("check_bank", checkbank.Checked);
            if (loadcompleate)
            {
                FillDetails();
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Right-clicking a cell in column 7, the price column filled in by btn_addkala, lists that
        /// row's item prices in the menu cv. The row is remembered in cellRightClick for the click
        /// handler.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // check if user has right-clicked
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                cv.Items.Clear();
                Goods goods = new Goods();
                List<double> listpriceGoods = new List<double>();
                // GetPriceGood returns every price defined for the item code. The menu shows each
                // price as its text form.
                listpriceGoods = goods.GetPriceGood(Convert.ToInt64(dataGridView1.Rows[e.RowIndex].Cells["GoodsCode"].Value));
                for (int i = 0; i < listpriceGoods.Count; i++)
                {
                    cv.Items.Add(listpriceGoods[i].ToString());
                }
                var rectangle = this.dataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // show the menu at the cell position
                cv.Show(dataGridView1, new Point(rectangle.X, rectangle.Y));
                // The click handler is attached each time the menu opens.
                cv.ItemClicked += new ToolStripItemClickedEventHandler(mnuCopy_ItemClick);
                cellRightClick = e.RowIndex;
            }
        }

        private void mnuCopy_ItemClick(object sender, ToolStripItemClickedEventArgs e)
        {
            // The chosen price is written as text into the Price cell of the row remembered at
            // right-click.
            dataGridView1.Rows[cellRightClick].Cells["Price"].Value = e.ClickedItem.Text;

        }

        private void group_garm_Enter(object sender, EventArgs e)
        {

        }

        private void lbl_helpnumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("شماره فرعی ترکیبی از شماره ویزیتور در سیستم پارسیان اندروید و شماره فاکتور ارسالی از رایانه لوحی می باشد این شماره فرعی در شناسایی فاکتور های ثبت شده در نرم افزار حسابداری توسط ویزیتور می تواند کمک کند");
        }

        private void txt_tasvieh_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// When ticked, the order's own date, normalised by Globals.DateCorrect, is used. When
        /// unticked, today's Shamsi date is used. txt_date must be set before CalcTasvieh, which
        /// counts the due date from it.
        /// </summary>
        private void check_factordate_CheckedChanged(object sender, EventArgs e)
        {
            if (check_factordate.Checked)
            {
                Factor_Date = Globals.DateCorrect(factor.Factor_Date);
            }
            else
            {
                Factor_Date = Globals.GetShamsiDate(DateTime.Now);

            }
            txt_date.Text = Factor_Date;
            ValueSettings.write("check_datefactor", check_factordate.Checked);
            CalcTasvieh();
        }

        private void check_number_CheckedChanged(object sender, EventArgs e)
        {
            // When ticked, the order's own Number is used. When unticked, the number is 0. The
            // value is shown in txt_number and saved as a setting.
            if (check_number.Checked)
            {
                Number = factor.Number;
            }
            else
            {
                Number = 0;
            }

            txt_number.Text = Number.ToString();
            ValueSettings.write("check_numberfactor", check_number.Checked);
        }

        private void txt_takhkol_TextChanged(object sender, EventArgs e)
        {

        }

        private async void btn_sabtpish_Click(object sender, EventArgs e)
        {
            // The wait control's delay is set before the save starts.
            waitControl1.Delay = 200;
            // Ticking check_pish files the proforma under the proforma kind (CheckPish).
            check_pish.Checked = true;
            await InsertFactorDatabase(true);
        }

        private void btn_addkala_Click(object sender, EventArgs e)
        {
            // Adding rows is allowed for a moment so that the grid has its template row at
            // RowCount - 1 to clone. Every path below turns it off again.
            dataGridView1.AllowUserToAddRows = true;
            try
            {
                using (frm_search frms = new frm_search("", frm_search.TYPE_SEARCH_GOODS, "جستجو", 0, false))
                {
                    frms.ShowDialog();
                    if (frms.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        int index = dataGridView1.RowCount - 1;
                        DataGridViewRow row = (DataGridViewRow)dataGridView1.Rows[index].Clone();
                        // The new row is numbered one after the existing rows. With 3 items, index
                        // is 3 and the row shows 4.
                        row.Cells[0].Value = (index + 1).ToString();// radif
                        row.Cells[1].Value = frms.Codee.ToString();//code
                        int strh = 1;
                        // For Type 'V', the store comes from the GoodsUpdateStrh setting, or 1
                        // when that setting is not positive. Any other type uses the invoice's
                        // store, StrhCodeKol.
                        if (Type == 'V')
                        {
                            int GoodsUpdateStrh = ValueSettings.Readint("GoodsUpdateStrh");
                            strh = GoodsUpdateStrh > 0 ? GoodsUpdateStrh : 1;
                            row.Cells[2].Value = strh;//anbar

                        }
                        else
                        {
                            row.Cells[2].Value = StrhCodeKol;//anbar
                        }
                        row.Cells[3].Value = frms.Namee;//name
                        row.Cells[4].Value = 0;//tedad
                        row.Cells[5].Value = 0;//mojodi
                        row.Cells[6].Value = ClientChat.Model.Solrirex.Goods.GetGoodUnitName_1(Convert.ToInt64(frms.Codee));// vahed
                        ClientChat.Model.Solrirex.Goods goods = new ClientChat.Model.Solrirex.Goods();
                        List<double> listpriceGoods = new List<double>();
                        listpriceGoods = goods.GetPriceGood(Convert.ToInt64(frms.Codee));
                        // The first price from GetPriceGood is used. An item with no prices throws
                        // here, and the catch below shows the error and turns row adding off.
                        row.Cells[7].Value = Convert.ToString(listpriceGoods[0]);//mablaq
                        row.Cells[8].Value = 0;//takhfif
                        row.Cells[9].Value = 0;//mablaq kol
                        row.Cells[10].Value = "توسط کاربر پارسیان اندروید";//توضیحات
                        dataGridView1.Rows.Add(row);

                        dataGridView1.AllowUserToAddRows = false;
                        FillDetails();
                        // Rows.Add puts the new row before the template row, so it takes position
                        // index. Its cell 5 is selected so the user can continue from it.
                        dataGridView1.Rows[index].Cells[5].Selected = true;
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

        private void txt_date_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btn_changehesab_Click(object sender, EventArgs e)
        {
            // The search opens with the current customer name. On OK, the name and code labels are
            // replaced and then customer details, order details and totals are reloaded in that
            // order.
            using (frm_search frms = new frm_search(lbl_HName.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frms.ShowDialog();

                if (frms.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    lbl_HName.Text = frms.Namee;
                    lbl_HCode.Text = frms.Codee;
                    LoadCustomerDetails();
                    LoadDetails();
                    FillDetails();
                }
            }
        }

        /// <summary>
        /// Copies the customer code in lbl_HCode into the account parts of every check. With no
        /// checks it does nothing.
        /// </summary>
        public void FillChecksHesabs()
        {
            for (int j = 0; j < Checkrows.Count; j++)
            {
                int[] hesabBank = Hesab.SplitHesab(lbl_HCode.Text);
                Checkrows[j].Acc_K = hesabBank[0];
                Checkrows[j].Acc_M = hesabBank[1];
                Checkrows[j].Acc_T = hesabBank[2];
            }
        }



        private void btn_changedealer_Click(object sender, EventArgs e)
        {
            // Only the dealer labels change here. They feed the Karpardaz condition when the
            // voucher is built.
            using (frm_search frms = new frm_search(lbl_dealer.Text, frm_search.TYPE_SEARCH_HESAB, "جستجو", 0, false))
            {
                frms.ShowDialog();

                if (frms.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    lbl_Dealer_Name.Text = frms.Namee;
                    lbl_Dealer_Code.Text = frms.Codee;
                }
            }
        }

        private void btn_checkist_Click(object sender, EventArgs e)
        {
            // The check list opens only when the order carries checks: Checks is not "N" and
            // Check.ChecksCount finds at least one. On OK, the edited list replaces Checkrows and
            // the totals are recalculated.
            if (Checks != "N" && Check.ChecksCount(Checks) > 0)
            {
                using (frm_check frmcheck = new frm_check(Checkrows, 1, 'A'))
                {
                    frmcheck.ShowDialog();
                    if (frmcheck.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Checkrows = frmcheck.list;
                        FillDetails();
                    }
                }
            }
        }



        private void btn_movjodi_Click(object sender, EventArgs e)
        {
            // Movjodi is the store stock received with the order. An empty value means none was
            // sent.
            if (Movjodi != "")
            {
                ClientChat.frm_Solrirex.frm_movjodi frm = new ClientChat.frm_Solrirex.frm_movjodi();
                frm.StrhUserCode = factor.StrhCode;
                frm.StrhUserJarray = Movjodi;
                List<string> aiw = new List<string>();

                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // Each grid row is passed as "code,quantity", for example "1002,5". A null
                    // cell gives an empty part instead of throwing.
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

        private void lbl_dealer_Click(object sender, EventArgs e)
        {

        }

        private void check_autoclose_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved only after loading, so the saved value is not rewritten while
            // the form restores it.
            if (loadcompleate)
            {
                ValueSettings.write("FactorFrmAutoClose", check_autoclose.Checked);
            }
        }

        private async void btn_next_Click(object sender, EventArgs e)
        {
            // Moving is blocked until the current order has loaded. The index changes before
            // GetFactor, so the index already points at the new order while it loads.
            if (FactorIndex + 1 < Factors.Count && FactorLoadComplete)
            {
                FactorIndex++;
                await GetFactor(Factors[FactorIndex].ID);
            }
        }

        private async void btn_ago_Click(object sender, EventArgs e)
        {
            if (FactorIndex - 1 >= 0 && FactorLoadComplete)
            {
                FactorIndex--;
                await GetFactor(Factors[FactorIndex].ID);
            }
        }

        /// <summary>
        /// Loads and saves every downloaded order in turn, counting the saves for which
        /// InsertFactorDatabase returns true. Auto-close is turned off for the loop and restored
        /// before the summary is shown.
        /// </summary>
        private async void btn_sabtall_Click(object sender, EventArgs e)
        {
            report.Clear();
            bool ccheckautoclose = check_autoclose.Checked;
            check_autoclose.Checked = false;
            int count = 0;
            for (int i = 0; i < Factors.Count; i++)
            {
                FactorIndex = i;
                await GetFactor(Factors[FactorIndex].ID);

                // Each order is saved as a proforma or not according to check_pish as it stands
                // after that order has loaded.
                bool ispish = check_pish.Checked;


                if (await InsertFactorDatabase(ispish))
                {
                    count++;
                }
            }
            // The green alarm runs after the loop whatever the count. The summary lists the count
            // followed by each line collected in report.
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

        /// <summary>
        /// Records green (0) or other for the alarm and starts timer1. timer1_Tick reads
        /// StatusAlarm to pick the colour.
        /// </summary>
        public void InsertFactorAlarm(byte statusAlarm)
        {
            StatusAlarm = statusAlarm;
            timer1.Enabled = true;
        }

        private void btn_stopsave_Click(object sender, EventArgs e)
        {

        }

        private async void btn_first_Click(object sender, EventArgs e)
        {
            if (FactorLoadComplete)
            {
                FactorIndex = 0;
                await GetFactor(Factors[FactorIndex].ID);
            }
        }


        private void combo_strh_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeAnbar();
        }

        /// <summary>
        /// Flashes the alarm strip beside the message six times, green after a save and red after
        /// an error, and leaves it in that colour.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Color alarm = StatusAlarm == 0 ? Color.LimeGreen : Color.Red;
            ErrorAlarmCount++;
            // Odd ticks show the colour and even ticks clear it, so the strip shows the colour on
            // ticks 1, 3 and 5.
            lbl_errorcoler.BackColor = ErrorAlarmCount % 2 == 1 ? alarm : Color.Transparent;
            if (ErrorAlarmCount >= 6)
            {
                timer1.Enabled = false;
                // The counter is reset so the next alarm starts again from tick one.
                ErrorAlarmCount = 0;
                lbl_errorcoler.BackColor = alarm;
            }
        }

        /// <summary>
        /// A proforma is numbered and filed under the proforma kind of the setting Factor_Pish and
        /// takes no voucher; otherwise the order is a sale of the setting Factor_Forosh. The numbers
        /// shown follow.
        /// </summary>
        public void CheckPish()
        {
            // The proforma kind code is used when check_pish is ticked, and pafactorkind
            // otherwise. Globals.GetFactorCodeSolrirex turns that into the code that FactorKind
            // looks up.
            factorkind = Models.Solrirex.FactorKind.With().getOne(Globals.GetFactorCodeSolrirex(check_pish.Checked ? Globals.Factor_Kinds_PISH : pafactorkind));
            lbl_newnumfactor.Text = Factor.GetFuctorNewNum(factorkind.Code).ToString();
            // A proforma gets voucher number "0" here. Only a sale takes the next voucher number.
            lbl_newsanadnum.Text = check_pish.Checked ? "0" : Document.GetNewDocumentNumber().ToString();
        }

        /// <summary>
        /// Shows the invoice's store (StrhCodeKol) in combo_strh, which can be changed only while
        /// check_anbar is ticked.
        /// </summary>
        public void refreshanbar()
        {
            combo_strh.SelectedValue = StrhCodeKol;
            combo_strh.Enabled = check_anbar.Checked;
        }

        /// <summary>
        /// With check_anbar ticked, puts every row in the store chosen in combo_strh and shows the
        /// stock of that store. Nothing happens while an order loads.
        /// </summary>
        public void ChangeAnbar()
        {
            // Nothing changes until the order has loaded, the store box is enabled by check_anbar
            // and a store is selected.
            if (!FactorLoadComplete || !check_anbar.Checked || combo_strh.SelectedValue == null)
                return;
            StrhCodeKol = Convert.ToInt32(combo_strh.SelectedValue);
            // check_change is set to 0 while every row's store is rewritten, and back to 1
            // afterwards.
            check_change = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                dataGridView1.Rows[i].Cells["StrhCode"].Value = StrhCodeKol;
            check_change = 1;
            // The stock list Strh is reloaded for the new store before FillDetails recalculates
            // with it.
            Strh = new Goods().GetAsyncMovjodiStrh(StrhCodeKol).AsEnumerable().Select(p => p).ToList();
            FillDetails();
        }

        /// <summary>
        /// The settlement: Tasvieh days after the invoice date in txt_date. txt_tasvieh shows the
        /// days, and that day is the due date offered in txt_sarresid.
        /// </summary>
        public void CalcTasvieh()
        {
            // With Tasvieh 30, the label reads 30 days and the due date is 30 days after txt_date.
            txt_tasvieh.Text = Tasvieh.ToString() + " روزه";
            try
            {
                // The Shamsi date is converted to a Gregorian date, the days are added, and the
                // result is converted back. A date that cannot be converted is ignored, and the
                // due date keeps its old text.
                txt_sarresid.Text = Globals.GetShamsiDate(Globals.ConvertToMiladi(txt_date.Text).AddDays(Tasvieh));
            }
            catch (Exception)
            {
            }
        }

        private void check_anbar_CheckedChanged(object sender, EventArgs e)
        {
            // refreshanbar first enables or disables the combo and shows the current store.
            // ChangeAnbar then applies the store only if the box is ticked.
            refreshanbar();
            ChangeAnbar();
        }

        private void check_pish_CheckedChanged(object sender, EventArgs e)
        {
            // Before loading finishes, the box can change without recalculating the invoice kind
            // and numbers.
            if (FactorLoadComplete)
                CheckPish();
        }
    }
}
