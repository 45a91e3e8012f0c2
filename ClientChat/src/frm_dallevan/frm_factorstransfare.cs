using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models.MDalleVan;
using Newtonsoft.Json.Linq;

namespace ClientChat.frm_dallevan
{
    /// <summary>
    /// An order of kind 500: a branch asks for goods. The form shows the order (api/admin/
    /// GetFactor2) with the source and target store of the transfer, taken from the order's
    /// StrhCode and StrhCodeDest and changeable; saving sets the order's status on the server as
    /// frm_factor does and writes the rows as one transfer invoice (the accounting database's kind
    /// of FactorKind 9, no voucher) with its history row, in one transaction.
    /// </summary>
    public partial class frm_factorstransfare : Form
    {
        List<FactorMessage> Factors;
        int FactorIndex = 0;
        bool FactorLoadComplete = false;
        string CellValue = "";
        int check_change = 0;
        Factor factor = new Factor();
        Models.Solrirex.FactorKind factorkind;
        IEnumerable<DataRow> GoodList = new List<DataRow>();

        public frm_factorstransfare(List<FactorMessage> factors)
        {
            InitializeComponent();
            Factors = factors;
        }

        private async void frm_factorstransfare_Load(object sender, EventArgs e)
        {
            GoodList = new Goods().GetAllGood().AsEnumerable().ToList();
            combo_from.DisplayMember = "CName";
            combo_from.ValueMember = "Code";
            combo_from.DataSource = Anbar.With().GetStrhHouse();
            combo_to.DisplayMember = "CName";
            combo_to.ValueMember = "Code";
            combo_to.DataSource = Anbar.With().GetStrhHouse();
            await GetFactor(Factors[FactorIndex].ID);
        }

        public async Task<bool> GetFactor(int FactorID)
        {
            FactorLoadComplete = false;
            btn_sabt.Enabled = false;
            lbl_message.Text = "";
            dataGridView1.Rows.Clear();
            factor = new Factor();
            FactorMessage order = Factors[FactorIndex];
            lbl_factorid.Text = order.ID.ToString();
            lbl_factorstatus.Text = order.status == 'A' ? "ثبت شده" : "ثبت نشده";
            lbl_branch.Text = order.VisirorName;
            try
            {
                factorkind = Models.Solrirex.FactorKind.With().getAll().FirstOrDefault(k => k.FactorKind == Globals.Factor_Kinds_TRANSFARE);
                if (factorkind == null)
                {
                    Alarm(1, "نوع فاکتور انتقال در نرم افزار حسابداری تعریف نشده است");
                    return false;
                }
                lbl_newnumfactor.Text = Factor.GetFuctorNewNum(factorkind.Code).ToString();

                var result = await new AsyncOperation().RunGetAsync(Globals.BASE_ADDRESS_WebService, "api/admin/GetFactor2?FactorID=" + FactorID.ToString(), true);
                if (result == null)
                {
                    Alarm(1, "در اتصال به سرور خطایی رخ داده است از اتصال به اینترنت مطمئن شوید");
                    return false;
                }
                if ((int)result["status"] != 0)
                {
                    Alarm(1, "در دریافت اطلاعات از سرور خطایی رخ داده است مجددا تلاش کنید");
                    return false;
                }
                string des_s = Compress.decompress(result["message"].ToString());
                JObject test = JObject.Parse(des_s);
                JObject message;
                if (test["Message"] == null)
                    message = test;
                else
                {
                    message = JObject.Parse(Compress.decompress(test["Message"].ToString()));
                    txt_description.Text = test["Description"].ToString();
                }

                if (message["Details"] != null)
                    txt_details.Text = Globals.NormalizePersianNumber(Convert.ToString(JObject.Parse(message["Details"].ToString())["Des"]));
                if (message["FactorHead"] != null && message["FactorRows"] != null)
                {
                    JObject FactorHead = JObject.Parse(message["FactorHead"].ToString());
                    factor.Acc_K = Convert.ToInt32(FactorHead["Acc_K"]);
                    factor.Acc_M = Convert.ToInt32(FactorHead["Acc_M"]);
                    factor.Acc_T = Convert.ToInt32(FactorHead["Acc_T"]);
                    combo_from.SelectedValue = Convert.ToInt32(FactorHead["StrhCode"]);
                    combo_to.SelectedValue = Convert.ToInt32(FactorHead["StrhCodeDest"]);

                    check_change = 0;
                    JArray FactorRows = JArray.Parse(message["FactorRows"].ToString());
                    for (int i = 0; i < FactorRows.Count; i++)
                    {
                        JObject FactorRow = JObject.Parse(FactorRows[i].ToString());
                        long code = Convert.ToInt64(FactorRow["GoodsCode"]);
                        DataRow good = GoodList.FirstOrDefault(r => r.Field<double>("Code") == code);
                        dataGridView1.Rows.Add((i + 1).ToString(), code.ToString(), good != null ? good["CName"].ToString() : "کالا پیدا نشد",
                            Convert.ToDouble(FactorRow["Tedad"]).ToString(), good != null ? good["UnitName_1"].ToString() : "نامشخص",
                            Convert.ToDouble(FactorRow["Price"]).ToString(), Globals.NormalizePersianNumber(Convert.ToString(FactorRow["GoodsComment"])));
                    }
                    check_change = 1;
                }
                txt_date.Text = Globals.GetShamsiDate(DateTime.Now);
                lbl_sumcount.Text = SumCount().ToString();
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "دریافت سفارش شعبه");
                Alarm(1, "خطایی در حین پردازش اطلاعات رخ داده است  با بخش پشتیبانی ما تماس بگیرید");
                return false;
            }
            finally
            {
                btn_sabt.Enabled = true;
                FactorLoadComplete = true;
            }
            return true;
        }

