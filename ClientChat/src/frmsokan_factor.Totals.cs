/*
 * Computes the invoice totals shown on this form from the goods rows in dataGridView1 and the
 * Checkrows list, writes them to labels, and colours rows and cells by stock and price checks.
 * FillDetails is the hub: it calls the Sum methods in a fixed order, because Fdiscount and
 * SumDealer read the sumkol and discountkol fields set earlier in the same pass. The check_change
 * flag stops CellValueChanged from re-entering FillDetails while FillDetails writes cells itself.
 * Each calculation catches its own failure, shows a message in lbl_message, calls
 * InsertFactorAlarm(1) and returns 0, so one bad cell zeroes only that total.
 */
using JJorianClassLibrery;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;

namespace ClientChat
{
    public partial class frmsokan_factor : Form
    {
        /// <summary>
        /// Does nothing unless RefreshStatus is true. sumkol and discountkol must be stored before
        /// Fdiscount and SumDealer run, since both read those fields rather than recomputing them.
        /// </summary>
        public void FillDetails()
        {
            if (RefreshStatus)
            {
                try
                {
                    // Cleared so that the cell writes in the row loop below do not trigger
                    // dataGridView1_CellValueChanged, which would call FillDetails again.
                    check_change = 0;
                    int aa = SumChecksCount();
                    sumkol = SumKol();
                    sumcount = SumCount();
                    sumdiscount = SumDiscontKala();
                    fdiscount = Fdiscount();
                    // Stored in a field before SumDealer runs, because SumDealer's fixed-percent
                    // mode uses sumkol - discountkol.
                    discountkol = sumdiscount + fdiscount;
                    sumdealer = SumDealer();
                    sumcheckmoney = SumChecksMoney();
                    maliat = SumMaliat();
                    awarez = SumAwarez();
                    lbl_checkcounts.Text = aa.ToString() + " چک به مبلغ ";
                    lbl_checksum.Text = sumcheckmoney.ToString("#,##0");
                    lbl_sumcount.Text = sumcount.ToString();
                    lbl_fikol.Text = (sumkol).ToString("#,##0");
                    lbl_Discountkala.Text = sumdiscount.ToString("#,##0");
                    lbl_dealer.Text = sumdealer.ToString("#,##0");
                    lbl_daryaftbank.Text = Daryaft_Bank.ToString("#,##0");
                    lbl_daryaft_hand.Text = Daryaft_Hand.ToString("#,##0");
                    lbl_maliatawarez.Text = (maliat + awarez).ToString("#,##0");
                    // Net total, for example sumkol 1,000,000 + maliat 60,000 + awarez 30,000 -
                    // discountkol 50,000 = 1,040,000.
                    lbl_khales.Text = (sumkol + maliat + awarez - discountkol).ToString("#,##0");
                    // Hand and bank receipts are subtracted only when their check boxes are
                    // ticked. Continuing the example with 400,000 in checks and check_san ticked
                    // with Daryaft_Hand 100,000, the remainder is 540,000.
                    double mande = sumkol + maliat + awarez - discountkol - sumcheckmoney
                        - (check_san.Checked == true ? Daryaft_Hand : 0) - (checkbank.Checked == true ? Daryaft_Bank : 0);
                    txt_mandeh.Text = mande.ToString("#,##0");
                    try
                    {
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // Striping starts with LightSteelBlue on the first row (index 0) and
                            // alternates with White.
                            if (i % 2 == 1)
                            {
                                dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                            else
                            {
                                dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                            }

                            // Convert.ToByte turns a null cell into 0, so only rows whose FPrize
                            // is exactly 1 get a yellow Row cell.
                            if (Convert.ToByte(dataGridView1.Rows[i].Cells["FPrize"].Value) == 1)
                            {
                                dataGridView1.Rows[i].Cells["Row"].Style.BackColor = Color.Yellow;
                            }
                            double Fprice1 = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value);
                            double Fcount = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                            double Discont = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                            double FoK = Fprice1 * Fcount;
                            // Column 0 is renumbered from 1 on every pass, so numbering stays
                            // continuous after rows are deleted.
                            dataGridView1.Rows[i].Cells[0].Value = (i + 1);
                            dataGridView1.Rows[i].Cells["FiKoll"].Value = FoK;
                            if (Convert.ToByte(dataGridView1.Rows[i].Cells["FPrize"].Value) == 0)
                            {
                                // Skipped for rows whose FPrize is 1. Example: Discont 5,000 on
                                // FoK 200,000 gives 2.5. With a zero price or count the double
                                // division raises no exception but yields an infinite or NaN
                                // value.
                                dataGridView1.Rows[i].Cells["PDiscount"].Value = Math.Round(Discont * 100 / FoK, 2);
                            }
                            // Only for the FOROSH factor kind. With T1 of the matching GoodList
                            // item at 10, a Tedad of 10 or more turns orange and a Tedad of 4
                            // turns green. A T1 of zero or less turns red. A missing item makes
                            // FirstOrDefault return null, and the exception ends the loop for the
                            // remaining rows.
                            if (pafactorkind == Globals.Factor_Kinds_FOROSH)
                            {
                                long chasb = Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value);
                                double darsad = Convert.ToDouble(GoodList.Where(x => x.Bid == chasb).FirstOrDefault().T1);
                                double tedad = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                                if ((darsad > 0) && (darsad - tedad <= 0))
                                    dataGridView1.Rows[i].Cells["Tedad"].Style.BackColor = Color.Orange;
                                else if ((darsad > 0) && (darsad - tedad > 0))
                                    dataGridView1.Rows[i].Cells["Tedad"].Style.BackColor = Color.Green;
                                else
                                    dataGridView1.Rows[i].Cells["Tedad"].Style.BackColor = Color.Red;
                            }
                            // Green when the row's price is at least the lowest positive list
                            // price of the good, as decided by CheckPrice.
                            if (CheckPrice(i) == true)
                            {
                                dataGridView1.Rows[i].Cells["Price"].Style.BackColor = Color.Green;
                            }
                            else
                            {
                                dataGridView1.Rows[i].Cells["Price"].Style.BackColor = Color.Red;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when any row fails. Rows after the failing one keep their old
                        // colours and values, but the totals above have already been written.
                        lbl_message.Text = "خطایی در حین بررسی سطر به سطر کالا ها  رخ داده است،با بخش پشتیبانی ما تماس بگیرید ";
                      
                        int resutl = InsertFactorAlarm(1);
                    }
                    // Re-enabled only after all grid writes, so later user edits trigger
                    // recalculation again.
                    check_change = 1;
                    // Refreshes the side labels for the selected row, or for row 0 when nothing is
                    // selected.
                    if (dataGridView1.RowCount > 0)
                    {
                        int r = 0;
                        if (dataGridView1.CurrentRow != null)
                            r = dataGridView1.CurrentRow.Index;
                        RefrshCurrentRowDatagrid(r);
                    }

                }
                catch (Exception ex)
                {
                    // Also restores check_change here, otherwise an early failure would leave cell
                    // edits permanently ignored.
                    check_change = 1;
                    lbl_message.Text = "خطایی در حین محاسبات فاکتور رخ داده است،با بخش پشتیبانی ما تماس بگیرید ";
                    
                    int resutl = InsertFactorAlarm(1);
                }
            }
        }

