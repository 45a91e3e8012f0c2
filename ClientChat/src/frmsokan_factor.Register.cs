/*
 * Turns the sales invoice on screen into a temporary import file and keeps the server's status for
 * that invoice in step. InsertFactorDatabase accepts only an invoice whose local status is 'B'. It
 * first asks the server, through ChangeFactorStatus, to mark the invoice 'A', and only then builds
 * a PrirerenDataSet from the form's labels and grid and writes it as a .Foxml XML file. If
 * building or writing the file throws, it asks the server to put the invoice back to 'B'. The
 * event handlers persist the option boxes through ValueSettings, move between the loaded orders
 * and save all of them in one pass. Every success or error reports through lbl_message, the shared
 * report list and the flashing alarm strip driven by timer1.
 */
using System;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Data;
using JJorianClassLibrery;
using System.Drawing;
using System.Linq;
using ClientChat.DataBase;
using ClientChat.DataBase.PrirerenDatasets;
using System.IO;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using ValueSettings = ClientChat.Models.MDalleVan.ValueSettings;

namespace ClientChat
{
    public partial class frmsokan_factor : Form
    {
        #region methods

        /// <summary>
        /// Returns true on every path, so callers cannot use the result to tell success from
        /// failure. Success shows instead as Factors[FactorIndex].status becoming 'A', which
        /// btn_sabtall_Click relies on. The pish flag changes only the status text sent to the
        /// server, which names the record either an invoice or a proforma invoice.
        /// </summary>
        public async Task<bool> InsertFactorDatabase(bool pish)
        {
            // checkStatus lets only status 'B' through. For any other status it has already set
            // the red alarm and the "already registered" message, so nothing more happens here
            // apart from resetting waitControl1.
            if (checkStatus(Factors[FactorIndex].status))
            {
                // The status text records the current Shamsi date and the FullName setting of the
                // user saving the invoice, and it is sent to the server along with the new status.
                string Factor_Status = "";
                if (!pish)
                    Factor_Status = "این فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + ValueSettings.ReadString("FullName") + " به صورت فایل موقت ثبت شد ";
                else
                    Factor_Status = "این پیش فاکتور در تاریخ " + Globals.GetShamsiDate(DateTime.Now) + " توسط کاربر " + ValueSettings.ReadString("FullName") + " به صورت فایل موقت ثبت شد ";

                // The three totals are stored in the form's fields before any server call, so they
                // hold the grid's current figures even if the server later refuses the change.
                sumkol = SumKol();
                discountkol = SumDiscontKol();
                sumdealer = SumDealer();

                // The server is switched to 'A' before anything is written locally. If the file
                // cannot be built, the catch block below asks the server to switch the invoice
                // back to 'B'.
                var Response = await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 'A', Factor_Status);
                if (Response.status == 0)           // فاکتور به یک دستگاه دیگر تحویل داده نشده
                {
                    try
                    {
                        PrirerenContext db = new PrirerenContext();
                        // Globals.ConvertToMiladi turns the date and time text boxes into a single
                        // DateTime. The same value is used for the Sanad header and for
                        // frosh.datefactor.
                        DateTime date = Globals.ConvertToMiladi(txt_date.Text, txt_time.Text);

                        PrirerenDataSet dss = new PrirerenDataSet();

                        // A single header row is written for the document. Apart from the date,
                        // the last-access date, which copies the date, and Babat, which comes from
                        // txt_details, every field is a fixed constant.
                        PrirerenDataSet.SanadRow sanadrow = dss.Sanad.NewSanadRow();
                        sanadrow.DocNum = "-1";
                        sanadrow.Dte = date.ToString();
                        sanadrow.LastAccessDate = sanadrow.Dte;
                        sanadrow.Mablagh = "0";
                        sanadrow.SefareshId = "-1";
                        sanadrow.SPID = "-1";
                        sanadrow.RelatedDocId = "0";
                        sanadrow.Action = "0";
                        sanadrow.Color = "0";
                        sanadrow.TafkikID = "-1";
                        sanadrow.Markaz = "0";
                        sanadrow.Babat = txt_details.Text;
                        dss.Sanad.AddSanadRow(sanadrow);

                        // dr is reused for every ledger line. Each block below adds a pair of
                        // lines in which the Bed of one line equals the Bes of the other, so every
                        // pair balances on its own.
                        PrirerenDataSet.DocRow dr = null;
                        // Cash received debits the fund account in lbl_sanCode and credits the
                        // customer account in lbl_HCode, both by Daryaft_Hand. A zero or negative
                        // amount adds no lines at all.
                        if (Daryaft_Hand > 0)
                        {
                            dr = dss.Doc.NewDocRow();
                            dr.DocId = "-1";
                            dr.BID = lbl_sanCode.Text;
                            dr.TInTCode = "-1";
                            dr.DocNum = "-1";
                            // The description embeds the code of the account on the other side of
                            // the pair inside a {PN…} marker, and its mirror line does the same
                            // the other way round.
                            dr.Sharh = "دریافت نقدی از {PN" + lbl_HCode.Text + "}";
                            dr.Bed = Daryaft_Hand.ToString();
                            dr.Bes = "0";
                            dr.Tashkhis = "0";
                            dr.Remain = "0";
                            dr.Color = "0";
                            dr.Molahezat = "{DOC}";
                            dr.SefareshId = "-1";
                            dr.Action = "111604";
                            dr.SPField = "-2535";
                            dr.RelatedDocID = "0";
                            dr.ArzId = "-1";
                            dr.Money = Daryaft_Hand.ToString();
                            dr.ArzPrice = "0";
                            dr.Kbid = 0L;
                            dr.Mbid = 0L;
                            dss.Doc.AddDocRow(dr);

                            dr = dss.Doc.NewDocRow();
                            dr.DocId = "-1";
                            dr.BID = lbl_HCode.Text;
                            dr.TInTCode = "-1";
                            dr.DocNum = "-1";
                            dr.Sharh = "پرداخت نقدی به {PN" + lbl_sanCode.Text + "}";
                            dr.Bed = "0";
                            dr.Bes = Daryaft_Hand.ToString();
                            dr.Tashkhis = "0";
                            dr.Remain = "0";
                            dr.Color = "0";
                            dr.Molahezat = "{DOC}";
                            dr.SefareshId = "-1";
                            dr.Action = "111603";
                            dr.SPField = "-2535";
                            dr.RelatedDocID = "0";
                            dr.ArzId = "-1";
                            dr.Money = Daryaft_Hand.ToString();
                            dr.ArzPrice = "0";
                            dr.Kbid = 0L;
                            dr.Mbid = 0L;
                            dss.Doc.AddDocRow(dr);
                        }
                        // Bank receipts follow the same pattern as cash. The bank account in
                        // lbl_bankcode is debited and the customer is credited by Daryaft_Bank,
                        // and SPField is "0" here instead of "-2535".
                        if (Daryaft_Bank > 0)
                        {
                            dr = dss.Doc.NewDocRow();
                            dr.DocId = "-1";
                            dr.BID = lbl_bankcode.Text;
                            dr.TInTCode = "-1";
                            dr.DocNum = "-1";
                            dr.Sharh = "دریافت حواله({SI0}) از {PN" + lbl_HCode.Text + "}";
                            dr.Bed = Daryaft_Bank.ToString();
                            dr.Bes = "0";
                            dr.Tashkhis = "0";
                            dr.Remain = "0";
                            dr.Color = "0";
                            dr.Molahezat = "{DOC}";
                            dr.SefareshId = "-1";
                            dr.Action = "111628";
                            dr.SPField = "0";
                            dr.RelatedDocID = "0";
                            dr.ArzId = "-1";
                            dr.Money = Daryaft_Bank.ToString();
                            dr.ArzPrice = "0";
                            dr.Kbid = 0L;
                            dr.Mbid = 0L;
                            dss.Doc.AddDocRow(dr);

                            dr = dss.Doc.NewDocRow();
                            dr.DocId = "-1";
                            dr.BID = lbl_HCode.Text;
                            dr.TInTCode = "-1";
                            dr.DocNum = "-1";
                            dr.Sharh = "پرداخت حواله ({SI0})({PN" + lbl_bankcode.Text + "})";
                            dr.Bed = "0";
                            dr.Bes = Daryaft_Bank.ToString();
                            dr.Tashkhis = "0";
                            dr.Remain = "0";
                            dr.Color = "0";
                            dr.Molahezat = "{DOC}";
                            dr.SefareshId = "-1";
                            dr.Action = "111627";
                            dr.SPField = "0";
                            dr.RelatedDocID = "0";
                            dr.ArzId = "-1";
                            dr.Money = Daryaft_Bank.ToString();
                            dr.ArzPrice = "0";
                            dr.Kbid = 0L;
                            dr.Mbid = 0L;
                            dss.Doc.AddDocRow(dr);
                        }
                        // An invoice-level discount debits the sales-discount account returned by
                        // Hesab.GetAccountCode(Hesab.DisSell) and credits the customer by
                        // fdiscount.
                        if (fdiscount > 0)
                        {
                            dr = dss.Doc.NewDocRow();
                            dr.DocId = "-1";
                            dr.BID = Hesab.GetAccountCode(Hesab.DisSell);
                            dr.TInTCode = "-1";
                            dr.DocNum = "-1";
                            dr.Sharh = "تخفیف از فروش به {PN" + lbl_HCode.Text + "}";
                            dr.Bed = fdiscount.ToString();
                            dr.Bes = "0";
                            dr.Tashkhis = "0";
                            dr.Remain = "0";
                            dr.Color = "0";
                            dr.Molahezat = "{DOC}";
                            dr.SefareshId = "-1";
                            dr.Action = "111638";
                            dr.SPField = "-2535";
                            dr.RelatedDocID = "0";
                            dr.ArzId = "-1";
                            dr.Money = fdiscount.ToString();
                            dr.ArzPrice = "0";
                            dr.Kbid = 0L;
                            dr.Mbid = 0L;
                            dss.Doc.AddDocRow(dr);

                            dr = dss.Doc.NewDocRow();
                            dr.DocId = "-1";
                            dr.BID = lbl_HCode.Text;
                            dr.TInTCode = "-1";
                            dr.DocNum = "-1";
                            dr.Sharh = "تخفیف از خرید";
                            dr.Bed = "0";
                            dr.Bes = fdiscount.ToString();
                            dr.Tashkhis = "0";
                            dr.Remain = "0";
                            dr.Color = "0";
                            dr.Molahezat = "{DOC}";
                            dr.SefareshId = "-1";
                            dr.Action = "111637";
                            dr.SPField = "-2535";
                            dr.RelatedDocID = "0";
                            dr.ArzId = "-1";
                            dr.Money = fdiscount.ToString();
                            dr.ArzPrice = "0";
                            dr.Kbid = 0L;
                            dr.Mbid = 0L;
                            dss.Doc.AddDocRow(dr);
                        }


                        // Goods lines and prize lines are numbered separately. For example, grid
                        // rows flagged FPrize 0, 1, 0 become Aghlam radif 1 and 2 and Eshantion
                        // radif 1.
                        int radif = 1, radifEshantion = 1;
                        // Every grid row is visited. The FPrize flag decides which table the row
                        // goes to, and a row whose flag is neither 0 nor 1 is left out of the
                        // file.
                        for (int i = 0; i < dataGridView1.RowCount ; i++)
                        {
                            if (Convert.ToByte(dataGridView1.Rows[i].Cells["FPrize"].Value) == 0)
                            {
                                PrirerenDataSet.AghlamRow itemRow = null;
                                itemRow = dss.Aghlam.NewAghlamRow();
                                itemRow.DocMabnaNum = -1L;
                                itemRow.CodeKala = Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value);

                                // The goods record is looked up by the row's GoodsCode. The units,
                                // the unit conversions, the barcode, the technical number, the
                                // name and the tax percents all come from this record.
                                TafziliMojodiKala kala = db.TafziliMojodiKalas.FirstOrDefault(x => x.Bid == itemRow.CodeKala);

                                itemRow.cVahedid = 0;
                                int Store_code = Convert.ToInt32(dataGridView1.Rows[i].Cells["StrhCode"].Value);
                                itemRow.Aid = Store_code;
                                itemRow.SanadSefaresh = 0D;
                                itemRow.Number1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Tedad"].Value);
                                itemRow.Fi1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                                itemRow.SBazaryab = 0;
                                itemRow.SYarane = 0;
                                itemRow.jamY = 0;

                                itemRow.vaznvahed1 = 0;
                                // Number2 and Number3 express the quantity in the second and third
                                // units, rounded to two decimals. For example, 12 units with
                                // Each2Equal1 = 5 gives 2.4. A ratio of zero or less gives 0,
                                // which also avoids dividing by zero.
                                itemRow.Number2 = kala.Each2Equal1 > 0 ? Math.Round((itemRow.Number1 / (decimal)kala.Each2Equal1), 2) : 0;
                                itemRow.Number3 = kala.Each1Equal3 > 0 ? Math.Round((itemRow.Number1 / (decimal)kala.Each1Equal3), 2) : 0;
                                itemRow.Tozihat = Convert.ToString(dataGridView1.Rows[i].Cells["GoodsComment"].Value);
                                itemRow.vahedid = (long)kala.VolId1;
                                itemRow.FiV1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                                itemRow.radif = radif;
                                itemRow.barCode = kala.Barcode;
                                itemRow.shFani = kala.FanyNo;
                                // jam1 is quantity times price. For example, 10 × 150,000 gives
                                // 1,500,000.
                                itemRow.jam1 = itemRow.Number1 * itemRow.Fi1;
                                itemRow.vazn = 0;
                                itemRow.tedad = itemRow.Number1;
                                // The store name comes from the form's strhs list. If no store has
                                // this code, anbarname is left unset.
                                Store str = strhs.FirstOrDefault(x => x.Aid == Store_code);

                                if (str != null)
                                {
                                    itemRow.anbarname = str.AName;
                                }
                                // A missing Farsi name is written as an empty string here. The
                                // prize branch further down copies FrasiName as it is.
                                itemRow.kalaname = kala.FrasiName == null ? "" : kala.FrasiName;


                                // A unit name is fetched from CountVolumes only when that unit id
                                // is positive, so a slot whose id is zero or less keeps no name.
                                if (kala.VolId1 > 0)
                                {
                                    itemRow.vahed1 = db.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId1).Cname;
                                }
                                if (kala.VolId2 > 0)
                                {
                                    itemRow.vahed2 = db.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId2).Cname;
                                }
                                if (kala.VolId3 > 0)
                                {
                                    itemRow.vahed3 = db.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId3).Cname;
                                }
                                // Only the grid's Discont feeds the total discount, because the
                                // other two discounts are always 0. For example, with a discount
                                // of 50,000, jamT is 1,500,000 − 50,000 = 1,450,000.
                                itemRow.Takhfif1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Discont"].Value);
                                itemRow.Takhfif2 = 0;
                                itemRow.TakhfifN = 0;
                                itemRow.STakhfif = itemRow.Takhfif1 + itemRow.Takhfif2 + itemRow.TakhfifN;
                                itemRow.jamT = itemRow.jam1 - itemRow.STakhfif;

                                // The tax fields are filled only while check_maliatawarez is
                                // ticked. The percents come from the goods record and the amounts
                                // from the FAwarez and FMaliat cells that CalcMaliatAwarez filled:
                                // jamA takes FAwarez and JamMaliat takes FMaliat. With the box
                                // unticked, all four fields are 0.
                                if (check_maliatawarez.Checked == true)
                                {

                                    itemRow.SArzesh = Convert.ToDecimal(kala.ArzeshAfzodePercent.Value);
                                    itemRow.jamA = Convert.ToDecimal(dataGridView1.Rows[i].Cells["FAwarez"].Value);
                                    itemRow.SMaliat = Convert.ToDecimal(kala.maliatPercent.Value);
                                    itemRow.JamMaliat = Convert.ToDecimal(dataGridView1.Rows[i].Cells["FMaliat"].Value);
                                }
                                else
                                {
                                    itemRow.SArzesh = 0;
                                    itemRow.jamA = 0;
                                    itemRow.SMaliat = 0;
                                    itemRow.JamMaliat = 0;
                                }

                                dss.Aghlam.AddAghlamRow(itemRow);
                                radif++;
                            }
                            else if (Convert.ToByte(dataGridView1.Rows[i].Cells["FPrize"].Value) == 1)
                            {
                                PrirerenDataSet.EshantionRow itemRow = null;
                                itemRow = dss.Eshantion.NewEshantionRow();
                                itemRow.cVahedide = 0;
                                itemRow.CodeKala = Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value);
                                TafziliMojodiKala kala = db.TafziliMojodiKalas.FirstOrDefault(x => x.Bid == itemRow.CodeKala);
                                int Store_code = Convert.ToInt32(dataGridView1.Rows[i].Cells["StrhCode"].Value);
                                itemRow.Aid = Store_code;
                                itemRow.SanadSefaresh = 0D;
                                itemRow.Number1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Tedad"].Value);
                                itemRow.Fi1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                                itemRow.SArzesh = 0;
                                itemRow.jamA = 0;
                                itemRow.SMaliat = 0;
                                itemRow.JamMaliat = 0;

