/*
 * Computes and shows the running totals of the frm_factor item grid, and saves the factor through
 * a database transaction. On load, the form fills GoodList and the warehouse combo, then awaits
 * GetFactor for the factor at FactorIndex. Grid edits, cancelled edits and deleted rows call
 * FillDetails, which chains the Sum* helpers, the Normalize* display helpers and SumDealer, then
 * recolours each row by stock (from Strh) and by price (from GoodList). The shared fields sumkol,
 * discountkol, maliatkol and avarezkol hold current values only after FillDetails has run. Saving
 * runs FillDetails again, sets the factor status to 'A' through ChangeFactorStatus, then writes
 * the factor and document SQL in one OleDb transaction, and sets the status back to 'B' if the
 * write fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using ClientChat.Models.Solrirex;
using ClientChat.Model;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using ClientChat.Models.MDalleVan;
using System.Data.OleDb;
using ClientChat.Model.Solrirex;
using ClientChat.ServiceReference1;
namespace ClientChat
{
    public partial class frm_factor : Form
    {


        /// <summary>
        /// Looks up a good in the cached GoodList by its Code and returns its DealerPercent column.
        /// It returns 0 when no row matches, and also when any exception is thrown, such as a
        /// missing column or a value that cannot be converted. SumDealer calls it once per grid
        /// row.
        /// </summary>
        public double DealerPercent(double Code)
        {
            try
            {
                // Only the first matching row is used, so if Code is duplicated in GoodList, the
                // later rows are ignored.
                List<DataRow> goodlist = GoodList.Where(r => r.Field<double>("Code") == Convert.ToDouble(Code)).ToList();
                if (goodlist.Count > 0)
                {
                    return Convert.ToDouble(goodlist[0]["DealerPercent"]);
                }
                else
                {
                    return 0;

                }
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// Load handler. The steps run in order because FillDetails and the lookups below read
        /// GoodList and the factor data, and those must be filled first.
        /// </summary>
        async private void frm_factor_Load(object sender, EventArgs e)
        {
            // The width is fixed at 1024 by setting the same width for the minimum and maximum
            // size. The height is allowed to grow up to the primary screen's working area.
            MinimumSize = new Size(1024, 600);
            MaximumSize = new Size(1024, Screen.PrimaryScreen.WorkingArea.Height);
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            // Centres the form in the working area. Because the height was just set to the full
            // working-area height, the vertical offset works out to 0.
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2,
                (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            // loadcompleate stays false for the whole load and is set to true only after the
            // factor and the checkbox settings have been applied.
            loadcompleate = false;
            Model.Solrirex.Goods FormulInfo = new Model.Solrirex.Goods();
            // Caches every good row in memory. DealerPercent, GetPriceGood and CheckPrice search
            // this list instead of querying the database for each row.
            GoodList = FormulInfo.GetAllGood().AsEnumerable().Select(p => p).ToList();



            // DisplayMember and ValueMember are set before DataSource, so the combo binds to CName
            // and Code from the start.
            combo_strh.DisplayMember = "CName";
            combo_strh.ValueMember = "Code";
            combo_strh.DataSource = ClientChat.Model.Solrirex.Anbar.With().GetStrhHouse();



            // Loads the factor at FactorIndex in Factors. Later code reads Factors[FactorIndex]
            // for its ID and status, so FactorIndex must be a valid index when the form loads.
            await GetFactor(Factors[FactorIndex].ID);



            check_autoclose.Checked = Models.MDalleVan.ValueSettings.Readbool("FactorFrmAutoClose");
            check_sms.Checked = Models.MDalleVan.ValueSettings.Readbool("send_sms");

            loadcompleate = true;


        }
        /// <summary>
        /// Recomputes every total and redraws the summary labels and grid colours. It does nothing
        /// unless RefreshStatus is true. The order of steps matters: discountkol must be set before
        /// the maliat, avarez and dealer steps, and maliatkol and avarezkol must be set before
        /// NormalizeVat and NormalizeTax read them.
        /// </summary>
        public void FillDetails()
        {
            if (RefreshStatus)
            {
                try
                {
                    // While check_change is 0, CellValueChanged ignores changes. This stops the
                    // writes to the row number and FiKoll cells below from calling FillDetails
                    // again.
                    check_change = 0;
                    int sumrowscheck = SumChecksCount();
                    sumkol = SumKol();
                    sumcount = SumCount();
                    sumdiscount = SumDiscontKala();
                    // The total discount is the factor-level fdiscount plus the sum of the per-row
                    // Discont cells. For example, fdiscount 50,000 plus row discounts of 20,000
                    // gives a discountkol of 70,000.
                    discountkol = fdiscount + sumdiscount;

                    NormalizeDiscount();

                    summaliat = SumVatRows();
                    // When any row carries its own FVat amount, the factor-level fmaliat is
                    // cleared. Otherwise the same maliat would be counted twice in maliatkol.
                    if (summaliat > 0)
                    {
                        fmaliat = 0;
                    }
                    maliatkol = Math.Round(fmaliat + summaliat);

                    sumavarez = SumAvarezRows();
                    // The same rule as for maliat applies here: per-row FAvarez amounts replace
                    // the factor-level favarez.
                    if (sumavarez > 0)
                    {
                        favarez = 0;
                    }
                    avarezkol = Math.Round(favarez + sumavarez);

                    NormalizeVat();
                    NormalizeTax();


                    // Must run after discountkol is set, because SumDealer's manual mode computes
                    // against sumkol - discountkol.
                    sumdealer = SumDealer();


                    sumcheckmoney = SumChecksMoney();
                    lbl_checkcounts.Text = sumrowscheck.ToString() + " چک به مبلغ ";
                    lbl_checksum.Text = sumcheckmoney.ToString("#,##0");
                    lbl_sumcount.Text = sumcount.ToString();
                    lbl_fikol.Text = sumkol.ToString("#,##0");
                    lbl_Discountkala.Text = sumdiscount.ToString("#,##0");
                    txt_maliat.Text = maliatkol.ToString("#,##0");
                    lbl_dealer.Text = sumdealer.ToString("#,##0");
                    lbl_daryaftbank.Text = Daryaft_Bank.ToString("#,##0");
                    lbl_daryaft_hand.Text = Daryaft_Hand.ToString("#,##0");
                    // lbl_khales is gross minus discount plus maliat, and it leaves out avarez.
                    // For example, 1,000,000 - 100,000 + 81,000 gives 981,000.
                    lbl_khales.Text = ((sumkol - discountkol + maliatkol)).ToString("#,##0");
                    txt_maliat.Text = maliatkol.ToString("#,##0");
                    txt_avarez.Text = avarezkol.ToString("#,##0");
                    // The remaining balance subtracts cheque money and, only when their checkboxes
                    // are ticked, cash and bank receipts. For example, with sumkol 1,000,000,
                    // discountkol 100,000, cheques 200,000, Daryaft_Hand 100,000 ticked, bank
                    // receipts not ticked, maliatkol 81,000 and avarezkol 27,000, the result is
                    // 708,000.
                    double mandehfactor = sumkol - discountkol - sumcheckmoney - ((check_san.Checked) ? Daryaft_Hand : 0) - ((checkbank.Checked) ? Daryaft_Bank : 0) + maliatkol + avarezkol;
                    txt_mandeh.Text = mandehfactor.ToString("#,##0");
                    // The three parts returned by SplitHesab are passed in index order to
                    // GetHesabByHcode to fetch the customer account.
                    int[] hesab = Hesab.SplitHesab(lbl_HCode.Text);
                    Hesab factorHesab = ClientChat.Model.Solrirex.Hesab.With().GetHesabByHcode(hesab[0], hesab[1], hesab[2]);

                    // A credit limit is checked only when MaxCredit is positive. For example, with
                    // Remain 800 and mandeh 300 against MaxCredit 1,000, the total of 1,100
                    // exceeds the limit and the label turns red. With no limit set, the label is
                    // cleared to transparent.
                    if (factorHesab.MaxCredit > 0)
                    {
                        if (factorHesab.Remain + mandehfactor > factorHesab.MaxCredit)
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
                        // For each grid row, this loop sets the zebra colour, the row number in
                        // cell 0, FiKoll = Price × Tedad, the stock colour and the price colour.
                        // An exception in any row stops the loop and reports through lbl_message.
                        for (int i = 0; i < (dataGridView1.Rows.Count); i++)
                        {
                           
                                if (i % 2 == 1)
                                {
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                                }
                           
                            dataGridView1.Rows[i].Cells[0].Value = i + 1;
                            dataGridView1.Rows[i].Cells["FiKoll"].Value = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value) * Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                            // Stock colouring applies only to FOROSH factors. GetGoodStrhMovjodi
                            // returns 0 for goods it cannot find, so those rows turn red.
                            if (pafactorkind == Globals.Factor_Kinds_FOROSH)
                            {


                                double movjodi = GetGoodStrhMovjodi(Convert.ToDouble(dataGridView1.Rows[i].Cells["GoodsCode"].Value));
                                double tedad = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);

                                // If stock is 5 and Tedad is 5, the remainder is 0, so the cell
                                // turns orange. If stock is 10 and Tedad is 3, the cell turns
                                // green. If stock is 0 or negative, the cell turns red whatever
                                // Tedad is.
                                if (movjodi > 0 && movjodi-tedad<=0)
                                {
                                    dataGridView1.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.Orange;
                                }
                                else if (movjodi > 0 && movjodi-tedad>0)
                                {
                                    dataGridView1.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.Green;
                                }
                                else
                                {
                                    dataGridView1.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.Red;
                                }
                            }
                            // The price cell turns green when the entered Price is at least the
                            // lowest positive list price of the good; see CheckPrice for the
                            // cases.
                            if (CheckPrice(i))
                            {
                                dataGridView1.Rows[i].Cells["Price"].Style.BackColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                dataGridView1.Rows[i].Cells["Price"].Style.BackColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        lbl_message.Text = "خطایی در حین بررسی سطر به سطر کالا ها  رخ داده است،با بخش پشتیبانی ما تماس بگیرید ";
                        InsertFactorAlarm(1);
                    }


                    // Turns cell-change handling back on before the current row's detail labels
                    // are refreshed.
                    check_change = 1;
                    if (dataGridView1.RowCount > 0)
                    {
                        // Falls back to row 0 when no row is current, so the stock and comment
                        // labels still show something while the grid has rows.
                        int i = 0;
                        if (dataGridView1.CurrentRow != null)
                        {
                            i = dataGridView1.CurrentRow.Index;
                        }
                        RefrshCurrentRowDatagrid(i);
                    }

                }
                catch (Exception)
                {
                    // check_change is also reset in the error path. Without this, a failure would
                    // leave later user edits ignored.
                    check_change = 1;
                    lbl_message.Text = "خطایی در حین محاسبات فاکتور رخ داده است،با بخش پشتیبانی ما تماس بگیرید ";
                    InsertFactorAlarm(1);
                }


            }
        }

        /// <summary>
        /// Computes the factor-level favarez as a rounded percentage of the net amount (sumkol -
        /// discountkol). It runs only when vatsettings.CalcTax is on and maxcheck, if present, does
        /// not have NOTCalcVAT set. It reads sumkol and discountkol, so those must already be
        /// current. Exceptions are swallowed, and favarez keeps its previous value.
        /// </summary>
        private void CalacTax()
        {

            try
            {
                //*************VAT**********************
                if (vatsettings.CalcTax)//اگر محاسبه مالیات فعال باشد
                {
                    bool b = true;
                    if (maxcheck != null)
                    {
                        b = !maxcheck.NOTCalcVAT;
                    }
                    if (b)
                    {
                        // The three AvarezSale parts are joined with dashes. The text "0-0-0"
                        // means all three are zero, and in that case favarez is left unchanged.
                        string FTV = vatsettings.AvarezSale_T.ToString() + "-" + vatsettings.AvarezSale_M.ToString() + "-" + vatsettings.AvarezSale_K.ToString();
                        double TP = vatsettings.AvarezPercent;

                        if (FTV != "0-0-0")
                        {
                            // For example, with sumkol 1,000,000, discountkol 100,000 and
                            // AvarezPercent 3, favarez becomes Math.Round(27,000) = 27,000.
                            favarez = Math.Round(((sumkol - discountkol) * TP / 100));
                        }
                    }
                }

            }
            catch (Exception)
            {


            }

        }
        /// <summary>
        /// Computes the factor-level fmaliat the same way CalacTax computes favarez. The
        /// differences are that it is gated on factorkind.IsCalcVAT, uses the VATSale parts and
        /// VATPercent, and does not round; FillDetails rounds the result when it builds maliatkol.
        /// </summary>
        private void CalcMaliat()
        {

            try
            {
                //*************VAT**********************
                if (factorkind.IsCalcVAT)//اگر محاسبه مالیات فعال باشد
                {
                    bool b = true;
                    if (maxcheck != null)
                    {
                        b = !maxcheck.NOTCalcVAT;
                    }
                    if (b)
                    {

                        string FTV = vatsettings.VATSale_T.ToString() + "-" + vatsettings.VATSale_M.ToString() + "-" + vatsettings.VATSale_K.ToString();
                        double TP = vatsettings.VATPercent;

                        if (FTV != "0-0-0")
                        {
                            // For example, a net amount of 900,000 at VATPercent 9 gives an
                            // fmaliat of 81,000.
                            fmaliat = (sumkol - discountkol) * TP / 100;
                        }
                    }
                }

            }
            catch (Exception)
            {


            }

        }
        /// <summary>
        /// Fills the stock and comment labels for the grid row at index. Any exception, such as an
        /// index outside the grid, is swallowed and the labels are left as they were.
        /// </summary>
        public void RefrshCurrentRowDatagrid(int index)
        {
            try
            {

                lbl_StrhCode.Text = GetGoodStrhMovjodi(Convert.ToDouble(dataGridView1.Rows[index].Cells["GoodsCode"].Value)).ToString();


                try
                {
                    // A null GoodsComment throws on ToString, and the label is then cleared to an
                    // empty string.
                    lbl_goodcomment.Text = dataGridView1.Rows[index].Cells["GoodsComment"].Value.ToString();
                }
                catch
                {
                    lbl_goodcomment.Text = "";
                }


                Model.Solrirex.Goods GoodInfo = new Model.Solrirex.Goods();
                List<double> PriceList = new List<double>();

                // The row's GoodsCode is converted to Int64 before it is passed to the Goods
                // model's GetPriceGood.
                GoodInfo.GetPriceGood(Convert.ToInt64(dataGridView1.Rows[index].Cells["GoodsCode"].Value));



            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Refreshes the detail labels whenever the current row changes. It is skipped while no row
        /// is current.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {


            if (dataGridView1.CurrentRow != null)
            {
                RefrshCurrentRowDatagrid(dataGridView1.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Returns the Mojody value of the first Strh row whose Code matches. It returns 0 when the
        /// good is missing or the lookup throws, so a missing good looks the same as zero stock to
        /// FillDetails and CheckWarning.
        /// </summary>
        public double GetGoodStrhMovjodi(double Code)
        {
            try
            {
                List<DataRow> goodlist = Strh.Where(r => r.Field<double>("Code") == Code).ToList();
                if (goodlist.Count > 0)
                {
                    return Convert.ToDouble(goodlist[0]["Mojody"]);
                }
                else
                {
                    return 0;

                }
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Returns the positive prices found in Price_1 to Price_5 for the good. There are three
        /// cases. An unknown code returns [0]. A known good with no positive price returns an empty
        /// list. For example, prices 0, 120, 100, 0, 150 return [120, 100, 150].
        /// </summary>
        public List<double> GetPriceGood(double Code)
        {

            List<double> pricelist = new List<double>();
            // The placeholder 0 is kept only when the good is not found. It is cleared as soon as
            // a match exists.
            pricelist.Add(0);
            List<DataRow> goodList = GoodList.Where(r => r.Field<double>("Code") == Convert.ToDouble(Code)).ToList();
            if (goodList.Count > 0)
            {
                pricelist.Clear();
                for (int i = 1; i <= 5; i++)
                {

                    double price = Convert.ToDouble(goodList[0]["Price_" + i.ToString()]);
                    if (price > 0)
                    {
                        pricelist.Add(price);
                    }

                }

                return pricelist;
            }
            else
            {
                return pricelist;
            }
        }
        /// <summary>
        /// Builds a warning message from two checks: whether any row would push stock below zero,
        /// and whether the factor description is longer than 254 characters. If either check fails,
        /// it raises alarm 1 and shows the text.
        /// </summary>
        public void CheckWarning()
        {
            string msg = "";
            bool m = true;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                // The loop stops at the first row where stock - Tedad < 0. Unlike the orange
                // colour rule, zero stock with a Tedad of 0 passes this check.
                if ((GetGoodStrhMovjodi(Convert.ToDouble(dataGridView1.Rows[i].Cells["GoodsCode"].Value)) - Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value)) < 0)
                {
                    m = false;
                    break;
                }
            }
            if (!m)
            {
                // The two warnings are appended one after the other with no separator. Each starts
                // with its own number.
                msg = msg + "1-کالاهایی که موجودی انبار را منفی می کند";
            }
            if (txt_details.Text.Length > 254)
            {
                msg = msg + "2-شرح فاکتور بیش از حد مجاز";
            }

            if (msg != "")
            {
                InsertFactorAlarm(1);
                lbl_message.Text = msg;

            }






        }
        /// <summary>
        /// Returns true when row r's Price is at least the lowest price from GetPriceGood. Because
        /// of GetPriceGood's return values, an unknown good compares against [0] and passes for any
        /// non-negative price, while a known good with no positive prices returns false. For
        /// example, with prices [120, 100, 150], a row price of 110 passes. An exception shows a
        /// message, raises alarm 1 and returns false.
        /// </summary>
        public bool CheckPrice(int r)
        {
            try
            {
                List<double> PriceList = new List<double>();
                PriceList = GetPriceGood(Convert.ToInt64(dataGridView1.Rows[r].Cells["GoodsCode"].Value));
                if (PriceList.Count > 0)
                {
                    if (Convert.ToDouble(PriceList.Min()) <= Convert.ToDouble(dataGridView1.Rows[r].Cells["Price"].Value))
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch
            {
                lbl_message.Text = "خطایی در حین بررسی قیمت کالاها  رخ داده است";
                InsertFactorAlarm(1);
            }
            return false;
        }
        /// <summary>
        /// Adds up Tedad over all rows and skips rows whose Tedad cell is null. A conversion
        /// failure shows a message, raises alarm 1 and returns 0.
        /// </summary>
        public double SumCount()
        {
            try
            {


                double sumcount = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Tedad"].Value != null)
                    {
                        double rowcount = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                        sumcount = sumcount + rowcount;
                    }

                }
                return sumcount;
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه تعداد کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }

        }

        /// <summary>
        /// Adds Price × Tedad for each row whose Tedad is not null. A null Price converts to 0 and
        /// adds nothing. For example, rows of 1,000×10 and 500×4 give a total of 12,000. Errors
        /// return 0 after raising alarm 1.
        /// </summary>
        public double SumKol()
        {
            try
            {

                double sumkol = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Tedad"].Value != null)
                    {
                        double rowki = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value) * Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                        sumkol = sumkol + rowki;
                    }

                }
                return sumkol;
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه جمع کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }
        }
        /// <summary>
        /// Returns the number of cheque rows, or 0 if reading Checkrows throws.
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
        /// Adds up the Money of every entry in Checkrows. On error it raises alarm 1 and returns 0.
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
        /// Adds up the per-row Discont cells and skips nulls. The total becomes sumdiscount in
        /// FillDetails.
        /// </summary>
        public double SumDiscontKala()
        {
            try
            {


                double sumdis = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["Discont"].Value != null)
                    {
                        double rowdis = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                        sumdis = sumdis + rowdis;
                    }

                }
                return sumdis;
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه تخفیف کالا فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }

        }
        /// <summary>
        /// Adds up the per-row FVat amounts. A non-zero result makes FillDetails ignore the
        /// factor-level fmaliat.
        /// </summary>
        public double SumVatRows()
        {
            try
            {



                double summaliat = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["FVat"].Value != null)
                    {
                        double rowvat = Convert.ToDouble(dataGridView1.Rows[i].Cells["FVat"].Value);
                        summaliat = summaliat + rowvat;
                    }

                }
                return summaliat;
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه مالیات کالا فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }
        }
        /// <summary>
        /// Adds up the per-row FAvarez amounts. A non-zero result makes FillDetails ignore the
        /// factor-level favarez.
        /// </summary>
        public double SumAvarezRows()
        {
            try
            {


                double sumavarez = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["FAvarez"].Value != null)
                    {
                        double rowAvarez = Convert.ToDouble(dataGridView1.Rows[i].Cells["FAvarez"].Value);
                        sumavarez = sumavarez + rowAvarez;
                    }

                }
                return sumavarez;
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین محاسبه عوارض کالا فاکتور رخ داده است";
                InsertFactorAlarm(1);
                return 0;
            }

        }
        /// <summary>
        /// Shows fdiscount as a whole percentage of sumkol. For example, 50,000 of 1,000,000 shows
        /// 5. When fdiscount is 0 or less, the text box is left unchanged.
        /// </summary>
        public void NormalizeDiscount()
        {
            try
            {


                if (fdiscount > 0)
                {
                    txt_percentdiscound.Text = (Math.Round(fdiscount * 100 / sumkol)).ToString();
                }
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین نمایش تخفیف کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
            }
        }
        /// <summary>
        /// Shows maliatkol as a whole percentage of the net amount (sumkol - discountkol). For
        /// example, 81,000 of 900,000 shows 9. The percentage is written only when maliatkol is
        /// positive.
        /// </summary>
        public void NormalizeVat()
        {
            try
            {



                if (maliatkol > 0)
                {
                    txt_maliatpercent.Text = (Math.Round(maliatkol * 100 / (sumkol - discountkol))).ToString();
                }
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین نمایش مالیات کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
            }

        }
        /// <summary>
        /// Shows avarezkol as a rounded percentage of the same net amount. For example, 27,000 of
        /// 900,000 shows 3.
        /// </summary>
        public void NormalizeTax()
        {
            try
            {


                if (avarezkol > 0)
                {
                    txt_avarezpercent.Text = (Math.Round(avarezkol * 100 / (sumkol - discountkol))).ToString();
                }
            }
            catch (Exception)
            {
                lbl_message.Text = "خطایی در حین نمایش عوارض کل فاکتور رخ داده است";
                InsertFactorAlarm(1);
            }

        }
        /// <summary>
        /// Returns the dealer amount, or 0 when check_dialer is unticked. When check_dealersum is
        /// unticked, the amount is built row by row from each good's DealerPercent. When it is
        /// ticked, the amount comes from the typed value in txt_dealerpercent. Errors, such as
        /// non-numeric text, raise alarm 1 and return 0.
        /// </summary>
        public double SumDealer()
        {
            if (check_dialer.Checked)
            {
                try
                {
                    double summasrafdealer = 0;
                    if (!check_dealersum.Checked)
                    {
                        double tedadkala = 0;
                        double fipercent = 0;
                        double discountkala = 0;
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // Only rows with a non-null Price count. A row contributes (Price ×
                            // Tedad - Discont) × percent / 100. For example, 1,000 × 10 - 500 at 5
                            // percent adds 475.
                            if (dataGridView1.Rows[i].Cells["Price"].Value != null)
                            {
                                double price = Convert.ToDouble(dataGridView1.Rows[i].Cells["Price"].Value);
                                tedadkala = Convert.ToDouble(dataGridView1.Rows[i].Cells["Tedad"].Value);
                                discountkala = Convert.ToDouble(dataGridView1.Rows[i].Cells["Discont"].Value);
                                fipercent = DealerPercent(Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value));
                                double fi = price * tedadkala - discountkala;
                                summasrafdealer = summasrafdealer + ((fi * fipercent) / 100);
                            }

                        }
                        // The overall percentage shown is relative to the gross sumkol, not the
                        // net amount. For example, 475 of 10,000 shows 5.
                        txt_dealerpercent.Text = (Math.Round(summasrafdealer * 100 / (sumkol))).ToString();
                    }
                    else
                    {
                        if (txt_dealerpercent.Text != "")
                        {
                            double per = Convert.ToDouble(txt_dealerpercent.Text);
                            // A typed value of 100 or less is treated as a percentage of the net
                            // amount. For example, 3 with a net of 900,000 gives 27,000. A larger
                            // value is treated as a fixed amount, and the box is rewritten with
                            // its percentage: 50,000 of 900,000 is 5.56, which rounds to 6.
                            if (per <= 100)
                            {
                                summasrafdealer = ((sumkol - discountkol) * per) / 100;
                                txt_dealerpercent.Text = per.ToString();
                            }
                            else
                            {
                                summasrafdealer = per;
                                txt_dealerpercent.Text = (Math.Round(summasrafdealer * 100 / (sumkol - discountkol))).ToString();
                            }

                        }
                        // FillDetails later overwrites lbl_dealer with the formatted return value.
                        lbl_dealer.Text = summasrafdealer.ToString();
                    }


                    return summasrafdealer;
                }
                catch (Exception)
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
        /// Recomputes totals after an edit is cancelled, so the labels match the restored row.
        /// </summary>
        private void dataGridView1_CancelRowEdit(object sender, QuestionEventArgs e)
        {
            FillDetails();

        }

        /// <summary>
        /// Recomputes totals after a row is deleted.
        /// </summary>
        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            FillDetails();
        }

        private void dataGridView1_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {

        }

        /// <summary>
        /// Validates an edited cell and recomputes the totals. It acts only while check_change is
        /// 1, so the cell writes made inside FillDetails do not call it again.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {


            if (check_change == 1)
            {
                try
                {
                    // The value is read from the current row and cell. A null value throws here,
                    // the exception is swallowed, and FillDetails is then skipped.
                    string value = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[dataGridView1.CurrentCell.ColumnIndex].Value.ToString();
                    // Text that fails Globals.IsDigitsOnly is rejected and replaced with
                    // CellValue, the text saved in CellBeginEdit. Writing it back raises this
                    // event again, and that inner call runs FillDetails before this one does.
                    if (!Globals.IsDigitsOnly(value) || value == "" || value == null)
                    {
                        MessageBox.Show("مقدار نامعتبر است");
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CellValue;
                    }
                    FillDetails();
                }
                catch (Exception)
                {


                }
            }
        }
        /// <summary>
        /// Saves the cell's text before editing so that CellValueChanged can restore it. A null
        /// cell throws and is ignored, so CellValue keeps the text from an earlier edit.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

            try
            {
                CellValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On the Enter key (character 13), the current row is marked as selected.
            if (e.KeyChar == (char)13)
            {

                dataGridView1.Rows[dataGridView1.CurrentRow.Index].Selected = true;

            }
        }
        /// <summary>
        /// Save button handler. The button stays hidden while InsertFactorDatabase runs, so it
        /// cannot be pressed again until the await returns.
        /// </summary>
        async private void btn_sabtsanad_Click(object sender, EventArgs e)
        {
            report.Clear();
            btn_sabtsanad.Visible = false;
            waitControl1.Delay = 200;
            // A value of -1 means a normal factor. check_pish is tested after check_transfare, so
            // if both are ticked, the factor is saved as a PISH factor.
            int ftype = -1;
            if (check_transfare.Checked)
            {
                ftype = Globals.Factor_Kinds_TRANSFARE;

            }
            if (check_pish.Checked)
            {
                ftype = Globals.Factor_Kinds_PISH;

            }
            await InsertFactorDatabase(ftype);
            btn_sabtsanad.Visible = true;
        }


        /// <summary>
        /// Saves the current factor. The steps are: refresh totals, check the status and accounts,
        /// build a report text, ask for confirmation if a similar factor exists, set the status to
        /// 'A', and then insert the factor and document SQL in one transaction. It returns false
        /// only when the transfer warehouse dialog is cancelled; every other path, including a
        /// failed check or a declined confirmation, returns true.
        /// </summary>
        public async Task<bool> InsertFactorDatabase(int ftype)
        {
            int anbarfrom = 0;
            int anbarto = 0;
            // Runs first so that sumkol, used in the duplicate check below, matches the grid.
            FillDetails();
            if (checkStatus(Factors[FactorIndex].status) && CheckHesabs())
            {


                string reportsareh = "";

                if (ftype == Globals.Factor_Kinds_PISH)
                {
                    reportsareh = "این پیش فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + Models.MDalleVan.ValueSettings.ReadString("FullName") + " با شماره فاکتور " + lbl_newnumfactor.Text + " ثبت شد ";
                }
                else if (ftype == Globals.Factor_Kinds_TRANSFARE)
                {
                    reportsareh = "فاکتور انتقال در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + Models.MDalleVan.ValueSettings.ReadString("FullName") + " با شماره فاکتور " + lbl_newnumfactor.Text + " ثبت شد ";
                    // A transfer factor needs source and target warehouses from the dialog.
                    // Cancelling shows a message, raises alarm 0 and ends the save before any
                    // status change.
                    using (frm_Solrirex.frm_seltransfareanbar f = new frm_Solrirex.frm_seltransfareanbar())
                    {
                        f.ShowDialog();
                        if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            anbarfrom = f.AnbarFrom;
                            anbarto = f.AnbarTO;
                        }
                        else
                        {
                            lbl_message.Text = "از ادامه عملیات منصرف شدید";
                            InsertFactorAlarm(0);
                            waitControl1.Delay = 0;
                            return false;

                        }
                    }

                }
                else
                {
                    reportsareh = "این فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + Models.MDalleVan.ValueSettings.ReadString("FullName") + " با شماره سند " + lbl_newsanadnum.Text + " و شماره فاکتور " + lbl_newnumfactor.Text + " ثبت شد ";
                }


                hesab = Model.Solrirex.Hesab.HesabSplitter(lbl_HCode.Text);
                dealer = Model.Solrirex.Hesab.HesabSplitter(lbl_Dealer_Code.Text);

                bool insert = true;
                // Looks for existing factors with the same sumkol, account code, factor kind code
                // and date. If any are found, their numbers are listed and the user chooses
                // whether to continue.
                DataTable dt = Model.Solrirex.Factor.CheckFactorRepeat(sumkol, lbl_HCode.Text, factorkind.Code, txt_date.Text);
                if (dt.Rows.Count > 0)
                {
                    string factorcodes = "احتمالا این فاکتور تکراری است ابتدا این شماره فاکتور ها را بررسی کنید\n";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        factorcodes = factorcodes + dt.Rows[i]["Factor_Num"].ToString() + "\n";
                    }

                    if (MessageBox.Show(factorcodes + "آیا فاکتور را ثبت می کنید؟", "توجه", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        insert = false;
                    }


                }



                if (insert)
                {
                    // The status is set to 'A' before the database insert. Every failure path
                    // below tries to set it back to 'B'. A status of 0 means the change succeeded;
                    // any other value shows reStatus.message and stops.
                    Response reStatus = await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 'A', reportsareh);
                    if (reStatus.status == 0)
                    {


                        Database db = new Database();
                        db.con.Open();
                        OleDbTransaction transaction = db.con.BeginTransaction();
                        try
                        {
                            int factornum = ClientChat.Model.Solrirex.Factor.GetFuctorNewNum(factorkind.Code);
                            int docNum = ClientChat.Model.Solrirex.Document.GetNewDocumentNumber();
                            // PISH and transfer factors keep their factor number but get document
                            // number 0, and no document SQL is built for them.
                            if (ftype != -1)
                            {
                                docNum = 0;
                            }
                            string sqlfactor = "";
                            sqlfactor = InsertFactor(factornum, docNum, factorkind.Code, factorkind.FactorKind, factorkind.IO, anbarfrom, anbarto);

                            string sqlDoc = "";
                            // Document SQL is built only for normal factors whose kind has
                            // HaveDocument, and only for the FOROSH, KHARID and BACKFOROSH kinds.
                            // Any other pafactorkind leaves sqlDoc empty, so only the factor row
                            // is written.
                            if (ftype == -1)
                            {
                                if (factorkind.HaveDocument)
                                {

                                    if (pafactorkind == Globals.Factor_Kinds_FOROSH)
                                    {
                                        sqlDoc = InsertDocumentFactorForosh(factornum, docNum, factorkind.Code);
                                    }
                                    else if (pafactorkind == Globals.Factor_Kinds_KHARID)
                                    {
                                        sqlDoc = InsertDocumentFactorKharid(factornum, docNum, factorkind.Code);

                                    }
                                    else if (pafactorkind == Globals.Factor_Kinds_BACKFOROSH)
                                    {
                                        sqlDoc = InsertDocumentFactorBackForosh(factornum, docNum, factorkind.Code);

                                    }
                                }
                                else
                                {
                                    docNum = 0;
                                }
                            }




                            // InsertFactor returns "N" when it cannot build its SQL. In that case
                            // nothing is executed, the transaction is rolled back and the status
                            // is set back to 'B'.
                            if (sqlfactor != "N")//بررسی عملیات بابت موفقیت درج فاکتور و اسناد مربوطه  موفق باشد
                            {
                                // Both commands are enlisted in the same transaction, so the
                                // document row is committed only together with the factor row.
                                OleDbCommand cmdfactor = new OleDbCommand(sqlfactor, db.con, transaction);
                                cmdfactor.ExecuteNonQuery();

                                if (sqlDoc != "")
                                {
                                    OleDbCommand cmdDoc = new OleDbCommand(sqlDoc, db.con, transaction);
                                    cmdDoc.ExecuteNonQuery();
                                }
                                transaction.Commit();

                             
                                // The local status is set to 'A' only after the commit. The catch
                                // below uses this flag to decide whether a rollback and a status
                                // change back to 'B' are still needed.
                                Factors[FactorIndex].status = 'A';

                                if (ftype == Globals.Factor_Kinds_PISH)
                                {
                                    lbl_message.Text = " پیش فاکتور با شماره " + factornum.ToString() + " با موفقیت ثبت شد";
                                    report.Add(lbl_message.Text);
                                    InsertFactorAlarm(0);

                                }
                                else if (ftype == Globals.Factor_Kinds_TRANSFARE)
                                {
                                    lbl_message.Text = "  فاکتور انتقال با شماره " + factornum.ToString() + " با موفقیت ثبت شد";
                                    report.Add(lbl_message.Text);
                                    InsertFactorAlarm(0);
                                }
                                else
                                {
                                    lbl_message.Text = " فاکتور با شماره " + factornum.ToString() + " وشماره سند " + docNum.ToString() + " با موفقیت ثبت شد ";



                                    // The SMS step has its own try block. A sending failure is
                                    // only logged and does not undo the saved factor.
                                    try
                                    {
                                        if (check_sms.Checked)
                                        {
                                            // Only the first SMS settings row is used. A message
                                            // is sent only when bSendSMS_Fac is set and the
                                            // account has a non-empty Mobile.
                                            List<ClientChat.Models.Solrirex.SMSSetting> lsttmp = ClientChat.Models.Solrirex.SMSSetting.with().GetSMSSetting();
                                            if (lsttmp.Count > 0)
                                            {
                                                Models.Solrirex.SMSSetting msetting = lsttmp[0];
                                                if (msetting.bSendSMS_Fac)
                                                {
                                                    // The account parts from HesabSplitter are copied to
                                                    // factor.Acc_K, Acc_M and Acc_T in index order 0, 1,
                                                    // 2, and the telephone lookup uses them.
                                                    factor.Acc_K = hesab[0];
                                                    factor.Acc_M = hesab[1];
                                                    factor.Acc_T = hesab[2];
                                                    ClientChat.Model.Solrirex.Telephone hTel = ClientChat.Model.Solrirex.Telephone.with().getTelephone(factor.Acc_K, factor.Acc_M, factor.Acc_T);
                                                    if (hTel.Mobile.Length > 0)
                                                    {

                                                        ClientChat.ServiceReference1.smsserverPortTypeClient smsobj = new ClientChat.ServiceReference1.smsserverPortTypeClient();
                                                        // The message text is BeforMSG, then the account's
                                                        // Remain formatted with thousands separators, then
                                                        // AfterMSG. Remain is read at send time, after the
                                                        // commit.
                                                        smsobj.SendSMS("+980000000001", new string[] { hTel.Mobile }, msetting.BeforMSG + " " + Model.Solrirex.Hesab.With().GetHesabByHcode(factor.Acc_K, factor.Acc_M, factor.Acc_T).Remain.ToString("#,##0") + " " + msetting.AfterMSG,
                                                            "", msetting.UserNameSMS, msetting.PasswordSMS);

                                                    }
                                                }
                                            }

                                        }
                                    }

                                    catch (Exception es)
                                    {
                                        Globals.WriteException(es.Message, "خطای هنگام ارسال پیامک");

                                    }

                                    report.Add(lbl_message.Text);
                                    InsertFactorAlarm(0);

                                    // When the UpdateFactorsAfterSave setting is on,
                                    // frm_update.FactorUpdate is run for the new factor. If it
                                    // returns false, the user is asked to apply the update from
                                    // the menu instead.
                                    if (Models.MDalleVan.ValueSettings.Readbool("UpdateFactorsAfterSave"))
                                    {
                                        frm_update update = new frm_update();
                                        if (await update.FactorUpdate(1, factornum, factorkind.Code, factorkind.FactorKind, false))
                                        {

                                        }
                                        else
                                        {
                                            MessageBox.Show(" خطایی در حین بروز رسانی این فاکتور رخ داد ،لطفا از  منوی بروزرسانی /ریزفاکتور ها را اعمال نمایید");
                                        }
                                    }

                                }
                            }
                            else
                            {
                                transaction.Rollback();
                                InsertFactorAlarm(1);
                                lbl_message.Text = "خطایی در زمان درج یا ساخت دستور رخ داده است";
                                report.Add(lbl_message.Text);
                                Globals.WriteException(Factors[FactorIndex].ID.ToString() + "-----اسناد و یا کوری ها ساخته نشد", "زمان ثبت فاکتور خطا رخ داده است");
                                // Sets the server status back to 'B', the unsaved state. If that
                                // call also fails, the user is told to change it by hand from the
                                // main screen.
                                var re = await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 'B', "در زمان درج این فاکتور خطایی رخ داده است و تغییر وضعیت به حالت ثبت نشده انجام شد" + Globals.GetShamsiDateTime(DateTime.Now));
                                if (re.status != 0)
                                {
                                    MessageBox.Show(" سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت " +
                                    "مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
                                }

                             }
                        }
                        catch (Exception)
                        {

                            InsertFactorAlarm(1);
                            lbl_message.Text = "خطایی در زمان درج فاکتور رخ داده است";
                            report.Add(lbl_message.Text);
                            // Rolls back only when the commit has not happened. After a commit,
                            // the status stays 'A', and re reuses the earlier successful reStatus,
                            // so no status-change warning is shown.
                            if (Factors[FactorIndex].status != 'A') transaction.Rollback();
                            Globals.WriteException(Factors[FactorIndex].ID.ToString() + "-----اسناد و یا کوری ها ساخته نشد", "زمان ثبت فاکتور خطا رخ داده است");
                            var re = Factors[FactorIndex].status == 'A' ? reStatus : await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 'B', "در زمان درج این فاکتور خطایی رخ داده است و تغییر وضعیت به حالت ثبت نشده انجام شد" +
                                "    " + Globals.GetShamsiDateTime(DateTime.Now));
                            if (re.status != 0)
                            {
                                MessageBox.Show(" سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت " +
                              "مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
                            }

                        }
                        // The connection is closed after both the success and the failure paths.
                        // The form then closes itself when the FactorFrmAutoClose setting is on.
                        db.con.Close();
                        waitControl1.Delay = 0;
                        if (Models.MDalleVan.ValueSettings.Readbool("FactorFrmAutoClose"))
                        {
                            Close();
                        }

                    }
                    else
                    {

                        lbl_message.Text = reStatus.message.ToString();
                        InsertFactorAlarm(1);
                    }
                }
            }
            // Clears the wait indicator for the paths that never reached the transaction, such as
            // a failed status check or a declined duplicate prompt.
            waitControl1.Delay = 0;
            return true;
        }



    }
}