        public double SumCount()
        {
            double sum = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                sum += Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
            return sum;
        }

        private async void btn_sabt_Click(object sender, EventArgs e)
        {
            if (!FactorLoadComplete)
                return;
            btn_sabt.Enabled = false;
            await InsertFactorDatabase();
            btn_sabt.Enabled = true;
        }

        /// <summary>
        /// Registers the transfer: the order is set 'A' on the server first, then the invoice rows
        /// and the history row are written in one transaction; a failure rolls them back and sets
        /// the order 'B' again. Returns true when the transfer was written.
        /// </summary>
        public async Task<bool> InsertFactorDatabase()
        {
            if (Factors[FactorIndex].status != 'B')
            {
                Alarm(1, " فاکتور قبلا ثبت شده است");
                return false;
            }
            if (factorkind == null || combo_from.SelectedValue == null || combo_to.SelectedValue == null)
            {
                Alarm(1, "انبار مبدا و مقصد را انتخاب کنید");
                return false;
            }
            int anbarfrom = Convert.ToInt32(combo_from.SelectedValue);
            int anbarto = Convert.ToInt32(combo_to.SelectedValue);
            if (anbarfrom == anbarto)
            {
                Alarm(1, "انبار مبدا و مقصد یکی است");
                return false;
            }

            string reportsareh = "فاکتور انتقال در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + ValueSettings.ReadString("FullName") + " با شماره فاکتور " + lbl_newnumfactor.Text + " ثبت شد ";
            Response reStatus = await frm_factor.ChangeFactorStatus(Factors[FactorIndex].ID, 'A', reportsareh);
            if (reStatus.status != 0)
            {
                Alarm(1, reStatus.message.ToString());
                return false;
            }

            Database db = new Database();
            db.con.Open();
            OleDbTransaction transaction = db.con.BeginTransaction();
            int factornum = 0;
            bool saved = false;
            try
            {
                factornum = Factor.GetFuctorNewNum(factorkind.Code);
                new OleDbCommand(InsertFactor(factornum, anbarfrom, anbarto), db.con, transaction).ExecuteNonQuery();
                transaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                Globals.WriteException(ex.Message, "زمان ثبت فاکتور انتقال خطا رخ داده است");
            }
            db.con.Close();

            if (saved)
            {
                Factors[FactorIndex].status = 'A';
                lbl_factorstatus.Text = "ثبت شده";
                lbl_newnumfactor.Text = factornum.ToString();
                Alarm(0, "  فاکتور انتقال با شماره " + factornum.ToString() + " با موفقیت ثبت شد");
                if (ValueSettings.Readbool("FactorFrmAutoClose"))
                    Close();
                return true;
            }

            Alarm(1, "خطایی در زمان درج فاکتور رخ داده است");
            var re = await frm_factor.ChangeFactorStatus(Factors[FactorIndex].ID, 'B', "در زمان درج این فاکتور خطایی رخ داده است و تغییر وضعیت به حالت ثبت نشده انجام شد" + Globals.GetShamsiDateTime(DateTime.Now));
            if (re.status != 0)
            {
                MessageBox.Show(" سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت " +
                    "مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
            }
            return false;
        }

        /// <summary>
        /// One invoice row per grid row, every row from store anbarFrom to anbarTo, and the
        /// history row of the invoice.
        /// </summary>
        public string InsertFactor(int Factor_Num, int anbarFrom, int anbarTo)
        {
            string Queries = "";
            factor.Factor_Num = Factor_Num;
            factor.Factor_Date = txt_date.Text;
            factor.TitleCode = factorkind.Code;
            factor.IO = factorkind.IO;
            factor.FactorKind = factorkind.FactorKind;
            factor.Sanad_Num = 0;
            factor.FactorComment = txt_details.Text;
            factor.StrhCode = anbarFrom;
            factor.StrhCodeDest = anbarTo;
            factor.TruckNum = "0";
            factor.IsHesab = 1;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                factor.GoodsCode = Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value);
                factor.Tedad = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                factor.Price = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value);
                factor.GoodsComment = Convert.ToString(dataGridView1.Rows[i].Cells["GoodsComment"].Value);
                Queries += factor.InsertFactor(factor) + "\n";
            }

            Models.Solrirex.DAL.tbl_History t = new Models.Solrirex.DAL.tbl_History();
            Models.Solrirex.User user = Models.Solrirex.User.with().getUser(ValueSettings.Readint("SoftwareUserID"));
            t.UserID = user.ID > 0 ? user.ID : 1;
            t.HDate = Globals.GetShamsiDate(DateTime.Now);
            t.HTime = DateTime.Now.ToString("HH:mm:ss");
            t.Comment = "ثبت فاکتور " + Globals.Factor_Kinds_TRANSFARE_TITLE + " به شماره " + Factor_Num.ToString() + " برای " + lbl_branch.Text;
            t.OperID = 0;
            t.DocNum = 0;
            t.FactNum = Factor_Num;
            t.FactTitle = factorkind.Code;
            Queries += t.Insert() + ";";
            return Queries;
        }

        /// <summary>
        /// Shows a message, green after a save (0) and red after an error (1).
        /// </summary>
        private void Alarm(byte status, string text)
        {
            lbl_message.Text = text;
            lbl_message.ForeColor = status == 0 ? Color.Green : Color.Red;
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            CellValue = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// A quantity that is not a number goes back to the value it had.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (check_change == 1 && e.RowIndex >= 0)
            {
                string value = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (value == "" || !Globals.IsDigitsOnly(value))
                {
                    MessageBox.Show("مقدار نامعتبر است");
                    check_change = 0;
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CellValue;
                    check_change = 1;
                }
                lbl_sumcount.Text = SumCount().ToString();
            }
        }

        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            lbl_sumcount.Text = SumCount().ToString();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