        /// <summary>
        /// Converts with PersianCalendar into year/month/day. The year is not padded, and month and
        /// day are padded to two digits, so month 7 becomes 07.
        /// </summary>
        public string GetShamsiDate(DateTime datetime)
        {
            DateTime miladiDate = datetime;
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string year = pc.GetYear(miladiDate).ToString();
            string month = pc.GetMonth(miladiDate).ToString("D2");
            string day = pc.GetDayOfMonth(miladiDate).ToString("D2");
            return year + "/" + month + "/" + day;
        }

        public void RefrshCurrentRowDatagrid(int index)
        {
            try
            {

                long chasb = Convert.ToInt64(dataGridView1.Rows[index].Cells["GoodsCode"].Value);
                TafziliMojodiKala MK = GoodList.Where(x => x.Bid == chasb).FirstOrDefault();
                lbl_StrhCode.Text = Math.Round(Convert.ToDouble(MK?.T1), 2).ToString();
                try
                {
                    lbl_goodcomment.Text = dataGridView1.Rows[index].Cells["GoodsComment"].Value.ToString();
                }
                catch
                {
                    lbl_goodcomment.Text = "";
                }

                Goods pgood = new Goods();
                List<double> Koll = new List<double>();
                Koll = pgood.GetPriceGood(Convert.ToInt64(dataGridView1.Rows[index].Cells["GoodsCode"].Value));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keeps the side labels in step with the selected row.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                RefrshCurrentRowDatagrid(dataGridView1.CurrentRow.Index);
        }

        /// <summary>
        /// Collects the good's positive prices in the fixed order SellPrice1, SecondPrice1,
        /// HamkarPrice1, FiMasrafKonande, skipping zero or negative ones. A good with no positive
        /// price gives an empty list. A null kala throws, which CheckPrice catches.
        /// </summary>
        public List<double> GetPriceGood(TafziliMojodiKala kala)
        {
            List<double> Koll = new List<double>();

            
            if (kala.SellPrice1 > 0)
            {
                Koll.Add(Convert.ToDouble(kala.SellPrice1));
            }
            if (kala.SecondPrice1 > 0)
            {
                Koll.Add(Convert.ToDouble(kala.SecondPrice1));
            }
            if (kala.HamkarPrice1 > 0)
            {
                Koll.Add(Convert.ToDouble(kala.HamkarPrice1));
            }
            if (kala.FiMasrafKonande > 0)
            {
                Koll.Add(Convert.ToDouble(kala.FiMasrafKonande));
            }
            return Koll;
        }

        /// <summary>
        /// Builds a warning text from up to two conditions. The row scan stops at the first row
        /// whose Tedad exceeds T1 of its good. The second condition is a description longer than
        /// 254 characters. lbl_message and the alarm are touched only when at least one condition
        /// holds, so an earlier message stays otherwise. There is no try block, so a row whose good
        /// is missing from GoodList throws to the caller.
        /// </summary>
        public void CheckWarning()
        {
            string temp = "";
            bool mojodi_bepayan = true;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                long chasb = Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value);
                if (Convert.ToDouble(GoodList.Where(x => x.Bid == chasb).FirstOrDefault().T1) - Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value) < 0)
                {
                    mojodi_bepayan = false;
                    break;
                }
            }
            if (mojodi_bepayan == false)
            {
                temp += "1-کالاهایی که موجودی انبار را منفی می کند";
            }
            if (txt_details.Text.Length > 254)
            {
                temp += "2-شرح فاکتور بیش از حد مجاز";
            }
            if (temp != "")
            {
                int resutl = InsertFactorAlarm(1);
                lbl_message.Text = temp;
            }
        }

        /// <summary>
        /// Returns true only when the good has at least one positive price and the row's Price is
        /// at least the smallest one. Example: list prices 120,000 and 110,000, with a 0 skipped,
        /// give a minimum of 110,000, so a row price of 115,000 passes and 100,000 fails. An empty
        /// price list or any exception returns false; the exception also sets the message and the
        /// alarm.
        /// </summary>
        public bool CheckPrice(int r)
        {
            try
            {
                List<double> Koll = new List<double>();
                long chasb = Convert.ToInt64(dataGridView1.Rows[r].Cells["GoodsCode"].Value);
                Koll = GetPriceGood(GoodList.Where(x => x.Bid == chasb).FirstOrDefault());
                if (Koll.Count > 0)
                {
                    if (Koll.Min() <= Convert.ToDouble(dataGridView1.Rows[r].Cells["Price"].Value))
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
                lbl_message.Text = ("خطایی در حین بررسی قیمت کالاها  رخ داده است");
                int resutl = InsertFactorAlarm(1);
            }
            return false;
        }

        /// <summary>
        /// Adds every non-null Tedad, including zero and negative ones, unlike the sums below,
        /// which skip rows whose Tedad is not positive. Text that cannot be converted throws, and
        /// the whole count becomes 0.
        /// </summary>
        public double SumCount()
        {
            try
            {
                double temp = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Tedad"].Value != null)
                    {
                        double val = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                        temp += val;
                    }
                }
                return temp;
            }
            catch (Exception ex)
            {
                lbl_message.Text = ("خطایی در حین محاسبه تعداد کل فاکتور رخ داده است");
                int resutl = InsertFactorAlarm(1);
                return 0;
            }
        }

        /// <summary>
        /// Sums Price × Tedad over rows with a positive Tedad. Example: 3 × 200,000 plus 2 × 50,000
        /// gives 700,000. This result becomes sumkol, the base for the discount and dealer
        /// percentages.
        /// </summary>
        public double SumKol()
        {
            try
            {
                double temp = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Tedad"].Value != null)
                    {
                        if (Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value) > 0)
                        {
                            double val = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value) * Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                            temp += val;
                        }
                    }
                }
                return temp;
            }
            catch (Exception ex)
            {
                lbl_message.Text = ("خطایی در حین محاسبه جمع کل فاکتور رخ داده است");
                int resutl = InsertFactorAlarm(1);
                return 0;
            }
        }

        /// <summary>
        /// Any exception, for example from a null Checkrows, counts as 0 checks.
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
        /// Sums the Money of every entry in Checkrows. An empty list gives 0.
        /// </summary>
        public double SumChecksMoney()
        {
            try
            {
                double temp = 0;
                for (int j = 0; j < Checkrows.Count; j++)
                {
                    temp += Checkrows[j].Money;

                }
                return temp;
            }
            catch (Exception ex)
            {
                lbl_message.Text = ("خطایی در حین محاسبه جمع چک های فاکتور رخ داده است");
                int resutl = InsertFactorAlarm(1);
                return 0;
            }
        }

        /// <summary>
        /// Adds the Discont amount of each row whose Discont cell is not null and whose Tedad is
        /// positive. The amounts are taken as stored, not recomputed from percentages.
        /// </summary>
        public double SumDiscontKala()
        {
            try
            {
                double temp = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Discont"].Value != null)
                    {
                        if (Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value) > 0)
                        {
                            double val = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                            temp += val;
                        }
                    }
                }
                return temp;
            }
            catch (Exception ex)
            {
                lbl_message.Text = ("خطایی در حین محاسبه تخفیف کالا فاکتور رخ داده است");
                int resutl = InsertFactorAlarm(1);
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 whenever check_maliatawarez is unticked. Otherwise it sums the FMaliat amounts
        /// already stored in rows with a positive Tedad.
        /// </summary>
        public double SumMaliat()
        {
            if (check_maliatawarez.Checked)
            {
                try
                {
                    double temp = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        if (dataGridView1.Rows[i].Cells["FMaliat"].Value != null)
                        {
                            if (Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value) > 0)
                            {
                                double val = Convert.ToDouble(dataGridView1.Rows[i].Cells["FMaliat"].Value);
                                temp += val;
                            }
                        }
                    }
                    return temp;
                }
                catch (Exception ex)
                {
                    lbl_message.Text = ("خطایی در حین محاسبه مالیات فاکتور رخ داده است");
                    int resutl = InsertFactorAlarm(1);
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Uses the same check box as SumMaliat, so tax and duties are always included or excluded
        /// together.
        /// </summary>
        public double SumAwarez()
        {
            if (check_maliatawarez.Checked)
            {
                try
                {
                    double temp = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        if (dataGridView1.Rows[i].Cells["FAwarez"].Value != null)
                        {
                            if (Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value) > 0)
                            {
                                double val = Convert.ToDouble(dataGridView1.Rows[i].Cells["FAwarez"].Value);
                                temp += val;
                            }
                        }
                    }
                    return temp;
                }
                catch (Exception ex)
                {
                    lbl_message.Text = ("خطایی در حین محاسبه عوارض  فاکتور رخ داده است");
                    int resutl = InsertFactorAlarm(1);
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Calling this also rewrites txt_percentdiscound through Fdiscount.
        /// </summary>
        public double SumDiscontKol()
        {
            return SumDiscontKala() + Fdiscount();
        }

        /// <summary>
        /// An empty txt_takhkol gives 0. Otherwise its value is returned as an amount, and its
        /// share of the sumkol field is written back as a whole percentage. Example: 50,000 on a
        /// sumkol of 1,000,000 shows 5. Non-numeric text is caught and gives 0.
        /// </summary>
        public double Fdiscount()
        {
            try
            {
                if (txt_takhkol.Text != "")
                {
                    double temp1 = Convert.ToDouble(txt_takhkol.Text);
                    txt_percentdiscound.Text = (Math.Round(temp1 * 100 / sumkol)).ToString();
                    return temp1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                lbl_message.Text = ("خطایی در حین محاسبه تخفیف کل فاکتور رخ داده است");
                int resutl = InsertFactorAlarm(1);
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 unless check_dialer is ticked. With check_dealersum unticked, each row with a
        /// non-null Price and positive Tedad adds (Price × Tedad - Discont) × BazaryabPercent /
        /// 100. Example: 2 × 100,000 - 10,000 at 5 percent adds 9,500. The total's share of sumkol
        /// is then written back as a whole percentage.
        /// </summary>
        public double SumDealer()
        {
            if (check_dialer.Checked)
            {
                try
                {
                    double temp = 0;
                    if (!check_dealersum.Checked)
                    {
                        double Dprice = 0, Dtedad = 0, fi = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            if (dataGridView1.Rows[i].Cells["Price"].Value != null)
                            {
                                if (Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value) > 0)
                                {
                                    Dprice = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value);
                                    Dtedad = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                                    double DK = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                                    // A good missing from GoodList makes FirstOrDefault return
                                    // null, and the whole dealer sum falls to the catch and
                                    // becomes 0.
                                    double Dpor = Convert.ToDouble(GoodList.Where(x => x.Bid == Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value)).FirstOrDefault().BazaryabPercent);
                                    fi = Dprice * Dtedad - DK;
                                    temp += fi * Dpor / 100;
                                }
                            }
                        }
                        txt_dealerpercent.Text = Math.Round(temp * 100 / sumkol).ToString();
                    }
                    else
                    {
                        // In this mode an empty txt_dealerpercent leaves the result at 0.
                        if (txt_dealerpercent.Text != "")
                        {
                            double temp1 = Convert.ToDouble(txt_dealerpercent.Text);
                            // Values up to 100 are read as a percentage of sumkol - discountkol,
                            // and larger values as an amount. Example: with 1,000,000 - 50,000 =
                            // 950,000, an entry of 5 gives 47,500, while 95,000 is kept as is and
                            // the box shows 10.
                            if (temp1 <= 100)
                            {
                                temp = (sumkol - discountkol) * temp1 / 100;
                                txt_dealerpercent.Text = temp1.ToString();
                            }
                            else
                            {
                                temp = temp1;
                                txt_dealerpercent.Text = Math.Round(temp * 100 / (sumkol - discountkol)).ToString();
                            }
                        }
                        // Written unformatted here; FillDetails overwrites it with the formatted
                        // value right after this returns.
                        lbl_dealer.Text = temp.ToString();
                    }
                    return temp;
                }
                catch (Exception ex)
                {
                    lbl_message.Text = ("خطایی در حین محاسبه  پورسانت فاکتور رخ داده است");
                    int resutl = InsertFactorAlarm(1);
                    return 0;
                }
            }
            return 0;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Recalculates totals after an edit is cancelled, since the row values may have reverted.
        /// </summary>
        private void dataGridView1_CancelRowEdit(object sender, QuestionEventArgs e)
        {
            FillDetails();
        }

        /// <summary>
        /// Recalculates totals and renumbers rows after the user removes a row.
        /// </summary>
        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            FillDetails();
        }

        private void dataGridView1_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {

        }

        /// <summary>
        /// check_change is 0 during FillDetails' own writes, so only user edits get here. The
        /// current cell's text is validated with Globals.IsDigitsOnly. On failure a message box
        /// appears, and the text saved in CellBeginEdit is written back. That write raises this
        /// event again, so FillDetails can run twice. A null cell value makes ToString throw, and
        /// the swallowed exception skips recalculation.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (check_change == 1)
            {
                try
                {
                    string value = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[dataGridView1.CurrentCell.ColumnIndex].Value.ToString();
                    if (!Globals.IsDigitsOnly(value) || value == "" || value == null)
                    {
                        MessageBox.Show("مقدار نامعتبر است");
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CellValue;
                    }
                    FillDetails();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Saves the cell text before editing so that an invalid entry can be reverted. A null
        /// value throws here and leaves the previous CellValue in place.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                CellValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter selects the whole current row.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = true;
            }
        }

        /// <summary>
        /// The button is hidden while InsertFactorDatabase is awaited, so it cannot be pressed
        /// twice during the save, and is shown again afterwards. The check_pish state is read once
        /// before the call.
        /// </summary>
        private async void btn_sabtsanad_Click(object sender, EventArgs e)
        {
            report.Clear();
            btn_sabtsanad.Visible = false;
            waitControl1.Delay = 200;
            bool pish = check_pish.Checked;
            await InsertFactorDatabase(pish);
            btn_sabtsanad.Visible = true;
        }
    }
}
