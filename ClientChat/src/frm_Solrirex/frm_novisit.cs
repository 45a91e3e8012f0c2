/*
 * Shows one visit order that ended without a sale and records it on the customer's account. On
 * load, GetFactor fills the labels from the first order in Factors, then fetches the order from
 * the server to refine the customer code, date and time and to fill the visitor's text. It sets
 * FactorLoadComplete and re-enables the save button whether or not the fetch worked. Saving runs
 * InsertNoVisit, which writes the server status before the local tbl_CRM row. It also updates the
 * in-memory order, so the form refuses a second save of the same order.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;

namespace ClientChat.frm_Solrirex
{
    /// <summary>
    /// An order of kind 501: a visitor's visit to a customer that ended without a sale. The form
    /// shows the visit (visitor, customer, time, place and the reason the visitor gave, from
    /// api/admin/GetFactor2); saving records it as a note on the customer's account (tbl_CRM) and
    /// sets the order's status on the server as frm_factor does, so the order list drops it.
    /// </summary>
    public partial class frm_novisit : Form
    {
        /// <summary>
        /// The orders passed in by the caller; this form reads and updates the entry at
        /// FactorIndex.
        /// </summary>
        List<FactorMessage> Factors;
        /// <summary>
        /// Nothing in this form changes this from 0, so only the first order of the list is shown
        /// and saved.
        /// </summary>
        int FactorIndex = 0;
        /// <summary>
        /// Set by GetFactor and stored by InsertNoVisit as the note's CDate and CTime.
        /// </summary>
        string VisitDate = "";
        string VisitTime = "";
        /// <summary>
        /// Blocks the save click until a GetFactor call has run to its end, whether it succeeded or
        /// not.
        /// </summary>
        bool FactorLoadComplete = false;

        public frm_novisit(List<FactorMessage> factors)
        {
            InitializeComponent();
            Factors = factors;
        }

        private async void frm_novisit_Load(object sender, EventArgs e)
        {
            // Index 0 must exist, so an empty list throws here.
            await GetFactor(Factors[FactorIndex].ID);
        }

        /// <summary>
        /// Loads the visit. The customer is the order's account (FactorHead), else the order
        /// list's CustomerID; the time is the order's date and time, else when it was sent.
        /// </summary>
        public async Task<bool> GetFactor(int FactorID)
        {
            FactorLoadComplete = false;
            btn_sabt.Enabled = false;
            lbl_message.Text = "";
            FactorMessage order = Factors[FactorIndex];
            lbl_factorid.Text = order.ID.ToString();
            lbl_factorstatus.Text = order.status == 'A' ? "ثبت شده" : "ثبت نشده";
            lbl_visitor.Text = order.VisirorName;
            lbl_latlong.Text = order.LatLong;
            lbl_HCode.Text = order.CustomerID;
            // The sent timestamp is the fallback. Text such as "X Y" gives date X and time Y. Text
            // with no space leaves the time empty.
            string[] sent = Convert.ToString(order.FDateTime).Split(' ');
            VisitDate = sent[0];
            VisitTime = sent.Length > 1 ? sent[1] : "";
            try
            {
                var result = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/admin/GetFactor2?FactorID=" + FactorID.ToString(), true);
                if (result == null)
                {
                    Alarm(1, "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                    return false;
                }
                // A non-zero status from the server means the request failed, so no field is
                // filled.
                if ((int)result["status"] != 0)
                {
                    Alarm(1, "در دریافت اطلاعات از سرور خطایی رخ داده است مجددا تلاش کنید");
                    return false;
                }
                // The payload is a compressed string that decompresses to JSON.
                string des_s = Compress.decompress(result["message"].ToString());
                JObject test = JObject.Parse(des_s);
                JObject message;
                // Two shapes are accepted. Either the order itself, or a wrapper whose Message
                // field is again compressed JSON and whose Description holds the visitor's text.
                if (test["Message"] == null)
                    message = test;
                else
                {
                    message = JObject.Parse(Compress.decompress(test["Message"].ToString()));
                    txt_description.Text = test["Description"].ToString();
                }

                if (message["Details"] != null)
                    txt_details.Text = Globals.NormalizePersianNumber(Convert.ToString(JObject.Parse(message["Details"].ToString())["Des"]));
                if (message["FactorHead"] != null)
                {
                    JObject FactorHead = JObject.Parse(message["FactorHead"].ToString());
                    // Only Acc_K is checked, but all three parts are joined in the order T-M-K.
                    // InsertNoVisit later splits the code back into three parts.
                    if (FactorHead["Acc_K"] != null)
                        lbl_HCode.Text = Convert.ToString(FactorHead["Acc_T"]) + "-" + Convert.ToString(FactorHead["Acc_M"]) + "-" + Convert.ToString(FactorHead["Acc_K"]);
                    if (FactorHead["Factor_Date"] != null)
                        VisitDate = Convert.ToString(FactorHead["Factor_Date"]);
                    if (FactorHead["Factor_Time"] != null)
                        VisitTime = Convert.ToString(FactorHead["Factor_Time"]);
                }
                // DateCorrect is applied to whichever date won, the server's Factor_Date or the
                // split sent date.
                VisitDate = Globals.DateCorrect(VisitDate);
                lbl_datetime.Text = VisitDate + " " + VisitTime;
                // The lookups use the final code, after FactorHead may have replaced the order
                // list's CustomerID.
                lbl_HName.Text = Hesab.GetHesabNameByHcode(lbl_HCode.Text);
                lbl_addresstel.Text = Telephone.GetAddrssTel(lbl_HCode.Text);
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "دریافت گزارش عدم ویزیت");
                Alarm(1, "خطایی در حین پردازش اطلاعات رخ داده است  با بخش پشتیبانی ما تماس بگیرید");
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the form never stays
                // locked after a failed load.
                btn_sabt.Enabled = true;
                FactorLoadComplete = true;
            }
            return true;
        }

        private async void btn_sabt_Click(object sender, EventArgs e)
        {
            if (!FactorLoadComplete)
                return;
            // Disabled across the await so a second click cannot start a parallel save.
            btn_sabt.Enabled = false;
            await InsertNoVisit();
            btn_sabt.Enabled = true;
        }

        /// <summary>
        /// Records the visit: the order is set 'A' on the server first, then the note is written
        /// in a transaction; a failure rolls it back and sets the order 'B' again. Returns true
        /// when the visit was recorded.
        /// </summary>
        public async Task<bool> InsertNoVisit()
        {
            // The status is set to 'A' below after a save, so this check also stops a repeat save
            // from the same form.
            if (Factors[FactorIndex].status != 'B')
            {
                Alarm(1, " فاکتور قبلا ثبت شده است");
                return false;
            }
            // Checked before any server call so an unknown account changes nothing remotely.
            if (!Hesab.CheckHesab(lbl_HCode.Text))
            {
                Alarm(1, "حساب مشتری نامشخص است یا وجود ندارد");
                return false;
            }

            // This note text goes to the server with the status change.
            string reportsareh = "این عدم ویزیت در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + ValueSettings.ReadString("FullName") + " در پرونده مشتری ثبت شد ";
            Response reStatus = await frm_factor.ChangeFactorStatus(Factors[FactorIndex].ID, 'A', reportsareh);
            if (reStatus.status != 0)
            {
                Alarm(1, reStatus.message.ToString());
                return false;
            }

            // Opened before the try, so a failure to open throws to the click handler with the
            // server status already set to 'A'.
            Database db = new Database();
            db.con.Open();
            OleDbTransaction transaction = db.con.BeginTransaction();
            bool saved = false;
            try
            {
                int[] hesab = Hesab.SplitHesab(lbl_HCode.Text);
                Models.Solrirex.DAL.tbl_CRM crm = new Models.Solrirex.DAL.tbl_CRM();
                crm.KolCode = hesab[0];
                crm.MoeenCode = hesab[1];
                crm.TafsiliCode = hesab[2];
                crm.Comment = Globals.Factor_Kinds_NoVisit_TITLE + " توسط " + lbl_visitor.Text + ": " + txt_details.Text;
                crm.Post = lbl_visitor.Text;
                crm.CDate = VisitDate;
                crm.CTime = VisitTime;
                crm.CUser = ValueSettings.ReadString("FullName");
                crm.bAlarm = 0;
                // The single insert runs inside the transaction, so a failure leaves no partial
                // row.
                new OleDbCommand(crm.Insert(), db.con, transaction).ExecuteNonQuery();
                transaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                Globals.WriteException(ex.Message, "ثبت عدم ویزیت");
            }
            // Reached after both commit and rollback.
            db.con.Close();

            if (saved)
            {
                Factors[FactorIndex].status = 'A';
                lbl_factorstatus.Text = "ثبت شده";
                Alarm(0, "گزارش عدم ویزیت در پرونده مشتری ثبت شد");
                // Auto-close is a user setting; otherwise the form stays open showing the success
                // message.
                if (ValueSettings.Readbool("FactorFrmAutoClose"))
                    Close();
                return true;
            }

            Alarm(1, "خطایی در زمان ثبت گزارش رخ داده است");
            // Reverting to 'B' lets the order be saved again later. The timestamp appended to the
            // note marks when this happened.
            var re = await frm_factor.ChangeFactorStatus(Factors[FactorIndex].ID, 'B', "در زمان درج این فاکتور خطایی رخ داده است و تغییر وضعیت به حالت ثبت نشده انجام شد" + Globals.GetShamsiDateTime(DateTime.Now));
            if (re.status != 0)
            {
                // If even the revert fails, the server keeps 'A' while no note exists, so the user
                // is told to change it back by hand.
                MessageBox.Show(" سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت " +
                    "مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
            }
            return false;
        }

        /// <summary>
        /// Shows a message, green after a save (0) and red after an error (1).
        /// </summary>
        private void Alarm(byte status, string text)
        {
            lbl_message.Text = text;
            lbl_message.ForeColor = status == 0 ? Color.Green : Color.Red;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
