/*
 * Computes, displays and saves the totals of the invoice being edited on this form. FillDetails
 * reads the rows of dataGridView1, Checkrows and several text boxes. It stores the results in
 * shared fields such as sumkol, discountkol, malit, avarez and sumdealer, writes the labels, and
 * colours the cells by stock, minimum price and credit limit. The grid edit events call
 * FillDetails again, and check_change keeps its own cell writes from starting it again. The save
 * button calls InsertFactorDatabase, which checks status and accounts, recomputes the totals,
 * warns about a possible duplicate, marks the order taken on the server and runs the insert SQL in
 * one OleDb transaction.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.OnlineSite;
using ClientChat.Models.Solrirex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace ClientChat
{
    public partial class frmonline_factor : Form
    {
        /// <summary>
        /// Recalculates every total from the current grid and check rows and refreshes the labels,
        /// the credit-limit colour and the per-row colours. The whole body is wrapped so that any
        /// failure shows one general message and raises alarm 1 instead of throwing out of a grid
        /// event.
        /// </summary>
        public void FillDetails()
        {
            // When RefreshStatus is false the call does nothing, so labels and fields keep their
            // previous values.
            if (RefreshStatus)
                try
                {
                    // While this is 0, dataGridView1_CellValueChanged ignores changes. This
                    // matters because the loop below writes the row number and FiKoll into cells,
                    // which would otherwise call FillDetails again from inside itself. It is set
                    // back to 1 after the loop and also in the outer catch.
                    check_change = 0;
                    var checkcounts = SumChecksCount();
                    // The order matters. Fdiscount divides by the sumkol field, so SumKol must run
                    // first. SumDealer, called further down, reads discountkol, which is only
                    // valid after this block.
                    sumkol = SumKol();
                    sumcount = SumCount();
                    sumdiscount = SumDiscontKala();
                    fdiscount = Fdiscount();
                    discountkol = sumdiscount + fdiscount;
     
                    try
                    {
                        // Tax is added only when both the settings and the invoice kind allow it
                        // and maxcheck, if present, does not have NOTCalcVAT set. Any exception in
                        // this block is swallowed, and the totals are still shown.
                        if (vatsettings.CalcTax && factorkind.IsCalcVAT)
                        {
                            bool c = true;
                            if (maxcheck != null)
                                c = !maxcheck.NOTCalcVAT;
                            if (c)
                            {
                                // The three parts are joined into one string, so each rate below
                                // applies only when at least one of its three parts is non-zero.
                                var SaleTax = vatsettings.VATSale_T.ToString() + "-" + vatsettings.VATSale_M.ToString() + "-" + vatsettings.VATSale_K.ToString();
                                var SaleAvarez = vatsettings.AvarezSale_T.ToString() + "-" + vatsettings.AvarezSale_M.ToString() + "-" + vatsettings.AvarezSale_K.ToString();
                                var VatPercent = vatsettings.VATPercent;
                                var AvarezPercent = vatsettings.AvarezPercent;
                                if (SaleTax != "0-0-0")
                                {
                                    // Tax is taken on the net amount after all discounts. For
                                    // example, sumkol 1,000,000 with discountkol 100,000 and
                                    // VatPercent 9 gives malit = 900,000 × 9 / 100 = 81,000.
                                    malit = (sumkol - discountkol) * VatPercent / 100;
                                }
                                if (SaleAvarez != "0-0-0")
                                {
                                    avarez = (sumkol - discountkol) * AvarezPercent / 100;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
               
                    // This must follow the discountkol assignment above, because the whole-invoice
                    // dealer mode computes its amount from sumkol - discountkol. SumDealer may
                    // write an unformatted value into lbl_dealer, but the formatted value below
                    // overwrites it.
                    sumdealer = SumDealer();
                    sumcheckmoney = SumChecksMoney();
                    lbl_checkcounts.Text = checkcounts.ToString() + " چک به مبلغ ";
                    lbl_checksum.Text = sumcheckmoney.ToString("#,##0");
                    lbl_sumcount.Text = sumcount.ToString();
                    lbl_fikol.Text = sumkol.ToString("#,##0");
                    lbl_Discountkala.Text = sumdiscount.ToString("#,##0");
                    lbl_dealer.Text = sumdealer.ToString("#,##0");
                    lbl_daryaftbank.Text = Daryaft_Bank.ToString("#,##0");
                    lbl_daryaft_hand.Text = Daryaft_Hand.ToString("#,##0");
                    // The net shown is the gross total minus the item discounts and the
                    // whole-invoice discount, before tax.
                    lbl_khales.Text = (sumkol - discountkol).ToString("#,##0");
                    txt_maliat.Text = ((malit + avarez)).ToString("#,##0");
                    // The remaining amount is net, minus checks, minus cash and bank receipts
                    // (each only when its checkbox is ticked), plus tax. For example, a net of
                    // 900,000 with checks of 300,000, cash of 100,000 ticked, bank of 200,000
                    // unticked and malit of 81,000 gives 900,000 - 300,000 - 100,000 + 81,000 =
                    // 581,000.
                    var m = sumkol - discountkol  - sumcheckmoney - (check_san.Checked ? Daryaft_Hand : 0) - (checkbank.Checked ? Daryaft_Bank : 0) + malit + avarez ;
                    txt_mandeh.Text =
                        (m).ToString("#,##0");

                    // Looks up the invoice account from the three parts returned by SplitHesab, so
                    // its current Remain can be compared with its credit limit.
                    var vhesab = Hesab.SplitHesab(lbl_HCode.Text);
                    var h = Hesab.With().GetHesabByHcode(vhesab[0], vhesab[1], vhesab[2]);
                    // A MaxCredit of zero or less means no limit is checked and the label goes
                    // transparent. Otherwise the label turns red when the existing Remain plus
                    // this invoice's remaining amount would exceed the limit, and green when it
                    // would not.
                    if (h.MaxCredit > 0)
                    {
                        if ((h.Remain + m) > h.MaxCredit)
                        {
                            lbl_maxcredit.BackColor = Color.Red;
                        }
                        else
                        {
                            lbl_maxcredit.BackColor = Color.GreenYellow;
                        }
                    }
                    else
                    {
                        lbl_maxcredit.BackColor = Color.Transparent;
                    }

                    try
                    {
                        // Rows are checked one at a time. The first exception stops the loop, so
                        // later rows keep their old colours, and a specific message plus alarm 1
                        // are shown.
                        for (int r = 0; r < dataGridView1.Rows.Count; r++)
                        {


                            // Rows are striped: odd indexes are white and even indexes are light
                            // steel blue.
                            if (r % 2 == 1)
                                this.dataGridView1.Rows[r].DefaultCellStyle.BackColor = Color.White;
                            else
                                this.dataGridView1.Rows[r].DefaultCellStyle.BackColor =
                                    Color.LightSteelBlue;

                            // Column 0 holds a 1-based row number, renumbered each pass so
                            // deletions close the gaps.
                            dataGridView1.Rows[r].Cells[0].Value = r + 1;
                            // FiKoll is the gross line amount, Price × Tedad, before the line's
                            // Discont.
                            dataGridView1.Rows[r].Cells["FiKoll"].Value =
                               Convert.ToDouble(dataGridView1.Rows[r].Cells["Price"].Value) *
                                Convert.ToDouble(dataGridView1.Rows[r].Cells["Tedad"].Value);
                            // Stock colouring runs only for sale invoices.
                            if (pafactorkind == Globals.Factor_Kinds_FOROSH)
                            {
                                var mojodi = GetGoodStrhMovjodi(Convert.ToDouble(dataGridView1.Rows[r].Cells["GoodsCode"].Value));
                                var codeHar = Convert.ToDouble(dataGridView1.Rows[r].Cells["Tedad"].Value);
                                // Column 2 is coloured orange when stock is positive but this line
                                // uses all of it or more, red when stock is already zero or
                                // negative, and green when stock remains afterwards. For example,
                                // stock 5 with Tedad 5 is orange, stock 5 with Tedad 3 is green,
                                // and stock 0 is red.
                                if (mojodi > 0 && ((mojodi - codeHar) <= 0))
                                {
                                    this.dataGridView1.Rows[r].Cells[2].Style.BackColor = Color.Orange;
                                }
                                else if ((mojodi <= 0))
                                {
                                    this.dataGridView1.Rows[r].Cells[2].Style.BackColor = Color.Red;
                                }
                                else if ((mojodi - codeHar) > 0)
                                {
                                    this.dataGridView1.Rows[r].Cells[2].Style.BackColor = Color.Green;
                                }
                            }
                            // The price cell is green when CheckPrice finds it at or above the
                            // lowest positive list price of the good, and red otherwise, including
                            // when no positive list price exists.
                            if (CheckPrice(r))
                            {
                                dataGridView1.Rows[r].Cells["Price"].Style.BackColor = Color.Green;

                            }
                            else
                            {

                                dataGridView1.Rows[r].Cells["Price"].Style.BackColor = Color.Red;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        lbl_message.Text =
                            "خطایی در حین بررسی سطر به سطر کالا ها  رخ داده است،با بخش پشتیبانی ما تماس بگیرید ";
                        InsertFactorAlarm(1);
                    }
                    check_change = 1;
                    // After totals change, the side labels are refreshed for the selected row, or
                    // for row 0 when nothing is selected.
                    var rowcount = dataGridView1.RowCount;
                    if (rowcount > 0)
                    {
                        var index = 0;
                        if (dataGridView1.CurrentRow != null)
                            index = dataGridView1.CurrentRow.Index;
                        RefrshCurrentRowDatagrid(index);
                    }
                }
                catch (Exception exception)
                {
                    // The outer catch restores check_change to 1 so that later grid edits
                    // recalculate again.
                    check_change = 1;
                    lbl_message.Text = "خطایی در حین محاسبات فاکتور رخ داده است،با بخش پشتیبانی ما تماس بگیرید ";
                    InsertFactorAlarm(1);
                }
        }

        /// <summary>
        /// Formats a date in the Persian calendar as year/month/day, with the month and day padded
        /// to two digits.
        /// </summary>
        public string GetShamsiDate(DateTime datetime)
        {
            var date = datetime;
            PersianCalendar pCal = new PersianCalendar();
            var year = pCal.GetYear(date).ToString();
            var month = pCal.GetMonth(date).ToString("D2");
            var day = pCal.GetDayOfMonth(date).ToString("D2");
            return year + "/" + month + "/" + day;
        }
        /// <summary>
        /// Shows the stock and the comment of the good in row index. Any failure, such as an index
        /// outside the rows, is ignored and leaves the labels as they were.
        /// </summary>
        public void RefrshCurrentRowDatagrid(int index)
        {
            try
            {
                // Stock comes from GetGoodStrhMovjodi, so a good missing from Strh shows 0.
                this.lbl_StrhCode.Text =
                    GetGoodStrhMovjodi(Convert.ToDouble(dataGridView1.Rows[index].Cells["GoodsCode"].Value)).ToString();
                try
                {
                    // A null comment makes ToString throw, and the catch then clears the label
                    // instead of leaving the previous row's comment.
                    this.lbl_goodcomment.Text = dataGridView1.Rows[index].Cells["GoodsComment"].Value.ToString();
                }
                catch
                {
                    this.lbl_goodcomment.Text = "";
                }
                var model = new Goods();
                var list = new List<double>();
                model.GetPriceGood(Convert.ToInt64(dataGridView1.Rows[index].Cells["GoodsCode"].Value));
            }
            catch (Exception exception)
            {
            }
        }
        /// <summary>
        /// Keeps the stock and comment labels in step with the selected row.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null) RefrshCurrentRowDatagrid(dataGridView1.CurrentRow.Index);
        }
        /// <summary>
        /// Returns the Mojody column of the first row in Strh whose Code equals the given code. It
        /// returns 0 when no row matches or when reading fails, so a missing good is treated the
        /// same as an out-of-stock one.
        /// </summary>
        public double GetGoodStrhMovjodi(double Code)
        {
            try
            {
                // Field<Double> throws if a Code value is null or not a double, and the catch
                // below then turns that into 0.
                var strhmovjodi = Strh.Where(x => x.Field<Double>("Code") == Code).ToList();
                if (strhmovjodi.Count > 0)
                {
                    return Convert.ToDouble(strhmovjodi[0]["Mojody"]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the good's positive list prices, Price_1 through Price_5 in that order. For
        /// example, prices 0, 1200, 1000, 0, 0 give [1200, 1000].
        /// </summary>
        public List<double> GetPriceGood(double Code)
        {
            // An unknown code returns [0], not an empty list, so CheckPrice's minimum of 0 passes
            // any non-negative price. A known good with no positive price returns an empty list
            // instead.
            List<double> list = new List<double> {0};
            var p = GoodList.FirstOrDefault(r => r.Code == Convert.ToDouble(Code));
            if (p != null)
            {
                list.Clear();
                for (int i = 1; i <= 5; i++)
                {
                    double pr = 0;
                    switch (i)
                    {
                        case 1: pr = p.Price_1;
                            break;
                        case 2: pr = p.Price_2;
                            break;
                        case 3: pr = p.Price_3;
                            break;
                        case 4: pr = p.Price_4;
                            break;
                        case 5: pr = p.Price_5;
                            break;
                    }
                    if (pr > 0)
                    {
                        list.Add(pr);
                    }
                }
                return list;
            }
            else
            {
                return list;
            }
        }

        /// <summary>
        /// Builds a warning from two checks: whether any row's Tedad exceeds its stock, and whether
        /// txt_details is longer than 254 characters. When either fails it shows the warning and
        /// raises alarm 1.
        /// </summary>
        public void CheckWarning()
        {
            string warning = "";
            bool movjodi = true;
            // The scan stops at the first row that would take stock below zero, since one such row
            // is enough for the warning.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                double mojod =
                      GetGoodStrhMovjodi(Convert.ToDouble(dataGridView1.Rows[i].Cells["GoodsCode"].Value));
                double his = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                if ((mojod - his) < 0)
                {
                    movjodi = false;
                    break;
                }
            }
            if (!movjodi)
            {
                warning = warning + "1-کالاهایی که موجودی انبار را منفی می کند";
            }
            if (txt_details.Text.Length > 254) warning  = warning + "2-شرح فاکتور بیش از حد مجاز";
            if (warning != "")
            {
                InsertFactorAlarm(1);
                lbl_message.Text = warning;
            }
        }
        /// <summary>
        /// True only when the row's Price is at least the smallest positive list price of its good.
        /// With list prices [1200, 1000], a price of 1000 passes and 900 fails. An empty price
        /// list, or any conversion failure (which also sets a message and alarm 1), returns false.
        /// </summary>
        public bool CheckPrice(int r)
        {
            try
            {
                var list = new List<double>();
                list = GetPriceGood(Convert.ToInt64(dataGridView1.Rows[r].Cells["GoodsCode"].Value));
                if (list.Count > 0)
                {
                    if (list.Min() <= Convert.ToDouble(dataGridView1.Rows[r].Cells["Price"].Value))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                lbl_message.Text = "خطایی در حین بررسی قیمت کالاها  رخ داده است";
                InsertFactorAlarm(1);
            }
            return false;
        }
        public double SumCount()
        {
            try
            {
                var r = 0.0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Tedad"].Value != null)
                    {
                        var column = this.dataGridView1.Rows[i].Cells["Tedad"].Value;
                        double e = Convert.ToDouble(column);

                        r = r + e;
                    }
                }
                return r;
            }
            catch (Exception exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه تعداد کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }
        }
        /// <summary>
        /// Gross invoice total: the sum of Price × Tedad over the rows. Only a null Tedad skips a
        /// row. A null Price converts to 0 and adds nothing. Any conversion failure returns 0 with
        /// a message and alarm 1.
        /// </summary>
        public double SumKol()
        {
            try
            {

                var r = 0.0;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Tedad"].Value != null)
                    {
                        var price = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["Price"].Value) *
                                    Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);

                        r = r + price;
                    }
                }
                return r;
            }
            catch (Exception exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه جمع کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }
        }
        /// <summary>
        /// Sums each row's Discont as an amount, not a percentage, which matches SumDealer
        /// subtracting it from price × Tedad.
        /// </summary>
        public double SumDiscontKala()
        {
            try
            {
                var r = 0.0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Discont"].Value != null)
                    {
                        var column = this.dataGridView1.Rows[i].Cells["Discont"].Value;
                        double e = Convert.ToDouble(column);

                        r = r + e;
                    }
                }
                return r;
            }
            catch (Exception exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه تخفیف کالا فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }
        }
        /// <summary>
        /// Total discount is the item discounts plus the whole-invoice amount. Fdiscount also
        /// rewrites the percentage box, so sumkol must be current before this is called.
        /// </summary>
        public double SumDiscontKol()
        {
            return SumDiscontKala() + Fdiscount();
        }
        /// <summary>
        /// The number of checks attached to the invoice, or 0 if Checkrows cannot be read.
        /// </summary>
        public int SumChecksCount()
        {
            try
            {
                return Checkrows.Count;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Adds the Money of every check row. A failure shows a message, raises alarm 1 and returns
        /// 0.
        /// </summary>
        public double SumChecksMoney()
        {
            try
            {
                double summasrafchek = 0;
                for (int i = 0; i < Checkrows.Count; i++)
                {
                    summasrafchek = summasrafchek + Checkrows[i].Money;
                }
                return summasrafchek;
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه جمع چک های فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }
        }
        /// <summary>
        /// Reads txt_takhkol as a whole-invoice discount amount and returns it; an empty box means
        /// 0. It also rewrites txt_percentdiscound with that amount as a rounded percentage of the
        /// current sumkol field, so SumKol must run before this.
        /// </summary>
        public double Fdiscount()
        {
            try
            {
                if (this.txt_takhkol.Text != "")
                {
                    var d = Convert.ToDouble(this.txt_takhkol.Text);
                    // For example, a discount of 50,000 on a sumkol of 1,000,000 writes 5.
                    // Math.Round here rounds halves to even.
                    this.txt_percentdiscound.Text = (Math.Round((d * 100) / sumkol)).ToString();
                    return d;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه تخفیف کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }
        }
        /// <summary>
        /// Returns the dealer's commission amount, or 0 when check_dialer is not ticked. It reads
        /// the sumkol and discountkol fields, so both must be computed first, as FillDetails and
        /// InsertFactorDatabase do.
        /// </summary>
        public double SumDealer()
        {
            if (this.check_dialer.Checked )
            {
                try
                {
                    var by_kol = 0.0;
                    // In per-line mode, each row's commission is its DealerPercent of (Price ×
                    // Tedad - Discont). For example, price 10,000, Tedad 10, Discont 5,000 and a 3
                    // percent dealer rate give 95,000 × 3 / 100 = 2,850. The total is then written
                    // back as a rounded percentage of sumkol.
                    if (!this.check_dealersum.Checked)
                    {
                        double tedad = 0;
                        double dealerpercent = 0;
                        double discont = 0;
                        var sum_dealerdiscount = 0.0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            if (dataGridView1.Rows[i].Cells["Price"].Value != null)
                            {

                                var price = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["Price"].Value);
                                tedad = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                                discont = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                                dealerpercent =
                                    DealerPercent(
                                        Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value));
                                var linediscont = ((price * tedad) - (discont));

                                sum_dealerdiscount = sum_dealerdiscount +
                                                     (linediscont * dealerpercent / 100);
                            }
                        }
                        by_kol = sum_dealerdiscount;
                        this.txt_dealerpercent.Text = (Math.Round((by_kol * 100) / sumkol)).ToString();
                    }
                    else
                    {
                        // In whole-invoice mode an empty box gives 0. A value of 100 or less is
                        // taken as a percentage of the net amount. A larger value is taken as the
                        // amount itself, and the box is rewritten as a percentage.
                        if (this.txt_dealerpercent.Text != "")
                        {
                            var percent = Convert.ToDouble(this.txt_dealerpercent.Text);
                            // For example, with a net of 900,000, entering 5 gives 45,000, and
                            // entering 45,000 gives 45,000 and rewrites the box to 5.
                            if (percent <= 100)
                            {
                                by_kol = ((sumkol - discountkol) * percent) / 100;
                                this.txt_dealerpercent.Text = percent.ToString();
                            }
                            else
                            {
                                by_kol = percent;
                                this.txt_dealerpercent.Text =
                                    (Math.Round((by_kol * 100) / (sumkol - discountkol))).ToString();
                            }
                        }
                        this.lbl_dealer.Text = by_kol.ToString();
                    }

                    return by_kol;
                }
                catch (Exception exception)
                {
                    lbl_message.Text = "خطایی در حین محاسبه  پورسانت فاکتور رخ داده است";
                    InsertFactorAlarm(1);
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Recalculates totals after an edit is cancelled.
        /// </summary>
        private void dataGridView1_CancelRowEdit(object sender, QuestionEventArgs e)
        {
            FillDetails();
        }
        /// <summary>
        /// Recalculates totals after the user removes a row.
        /// </summary>
        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            FillDetails();
        }
        private void dataGridView1_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
        }
        /// <summary>
        /// Runs only when check_change is 1, so cell writes made by FillDetails itself are ignored.
        /// A value that fails Globals.IsDigitsOnly, or is empty, is reported and replaced with the
        /// text saved in CellBeginEdit. Totals are then recalculated either way.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (check_change == 1)
            {
                try
                {
                    // The value is read from the current row and current cell, not from e's cell.
                    // A null value throws here, and the catch then skips the recalculation.
                    var v =
                        this.dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[
                            this.dataGridView1.CurrentCell.ColumnIndex].Value.ToString();
                    if (!Globals.IsDigitsOnly(v) || v == "" || v == null)
                    {
                        MessageBox.Show("مقدار نامعتبر است");
                        // Restores the text saved by dataGridView1_CellBeginEdit into the cell the
                        // event reported.
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CellValue;
                    }
                    FillDetails();
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Saves the cell's text before editing so an invalid edit can be undone. A null value
        /// throws and is ignored, so CellValue keeps whatever it held before.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                CellValue =
                    this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Key code 13 (Enter) selects the whole current row.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = true;
        }

        /// <summary>
        /// Saves the invoice, or a pre-invoice when check_pish is ticked. The button is hidden
        /// while the save awaits, so it cannot be clicked a second time, and shown again when the
        /// save ends however it ends. The report list is cleared first, so it holds only this
        /// save's messages.
        /// </summary>
        private async void btn_sabtsanad_Click(object sender, EventArgs e)
        {
            report.Clear();

            this.btn_sabtsanad.Visible = false;
            this.waitControl1.Delay = 200;
            var pish = check_pish.Checked;
            await InsertFactorDatabase(pish);
            this.btn_sabtsanad.Visible = true;
        }

        /// <summary>
        /// Saves the current invoice in order: check that it is unsaved and its accounts exist,
        /// recompute totals, warn about a possible duplicate, mark the order taken on the server,
        /// then insert the invoice and its document in one transaction. When the database part
        /// fails, the server status is set back to 0.
        /// </summary>
        public async Task<bool> InsertFactorDatabase(bool pish)
        {
            bool ok = true;
            bool saved = false;
            // The && short-circuits, so accounts are checked only for an invoice whose Type is
            // still 0.
            if (checkStatus(Factors[FactorIndex].Type) && this.CheckHesabs())
            {
                if (!pish)
                {
                    var reportLine =
                        ("این فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " +
                         ValueSettings.ReadString("FullName") + " با شماره سند " +
                         lbl_newsanadnum.Text + " و شماره فاکتور " + lbl_newnumfactor.Text + " ثبت شد ");
                }
                else
                {
                    var reportLine =
                        ("این پیش فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " +
                         ValueSettings.ReadString("FullName") + " با شماره فاکتور " + lbl_newnumfactor.Text + " ثبت شد ");
                }
                this.hesab = Hesab.HesabSplitter(this.lbl_HCode.Text);
                this.dealer = Hesab.HesabSplitter(this.lbl_Dealer_Code.Text);
                // Totals are recomputed from the grid here rather than taken from the last
                // FillDetails. The order is required: SumDiscontKol needs sumkol, and SumDealer
                // needs both.
                sumkol = SumKol();
                discountkol = SumDiscontKol();
                sumdealer = SumDealer();
                // A match on total, account, invoice kind and date is treated as a possible
                // duplicate. The user sees the matching Factor_Num values and can cancel by
                // answering No.
                var dtResult = Factor.CheckFactorRepeat(sumkol, lbl_HCode.Text, factorkind.Code, txt_date.Text);
                if (dtResult.Rows.Count > 0)
                {
                    var message = "احتمالا این فاکتور تکراری است ابتدا این شماره فاکتور ها را بررسی کنید\n";
                    for (int j = 0; j < dtResult.Rows.Count; j++)
                    {
                        message += (dtResult.Rows[j]["Factor_Num"].ToString() + "\n");
                    }
                    if (MessageBox.Show(message + "آیا فاکتور را ثبت می کنید؟", "توجه", MessageBoxButtons.YesNo) ==
                        DialogResult.No)
                    {
                        ok = false;
                    }
                }
                if (ok)
                {
                    // The order is marked as taken on the server before anything is written
                    // locally. Only a status of 0 lets the save continue; otherwise the server's
                    // message is shown.
                    var response = await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 1);
                    if (response.status == 0)
                    {
                        Database db = new Database();
                        db.con.Open();
                        OleDbTransaction trans = db.con.BeginTransaction();
                        try
                        {
                            // Both numbers are obtained before the commands are built. A
                            // pre-invoice always gets document number 0 and never gets a document
                            // command.
                            int factornum = Factor.GetFuctorNewNum(factorkind.Code);
                            int document_num = Document.GetNewDocumentNumber();
                            if (pish)
                            {
                                document_num = 0;
                            }
                            // A builder returning "N" means its SQL could not be built. An empty
                            // document string means there is no document to insert.
                            string f_saveCommand = InsertFactor(factornum, document_num, factorkind.Code, factorkind.FactorKind, factorkind.IO);
                            string f_strMainDocument = "";
                            if (!pish)
                            {
                                // An accounting document is built only for a real sale invoice
                                // whose kind has HaveDocument set.
                                if (factorkind.HaveDocument && this.pafactorkind == Globals.Factor_Kinds_FOROSH)
                                {
                                    f_strMainDocument = InsertDocumentFactorForosh(factornum, document_num, factorkind.Code);
                                }
                            }

                            // Both commands run on the same connection and transaction, so the
                            // invoice and its document are committed together or not at all.
                            if (f_saveCommand != "N" && f_strMainDocument != "N")
                            {
                                var command = new OleDbCommand(f_saveCommand, db.con, trans);
                                command.ExecuteNonQuery();
                                if (f_strMainDocument != "")
                                {
                                    command = new OleDbCommand(f_strMainDocument, db.con, trans);
                                    command.ExecuteNonQuery();
                                }
                                trans.Commit();

                                // Type 1 marks the invoice as saved, so a later checkStatus
                                // refuses to save it again. This applies to pre-invoices too.
                                Factors[FactorIndex].Type = 1;
                                saved = true;
                                if (pish)
                                {
                                    lbl_message.Text = (" پیش فاکتور با شماره " + factornum + " با موفقیت ثبت شد");
                                    report.Add(lbl_message.Text);
                                    InsertFactorAlarm(0);
                                }
                                else
                                {
                                    lbl_message.Text = (" فاکتور با شماره " + factornum + " وشماره سند " + document_num + " با موفقیت ثبت شد ");
                                    report.Add(lbl_message.Text);
                                    InsertFactorAlarm(0);
                                    // After a real invoice is saved, frm_update.FactorUpdate runs
                                    // when the UpdateFactorsAfterSave setting is on. If it fails,
                                    // the user is told to run the update from the menu. The save
                                    // itself stays committed.
                                    if (ValueSettings.Readbool("UpdateFactorsAfterSave"))
                                    {
                                        frm_update f = new frm_update();
                                        if (!await f.FactorUpdate(1, factornum, factorkind.Code, factorkind.FactorKind, false))
                                        {
                                            MessageBox.Show(
                                                     " خطایی در حین بروز رسانی این فاکتور رخ داد ،لطفا از  منوی بروزرسانی /ریزفاکتور ها را اعمال نمایید");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Nothing was executed yet, so rolling back only ends the
                                // transaction. The server status is then set back to 0 so the
                                // order can be saved again, and the user is warned if that reset
                                // fails.
                                trans.Rollback();
                                InsertFactorAlarm(1);
                                lbl_message.Text = "خطایی در زمان درج یا ساخت دستور رخ داده است";
                                report.Add(lbl_message.Text);
                                Globals.WriteException(Factors[FactorIndex].ID.ToString() + "-----اسناد و یا کوری ها ساخته نشد",
                                    "زمان ثبت فاکتور خطا رخ داده است");
                                var b = await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 0);
                                if (b.status != 0)
                                {
                                    MessageBox.Show(
                                        " سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            InsertFactorAlarm(1);
                            lbl_message.Text = "خطایی در زمان درج فاکتور رخ داده است";
                            report.Add(lbl_message.Text);
                            // An uncommitted invoice is rolled back before the server status is
                            // reset, so the database is consistent even if the status call below
                            // fails; a committed one is kept and its order stays taken.
                            if (!saved) trans.Rollback();
                            Globals.WriteException(Factors[FactorIndex].ID.ToString() + "-----اسناد و یا کوری ها ساخته نشد",
                                "زمان ثبت فاکتور خطا رخ داده است");
                            // After a commit, saved is true, so the status is not reset and the
                            // earlier response, whose status is 0, is reused. That means no status
                            // warning is shown.
                            var b = saved ? response : await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 0);
                            if (b.status!=0)
                            {
                                MessageBox.Show(
                                    " سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
                            }
                        }
                        // The connection is closed whether the save succeeded or not. When the
                        // FactorFrmAutoClose setting is on, the form closes.
                        db.con.Close();
                        this.waitControl1.Delay = 0;
                        if (ValueSettings.Readbool("FactorFrmAutoClose")) Close();
                    }
                    else
                    {
                        // The server refused the status change, so nothing was written and its
                        // message is shown.
                        lbl_message.Text = response.message.ToString();
                        InsertFactorAlarm(1);
                    }
                }
            }

            // This returns whether the invoice was saved; the reason of a failure is in lbl_message
            // and report.
            this.waitControl1.Delay = 0;
            return saved;
        }
        /// <summary>
        /// Checks the invoice account first, then the dealer, cash and bank accounts, each only
        /// when its checkbox is ticked. The first missing account stops the check with its own
        /// message and alarm 1.
        /// </summary>
        public bool CheckHesabs()
        {

            if (!Hesab.CheckHesab(lbl_HCode.Text))
            {
                lbl_message.Text = "حساب فاکتور نامشخص است یا وجود ندارد";
                InsertFactorAlarm(1);
                return false;
            }
            if (check_dialer.Checked && !Hesab.CheckHesab(this.lbl_Dealer_Code.Text))
            {
                lbl_message.Text = ("حساب بازاریاب نامشخص است یا وجود ندارد");
                InsertFactorAlarm(1);
                return false;
            }
            if (check_san.Checked && !Hesab.CheckHesab(this.lbl_sanCode.Text))
            {
                InsertFactorAlarm(1);
                lbl_message.Text = ("حساب صندوق نامشخص است یا وجود ندارد");
                return false;
            }
            if (checkbank.Checked && !Hesab.CheckHesab(this.lbl_bankcode.Text))
            {
                InsertFactorAlarm(1);
                lbl_message.Text = "حساب بانک نامشخص است یا وجود ندارد";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only status 0 (unsaved) may be saved. Any other value, such as the 1 set after a
        /// successful save, shows the already-saved message and raises alarm 1.
        /// </summary>
        public bool checkStatus(int Status)
        {
            if (Status == 0)
            {
                return true;
            }
            else
            {
                InsertFactorAlarm(1);
                lbl_message.Text = (" فاکتور قبلا ثبت شده است");
                return false;
            }
        }
    }
}