                                itemRow.vaznvahed1 = 0;

                                if (kala.Each2Equal1 > 0)
                                {
                                    itemRow.Number2 = Math.Round(itemRow.Number1 / (decimal)kala.Each2Equal1, 2);
                                }
                                else
                                {
                                    itemRow.Number2 = 0;
                                }
                                if (kala.Each1Equal3 > 0)
                                {
                                    itemRow.Number3 = Math.Round(itemRow.Number1 / (decimal)kala.Each1Equal3, 2);
                                }
                                else
                                {
                                    itemRow.Number3 = 0;
                                }
                                itemRow.Shserial = "";
                                itemRow.Tozihat = Convert.ToString(dataGridView1.Rows[i].Cells["GoodsComment"].Value);
                                itemRow.vahedid = (long)kala.VolId1;
                                itemRow.FiV1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                                itemRow.radif = radifEshantion;
                                itemRow.barCodeE = "";
                                itemRow.shFaniE = kala.FanyNo;
                                itemRow.jam1E = itemRow.Number1 * itemRow.Fi1;
                                itemRow.vaznE = 0;
                                itemRow.tedadE = itemRow.Number1;
                                Store str = strhs.FirstOrDefault(x => x.Aid == Store_code);

                                if (str != null)
                                {
                                    itemRow.anbarnameE = str.AName;
                                }

