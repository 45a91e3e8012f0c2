/*
 * Shows a batch of MessageRequest items in a grid and turns them into export files. On load the
 * requests are completed through a remote call, then each one's Request payload is decompressed
 * and decoded into a PayDar kept at the same list index. Deleting a row removes it from both lists
 * at once, so index i always pairs a request with its PayDar. Saving runs four row builders per
 * PayDar: cash, bank and discount rows go into one shared dataset each, and each request with
 * cheques gets its own dataset. CreateFiles then marks every listed request with status 'A' and,
 * only if that succeeds, writes the non-empty datasets as XML files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClientChat.DataBase.PrirerenDatasets;
using ClientChat.Model;
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using Newtonsoft.Json;

namespace ClientChat.frm_Solrirex
{
    public partial class frm_listrequest : frm_base
    {
        /// <summary>
        /// The caller's own list object is stored, not a copy. Removing a row in the grid therefore
        /// also shortens the list the caller passed in.
        /// </summary>
        private List<MessageRequest> _requests;
        /// <summary>
        /// One PayDar per request, in _requests order; it is the grid's data source. Its index is
        /// what the builders write into SPField.
        /// </summary>
        private List<PayDar> _payDars;
        /// <summary>
        /// One dataset per kind for the whole batch. Its Sanad header row is added by the first
        /// builder call that finds the Sanad table empty.
        /// </summary>
        private PrirerenBankTAshkhas _prirerenBankTAshkhas;
        private PrirerenCashGet _prirerenCashGet;
        private PrirerenDiscountSel _prirerenDiscountSel;
        /// <summary>
        /// Holds only the requests that have cheques. A position here is therefore not a _payDars
        /// index; with cheques on requests 0 and 2, entries 0 and 1 belong to them.
        /// </summary>
        private List<PrirerenChekGet> _prirerenChekGet;
        private PrirerenSanad _prirerenSanad;

        /// <summary>
        /// While this is 'A', btn_save_Click refuses to save. A successful save sets it to 'A', so
        /// the same batch cannot be saved twice from this form.
        /// </summary>
        private char _type = 'A';
        private long _code = 0;
        /// <summary>
        /// Only stores its arguments and creates empty containers. Nothing is fetched or decoded
        /// until the Load event.
        /// </summary>
        public frm_listrequest(List<MessageRequest> requests,char v,long code)
        {
            InitializeComponent();
            _requests = requests;
            _payDars = new List<PayDar>();
            _prirerenBankTAshkhas = new PrirerenBankTAshkhas();
            _prirerenCashGet = new PrirerenCashGet();
            _prirerenDiscountSel = new PrirerenDiscountSel();
            _prirerenChekGet = new List<PrirerenChekGet>();
            _prirerenSanad = new PrirerenSanad();
            _type = v;
            _code = code;
        }

        private async void frm_listrequest_Load(object sender, EventArgs e)
        {
            // The whole list is completed before any decoding, because DecodeRequest reads each
            // request's Request field after this call.
            await MessageRequest.With().CompleteRequests(_requests);
            foreach (MessageRequest request in _requests)
            {
                // Each payload is decompressed before decoding, and the request's ID is passed
                // along. Adding in foreach order keeps _payDars[i] paired with _requests[i].
                _payDars.Add(PayDar.With().DecodeRequest(request.ID,BineryOperations.Compress.decompress(request.Request)));                
            }
            RefreshDataGrid();
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// One flag for each of the four amounts (cash, bank, discount, cheque), keyed by an ID.
        /// </summary>
        internal class Visited
        {
            public int ID { get; set; }
            public bool Sandogh { get; set; }
            public bool Bank { get; set; }
            public bool Discount { get; set; }
            public bool Check { get; set; }
        }

        /// <summary>
        /// The row index to scroll to after a refresh. A delete sets it to the row above the
        /// removed one. Deleting the first row makes it -1, and the check in RefreshDataGrid skips
        /// scrolling in that case.
        /// </summary>
        int _indexGrid = 0;
        /// <summary>
        /// AutoGenerateColumns is off, so only the designer's columns appear. ID, Sandogh, Bank,
        /// Discount, RType, HCode and Checks are filled by binding through DataPropertyName. RRow,
        /// Title, HesabName, CheckCount and CheckSum are written by hand in the loop below.
        /// </summary>
        private void RefreshDataGrid()
        {
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = _payDars;
            // The loop reads _payDars[i] for cheque data. This relies on grid row i showing
            // _payDars[i], which holds because the grid is bound to that list and is not sorted
            // here.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Zero-based odd rows, which are the 2nd, 4th and so on as the user counts them,
                // are shaded light blue.
                if (i % 2 == 1)
                {                    
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                }
                dataGridView1.Rows[i].Cells["RRow"].Value = i + 1;
                // Title and HesabName are looked up from the hidden RType and HCode cells, which
                // binding has already filled for this row.
                dataGridView1.Rows[i].Cells["Title"].Value = Globals.GetTextOfCodeRequest(Convert.ToInt32(dataGridView1.Rows[i].Cells["RType"].Value));
                dataGridView1.Rows[i].Cells["HesabName"].Value = Hesab.GetHesabNameByHcode(Convert.ToString(dataGridView1.Rows[i].Cells["HCode"].Value));
                int check = _payDars[i].Checkrows.Count;
                dataGridView1.Rows[i].Cells["CheckCount"].Value = check;
                // Sums the amounts of all cheque rows. For cheques of 1500000 and 250000 the cell
                // shows "1,750,000".
                double cheksum = _payDars[i].Checkrows.Sum(x => x.Money);
                dataGridView1.Rows[i].Cells["CheckSum"].Value = cheksum.ToString("#,##0");

            }
            // Scrolling is skipped on an empty grid and when _indexGrid is -1.
            if (dataGridView1.RowCount > 0 && _indexGrid >= 0)
            {
                dataGridView1.FirstDisplayedScrollingRowIndex = _indexGrid;
            }
            sums();
        }

        /// <summary>
        /// The money totals are taken from _payDars, not from grid cells, while the row count comes
        /// from the grid; both reflect the same list. The "#,##0" format groups thousands and drops
        /// decimals by rounding, so 1234567.6 shows as "1,234,568".
        /// </summary>
        public void sums()
        {
            lbl_sumsandogh.Text = _payDars.Sum(x => x.Sandogh).ToString("#,##0");
            lbl_sumbank.Text = _payDars.Sum(x => x.Bank).ToString("#,##0");
            lbl_sumdiscount.Text = _payDars.Sum(x => x.Discount).ToString("#,##0");
            lbl_sumcheckcount.Text = _payDars.Sum(x => x.Checkrows.Count).ToString();
            lbl_sumcheckmoney.Text = _payDars.Sum(x => x.Checkrows.Sum(y => y.Money)).ToString("#,##0");
            lbl_count.Text = dataGridView1.RowCount.ToString();
        }

        private async void btn_save_Click(object sender, EventArgs e)
        {
            // Saving is refused for the "Solrirex" software setting, for _code 105, and while
            // _type is 'A'. Nothing is built until all three checks pass.
            if (Globals.GetSoftwareUSE() == "Solrirex")
            {
                Globals.MyMessageBox("توجه", "این امکان در نرم افزار پارسیان بزودی و در نسخه های بعدی فعال خواهد شد");
                return;
            }
            if (_code == 105)
            {
                Globals.MyMessageBox("توجه", "امکان ثبت گروهی فقط برای دریافت ها امکان پذیر می باشد،بزودی و در نسخه های بعدی امکان ثبت گروهی پرداخت ها هم فراهم خواهد شد");
                return;
            }
            if (_type == 'A')
            {
                Globals.MyMessageBox("توجه", "قادر به ثبت درخواست های ثبت شده نمی باشید");
                return;
            }
            // Rows are built in _payDars order, which is also the index recorded in SPField. All
            // datasets are complete before CreateFiles runs. They are emptied first, so a save
            // tried again after a failure writes each row once. A request whose rows could not be
            // built stops the save before any status is changed.
            _prirerenBankTAshkhas.Clear();
            _prirerenCashGet.Clear();
            _prirerenDiscountSel.Clear();
            _prirerenChekGet.Clear();
            for (int i = 0; i < _payDars.Count; i++)
            {
                // Builders run per request in the order cash, bank, discount, cheques, and the
                // first failure skips the rest. CreateChecks also returns false for a request with
                // no cheques, so the Count > 0 test counts that case as success. With zero cheques
                // the condition is false and the loop moves on.
                if (!CreateSandogh(i) || !CreateBank(i) || !CreateDiscount(i) || (!CreateChecks(i) && _payDars[i].Checkrows.Count > 0))
                {
                    Globals.MyMessageBox("توجه", "خطایی در حین انجام عملیات رخ داده است");
                    return;
                }
            }
            // CreateFiles returns true only after the remote status change succeeded and the files
            // were written. Only then is _type set to 'A'.
            if (await CreateFiles())
            {
                Globals.MyMessageBox("توجه", "کلیه درخواست ها با موفقیت ثبت شد و تغییر وضعیت موفقیت آمیز بود");
                _type = 'A';
            }
        }

        /// <summary>
        /// Adds one request's discount rows to the batch-wide _prirerenDiscountSel. The shared
        /// header is added once; when Discount is positive, a Bed row goes on the account from
        /// Hesab.GetAccountCode(Hesab.DisSell) and a Bes row on the HCode account. Returns false
        /// only after logging an exception.
        /// </summary>
        public bool CreateDiscount(int index)
        {
            try
            {
                PrirerenDiscountSel.SanadRow sanadRow = _prirerenDiscountSel.Sanad.NewSanadRow();
                PrirerenDiscountSel.DocRow docRow = _prirerenDiscountSel.Doc.NewDocRow();
                PrirerenDiscountSel.DocRow docRow2 = _prirerenDiscountSel.Doc.NewDocRow();
                // A header row is created on every call but filled and added only on the first
                // call of a batch. Because this happens whatever the amounts, any non-empty batch
                // gives this dataset a Sanad row, so CreateFiles writes its file even when no
                // request has a discount.
                if (_prirerenDiscountSel.Sanad.Rows.Count == 0)
                {
                    sanadRow.DocNum = "0";
                    sanadRow.Dte = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    sanadRow.LastAccessDate = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    // The count covers the whole batch, not just this request. With 5 requests of
                    // which 2 have a discount, the text contains "2".
                    sanadRow.Sharh = "تعداد " + _payDars.Count(x => x.Discount > 0).ToString() + " تخفیف فروش از اندروید";
                    sanadRow.Mablagh = "0";
                    sanadRow.SefareshId = "-1";
                    sanadRow.SPID = "-1";
                    sanadRow.RelatedDocId = "0";
                    sanadRow.Action = "1119";
                    sanadRow.Color = "0";
                    sanadRow.TafkikID = "-1";
                    sanadRow.Markaz = "0";
                    sanadRow.Molahezat = "{DOCثبت از اندروید }";
                }
                if (_payDars[index].Discount > 0)
                {
                    docRow.DocId = "-1";
                    docRow.BID = Hesab.GetAccountCode(Hesab.DisSell);
                    docRow.TInTCode = "-1";
                    docRow.DocNum = "0";
                    // Element 2 of the split HCode is used as the party account, both in this text
                    // and as the BID of the Bes row below.
                    docRow.Sharh = "تخفیف از فروش به {PN"+ Hesab.SplitHesab(_payDars[index].HCode)[2] + "}";
                    docRow.Bed = _payDars[index].Discount.ToString();
                    docRow.Bes = "0";
                    docRow.Tashkhis = "0";
                    docRow.Remain = "0";
                    docRow.Color = "0";
                    docRow.Molahezat = "{DOC" + _payDars[index].Des + "}";
                    docRow.SefareshId = "-1";
                    docRow.Action = "11192";
                    // Discount and cash rows store the negated index, so request 3 gets "-3".
                    // Request 0 gets "0", the same value the bank and cheque rows store for it.
                    docRow.SPField = (-1 * index).ToString();
                    docRow.RelatedDocID = "0";
                    docRow.ArzId = "-1";
                    docRow.Money = _payDars[index].Discount.ToString();
                    docRow.ArzPrice = "0";
                    docRow.Kbid = 0;
                    docRow.Mbid = 0;

                    docRow2.DocId = "-1";
                    docRow2.BID = Hesab.SplitHesab(_payDars[index].HCode)[2].ToString();
                    docRow2.TInTCode = "-1";
                    docRow2.DocNum = "0";
                    docRow2.Sharh = "تخفیف از خرید";
                    docRow2.Bed = "0";
                    docRow2.Bes = _payDars[index].Discount.ToString();
                    docRow2.Tashkhis = "0";
                    docRow2.Remain = "0";
                    docRow2.Color = "0";
                    docRow2.Molahezat = "{DOC" + _payDars[index].Des + "}";
                    docRow2.SefareshId = "-1";
                    docRow2.Action = "11191";
                    docRow2.SPField = (-1 * index).ToString();
                    docRow2.RelatedDocID = "0";
                    docRow2.ArzId = "-1";
                    docRow2.Money = _payDars[index].Discount.ToString();
                    docRow2.ArzPrice = "0";
                    docRow2.Kbid = 0;
                    docRow2.Mbid = 0;
                }
                // Rows are added only after every field is set, so an exception while filling them
                // adds no Doc rows for this request.
                if (_prirerenDiscountSel.Sanad.Rows.Count == 0)
                {
                    _prirerenDiscountSel.Sanad.AddSanadRow(sanadRow);
                }
                if (_payDars[index].Discount > 0)
                {
                    _prirerenDiscountSel.Doc.AddDocRow(docRow);
                    _prirerenDiscountSel.Doc.AddDocRow(docRow2);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The log entry carries the request's ID so the failing request can be found.
                Globals.WriteException(ex.Message, "ساخت دیتاست موقت سکان تخفیف فرووش" + _payDars[index].ID);
                return false;
            }
        }

        /// <summary>
        /// Adds one request's cash rows to the batch-wide _prirerenCashGet: the shared header once,
        /// then, when Sandogh is positive, a Bed row on the SanCode account and a Bes row on the
        /// HCode account. Returns false only after logging an exception.
        /// </summary>
        public bool CreateSandogh(int index)
        {
            try
            {
                PrirerenCashGet.SanadRow sanadRow = _prirerenCashGet.Sanad.NewSanadRow();
                PrirerenCashGet.DocRow docRow = _prirerenCashGet.Doc.NewDocRow();
                PrirerenCashGet.DocRow docRow2 = _prirerenCashGet.Doc.NewDocRow();
                // As with discounts, the header text counts every request in the batch with a
                // positive Sandogh.
                if (_prirerenCashGet.Sanad.Rows.Count == 0)
                {
                    sanadRow.DocNum = "0";
                    sanadRow.Dte = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    sanadRow.LastAccessDate = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    sanadRow.Sharh = "تعداد " + _payDars.Count(x => x.Sandogh > 0).ToString() + " دریافت نقدی از اندروید";
                    sanadRow.Mablagh = "0";
                    sanadRow.SefareshId = "-1";
                    sanadRow.SPID = "-1";
                    sanadRow.RelatedDocId = "0";
                    sanadRow.Action = "1101";
                    sanadRow.Color = "0";
                    sanadRow.TafkikID = "-1";
                    sanadRow.Markaz = "0";
                    sanadRow.Molahezat = "{DOCثبت از اندروید }";
                }
                if (_payDars[index].Sandogh > 0)
                {
                    docRow.DocId = "-1";
                    // The Bed side uses element 2 of the split SanCode, and the Bes side uses
                    // element 2 of the split HCode. Each row's text names the opposite account.
                    docRow.BID = Hesab.SplitHesab(_payDars[index].SanCode)[2].ToString();
                    docRow.TInTCode = "-1";
                    docRow.DocNum = "0";
                    docRow.Sharh = "دریافت نقدی از {PN" + Hesab.SplitHesab(_payDars[index].HCode)[2] + "}";
                    docRow.Bed = _payDars[index].Sandogh.ToString();
                    docRow.Bes = "0";
                    docRow.Tashkhis = "0";
                    docRow.Remain = "0";
                    docRow.Color = "0";
                    docRow.Molahezat = "{DOC" + _payDars[index].Des + "}";
                    docRow.SefareshId = "-1";
                    docRow.Action = "11012";
                    // Negated index, as in CreateDiscount.
                    docRow.SPField = (-1 * index).ToString();
                    docRow.RelatedDocID = "0";
                    docRow.ArzId = "-1";
                    docRow.Money = _payDars[index].Sandogh.ToString();
                    docRow.ArzPrice = "0";
                    docRow.Kbid = 0;
                    docRow.Mbid = 0;

                    docRow2.DocId = "-1";
                    docRow2.BID = Hesab.SplitHesab(_payDars[index].HCode)[2].ToString();
                    docRow2.TInTCode = "-1";
                    docRow2.DocNum = "0";
                    docRow2.Sharh = "پرداخت نقدی به {PN" + Hesab.SplitHesab(_payDars[index].SanCode)[2] + "}";
                    docRow2.Bed = "0";
                    docRow2.Bes = _payDars[index].Sandogh.ToString();
                    docRow2.Tashkhis = "0";
                    docRow2.Remain = "0";
                    docRow2.Color = "0";
                    docRow2.Molahezat = "{DOC" + _payDars[index].Des + "}";
                    docRow2.SefareshId = "-1";
                    docRow2.Action = "11011";
                    docRow2.SPField = (-1 * index).ToString();
                    docRow2.RelatedDocID = "0";
                    docRow2.ArzId = "-1";
                    docRow2.Money = _payDars[index].Sandogh.ToString();
                    docRow2.ArzPrice = "0";
                    docRow2.Kbid = 0;
                    docRow2.Mbid = 0;
                }
                // The header is added on the first call whatever the amount, so a non-empty batch
                // always produces the cash file.
                if (_prirerenCashGet.Sanad.Rows.Count == 0)
                {
                    _prirerenCashGet.Sanad.AddSanadRow(sanadRow);
                }
                if (_payDars[index].Sandogh > 0)
                {
                    _prirerenCashGet.Doc.AddDocRow(docRow);
                    _prirerenCashGet.Doc.AddDocRow(docRow2);
                }
                return true;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ساخت دیتاست موقت سکان نقدی" + _payDars[index].ID);
                return false;
            }
        }

        /// <summary>
        /// Same shape as CreateSandogh, for _prirerenBankTAshkhas. The Bed row uses the BankCode
        /// account, the Bes row uses the HCode account, and SPField keeps the positive index.
        /// </summary>
        public bool CreateBank(int index)
        {
            try
            {
                PrirerenBankTAshkhas.SanadRow sanadRow = _prirerenBankTAshkhas.Sanad.NewSanadRow();
                PrirerenBankTAshkhas.DocRow docRow = _prirerenBankTAshkhas.Doc.NewDocRow();
                PrirerenBankTAshkhas.DocRow docRow2 = _prirerenBankTAshkhas.Doc.NewDocRow();

                // The header counts requests with a positive Bank amount across the whole batch.
                if (_prirerenBankTAshkhas.Sanad.Rows.Count == 0)
                {
                    sanadRow.DocNum = "0";
                    sanadRow.Dte = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    sanadRow.LastAccessDate = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                    sanadRow.Sharh = "تعداد " + _payDars.Count(x => x.Bank > 0).ToString() + " واریز به بانک از اندروید";
                    sanadRow.Mablagh = "0";
                    sanadRow.SefareshId = "-1";
                    sanadRow.SPID = "-1";
                    sanadRow.RelatedDocId = "0";
                    sanadRow.Action = "1102";
                    sanadRow.Color = "0";
                    sanadRow.TafkikID = "-1";
                    sanadRow.Markaz = "0";
                    sanadRow.Molahezat = "{DOCثبت از اندروید}";
                }
                if (_payDars[index].Bank > 0)
                {
                    docRow = _prirerenBankTAshkhas.Doc.NewDocRow();
                    docRow.DocId = "-1";
                    // The Bed account comes from element 2 of the split BankCode; the Bes row
                    // below uses the HCode account.
                    docRow.BID = Hesab.SplitHesab(_payDars[index].BankCode)[2].ToString();
                    docRow.TInTCode = "-1";
                    docRow.DocNum = "0";
                    docRow.Sharh = "دریافت حواله({SI0}) از {PN" + Hesab.SplitHesab(_payDars[index].HCode)[2] + "}";
                    docRow.Bed = _payDars[index].Bank.ToString();
                    docRow.Bes = "0";
                    docRow.Tashkhis = "0";
                    docRow.Remain = "0";
                    docRow.Color = "0";
                    docRow.Molahezat = "{DOC" + _payDars[index].Des + "}";
                    docRow.SefareshId = "-1";
                    docRow.Action = "11022";
                    // Bank rows keep the index as is, unlike the negated value in the cash and
                    // discount rows.
                    docRow.SPField = index.ToString();
                    docRow.RelatedDocID = "0";
                    docRow.ArzId = "-1";
                    docRow.Money = _payDars[index].Bank.ToString();
                    docRow.ArzPrice = "0";
                    docRow.Kbid = 0;
                    docRow.Mbid = 0;

                    docRow2.DocId = "-1";
                    docRow2.BID = Hesab.SplitHesab(_payDars[index].HCode)[2].ToString();
                    docRow2.TInTCode = "-1";
                    docRow2.DocNum = "0";
                    docRow2.Sharh = "پرداخت حواله ({SI0})({PN" + Hesab.SplitHesab(_payDars[index].BankCode)[2].ToString() + "})";
                    docRow2.Bed = "0";
                    docRow2.Bes = _payDars[index].Bank.ToString();
                    docRow2.Tashkhis = "0";
                    docRow2.Remain = "0";
                    docRow2.Color = "0";
                    docRow2.Molahezat = "{DOC" + _payDars[index].Des + "}";
                    docRow2.SefareshId = "-1";
                    docRow2.Action = "11021";
                    docRow2.SPField = index.ToString();
                    docRow2.RelatedDocID = "0";
                    docRow2.ArzId = "-1";
                    docRow2.Money = _payDars[index].Bank.ToString();
                    docRow2.ArzPrice = "0";
                    docRow2.Kbid = 0;
                    docRow2.Mbid = 0;
                }
                if (_prirerenBankTAshkhas.Sanad.Rows.Count == 0)
                {
                    _prirerenBankTAshkhas.Sanad.AddSanadRow(sanadRow);
                }
                // Both Doc rows are added together, only after both are fully set.
                if (_payDars[index].Bank > 0)
                {
                    _prirerenBankTAshkhas.Doc.AddDocRow(docRow);
                    _prirerenBankTAshkhas.Doc.AddDocRow(docRow2);
                }
                return true;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ساخت دیتاست موقت  سکان بانک" + _payDars[index].ID);
                return false;
            }

        }

        /// <summary>
        /// Unlike the other three builders, each request with cheques gets its own PrirerenChekGet
        /// dataset, which later becomes its own file. Returns false both when the request has no
        /// cheques and after logging an exception.
        /// </summary>
        private bool CreateChecks(int index)
        {
            try
            {
                if (_payDars[index].Checkrows.Count > 0)
                {

                    PrirerenChekGet chekGet = new PrirerenChekGet();
                    PrirerenChekGet.SanadRow docdataBaseSanadRow;
                    PrirerenChekGet.DocRow Doc11;
                    PrirerenChekGet.DocRow docRow3;
                    PrirerenChekGet.CheqsRow checqRow;

                    // The dataset is new, so its Sanad table is empty and the header is always
                    // filled and added here.
                    docdataBaseSanadRow = chekGet.Sanad.NewSanadRow();
                    Doc11 = chekGet.Doc.NewDocRow();
                    docRow3 = chekGet.Doc.NewDocRow();
                    checqRow = chekGet.Cheqs.NewCheqsRow();

                    if (chekGet.Sanad.Rows.Count == 0)
                    {
                        docdataBaseSanadRow.DocNum = "0";
                        docdataBaseSanadRow.Dte = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                        docdataBaseSanadRow.LastAccessDate = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss");
                        // The header text uses the count of all cheque rows, including any that
                        // the Money check below skips.
                        docdataBaseSanadRow.Sharh = "دریافت {SI" + _payDars[index].Checkrows.Count.ToString() + "} فقره چک از {PN" + Hesab.SplitHesab(_payDars[index].HCode)[2].ToString() + "}";
                        docdataBaseSanadRow.Mablagh = "0";
                        docdataBaseSanadRow.SefareshId = "-1";
                        docdataBaseSanadRow.SPID = "-1";
                        docdataBaseSanadRow.RelatedDocId = "0";
                        docdataBaseSanadRow.Action = "1104";
                        docdataBaseSanadRow.Color = "0";
                        docdataBaseSanadRow.TafkikID = "-1";
                        docdataBaseSanadRow.Markaz = "0";
                        docdataBaseSanadRow.Molahezat = "{DOCثبت از اندروید}";
                        chekGet.Sanad.AddSanadRow(docdataBaseSanadRow);
                    }

                    for (int i = 0; i < _payDars[index].Checkrows.Count; i++)
                    {

                        // Cheques with zero or negative Money get no Doc or Cheqs rows. Three
                        // cheques with one zero amount produce 4 Doc rows and 2 Cheqs rows, while
                        // the header still says 3.
                        if (_payDars[index].Checkrows[i].Money > 0)
                        {
                            Doc11 = chekGet.Doc.NewDocRow();
                            Doc11.DocId = "-1";
                            // The Bed side goes on the account from
                            // Hesab.GetAccountCode(Hesab.RecDoc). The Bes row below uses the
                            // cheque's Acc_T directly, without SplitHesab.
                            Doc11.BID = Hesab.GetAccountCode(Hesab.RecDoc);
                            Doc11.TInTCode = "-1";
                            Doc11.DocNum = "0";
                            Doc11.Sharh = "دریافت چک({ NI" + _payDars[index].Checkrows[i].Chk_Num.ToString() + "})({ DteShamsi" + _payDars[index].Checkrows[i].RecDate + "}) از({ PN" + _payDars[index].Checkrows[i].Acc_T.ToString() + "})";
                            Doc11.Bed = _payDars[index].Checkrows[i].Money.ToString();
                            Doc11.Bes = "0";
                            Doc11.Tashkhis = "0";
                            Doc11.Remain = "0";
                            Doc11.Color = "0";
                            Doc11.Molahezat = "{DOC" + _payDars[index].Des + "}";
                            Doc11.SefareshId = "-1";
                            Doc11.Action = "11041";
                            Doc11.SPField = index.ToString();
                            Doc11.RelatedDocID = "0";
                            Doc11.ArzId = "-1";
                            Doc11.Money = _payDars[index].Checkrows[i].Money.ToString();
                            Doc11.ArzPrice = "0";
                            Doc11.Kbid = 0;
                            Doc11.Mbid = 0;
                            chekGet.Doc.AddDocRow(Doc11);

                            docRow3 = chekGet.Doc.NewDocRow();
                            docRow3.DocId = "-1";
                            docRow3.BID = _payDars[index].Checkrows[i].Acc_T.ToString();
                            docRow3.TInTCode = "-1";
                            docRow3.DocNum = "0";
                            docRow3.Sharh = "پرداخت چک({ NI" + _payDars[index].Checkrows[i].Chk_Num.ToString() + "})({ DteShamsi" + _payDars[index].Checkrows[i].RecDate + "})";
                            docRow3.Bed = "0";
                            docRow3.Bes = _payDars[index].Checkrows[i].Money.ToString();
                            docRow3.Tashkhis = "0";
                            docRow3.Remain = "0";
                            docRow3.Color = "0";
                            docRow3.Molahezat = "{DOC" + _payDars[index].Des + "}";
                            docRow3.SefareshId = "-1";
                            docRow3.Action = "11042";
                            docRow3.SPField = index.ToString();
                            docRow3.RelatedDocID = "0";
                            docRow3.ArzId = "-1";
                            docRow3.Money = _payDars[index].Checkrows[i].Money.ToString();
                            docRow3.ArzPrice = "0";
                            docRow3.Kbid = 0;
                            docRow3.Mbid = 0;
                            chekGet.Doc.AddDocRow(docRow3);


                            checqRow = chekGet.Cheqs.NewCheqsRow();
                            checqRow.ChekNumber = _payDars[index].Checkrows[i].Chk_Num;
                            checqRow.BankBookId = 0;
                            checqRow.BankTinTId = 0;
                            checqRow.BankName = _payDars[index].Checkrows[i].Bank;
                            checqRow.Money = Convert.ToDecimal(_payDars[index].Checkrows[i].Money);
                            checqRow.MMoney = Convert.ToDecimal(_payDars[index].Checkrows[i].Money);
                            // The Cheqs row stores RecDate after Globals.ConvertToMiladi, while
                            // the Sharh texts above embed RecDate unconverted.
                            checqRow.DateChek = Globals.ConvertToMiladi(_payDars[index].Checkrows[i].RecDate);
                            checqRow.IsDaily = false;
                            checqRow.SefareshID = -1;
                            checqRow.DaryaftKonandeBID = 0;
                            checqRow.DaryaftKonandeTinTId = 0;
                            checqRow.VagozarShode = false;
                            checqRow.VosolShode = false;
                            checqRow.Passed = false;
                            checqRow.Sadere = false;
                            checqRow.Bargashty = false;
                            checqRow.BatelShode = false;
                            checqRow.PoshtNomre = 0;
                            checqRow.HesabNo = _payDars[index].Checkrows[i].Acc_Num;
                            checqRow.IsRelate = false;
                            chekGet.Cheqs.AddCheqsRow(checqRow);
                        }
                    }
                    // The mode row carries the form name "ChekGet". The shared datasets get theirs
                    // in CreateFiles.
                    PrirerenChekGet.modeRow xmodeRow = chekGet.mode.NewmodeRow();
                    xmodeRow.formname = "ChekGet";
                    chekGet.mode.AddmodeRow(xmodeRow);
                    chekGet.AcceptChanges();
                    _prirerenChekGet.Add(chekGet);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "ساخت دیتاست موقت سکان چک" + _payDars[index].ID);
                return false;
            }
            // Reached only when the request has no cheques; btn_save_Click treats this false as
            // success.
            return false;
        }
        /// <summary>
        /// Adds a mode row with a form name to each shared dataset; the discount dataset is
        /// labelled "CashPay". The remote status change runs before anything is written. If it
        /// fails, no file is written and false is returned. Since btn_save_Click clears the
        /// datasets at the start of each save, these mode rows do not pile up across retries.
        /// </summary>
        public async Task<bool> CreateFiles()
        {
            PrirerenBankTAshkhas.modeRow xmodeRow = _prirerenBankTAshkhas.mode.NewmodeRow();
            xmodeRow.formname = "BankTAshkhas";
            _prirerenBankTAshkhas.mode.AddmodeRow(xmodeRow);
            _prirerenBankTAshkhas.AcceptChanges();
            PrirerenCashGet.modeRow modeRow2 = _prirerenCashGet.mode.NewmodeRow();
            modeRow2.formname = "CashGet";
            _prirerenCashGet.mode.AddmodeRow(modeRow2);
            _prirerenCashGet.AcceptChanges();
            PrirerenDiscountSel.modeRow modeRow3 = _prirerenDiscountSel.mode.NewmodeRow();
            modeRow3.formname = "CashPay";
            _prirerenDiscountSel.mode.AddmodeRow(modeRow3);
            _prirerenDiscountSel.AcceptChanges();
            try
            {
                // The "SoftwarePath" setting names a file, and its parent folder is the base for
                // TempFiles. A path that FileInfo cannot accept throws, and the catch below
                // reports it.
                var path = new System.IO.FileInfo(Models.MDalleVan.ValueSettings.ReadString("SoftwarePath"));
                if (path.Directory != null)
                {
                    // Every request still listed is sent with status 'A' in one call, so requests
                    // deleted from the grid are left unchanged.
                    RequestStatus rqs = new RequestStatus();
                    rqs.Status = 'A';
                    for (int i = 0; i < _payDars.Count; i++)
                    {
                        rqs.Requests.Add(_payDars[i].ID);
                    }
                    if (await AnswerMessage.With().ChangeAllStatus(rqs))
                    {
                        // Files go to TempFiles under the software folder. Names end in
                        // second_minute_hour without zero padding, so a save at 14:05:09 gives
                        // "_9_5_14".
                        string dirpath = path.Directory.FullName + @"\TempFiles";
                        DateTime now = DateTime.Now;
                        // The status change has already succeeded at this point. An exception
                        // while writing lands in the catch and returns false, so _type stays
                        // unchanged even though the requests are already marked 'A'.
                        if (_prirerenCashGet.Sanad.Rows.Count > 0)
                            _prirerenCashGet.WriteXml(dirpath + @"\" + Models.MDalleVan.ValueSettings.ReadString("DBName") + "_CashGet_صندوق گروهی_" + now.Second.ToString() + "_" + now.Minute.ToString() + "_" + now.Hour.ToString() + @".Foxml", XmlWriteMode.WriteSchema);

                        if (_prirerenBankTAshkhas.Sanad.Rows.Count > 0)
                            _prirerenBankTAshkhas.WriteXml(dirpath + @"\" + Models.MDalleVan.ValueSettings.ReadString("DBName") + "_BankTAshkhas_بانک گروهی_" + now.Second.ToString() + "_" + now.Minute.ToString() + "_" + now.Hour.ToString() + @".Foxml", XmlWriteMode.WriteSchema);

                        if (_prirerenDiscountSel.Sanad.Rows.Count > 0)
                            _prirerenDiscountSel.WriteXml(dirpath + @"\" + Models.MDalleVan.ValueSettings.ReadString("DBName") + "_CashPay_تخفیف فروش گروهی_" + now.Second.ToString() + "_" + now.Minute.ToString() + "_" + now.Hour.ToString() + @".Foxml", XmlWriteMode.WriteSchema);

                        // Cheque files are numbered from 1 in _prirerenChekGet order, keeping their
                        // names apart within one batch.
                        for (int i = 0; i < _prirerenChekGet.Count; i++)
                        {
                            if (_prirerenChekGet[i].Sanad.Rows.Count > 0)
                                _prirerenChekGet[i].WriteXml(dirpath + @"\" + Models.MDalleVan.ValueSettings.ReadString("DBName") + "_ChekGet_دریافت چک " + (i + 1) + "_" + now.Second.ToString() + "_" + now.Minute.ToString() + "_" + now.Hour.ToString() + @".Foxml", XmlWriteMode.WriteSchema);
                        }
                        return true;
                    }
                    else
                    {
                        Globals.MyMessageBox("توجه", "خطایی در حین انجام عملیات اینترنتی رخ داده است مجددا تلاش کنید");
                        return false;
                    }
                }
                else
                {
                    Globals.MyMessageBox("توجه", "تعیین مسیر نصب نرم افزار را از بخش تنظیمات بررسی کنید");
                    return false;
                }
            }
            catch (Exception)
            {
                Globals.MyMessageBox("توجه", "خطایی در حین انجام عملیات رخ داده است،تعیین مسیر نصب نرم افزار را از بخش تنظیمات بررسی کنید و یا با بخش پشتیبانی تماس بگیرید");
                return false;
            }
        }
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        /// <summary>
        /// RowIndex below zero means a header click and is ignored. Any exception in the handler is
        /// swallowed.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    if (dataGridView1.Columns[e.ColumnIndex].Name == "RDelete")
                    {
                        // The same index is removed from both lists so they stay paired for the
                        // builders and for SPField.
                        _requests.RemoveAt(e.RowIndex);
                        _payDars.RemoveAt(e.RowIndex);
                        // After deleting zero-based row 2, the grid scrolls to row 1.
                        _indexGrid = e.RowIndex - 1;
                        // The source is cleared before RefreshDataGrid sets it again, so the grid
                        // rebinds to the shortened list instead of keeping its old rows.
                        dataGridView1.DataSource = null;
                        RefreshDataGrid();
                        return;
                    }

                }
                catch (Exception)
                {
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the hidden ID of the row just entered, taken from the column bound to the
            // PayDar's ID.
            lbl_id.Text = dataGridView1.Rows[e.RowIndex].Cells["ID"].Value.ToString();
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {

        }
    }
}