                                itemRow.kalanameE = kala.FrasiName;
                                if (kala.VolId1 > 0)
                                {
                                    itemRow.vahed1E = db.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId1).Cname;
                                }
                                if (kala.VolId2 > 0)
                                {
                                    itemRow.vahed2E = db.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId2).Cname;
                                }
                                if (kala.VolId3 > 0)
                                {
                                    itemRow.vahed3E = db.CountVolumes.FirstOrDefault(x => x.CID == kala.VolId3).Cname;
                                }


                                dss.Eshantion.AddEshantionRow(itemRow);
                                radifEshantion++;
                            }
                        }

                        // The sales row names the customer from lbl_HCode, which Convert.ToInt32
                        // must be able to parse, and the form's date. Most of its other account
                        // fields are fixed at -1.
                        var frow = dss.frosh.NewfroshRow();
                        frow.ShFactor = -1;
                        frow.docmabnanum = -1L;
                        frow.kharidarbid = Convert.ToInt32(lbl_HCode.Text);
                        frow.kharidarTNT = -1L;
                        frow.yaranebid = -1L;
                        frow.yaraneTNT = -1L;
                        frow.arzeshbid = -1L;
                        frow.arzeshTNT = -1L;
                        // radifEshantion is still 1 only when no prize row was added. Any prize
                        // row points eshantionbid at the prize account from
                        // Hesab.GetAccountCode(Hesab.Prize).
                        if (radifEshantion > 1)
                        {
                            frow.eshantionbid = Convert.ToInt64(Hesab.GetAccountCode(Hesab.Prize));
                        }
                        else
                        {
                            frow.eshantionbid = -1L;
                        }
                        frow.eshantionTNT = -1L;
                        frow.sarfaslhazineBbid = -1L;
                        frow.sarfaslhazineBTNT = -1L;
                        frow.codeeghtsadi = "0";
                        frow.shsanad = "0";
                        frow.shhavaleanbar = "0";
                        frow.zerogrid = 0;
                        frow.datefactor = date;
                        frow.fimode = 1;
                        frow.idyarane = -1;
                        frow.btnclik = 0L;
                        frow.sandoghid = -1L;
                        frow.sandoghTNT = -1L;
                        frow.NameKH = lbl_HName.Text;
                        dss.frosh.AddfroshRow(frow);


                        // The account-settings row repeats the customer code and name.
                        // BidEshantion follows the same prize rule as the sales row, while the
                        // remaining fields are fixed constants.
                        PrirerenDataSet.HesabRow hrow = dss.Hesab.NewHesabRow();
                        hrow.DocMabaNum = -1L;
                        hrow.BidTarfHesab = Convert.ToInt32(lbl_HCode.Text);
                        hrow.TintTarfHesab = -1L;
                        hrow.Name = lbl_HName.Text;
                        hrow.BidAvarez = -1L;
                        hrow.TintAvarez = -1L;
                        hrow.BidMaliat = -1L;
                        hrow.TintMaliat = -1L;
                        if (radifEshantion > 1)
                        {
                            hrow.BidEshantion = Convert.ToInt64(Hesab.GetAccountCode(Hesab.Prize));
                        }
                        else
                        {
                            hrow.BidEshantion = -1L;
                        }
                        hrow.TintEshantion = -1L;
                        hrow.BidYarane = -1L;
                        hrow.TintYarane = -1L;
                        hrow.GruopIdYarane = -1L;
                        hrow.BidZakhireh = -1L;
                        hrow.TintZakhireh = -1L;
                        hrow.BidSarfaslBazaryab = -1L;
                        hrow.TintSarfaslBazaryab = -1L;
                        hrow.BidDaramad = -1L;
                        hrow.TintDaramad = -1L;
                        hrow.BidKharidar = -1L;
                        hrow.TintKharidar = -1L;
                        hrow.BidMojry = -1L;
                        hrow.TintMojry = -1L;
                        hrow.Aghlam = true;
                        hrow.Eshantion = false;
                        hrow.Khadamat = false;
                        hrow.Hazine = true;
                        hrow.Daramad = true;
                        hrow.BedonHazine = false;
                        hrow.Fi = 1;
                        hrow.TypeFactor = 2L;
                        hrow.ActVOnBuyer = true;
                        hrow.PorsantPercent = 0;
                        dss.Hesab.AddHesabRow(hrow);


                        // Ghabz is given a single row, with receipt number 0.
                        PrirerenDataSet.GhabzRow ghabzrow = dss.Ghabz.NewGhabzRow();
                        ghabzrow.GhabzNumber = 0L;
                        dss.Ghabz.AddGhabzRow(ghabzrow);


                        PrirerenDataSet.OtherRow otherrow = dss.Other.NewOtherRow();
                        otherrow.MPakhsh = "-1";
                        otherrow.MPakhshName = "";
                        otherrow.MForosh = "-1";
                        // The dealer code from lbl_Dealer_Code is written whether or not
                        // check_dialer is ticked.
                        otherrow.Bazaryab = lbl_Dealer_Code.Text;
                        dss.Other.AddOtherRow(otherrow);


                        // The mode row marks the file as a sales-invoice form with formname
                        // "FactorFrosh", and the same word appears in the file name.
                        PrirerenDataSet.modeRow modrow = dss.mode.NewmodeRow();
                        modrow.formname = "FactorFrosh";
                        dss.mode.AddmodeRow(modrow);

                        // AcceptChanges marks every row as unchanged before the XML is written,
                        // and XmlWriteMode.WriteSchema puts the table schema into the same file.
                        dss.AcceptChanges();
                        string path = "";
                        // The file goes into a TempFiles folder beside the file named by the
                        // SoftwarePath setting. If reading that setting or building the path
                        // throws, path stays an empty string.
                        try
                        {
                            path = new FileInfo(ValueSettings.ReadString("SoftwarePath")).Directory.FullName + "\\TempFiles";
                        }
                        catch (Exception)
                        {
                        }
                        DateTime now = DateTime.Now;
                        // The name joins the DBName setting, "_FactorFrosh_", the customer name,
                        // and the current second, minute and hour. For example, a save at 14:05:09
                        // ends in "_9_5_14.Foxml".
                        dss.WriteXml(path + "\\" + ValueSettings.ReadString("DBName") + "_FactorFrosh_" + (lbl_HName.Text) + "_" + now.Second + "_" + now.Minute + "_" + now.Hour + ".Foxml", XmlWriteMode.WriteSchema);

                        // The local status is set to 'A' only after the file is written. From then
                        // on checkStatus refuses a second save of this invoice, and the batch save
                        // counts it as registered.
                        Factors[FactorIndex].status = 'A';

                        if (pish)
                        {
                            lbl_message.Text = " فایل موقت با موفقیت ساخته شد";
                            report.Add(lbl_message.Text);
                            InsertFactorAlarm(0);
                        }
                        else
                        {
                            lbl_message.Text = " فایل موقت با موفقیت ساخته شد";
                            report.Add(lbl_message.Text);
                            InsertFactorAlarm(0);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reaching this block means the server already holds 'A' but no file was
                        // written. The red alarm and the log entry, which carries the invoice ID,
                        // come before the attempt to revert.
                        InsertFactorAlarm(1);
                        lbl_message.Text = "خطایی در زمان ایجاد فایل موقت رخ داده است";
                        report.Add(lbl_message.Text);
                        Globals.WriteException(ex.Message + "  " + Factors[FactorIndex].ID.ToString() + "-----اسناد و یا کوری ها ساخته نشد", "زمان ثبت فاکتور خطا رخ داده است");

                        // The server is asked to set the invoice back to 'B', with a note and the
                        // Shamsi date and time. If that also fails, a message box asks the user to
                        // change the order back to not-registered by hand.
                        var response2 = await ChangeFactorStatus(Convert.ToInt32(Factors[FactorIndex].ID), 'B', "در زمان درج این فاکتور خطایی رخ داده است و تغییر وضعیت به حالت ثبت نشده انجام شد    " + Globals.GetShamsiDateTime(DateTime.Now));
                        if (response2.status != 0)
                        {
                            MessageBox.Show(" سفارش تغییر وضعیت داده نشد ،از صفحه اصلی بخش ثبت شده ها سفارش را به حالت ثبت نشده تبدیل کنید در صورت مشاهده مجدد این پیغام با بخش پشتیبانی تماس حاصل نمایید");
                        }
                    }
                    // The auto-close setting is read fresh from ValueSettings here.
                    // btn_sabtall_Click unticks check_autoclose while it runs, so the form does
                    // not close halfway through the batch.
                    waitControl1.Delay = 0;
                    if (ValueSettings.Readbool("FactorFrmAutoClose") == true)
                    {
                        this.Close();
                    }
                }
                else
                {
                    // The server refused the change or could not be reached. Its message is shown
                    // and nothing is written to disk.
                    this.lbl_message.Text = Response.message.ToString();
                    InsertFactorAlarm(1);
                }
            }
            waitControl1.Delay = 0;
            return true;

        }

        /// <summary>
        /// Checks the customer account every time. The dealer, fund and bank accounts are checked
        /// only while their boxes are ticked, in that order. The first account that fails sets its
        /// own message and the red alarm, and the method returns false.
        /// </summary>
        public bool CheckHesabs()
        {
            if (!Hesab.CheckHesab(lbl_HCode.Text))
            {
                lbl_message.Text = "حساب فاکتور نامشخص است یا وجود ندارد";
                InsertFactorAlarm(1);
                return false;
            }
            if (check_dialer.Checked == true)
                if (!Hesab.CheckHesab(lbl_Dealer_Code.Text))
                {
                    lbl_message.Text = "حساب بازاریاب نامشخص است یا وجود ندارد";
                    InsertFactorAlarm(1);
                    return false;
                }
            if (check_san.Checked == true)
                if (!Hesab.CheckHesab(lbl_sanCode.Text))
                {
                    InsertFactorAlarm(1);
                    lbl_message.Text = "حساب صندوق نامشخص است یا وجود ندارد";
                    return false;
                }

            if (checkbank.Checked == true)
                if (!Hesab.CheckHesab(lbl_bankcode.Text))
                {
                    InsertFactorAlarm(1);
                    lbl_message.Text = "حساب بانک نامشخص است یا وجود ندارد";
                    return false;
                }
            return true;
        }

        /// <summary>
        /// Only 'B' counts as ready to save. Any other status sets the red alarm and the "already
        /// registered" message and returns false.
        /// </summary>
        public bool checkStatus(char Status)
        {
            if (Status == 'B')
                return true;
            InsertFactorAlarm(1);
            lbl_message.Text = " فاکتور قبلا ثبت شده است";
            return false;
        }
        
        /// <summary>
        /// Fills the check entry at index i with the row number, the document number, the invoice
        /// number, the title code and the three parts of the hesab array. It returns the query that
        /// Check.InsertCheckQuery builds, followed by a newline; Qs_Acc is empty, so it adds
        /// nothing. i must be a valid index into Checkrows, and hesab must hold at least three
        /// entries.
        /// </summary>
        public string InsertCheck(int i, int checkrow, int Document_Num, int Factor_Num, int TitleCode)
        {
            string Qs_Acc = "";
            Checkrows[i].Row = checkrow;
            Checkrows[i].Sanad_Num = Document_Num;
            Checkrows[i].Factor_Num = Factor_Num;
            Checkrows[i].FactorTitle = TitleCode;
            Checkrows[i].Acc_K = hesab[0];
            Checkrows[i].Acc_M = hesab[1];
            Checkrows[i].Acc_T = hesab[2];
            return Qs_Acc + Check.InsertCheckQuery(Checkrows[i]) + "\n";
        }
        #endregion

        #region Query and Request

        /// <summary>
        /// Posts the invoice's new status to the web service and never throws. Status 0 means the
        /// server accepted the change. Status 1 carries either the server's own message or, when
        /// there is no reply or any exception, a fixed connection-error message.
        /// </summary>
        public static async Task<Response> ChangeFactorStatus(int FactorID, char Status, String Des)
        {
            var response = new Response();
            try
            {
                AsyncOperation asyncOpr = new AsyncOperation();
                JObject SatusFactor = new JObject();
                SatusFactor.Add("CompanyID", ValueSettings.Readint("AdminID"));
                SatusFactor.Add("FactorID", FactorID);
                // The status character is sent as its numeric code, so 'A' becomes 65 and 'B'
                // becomes 66. CompanyID comes from the AdminID setting.
                SatusFactor.Add("status", (ushort)Status);
                SatusFactor.Add("Description", Des);
                var respons = await asyncOpr.RunPostAsync(Globals.BASE_ADDRESS_WebService, "api/visitor/SetStatusFactor", AsyncOperation.encodeObject(SatusFactor), true);
                if(respons!=null)
                {
                    // A server reply with any status other than 0 is reduced to 1. A reply with no
                    // readable "status" value throws, and the catch block below turns that into a
                    // connection error.
                    if ((int)respons["status"] == 0)
                    {
                        response.status = 0;
                        response.message = (string)respons["message"];
                    }
                    else
                    {
                        response.status = 1;
                        response.message = (string)respons["message"];
                    }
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
        #endregion

        #region event handlers


        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The handler does not cancel the close. It only hides the form first.
        /// </summary>
        private void frm_factor_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
        }

        private void lbl_StrhCode_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// The box's state is saved on every change. Only after the form has loaded does ticking it
        /// move focus to the dealer-percent box, unticking it clear that box, and FillDetails
        /// recompute the figures.
        /// </summary>
        private void check_dialer_CheckedChanged(object sender, EventArgs e)
        {
            ValueSettings.write("check_dealer", check_dialer.Checked);
            if (loadcompleate == true)
            {
                if (check_dialer.Checked == true)
                    txt_dealerpercent.Focus();
                else
                    txt_dealerpercent.Text = "";
                FillDetails();
            }
        }

        /// <summary>
        /// The choice is saved at once. The figures are refreshed only after the form has finished
        /// loading.
        /// </summary>
        private void check_san_CheckedChanged(object sender, EventArgs e)
        {
            ValueSettings.write("check_san", check_san.Checked);
            if (loadcompleate == true)
                FillDetails();
        }

        private void checkbank_CheckedChanged(object sender, EventArgs e)
        {
            ValueSettings.write("check_bank", checkbank.Checked);
            if (loadcompleate == true)
                FillDetails();
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// The setting is written only after loading. Restoring the box while the form loads
        /// therefore does not rewrite it, whereas btn_sabtall_Click's untick and re-tick do.
        /// </summary>
        private void check_autoclose_CheckedChanged(object sender, EventArgs e)
        {
            if (loadcompleate)
                ValueSettings.write("FactorFrmAutoClose", check_autoclose.Checked);
        }

        /// <summary>
        /// The box is remembered like the other option boxes; after a load the tax columns and the
        /// totals follow it at once.
        /// </summary>
        private void check_maliatawarez_CheckedChanged(object sender, EventArgs e)
        {
            ValueSettings.write("check_maliatavarez", check_maliatawarez.Checked);
            if (FactorLoadComplete)
            {
                ShowHideMaliatAwarez();
                FillDetails();
            }
        }

        /// <summary>
        /// The window title is updated only once an invoice has finished loading.
        /// </summary>
        private void check_pish_CheckedChanged(object sender, EventArgs e)
        {
            if (FactorLoadComplete)
                CheckPish();
        }

        /// <summary>
        /// Ticking the box first shows the invoice's own store (StrhCodeKol) in combo_strh.
        /// </summary>
        private void check_anbar_CheckedChanged(object sender, EventArgs e)
        {
            // Setting SelectedValue can itself raise combo_strh_SelectedIndexChanged, which also
            // calls ChangeAnbar, so ChangeAnbar may run twice for one tick.
            if (check_anbar.Checked && strhs != null)
                combo_strh.SelectedValue = (long)StrhCodeKol;
            ChangeAnbar();
        }

        private void combo_strh_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeAnbar();
        }

        /// <summary>
        /// Goes back to the first order in Factors and loads it, but only when no invoice is still
        /// loading.
        /// </summary>
        private async void btn_first_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// At the first order the index stays at 0 and nothing is reloaded.
        /// </summary>
        private async void btn_ago_Click(object sender, EventArgs e)
        {
            if (FactorIndex - 1 >= 0 && FactorLoadComplete)
            {
                FactorIndex--;
                await GetFactor(Factors[FactorIndex].ID);
            }
        }

        /// <summary>
        /// Loads and saves every order in turn, each as a proforma or not as check_pish stands
        /// after it loads, with auto-close off meanwhile. An order that does not load is not saved.
        /// Then it shows how many were registered (InsertFactorDatabase always returns true, so
        /// an order counts when its status turned 'A') and each one's message.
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
                if (!await GetFactor(Factors[FactorIndex].ID))
                {
                    report.Add(Factors[FactorIndex].ID.ToString() + ": " + lbl_message.Text);
                    continue;
                }
                // Only an order whose status changes to 'A' during this pass is counted. An order
                // that was already 'A', or that failed to save, adds nothing.
                char before = Factors[FactorIndex].status;
                await InsertFactorDatabase(check_pish.Checked);
                if (before != 'A' && Factors[FactorIndex].status == 'A')
                    count++;
            }
            // The green alarm is shown once the loop ends, even if some orders failed. Their
            // messages appear in the report list below.
            InsertFactorAlarm(0);
            lbl_message.Text = "تعداد " + count.ToString() + " فاکتور ثبت شد.";
            System.Text.StringBuilder sb = new System.Text.StringBuilder("خلاصه گزارش ثبت");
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
        /// Flashes the alarm strip beside the message six times, green after a save and red after
        /// an error, and leaves it in that colour.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // For example, ticks 1, 3 and 5 show the colour, ticks 2 and 4 clear it, and tick 6
            // stops the timer and leaves the colour showing.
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

        #endregion

        #region alarm, tax, store and proforma

        /// <summary>
        /// Stores the alarm kind (0 saved, 1 error), starts timer1, which flashes it, and returns
        /// the kind stored.
        /// </summary>
        public int InsertFactorAlarm(byte statusAlarm)
        {
            StatusAlarm = statusAlarm;
            // If the timer is already running, ErrorAlarmCount is not reset, so the flashing
            // simply continues in the new colour.
            timer1.Enabled = true;
            return StatusAlarm;
        }

        /// <summary>
        /// Fills the row's tax cells from its line value after the row discount: FMaliat at the
        /// goods' maliatPercent and FAwarez at its ArzeshAfzodePercent, rounded to a whole amount,
        /// the pairs the import file writes (JamMaliat/SMaliat, jamA/SArzesh). For example,
        /// 10 × 150,000 at 6 and 3 percent gives 90,000 and 45,000. A percent not set counts as 0.
        /// </summary>
        public void CalcMaliatAwarez(TafziliMojodiKala kala, int rowIndex)
        {
            DataGridViewRow row = dataGridView1.Rows[rowIndex];
            // For example, a FiKoll of 1,500,000 less a Discont of 0 gives a net of 1,500,000.
            // Math.Round here rounds a value ending in exactly .5 to the nearest even whole
            // number.
            double net = Convert.ToDouble(row.Cells["FiKoll"].Value) - Convert.ToDouble(row.Cells["Discont"].Value);
            row.Cells["FMaliat"].Value = Math.Round(net * Convert.ToDouble(kala.maliatPercent ?? 0) / 100);
            row.Cells["FAwarez"].Value = Math.Round(net * Convert.ToDouble(kala.ArzeshAfzodePercent ?? 0) / 100);
        }

        /// <summary>
        /// The tax columns and their total are shown only while check_maliatawarez is ticked, as
        /// only then do they count in the totals and the import file.
        /// </summary>
        public void ShowHideMaliatAwarez()
        {
            FMaliat.Visible = check_maliatawarez.Checked;
            FAwarez.Visible = check_maliatawarez.Checked;
            lbl_maliatawarez.Visible = check_maliatawarez.Checked;
        }

        /// <summary>
        /// combo_strh can be changed only while check_anbar is ticked, and then every row is put in
        /// the store it shows. Nothing happens to the rows while an invoice loads.
        /// </summary>
        public void ChangeAnbar()
        {
            combo_strh.Enabled = check_anbar.Checked;
            // The combo is enabled or disabled first, even when the grid is then left alone.
            if (!FactorLoadComplete || !check_anbar.Checked || combo_strh.SelectedValue == null)
                return;
            StrhCodeKol = Convert.ToInt32(combo_strh.SelectedValue);
            // check_change is set to 0 while every row's StrhCode is rewritten and back to 1
            // before FillDetails recomputes the figures.
            check_change = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                dataGridView1.Rows[i].Cells["StrhCode"].Value = StrhCodeKol;
            check_change = 1;
            FillDetails();
        }

        /// <summary>
        /// A proforma is written as the same temporary file; only the status text sent to the
        /// server names it a proforma. The title says which of the two saving makes.
        /// </summary>
        public void CheckPish()
        {
            // The title is built from pafactorkind through Globals.GetFactorType, with the
            // proforma word placed before it while check_pish is ticked.
            Text = check_pish.Checked ? "پیش فاکتور " + Globals.GetFactorType(pafactorkind) : Globals.GetFactorType(pafactorkind);
        }

        #endregion
    }
}
