/*
 * Runs maintenance actions against the database from a support window with several tabs. It can
 * run typed SQL and import goods from JSON. It can move or delete Moeen and Tafsili accounts
 * together with the records that point at them, and post documents for sales, purchase and
 * restaurant factors. It also finds and deletes repeated factors, checks and documents, rearranges
 * the goods hierarchy and writes warranty reminder notes. Most handlers build their own Database
 * from txt_servername, a database-name box, check_usersa (user "Sa" or empty) and txt_pass, and
 * concatenate grid cells and text boxes into SQL. The bulk handlers count the selected rows to
 * size a progress bar, then run one batch per selected row and catch failures row by row.
 * dataGridMoeinsTrans and dataGridfactores are each filled by more than one fetch, so later
 * actions depend on which fetch last bound them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientChat.DataBase;
using ClientChat.Models;
using ClientChat.Models.Solrirex;
using ClientChat.Models.MDalleVan;
using ClientChat.Model.Solrirex;
using Newtonsoft.Json.Linq;
using System.Data.SQLite;
using System.Collections.Generic;
using ClientChat.Operations;
using System.Drawing;
using ProgressBar = System.Windows.Forms.ProgressBar;
using UtilsLayer.ExtentionMethods;

namespace ClientChat.frm_main
{
    public partial class frm_supporthelper : frm_base
    {
        public frm_supporthelper()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the connection fields from stored settings. check_usersa is ticked only when the
        /// UserID setting is non-empty. The stored PasswordSa value passes through
        /// BineryOperations.Compress.decompress before it is shown, so the box holds the readable
        /// form, which btn_run_Click compresses again.
        /// </summary>
        private void frm_supporthelper_Load(object sender, EventArgs e)
        {
            txt_servername.Text = ValueSettings.ReadString("DBServer");
            txt_dbname.Text = ValueSettings.ReadString("DBName");
            if (ValueSettings.ReadString("UserID") != "")
            {
                check_usersa.Checked = true;
            }
            else
            {
                check_usersa.Checked = false;
            }
            if (ValueSettings.ReadString("PasswordSa") != "")
            {
                // Decompress is only attempted when a stored value exists; otherwise the box is
                // simply emptied.
                txt_pass.Text = BineryOperations.Compress.decompress(ValueSettings.ReadString("PasswordSa"));
            }
            else
            {
                txt_pass.Text = "";
            }

        }

        private void btn_run_Click(object sender, EventArgs e)
        {
            try
            {
                // Only this handler compresses the password before handing it to Database;
                // RunQuery and the other handlers pass txt_pass.Text as typed. The user name is
                // "Sa" when check_usersa is ticked and empty otherwise.
                var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", BineryOperations.Compress.compress(txt_pass.Text));
                var result = db.select(txt_sqlquery.Text);
                // select reports a database error through HasError rather than by throwing alone.
                // Only an empty HasError binds the result to dataGridView1; any other value is
                // shown after the error prefix in label1.
                if (db.HasError == "")
                {
                    dataGridView1.DataSource = result;
                    label1.Text = "واکشی و اجرای دستورات  موفقیت آمیز بود";
                }
                else
                {
                    label1.Text = "خطا  " + db.HasError;
                }
            }
            catch (Exception)
            {
                // Exceptions from constructing the Database or from select end here with a fixed
                // message and no detail.
                label1.Text = "خطایی در حین انجام عملیات";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only fills the query box, executing nothing: the two-statement script rewrites '.'
            // as '/' in tbl_factor.F10 and then selects the table, so btn_run_Click shows the
            // changed rows.
            txt_sqlquery.Text =
                "update tbl_factor set F10=replace(F10,'.','/');\n select * from tbl_factor;\n";
        }


        private void btn_insert_Click(object sender, EventArgs e)
        {
            // Reads goods from JSON typed into txt_sqlquery, which must be an object holding Goods
            // and GoodsGroup arrays. Nothing here catches errors, so malformed JSON or a missing
            // key throws out of the handler before anything is written.
            JObject o = JObject.Parse(txt_sqlquery.Text);
            JArray goods = JArray.Parse(((object)o["Goods"]).ToString());
            JArray goodsgroup = JArray.Parse(((object)o["GoodsGroup"]).ToString());
            // Every group is inserted before any good, so goods in the same payload find their
            // GroupCode groups already written.
            for (int i = 0; i < goodsgroup.Count; i++)
            {
                JObject group = JObject.Parse(((object)goodsgroup[i]).ToString());
                // IsService goes through Convert.ToBoolean, then 1 or 0, then Convert.ToBoolean
                // again, which ends with the same true or false as the JSON value.
                GoodsGroup gg = new GoodsGroup
                {
                    Code = Convert.ToInt32(group["Code"]),
                    IsService = Convert.ToBoolean(Convert.ToBoolean(group["IsService"]) ? 1 : 0),
                    CName = Convert.ToString(group["CName"])
                };
                // Each group is inserted on its own call, so a failure part way leaves the earlier
                // groups in place.
                gg.InsertGoodsGroup(gg);
            }
            for (int i = 0; i < goods.Count; i++)
            {
                JObject good = JObject.Parse(((object)goods[i]).ToString());
                Goods g = new Goods
                {
                    Code = Convert.ToInt64(good["Code"]),
                    GroupCode = Convert.ToInt32(good["GroupCode"]),
                    CName = Convert.ToString(good["CName"]),
                    CLatin = Convert.ToString(good["CLatin"]),
                    Barcode = Convert.ToString(good["Barcode"]),
                    UnitName_1 = Convert.ToString(good["UnitName_1"]),
                    FaniNum = Convert.ToString(good["FaniNum"]),
                    Equal = Convert.ToDouble(good["Equal"]),
                    Price_1 = Convert.ToDouble(good["Price_1"]),
                    Price_2 = Convert.ToDouble(good["Price_2"]),
                    Price_3 = Convert.ToDouble(good["Price_3"]),
                    Price_4 = Convert.ToDouble(good["Price_4"]),
                    Price_5 = Convert.ToDouble(good["Price_5"]),
                    VATPercent = Convert.ToDouble(good["VATPercent"]),
                    DealerPercent = Convert.ToDouble(good["DealerPercent"]),
                    Other = Convert.ToString(good["Other"])
                };
                // A missing ParentID token converts to an empty string, as does an empty value,
                // and both are stored as 0; for example "" becomes 0 and "42" becomes 42.
                String s = Convert.ToString(good["ParentID"]);
                g.ParentID = Convert.ToInt64(s == "" ? "0" : s);
                // Goods are inserted one by one after all groups; a conversion error on any field
                // stops the loop with earlier goods already saved.
                g.InsertGood(g);

            }
        }

        private void check_usersa_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btn_moenfetch_Click(object sender, EventArgs e)
        {
            fecthMoein();
        }

        /// <summary>
        /// Loads the Moeen rows under the Kol code in txt_kolsel into dataGridMoeinsTrans.
        /// AutoGenerateColumns is off, so only the grid's own columns show data; the transfer and
        /// delete handlers read them by name (Select, KolCode, MoeenCode, CName and others). A
        /// non-numeric txt_kolsel makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public void fecthMoein()
        {
            var _moeens = new MoeenCode();
            dataGridMoeinsTrans.AutoGenerateColumns = false;
            dataGridMoeinsTrans.DataSource = _moeens.getAllMoein(Convert.ToInt32(txt_kolsel.Text));
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Copies check_selall's state into the Select cell of every row, including rows
            // already ticked by hand.
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                dataGridMoeinsTrans.Rows[i].Cells["Select"].Value = check_selall.Checked;
            }
        }

        private void btn_selkol_Click(object sender, EventArgs e)
        {
            // Lets the user pick a Kol. txt_kolsel and the button caption take the dialog's Codee
            // and Namee as soon as ShowDialog returns, with no DialogResult check, unlike
            // btn_selmoen_Click.
            using (var frm = new frm_search(txt_kolsel.Text, frm_search.TYPE_SEARCH_KOL))
            {
                frm.ShowDialog();
                txt_kolsel.Text = frm.Codee;
                btn_selkol.Text = frm.Namee;
            }
        }

        private void btn_selmoen_Click(object sender, EventArgs e)
        {
            // Searches Moeens under the chosen Kol with the key "0-0-" + Kol.
            using (var frm = new frm_search("0-0-" + txt_kolsel.Text, frm_search.TYPE_SEARCH_MOEEIN))
            {
                frm.ShowDialog();
                if(frm.DialogResult==System.Windows.Forms.DialogResult.OK)
                {
                    // On OK the code string is built Tafsili-first with Tafsili 0, the picked
                    // Codee and the Kol last, matching the Acc_T-Acc_M-Acc_K order used elsewhere
                    // on this form. Index 0 of the split fills the Kol target box, index 1 the
                    // Moeen box and index 2 the Tafsili box.
                    int[] s = Hesab.SplitHesab("0-" + frm.Codee + "-" + txt_kolsel.Text);
                    txt_koltrans.Text = s[0].ToString();
                    txt_moeentrans.Text = s[1].ToString();
                    txt_tafsilitrans.Text = s[2].ToString();
                    btn_selmoen.Text = frm.Namee;
                }
            }

        }

        /// <summary>
        /// Turns each selected Moeen row into a new Tafsili under the target Kol and Moeen, and
        /// moves every record posted directly to the old Moeen onto that new Tafsili. The grid must
        /// hold Moeen rows from fecthMoein, and the target boxes are normally filled by
        /// btn_selmoen_Click.
        /// </summary>
        private void btn_trans_Click(object sender, EventArgs e)
        {
            // The first pass only counts so that the progress bar's Maximum is known before any
            // work. An empty Select cell converts to 0 and is skipped; a ticked one converts to 1.
            var selectedcount = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                    selectedcount++;
            }
            lbl_count.Text = selectedcount.ToString();
            progressBarmoeintrans.Value = 0;
            progressBarmoeintrans.Maximum = selectedcount;
            progressBarmoeintrans.Minimum = 0;
            var countinserted = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                {
                    try
                    {
                        // A fresh TafsiliCode is built per row. Hesab.GetNewTafsili supplies the
                        // next code under the target Kol and Moeen, and MaxCredit, CName, AccNum
                        // and FirstRemain are copied from the grid row. The target boxes must hold
                        // integers or the row fails into the catch.
                        TafsiliCode Tafsili = new TafsiliCode();
                        Tafsili.KolCode = Convert.ToInt32(txt_koltrans.Text);
                        Tafsili.MoeenCode = Convert.ToInt32(txt_moeentrans.Text);
                        var kk = Hesab.GetNewTafsili(Tafsili.KolCode, Tafsili.MoeenCode);
                        Tafsili.Code = kk;
                        Tafsili.MaxCredit = Convert.ToDouble(dataGridMoeinsTrans.Rows[i].Cells["MaxCredit"].Value.ToString());
                        Tafsili.CName = dataGridMoeinsTrans.Rows[i].Cells["CName"].Value.ToString();
                        Tafsili.AccNum = dataGridMoeinsTrans.Rows[i].Cells["AccNum"].Value.ToString();
                        Tafsili.FirstRemain = Convert.ToDouble(dataGridMoeinsTrans.Rows[i].Cells["FirstRemain"].Value.ToString());
                        // The row's own KolCode and MoeenCode are the old address that every
                        // UPDATE below searches for.
                        var oldkf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["KolCode"].Value.ToString());
                        var oldmf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["MoeenCode"].Value.ToString());
                        // Each statement re-points rows whose Tafsili part is 0 on the old Kol and
                        // Moeen to the new three-part code. It covers documents, the bank, account
                        // and party columns of checks, the account, party and dealer columns of
                        // factors, tbl_FactorAmel, tbl_Ghest, tbl_MaxCheck, tbl_PrintCheck, the
                        // recycle bin, telephones and tbl_WPersonel. Example: old 3/5 with target
                        // 4/2 and new Tafsili 17 turns tbl_Document rows 3/5/0 into 4/2/17.
                        var query =
                            "UPDATE tbl_Document SET KolCode =" + Tafsili.KolCode.ToString() + ", MoeenCode = " + Tafsili.MoeenCode.ToString() +
                            ", TafsiliCode = " + Tafsili.Code.ToString() + " WHERE KolCode = " + oldkf.ToString() + " AND MoeenCode = " +
                            oldmf.ToString() + " AND TafsiliCode = 0;";
                        query = query + "UPDATE tbl_Check SET Bank_K = " + Tafsili.KolCode.ToString() + ", Bank_M = " + Tafsili.MoeenCode.ToString() +
                                      ", Bank_T = " + Tafsili.Code.ToString() + " WHERE Bank_K = " + oldkf.ToString() + " AND Bank_M = " +
                                      oldmf.ToString() + " AND Bank_T = 0;";
                        query = query + "UPDATE tbl_Check SET ACC_K = " + Tafsili.KolCode.ToString() + ", ACC_M = " + Tafsili.MoeenCode.ToString() +
                                      ", ACC_T = " + Tafsili.Code.ToString() + " WHERE ACC_K = " + oldkf.ToString() + " AND ACC_M = " +
                                      oldmf.ToString() + " AND ACC_T = 0;";
                        query = query + "UPDATE tbl_Check SET Taraf_K = " + Tafsili.KolCode.ToString() + ", Taraf_M = " +
                                      Tafsili.MoeenCode.ToString() + ", Taraf_T = " + Tafsili.Code.ToString() + " WHERE Taraf_K = " +
                                      oldkf.ToString() + " AND Taraf_M = " + oldmf.ToString() + " AND Taraf_T = 0;";
                        query = query + "UPDATE tbl_Factor SET ACC_K = " + Tafsili.KolCode.ToString() + ", ACC_M = " + Tafsili.MoeenCode.ToString() +
                                      ", ACC_T = " + Tafsili.Code.ToString() + " WHERE ACC_K =" + oldkf.ToString() + " AND ACC_M = " +
                                      oldmf.ToString() + " AND ACC_T = 0;";
                        query = query + "UPDATE tbl_Factor SET Taraf_K = " + Tafsili.KolCode.ToString() + ", Taraf_M = " + Tafsili.MoeenCode.ToString() +
                                      ", Taraf_T = " + Tafsili.Code.ToString() + " WHERE Taraf_K = " + oldkf.ToString() + " AND Taraf_M = " +
                                      oldmf.ToString() + " AND Taraf_T = 0;";
                        query = query + "UPDATE tbl_Factor SET Dealer_K = " + Tafsili.KolCode.ToString() + ", Dealer_M = " +
                                      Tafsili.MoeenCode.ToString() + ", Dealer_T =" + Tafsili.Code.ToString() + " WHERE Dealer_K = " +
                                      oldkf.ToString() + " AND Dealer_M = " + oldmf.ToString() + " AND Dealer_T = 0;";
                        query = query + "UPDATE tbl_FactorAmel SET ACC_K = " + Tafsili.KolCode.ToString() + ", ACC_M = " + Tafsili.MoeenCode.ToString() +
                                      ", ACC_T = " + Tafsili.Code.ToString() + " WHERE ACC_K = " + oldkf.ToString() + " AND ACC_M = " +
                                      oldmf.ToString() + " AND ACC_T = 0;";
                        query = query + "UPDATE tbl_Ghest SET ACC_K = " + Tafsili.KolCode.ToString() + ", ACC_M = " + Tafsili.MoeenCode.ToString() +
                                      ", ACC_T = " + Tafsili.Code.ToString() + "WHERE ACC_K = " + oldkf.ToString() + " AND ACC_M = " +
                                      oldmf.ToString() + " AND ACC_T = 0;";
                        query = query + "UPDATE tbl_MaxCheck SET KolCode = " + Tafsili.KolCode.ToString() + ", MoeenCode = " +
                                      Tafsili.MoeenCode.ToString() + ", TafsiliCode = " + Tafsili.Code.ToString() + " WHERE KolCode = " +
                                      oldkf.ToString() + " AND MoeenCode = " + oldmf.ToString() + " AND TafsiliCode = 0;";
                        query = query + "UPDATE tbl_PrintCheck SET Bank_K = " + Tafsili.KolCode.ToString() + ", Bank_M = " +
                                      Tafsili.MoeenCode.ToString() + ", Bank_T = " + Tafsili.Code.ToString() + " WHERE Bank_K = " +
                                      oldkf.ToString() + " AND Bank_M = " + oldmf.ToString() + " AND Bank_T = 0;";
                        query = query + "UPDATE tbl_RecycleBinDoc SET KolCode = " + Tafsili.KolCode.ToString() + ", MoeenCode = " +
                                      Tafsili.MoeenCode.ToString() + ", TafsiliCode = " + Tafsili.Code.ToString() + " WHERE KolCode = " +
                                      oldkf.ToString() + " AND MoeenCode = " + oldmf.ToString() + " AND TafsiliCode = 0;";
                        query = query + "UPDATE tbl_Telephone SET KolCode = " + Tafsili.KolCode.ToString() + ", MoeenCode = " +
                                      Tafsili.MoeenCode.ToString() + ", TafsiliCode = " + Tafsili.Code.ToString() + " WHERE KolCode = " +
                                      oldkf.ToString() + " AND MoeenCode = " + oldmf.ToString() + " AND TafsiliCode = 0;";
                        query = query + "UPDATE tbl_WPersonel SET ACC_K = " + Tafsili.KolCode.ToString() + ", ACC_M = " +
                                      Tafsili.MoeenCode.ToString() + ", ACC_T = " + Tafsili.Code.ToString() + " WHERE ACC_K = " +
                                      oldkf.ToString() + " AND ACC_M = " + oldmf.ToString() + " AND ACC_T = 0;";

                        // Tafsili.Insert receives the whole UPDATE batch, and its return value is
                        // added to the running total in lbl_countinseted. The bar moves only when
                        // this completes without an exception.
                        countinserted = countinserted + Tafsili.Insert(query);
                        lbl_countinseted.Text = countinserted.ToString();
                        progressBarmoeintrans.Value = progressBarmoeintrans.Value + 1;
                    }
                    catch (Exception ex)
                    {
                        // A failing row shows its 1-based position and the message, then the loop
                        // continues; rows already processed stay changed.
                        lbl_message.Text = (i + 1).ToString() + "\n" + ex.Message;
                    }
                }
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Deletes only the tbl_Moeen row for each selected grid row, through the parameterless
            // Database constructor rather than the typed server fields. Records referring to that
            // Moeen are left as they are, unlike btn_deleteall_Click, which removes them in the
            // same batch.
            var selectedcount = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                    selectedcount++;
            }
            lbl_count.Text = selectedcount.ToString();
            progressBarmoeintrans.Value = 0;
            progressBarmoeintrans.Maximum = selectedcount;
            progressBarmoeintrans.Minimum = 0;
            var countinserted = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                {
                    try
                    {
                        var oldkf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["KolCode"].Value.ToString());
                        var oldmf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["MoeenCode"].Value.ToString());

                        var query =
                            "delete from tbl_Moeen WHERE KolCode = " + oldkf.ToString() + " AND Code = " + oldmf.ToString();
                        Database db = new Database();
                        db.insert(query);
                        lbl_countinseted.Text = countinserted++.ToString();
                        progressBarmoeintrans.Value = progressBarmoeintrans.Value + 1;
                    }
                    catch (Exception ex)
                    {
                        // Only the message is shown here, without the row position that the other
                        // bulk handlers add.
                        lbl_message.Text = ex.Message;
                    }
                }
            }

        }

        /// <summary>
        /// Removes each selected Moeen and everything posted to it by sending query(Kol, Moeen, 0).
        /// Rows are awaited one after another; between awaits the UI thread is free, so the count
        /// label and bar repaint during the run.
        /// </summary>
        private async void btn_deleteall_Click(object sender, EventArgs e)
        {
            var selectedcount = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                    selectedcount++;
            }
            progressBarmoeintrans.Value = 0;
            lbl_count.Text = selectedcount.ToString();
            progressBarmoeintrans.Minimum = 0;
            progressBarmoeintrans.Maximum = selectedcount;
            var countinserted = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                {
                    try
                    {
                        var oldkf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["KolCode"].Value.ToString());
                        var oldmf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["MoeenCode"].Value.ToString());

                        Database db = new Database();
                        // Each row gets a new Database, and the awaited RunAsyncCommand result is
                        // summed into the displayed count.
                        countinserted += await db.RunAsyncCommand(query(oldkf, oldmf, 0));
                        lbl_countinseted.Text = countinserted.ToString();
                        progressBarmoeintrans.Value = progressBarmoeintrans.Value + 1;
                    }
                    catch (Exception ex)
                    {
                        lbl_message.Text = (i + 1).ToString() + "\n" + ex.Message;
                    }
                }
            }
            // The grid is reloaded with Moeens for txt_kolsel, so deleted rows disappear. This
            // happens even if the grid was showing Tafsilis before.
            fecthMoein();

        }

        /// <summary>
        /// Builds one semicolon-joined DELETE batch for an account address. It covers documents,
        /// the account, party and dealer columns of factors, tbl_FactorAmel, tbl_Ghest, the recycle
        /// bin, telephones, tbl_WPersonel and tbl_Tafsili. Example: query(3, 5, 7) begins "delete
        /// from tbl_Document where  KolCode = 3 AND MoeenCode = 5 AND TafsiliCode=7;".
        /// </summary>
        public string query(int OldKolCode, int OldMoeenCode, int Tafsili)
        {
            // A Tafsili above 0 adds a Tafsili condition to every statement. 0 or a negative value
            // leaves it out, so the statement covers every Tafsili under the Moeen.
            var query = "delete from tbl_Document where  KolCode = " + OldKolCode.ToString() +
                        " AND MoeenCode = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " AND TafsiliCode=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_Factor where  ACC_K =" + OldKolCode.ToString() +
                    " AND ACC_M = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and Acc_T=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_Factor where  Taraf_K = " + OldKolCode.ToString() +
                    " AND Taraf_M = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and Taraf_T=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_Factor where  Dealer_K = " + OldKolCode.ToString() +
                    " AND Dealer_M = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and  Dealer_T=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_FactorAmel where  ACC_K = " + OldKolCode.ToString() +
                    " AND ACC_M = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and Acc_T=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_Ghest where  ACC_K = " + OldKolCode.ToString() +
                    " AND ACC_M = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and Acc_T=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_RecycleBinDoc where  KolCode = " + OldKolCode.ToString() +
                    " AND MoeenCode = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and TafsiliCode=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_Telephone where   KolCode = " + OldKolCode.ToString() +
                    " AND MoeenCode = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and TafsiliCode=" + Tafsili.ToString() : "") + ";";
            query = query + "delete from tbl_WPersonel where ACC_K = " + OldKolCode.ToString() +
                   " AND ACC_M = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and Acc_T=" + Tafsili.ToString() : "") + ";";
            // tbl_Tafsili stores its own number as Code, so the narrowing term uses Code here
            // instead of TafsiliCode.
            query = query + "delete from tbl_Tafsili where KolCode = " + OldKolCode.ToString() +
                 " AND MoeenCode = " + OldMoeenCode.ToString() + (Tafsili > 0 ? " and Code=" + Tafsili.ToString() : "") + ";";
            // The tbl_Moeen row is added only for exactly 0, after everything that referenced it
            // in the same batch. A negative Tafsili drops the Tafsili filters yet keeps the Moeen
            // row.
            if (Tafsili == 0)
            {
                query = query + "delete from tbl_Moeen where KolCode = " + OldKolCode.ToString() +
                    " AND Code = " + OldMoeenCode.ToString() + ";";
            }
            return query;

        }

        /// <summary>
        /// Same loop as btn_deleteall_Click, but it reads each row's TafsiliCode and passes it to
        /// query, so only that Tafsili and its records go and the Moeen row stays. It expects the
        /// grid to have been filled by fecthTafsili.
        /// </summary>
        private async void btn_deltafsili_Click(object sender, EventArgs e)
        {
            var selectedcount = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                    selectedcount++;
            }
            lbl_count.Text = selectedcount.ToString();
            progressBarmoeintrans.Value = 0;
            progressBarmoeintrans.Minimum = 0;
            progressBarmoeintrans.Maximum = selectedcount;
            var countinserted = 0;
            for (int i = 0; i < dataGridMoeinsTrans.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["Select"].Value) > 0)
                {
                    try
                    {
                        var oldkf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["KolCode"].Value.ToString());
                        var oldmf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["MoeenCode"].Value.ToString());
                        var oldtf = Convert.ToInt32(dataGridMoeinsTrans.Rows[i].Cells["TafsiliCode"].Value.ToString());

                        Database db = new Database();
                        countinserted += await db.RunAsyncCommand(query(oldkf, oldmf, oldtf));
                        lbl_countinseted.Text = countinserted.ToString();
                        progressBarmoeintrans.Value = progressBarmoeintrans.Value + 1;
                    }
                    catch (Exception ex)
                    {
                        lbl_message.Text = (i + 1).ToString() + "\n" + ex.Message;
                    }
                }
            }
            // Reloads the Tafsili list for the Kol and Moeen boxes so deleted rows disappear.
            fecthTafsili();
        }

        private async void btn_deletedate_Click(object sender, EventArgs e)
        {
            Database db = new Database();
            // Deletes documents and factors dated between txt_date + "/01/01" and txt_date +
            // "/12/30". For example, a year typed as Y gives the range 'Y/01/01' to 'Y/12/30'. The
            // connection comes from the parameterless Database, not from the typed server fields.
            var query = "delete from tbl_Document where SanadDate between '" + txt_date.Text + "/01/01' and '" + txt_date.Text + "/12/30';";
            query = query + "delete from tbl_Factor where Factor_Date between '" + txt_date.Text + "/01/01' and '" + txt_date.Text + "/12/30';";
            var filed = await db.RunAsyncCommand(query);
            // The first message is shown only when RunAsyncCommand returns exactly 1; any other
            // value shows the second.
            if (filed == 1)
                MessageBox.Show("حذف موفقیت امیز  ");
            else
                MessageBox.Show("خطا در زمان  حذف ");
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            // Lists factors of the kind in txt_factorkind from the database named in
            // txt_salemali1. Each row carries date, kind, three account parts, Discont and Bed =
            // sum(Tedad * Price); for example, lines of 2 × 100 and 1 × 50 give Bed 250. These are
            // the columns InsertDocumentFactor reads.
            Database db = new Database(txt_servername.Text, txt_salemali1.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            dataGridfactores.DataSource = db.select("select DISTINCT[Factor_Num],Factor_Date,[FactorKind],[Acc_K],[Acc_M],[Acc_T],[Discont], sum(Tedad * Price) as [Bed]    FROM[tbl_Factor] where factorkind =" + txt_factorkind.Text + " group by[Factor_Num],Factor_Date,[FactorKind],[Acc_K],[Acc_M],[Acc_T],[Discont] order by factor_num");
            lbl_factorcount.Text = dataGridfactores.RowCount.ToString();
        }

        private void btn_salemali2_Click(object sender, EventArgs e)
        {
            // Same listing, from the database named in txt_salemali2, which is also the database
            // the two document-posting methods write to.
            Database db = new Database(txt_servername.Text, txt_salemali2.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            dataGridfactores.DataSource = db.select("select DISTINCT[Factor_Num],Factor_Date,[FactorKind],[Acc_K],[Acc_M],[Acc_T],[Discont], sum(Tedad * Price) as [Bed]    FROM[tbl_Factor] where factorkind =" + txt_factorkind.Text + " group by[Factor_Num],Factor_Date,[FactorKind],[Acc_K],[Acc_M],[Acc_T],[Discont] order by factor_num");
            lbl_factorcount.Text = dataGridfactores.RowCount.ToString();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Sizes progressFactor to the factor grid and posts sales documents for every row in
            // it, whether ticked or not.
            progressBarmoeintrans.Value = 0;
            progressFactor.Minimum = 0;
            progressFactor.Maximum = dataGridfactores.RowCount;
            InsertDocumentFactor();
        }


        /// <summary>
        /// Posts one balanced document per listed factor into the txt_salemali2 database over one
        /// open connection. It writes a Bed line on the factor's account for the total less
        /// discount, a Bes line on the sales account for the full total and, when there is a
        /// discount, a Bed line on the discount account. Example: Bed 1000 and Discont 100 give 900
        /// + 100 on the Bed side against 1000 on the Bes side.
        /// </summary>
        public void InsertDocumentFactor()
        {
            Database db = new Database(txt_servername.Text, txt_salemali2.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            db.con.Open();
            for (int i = 0; i < dataGridfactores.RowCount; i++)
            {
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                var sanad_num = 0;
                // The next number is read per factor as MAX(Sanad_Num)+1 on the same connection.
                // Each factor's batch raises the maximum, so the next factor gets the following
                // number.
                var querynum = "SELECT  max([Sanad_Num])+1 as NewNum  FROM " + Document.TABLE_NAME;
                cmd.Connection = db.con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = querynum;
                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
                DataTable dtmax = new DataTable();
                dtmax.Load(dr);
                // With no documents MAX returns NULL, which arrives as DBNull, and numbering then
                // starts at 2.
                if (dtmax.Rows.Count > 0 && dtmax.Rows[0]["NewNum"] != DBNull.Value)
                {
                    sanad_num = Convert.ToInt32(dtmax.Rows[0]["NewNum"]);
                }
                else
                {
                    sanad_num = 2;
                }
                // These reads sit outside the try. A grid without these columns, or a value that
                // will not convert, stops the whole loop rather than just this factor.
                var factor_num = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Factor_Num"].Value);
                var factorbed = Convert.ToDouble(dataGridfactores.Rows[i].Cells["Bed"].Value);
                var discount = Convert.ToDouble(dataGridfactores.Rows[i].Cells["Discont"].Value);
                var acc_k = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Acc_K"].Value);
                var acc_m = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Acc_M"].Value);
                var acc_t = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Acc_T"].Value);
                var sanaddate = Convert.ToString(dataGridfactores.Rows[i].Cells["Factor_Date"].Value);
                // A factor whose Kol part is not 12 is posted against 12/1/0 instead of its own
                // account.
                if (acc_k != 12)
                {
                    acc_k = 12;
                    acc_m = 1;
                    acc_t = 0;
                }
                var kotkoli = Hesab.GetHesabNameByHcode(acc_k, acc_m, acc_t);
                var nnaghdi = 0.0;

                cmd.Connection = db.con;
                cmd.CommandType = System.Data.CommandType.Text;

                var querydoc = "";
                try
                {
                    // One Document object is reused for every line. All fields are reassigned
                    // before each getquerydocument call, so each line carries the same Sanad_Num,
                    // date and Factor_Num.
                    Document doc = new Document();
                    doc.Sanad_Num = sanad_num;
                    doc.SanadDate = sanaddate;
                    doc.KolCode = acc_k;
                    doc.MoeenCode = acc_m;
                    doc.TafsiliCode = acc_t;
                    doc.Comment = "فاکتور فروش " + factor_num.ToString() + (discount > 0 ? "-تخفیف به مبلغ " + discount.ToString() : "");
                    doc.Bed = factorbed - discount - 0;
                    doc.Bes = 0;
                    doc.Factor_Num = factor_num;
                    doc.Remain = 10;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    querydoc = querydoc +  doc.getquerydocument(doc) + ";\n";
                    //sanad forosh
                    doc.Sanad_Num = sanad_num;
                    doc.SanadDate = sanaddate;
                    // The sales account code comes from Hesab.GetAccountCode(Hesab.Sell), and the
                    // split result is read by index as Kol, Moeen and Tafsili.
                    var arr = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Sell));
                    doc.KolCode = arr[0];
                    doc.MoeenCode = arr[1];
                    doc.TafsiliCode = arr[2];
                    doc.Comment = "فاکتور فروش " + factor_num.ToString();
                    doc.Bed = 0;
                    doc.Bes = factorbed;
                    doc.Factor_Num = factor_num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    querydoc = querydoc + doc.getquerydocument(doc) + ";\n";
                    //sanad takhfif
                    if (discount > 0)
                    {
                        // Written only when there is a discount, against the Hesab.DisSell
                        // account. This line adds back the amount taken off the factor's Bed line,
                        // so both sides stay equal.
                        doc.Sanad_Num = sanad_num;
                        doc.SanadDate = sanaddate;
                        var arr1 = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.DisSell));
                        doc.KolCode = arr1[0];
                        doc.MoeenCode = arr1[1];
                        doc.TafsiliCode = arr1[2];
                        doc.Comment = "تخفیف فاکتور فروش " + factor_num.ToString();
                        doc.Bed = discount;
                        doc.Bes = 0;
                        doc.Factor_Num = factor_num;
                        doc.Remain = 0;
                        doc.ChkNum = 0;
                        doc.IsRecPayChk = 0;
                       querydoc = querydoc + doc.getquerydocument(doc) + "\n";
                    }
                    //sanad naghdi
                    if (nnaghdi > 0)
                     {
                       doc.Sanad_Num = sanad_num;
                        doc.SanadDate = sanaddate;
                        var arr2 = Hesab.SplitHesab("0-1-10");
                        doc.KolCode = arr2[0];
                        doc.MoeenCode = arr2[1];
                        doc.TafsiliCode = arr2[2];
                        doc.Comment = "نقدی فاکتور فروش " + factor_num.ToString() + " " + kotkoli;
                        doc.Bed = nnaghdi;
                       doc.Bes = 0;
                        doc.Factor_Num = factor_num;
                        doc.Remain = 0;
                        doc.ChkNum = 0;
                        doc.IsRecPayChk = 0;
                       querydoc = querydoc + doc.getquerydocument(doc) + "\n";

                        doc.Sanad_Num = sanad_num;
                        doc.SanadDate = sanaddate;
                        doc.KolCode = acc_k;
                        doc.MoeenCode = acc_m;
                        doc.TafsiliCode = acc_t;
                        doc.Comment = "نقدی فاکتور فروش " + factor_num.ToString();
                        doc.Bed = 0;
                        doc.Bes = nnaghdi;
                        doc.Factor_Num = factor_num;
                        doc.Remain = 0;
                        doc.ChkNum = 0;
                        doc.IsRecPayChk = 0;
                        querydoc = querydoc + doc.getquerydocument(doc) + "\n";
                    }
                    // The same batch stamps the document number onto every tbl_factor row with
                    // this factor number and kind, so the lines and the link go out in one
                    // ExecuteNonQuery.
                    querydoc = querydoc + " update tbl_factor set sanad_num=" + sanad_num.ToString() + " where factor_num=" + factor_num.ToString() +
                               " and factorkind=" + txt_factorkind.Text + ";";
                    cmd.CommandText = querydoc;
                    cmd.ExecuteNonQuery();
                    lbl_factorcount.Text = (i + 1).ToString();
                }
                catch (Exception ex)
                {
                    // A failure while building or running the batch shows a fixed message and
                    // moves to the next factor. lbl_factorcount keeps the position of the last
                    // success.
                    lbl_factormessage.Text = "خطا در حین ثبت اسناد فاکتور";
                }
            }
            db.con.Close();

        }



        /// <summary>
        /// Mirror of InsertDocumentFactor for purchase factors. The factor's account takes Bes for
        /// the total less discount, the fixed code "0-1-62" takes Bed for the full total, and
        /// "0-2-63" takes Bes for the discount. Example: Bed 1000 and Discont 100 give Bes 900 +
        /// 100 against Bed 1000. Unlike the sales version, the factor's Kol is kept as read.
        /// </summary>
        public void InsertKharidDocumentFactor()
        {
            Database db = new Database(txt_servername.Text, txt_salemali2.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            db.con.Open();
            for (int i = 0; i < dataGridfactores.RowCount; i++)
            {
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                var sanad_num = 0;
                // Numbering is read per factor as in the sales version, with the same start at 2
                // when the table is empty.
                var querynum = "SELECT  max([Sanad_Num])+1 as NewNum  FROM " + Document.TABLE_NAME;
                cmd.Connection = db.con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = querynum;
                System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
                DataTable dtmax = new DataTable();
                dtmax.Load(dr);
                if (dtmax.Rows.Count > 0 && dtmax.Rows[0]["NewNum"] != DBNull.Value)
                {
                    sanad_num = Convert.ToInt32(dtmax.Rows[0]["NewNum"]);
                }
                else
                {
                    sanad_num = 2;
                }
                // Reads outside the try, as in the sales version, so a bad cell ends the whole
                // loop.
                var factor_num = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Factor_Num"].Value);
                var factorbed = Convert.ToDouble(dataGridfactores.Rows[i].Cells["Bed"].Value);
                var discount = Convert.ToDouble(dataGridfactores.Rows[i].Cells["Discont"].Value);
                var acc_k = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Acc_K"].Value);
                var acc_m = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Acc_M"].Value);
                var acc_t = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Acc_T"].Value);
                var sanaddate = Convert.ToString(dataGridfactores.Rows[i].Cells["Factor_Date"].Value);
                var kotkoli = Hesab.GetHesabNameByHcode(acc_k, acc_m, acc_t);
                var nnaghdi = 0.0;

                cmd.Connection = db.con;
                cmd.CommandType = System.Data.CommandType.Text;

                var querydoc = "";
                try
                {
                    Document doc = new Document();
                    doc.Sanad_Num = sanad_num;
                    doc.SanadDate = sanaddate;
                    doc.KolCode = acc_k;
                    doc.MoeenCode = acc_m;
                    doc.TafsiliCode = acc_t;
                    doc.Comment = "فاکتور خرید " + factor_num.ToString() + (discount > 0 ? "-تخفیف به مبلغ " + discount.ToString() : "");
                    doc.Bed = 0;
                    doc.Bes = factorbed - discount - 0;
                    doc.Factor_Num = factor_num;
                    doc.Remain = 10;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    querydoc = querydoc + doc.getquerydocument(doc) + "\n";
                    //sanad kharid
                    doc.Sanad_Num = sanad_num;
                    doc.SanadDate = sanaddate;
                    var arr = Hesab.SplitHesab("0-1-62");
                    doc.KolCode = arr[0];
                    doc.MoeenCode = arr[1];
                    doc.TafsiliCode = arr[2];
                    doc.Comment = "فاکتور خرید " + factor_num.ToString();
                    doc.Bed = factorbed;
                    doc.Bes = 0;
                    doc.Factor_Num = factor_num;
                    doc.Remain = 0;
                    doc.ChkNum = 0;
                    doc.IsRecPayChk = 0;
                    querydoc = querydoc + doc.getquerydocument(doc) + "\n";
                    //sanad takhfif
                    if (discount > 0)
                    {
                        doc.Sanad_Num = sanad_num;
                        doc.SanadDate = sanaddate;
                        // Added only for a discount; it balances the full-total Bed line against
                        // the reduced Bes line on the factor's account.
                        var arr1 = Hesab.SplitHesab("0-2-63");
                        doc.KolCode = arr1[0];
                        doc.MoeenCode = arr1[1];
                        doc.TafsiliCode = arr1[2];
                        doc.Comment = "تخفیف فاکتور خرید " + factor_num.ToString();
                        doc.Bed = 0;
                        doc.Bes = discount;
                        doc.Factor_Num = factor_num;
                        doc.Remain = 0;
                        doc.ChkNum = 0;
                        doc.IsRecPayChk = 0;
                        querydoc = querydoc + doc.getquerydocument(doc) + "\n";
                    }
                    //sanad naghdi
                    if (nnaghdi > 0)
                    {
                        doc.Sanad_Num = sanad_num;
                        doc.SanadDate = sanaddate;
                        var arr2 = Hesab.SplitHesab("0-1-10");
                        doc.KolCode = arr2[0];
                        doc.MoeenCode = arr2[1];
                        doc.TafsiliCode = arr2[2];
                        doc.Comment = "نقدی فاکتور خرید " + factor_num.ToString() + " " + kotkoli;
                        doc.Bed = 0;
                        doc.Bes = nnaghdi;
                        doc.Factor_Num = factor_num;
                        doc.Remain = 0;
                        doc.ChkNum = 0;
                        doc.IsRecPayChk = 0;
                        querydoc = querydoc + doc.getquerydocument(doc) + "\n";

                        doc.Sanad_Num = sanad_num;
                        doc.SanadDate = sanaddate;
                        doc.KolCode = acc_k;
                        doc.MoeenCode = acc_m;
                        doc.TafsiliCode = acc_t;
                        doc.Comment = "نقدی فاکتور خرید " + factor_num.ToString();
                        doc.Bed = nnaghdi;
                        doc.Bes = 0;
                        doc.Factor_Num = factor_num;
                        doc.Remain = 0;
                        doc.ChkNum = 0;
                        doc.IsRecPayChk = 0;
                        querydoc = querydoc + doc.getquerydocument(doc) + "\n";
                    }
                    // Links the factor rows to the new document number in the same batch, matching
                    // on FactorKind from txt_factorkind.
                    querydoc = querydoc + " update tbl_factor set sanad_num=" + sanad_num.ToString() + " where factor_num=" + factor_num.ToString() +
                               " and FactorKind=" + txt_factorkind.Text + ";";
                    cmd.CommandText = querydoc;
                    cmd.ExecuteNonQuery();
                    lbl_factorcount.Text = (i + 1).ToString();
                }
                catch (Exception ex)
                {
                    // Per-factor failures show a fixed message and the loop continues.
                    lbl_factormessage.Text = "خطا در حین ثبت اسناد فاکتور";
                }
            }
            db.con.Close();

        }

        private void btn_sanadkharid_Click(object sender, EventArgs e)
        {
            InsertKharidDocumentFactor();
        }
        private void dataGridfactores_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btn_selmoein_Click(object sender, EventArgs e)
        {
            // Picks the Moeen that fecthTafsili filters on. txt_moeenselcode and the caption take
            // the dialog values without a DialogResult check.
            using (var frm = new frm_search("0-0-" + txt_kolsel.Text, frm_search.TYPE_SEARCH_MOEEIN))
            {
                frm.ShowDialog();
                txt_moeenselcode.Text = frm.Codee;
                btn_selmoein.Text = frm.Namee;
            }
        }

        private void btn_fetchmoein_Click(object sender, EventArgs e)
        {
            fecthTafsili();
        }

        /// <summary>
        /// Loads the Tafsilis under txt_kolsel and txt_moeenselcode into the same
        /// dataGridMoeinsTrans that holds Moeens, so the move and delete buttons act on whichever
        /// list was loaded last. Both boxes must hold integers or Convert.ToInt32 throws.
        /// </summary>
        public void fecthTafsili()
        {
            var _tafsilis = new TafsiliCode();
            dataGridMoeinsTrans.AutoGenerateColumns = false;
            dataGridMoeinsTrans.DataSource = _tafsilis.getAllTafsili(Convert.ToInt32(txt_kolsel.Text), Convert.ToInt32(txt_moeenselcode.Text));
        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the goods grid first and the group combo second. The grid is therefore filtered by
        /// whatever SelectedValue the combo held before rebinding; a null value converts to 0.
        /// </summary>
        private void tab_goods_Enter(object sender, EventArgs e)
        {
            LoadGoods();
            LoadGroupGoods();
        }

        /// <summary>
        /// Binds groups to the combo, showing CName and using Code as SelectedValue, which
        /// LoadGoods and FillTitelsMenu convert to an integer.
        /// </summary>
        public void LoadGroupGoods()
        {
            var cssd = new GoodsGroup();
            combo_groupcode.DisplayMember = "CName";
            combo_groupcode.ValueMember = "Code";
            combo_groupcode.DataSource = cssd.GetAllGroupGood();
        }

        /// <summary>
        /// Shows goods matching txt_goodsearch in the selected group, with level and parent
        /// arguments of 0 and 0. It is marked async but awaits nothing, so it runs synchronously.
        /// </summary>
        public async void LoadGoods()
        {
            var xcs = new Goods();
            dataGridgoods.DataSource = xcs.SearchGoodsByLevel(txt_goodsearch.Text, Convert.ToInt32(combo_groupcode.SelectedValue), 0, 0);
        }

        /// <summary>
        /// Rebuilds contextMenuStrip1 with one item per row from SearchGoodsByLevel("", group, 0,
        /// -1). Each item's Name holds that row's Code, which contextMenuStrip1_ItemClicked writes
        /// as the new ParentID. Clearing first keeps repeated calls from stacking items.
        /// </summary>
        public async void FillTitelsMenu()
        {
            contextMenuStrip1.Items.Clear();
            DataTable dtgoods = new DataTable();
            var sg = new Goods();
            dtgoods = sg.SearchGoodsByLevel("", Convert.ToInt32(combo_groupcode.SelectedValue), 0, -1);
            for (int i = 0; i < dtgoods.Rows.Count; i++)
            {
                ToolStripItem menu = new ToolStripMenuItem();
                menu.Text = "انتقال به :" + dtgoods.Rows[i]["Name"];
                menu.Name = dtgoods.Rows[i]["Code"].ToString();
                contextMenuStrip1.Items.Add(menu);
            }

        }

        /// <summary>
        /// Lists in list_good2cat the rows returned for level 1 with the current goods row's GCode
        /// as parent. Nothing is loaded while the grid has no current row.
        /// </summary>
        public void LoadGoodsCat2()
        {
            var xgl = new Goods();
            if (dataGridgoods.CurrentRow != null)
            {
                list_good2cat.DisplayMember = "Name";
                list_good2cat.ValueMember = "Code";
                list_good2cat.DataSource = xgl.SearchGoodsByLevel(txt_goodsearch.Text, Convert.ToInt32(combo_groupcode.SelectedValue), 1, Convert.ToInt64(dataGridgoods.Rows[dataGridgoods.CurrentRow.Index].Cells["GCode"].Value));
            }
        }



        private void txt_goodsearch_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke re-queries the goods list.
            LoadGoods();
        }

        /// <summary>
        /// Clearing txt_goodsearch raises its TextChanged handler, and so LoadGoods, only when the
        /// box was not already empty; LoadGoods then runs again regardless.
        /// </summary>
        private void combo_groupcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillTitelsMenu();
            txt_goodsearch.Text = "";
            LoadGoods();
            LoadGoodsCat2();
        }

        private void tab_goods_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves every goods row with a positive GSelect under the good whose Code is held in the
        /// clicked item's Name. It sends one UPDATE per row through the parameterless Database,
        /// then reloads the grid.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Database db = new Database();
            for (int i = 0; i < dataGridgoods.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridgoods.Rows[i].Cells["GSelect"].Value) > 0)
                {
                    db.insert("update tbl_goods set ParentID=" + e.ClickedItem.Name + " where Code=" + dataGridgoods.Rows[i].Cells["GCode"].Value);
                }
            }
            LoadGoods();
        }

        private void btn_level1good_Click(object sender, EventArgs e)
        {
            Database db = new Database();
            // Clears ParentID for the item picked in list_good2cat, so it no longer sits under a
            // parent, then reloads the grid.
            db.insert("update tbl_goods set ParentID=null where Code=" + list_good2cat.SelectedValue);
            LoadGoods();
        }

        private void btn_level2good_Click(object sender, EventArgs e)
        {
            // Flags the current goods row with HaveChild 1; the grid must have a current row, or
            // CurrentRow.Index throws.
            ConvertGood(Convert.ToInt64(dataGridgoods.Rows[dataGridgoods.CurrentRow.Index].Cells["GCode"].Value), 1);
        }

        /// <summary>
        /// Writes the HaveChild flag for one good, then refreshes both the grid and the move menu
        /// so they re-read tbl_goods after the change.
        /// </summary>
        public void ConvertGood(long Code, int haveChild)
        {
            Database db = new Database();
            db.insert("update tbl_goods set [HaveChild]=" + haveChild.ToString() + " where Code=" + Code);
            LoadGoods();
            FillTitelsMenu();
        }

        private void btn_converttogood_Click(object sender, EventArgs e)
        {
            // Flags the current goods row back to HaveChild 0.
            ConvertGood(Convert.ToInt64(dataGridgoods.Rows[dataGridgoods.CurrentRow.Index].Cells["GCode"].Value), 0);
        }

        private void dataGridgoods_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            LoadGoodsCat2();
        }

        private void txt_setpasswordsqlite_Click(object sender, EventArgs e)
        {
            // Opens the local SQLite database with txt_oldpassword, then calls
            // SQLiteConnection.ChangePassword with txt_newpassword. That call needs an open
            // connection, hence open() first.
            SqliteDataBase db = new SqliteDataBase(txt_oldpassword.Text);
            db.open();
            db.con.ChangePassword(txt_newpassword.Text);
            db.Close();
        }

        private void btn_dealer_Click(object sender, EventArgs e)
        {
            // Rewrites documents whose three account parts are all 23. Each gets the Dealer_K,
            // Dealer_M and Dealer_T of the first tbl_Factor row with the same Factor_Num, using
            // TOP 1 per column. A document with no matching factor gets NULL from each subquery.
            RunQuery("update tbl_Document set KolCode=(select top 1 Dealer_K from tbl_Factor where tbl_Factor.Factor_Num=tbl_Document.Factor_Num),MoeenCode=(select top 1 Dealer_M from tbl_Factor where tbl_Factor.Factor_Num=tbl_Document.Factor_Num),TafsiliCode=(select  top 1 Dealer_T from tbl_Factor where tbl_Factor.Factor_Num=tbl_Document.Factor_Num) where KolCode=23 and MoeenCode=23 and TafsiliCode=23");
        }

        /// <summary>
        /// Runs a statement on the typed server and database. The first message appears whenever
        /// insert returns without throwing, since its result is not inspected.
        /// </summary>
        public void RunQuery(string str)
        {
            try
            {
                var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
                db.insert(str);
                MessageBox.Show("واکشی و اجرای دستورات  موفقیت آمیز بود");
            }
            catch (Exception)
            {
                MessageBox.Show("خطایی در حین انجام عملیات");
            }
        }

        private void btn_checksanadzero_Click(object sender, EventArgs e)
        {
            try
            {
                var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
                // Lists check numbers whose documents still have Sanad_Num 0, pairing
                // tbl_Document.ChkNum with tbl_Check.Chk_Num. The ChkNum column is what
                // btn_checkzerosoulotion_Click reads.
                dataGridViewcheck.DataSource = db.select("SELECT distinct tbl_Document.Sanad_Num, tbl_Check.Sanad_Num,[ChkNum]FROM[tbl_Document], tbl_Check  where tbl_Document.Sanad_Num = 0 and ChkNum > 0 and tbl_Document.ChkNum = tbl_Check.Chk_Num");

            }
            catch (Exception)
            {
                MessageBox.Show("خطایی در حین انجام عملیات");
            }
        }

        private void tab_errors_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For each listed check, takes a number from Document.GetNewDocumentNumber and writes it
        /// to the check and to every document with that ChkNum, so they share one number. count
        /// ends equal to the rows handled. An exception stops the loop with only the generic
        /// message, and the rows before it stay updated.
        /// </summary>
        private void btn_checkzerosoulotion_Click(object sender, EventArgs e)
        {
            try
            {
                var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
                var count = 0;
                for (count = 0; count < dataGridViewcheck.RowCount; count++)
                {
                    var newsanadnum = Document.GetNewDocumentNumber();
                    var checkid = Convert.ToInt32(dataGridViewcheck.Rows[count].Cells["ChkNum"].Value);
                    var q = "update tbl_Check set Sanad_Num = " + newsanadnum.ToString() + " where Chk_Num =" + checkid.ToString();
                    db.insert(q);
                    var dq = "update tbl_Document set Sanad_Num = " + newsanadnum.ToString() + " where ChkNum =" + checkid.ToString();
                    db.insert(dq);
                }
                MessageBox.Show("تعداد " + count.ToString() + " باموفقیست اعمال شد");

            }
            catch (Exception)
            {
                MessageBox.Show("خطایی در حین انجام عملیات");
            }

        }

        private void btn_fetchrepeatfactor_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);

            // The inner query totals each TitleCode 1 factor as Kol = SUM(Price*Tedad), with its
            // account name from VW_HCode. The outer query groups by total, date and account and
            // keeps groups holding more than one factor. HCode is written Acc_T-Acc_M-Acc_K, for
            // example 7-5-3. Two factors on one date and account, each totalling 500, give one row
            // with rept 2.
            var q = "SELECT COUNT(t1.Factor_Num)AS rept,(Kol),t1.Factor_Date  ,cast(Acc_T AS nvarchar) + '-' + cast(Acc_M AS nvarchar) + '-' + cast(Acc_K AS nvarchar) AS HCode,HesabName ,TitleCode FROM(SELECT        tbl_Factor.[Factor_Num]      ,[Factor_Date]      ,[TitleCode]      ,[I/O]      ,[FactorKind]            ,dbo.tbl_Factor.[Sanad_Num]\t   ,VW_HCode.HesabName      ,[Acc_K],[Acc_M],[Acc_T] \t  ,(SUM(Price*Tedad)) AS Kol  FROM [tbl_Factor],dbo.VW_HCode  WHERE Acc_K=KolCode AND Acc_M=MoeenCode AND Acc_T=TafsiliCode  AND  TitleCode=1  GROUP BY tbl_Factor.Factor_Num,Factor_Date,TitleCode,[I/O],tbl_Factor.Sanad_Num,FactorKind,Acc_K,Acc_M,Acc_T,HesabName )  AS t1  GROUP BY t1.Kol,Factor_Date,[Acc_K],[Acc_M],[Acc_T],HesabName,TitleCode  HAVING COUNT(t1.Factor_Num)>1  ORDER BY t1.Factor_Date  ";
            dataGridfactores.DataSource = db.select(q);
            lbl_factorcount.Text = dataGridfactores.RowCount.ToString();
        }

        /// <summary>
        /// Loads the individual factors behind the entered group. Any exception is swallowed, which
        /// includes rows of listings from btn_first_Click or btn_fetchfactors_Click, whose columns
        /// have no Kol; those rows show nothing here.
        /// </summary>
        private void dataGridfactores_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var kir = Convert.ToInt32(dataGridfactores.Rows[0].Cells["rept"].Value);
                fillRepeat(Convert.ToDouble(dataGridfactores.Rows[e.RowIndex].Cells["Kol"].Value),
                    Convert.ToInt32(dataGridfactores.Rows[e.RowIndex].Cells["TitleCode"].Value),
                    Convert.ToString(dataGridfactores.Rows[e.RowIndex].Cells["HCode"].Value),
                    Convert.ToString(dataGridfactores.Rows[e.RowIndex].Cells["Factor_Date"].Value));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Lists the factors of one TitleCode whose HCode and date match and whose line total
        /// equals sumkol; sumkol is written into HAVING through double.ToString(). Each row carries
        /// its Sanad_Num and Factor_Num for deleteFactor.
        /// </summary>
        public void fillRepeat(double sumkol, int titlecode, string hcode, string date)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            string q = "SELECT TitleCode,Sanad_Num,Factor_Num, SUM(Price) AS Kol, t1.HCode,Factor_Date FROM (SELECT TitleCode,Sanad_Num,factor_num, Factor_Date,(price* tedad) AS Price, cast(Acc_T AS nvarchar) + '-' + cast(Acc_M AS nvarchar) + '-' + cast(Acc_K AS nvarchar) AS HCode FROM tbl_Factor WHERE TitleCode = " + titlecode.ToString() + " )AS t1 where  HCode='" + hcode + "' and Factor_Date='" + date+ "' GROUP BY TitleCode,Sanad_Num,Factor_Num,HCode,Factor_Date HAVING SUM(Price)=" + sumkol.ToString() + " ORDER BY Factor_Num";
            dataGridViewFactorRepeat.AutoGenerateColumns = false;
            dataGridViewFactorRepeat.DataSource = db.select(q);
        }

        private void dataGridViewFactorRepeat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the RDelete column delete. The RFactor_Num, RSanad_Num and RTitleCode
            // cells identify the factor, and errors appear with their text in a message box.
            if (this.dataGridViewFactorRepeat.Columns[e.ColumnIndex].Name == "RDelete")
            {
                try
                {
                    var fnum = Convert.ToInt32(this.dataGridViewFactorRepeat.Rows[e.RowIndex].Cells["RFactor_Num"].Value);
                    var sanadnum= Convert.ToInt32(this.dataGridViewFactorRepeat.Rows[e.RowIndex].Cells["RSanad_Num"].Value);
                    var titlecode = Convert.ToInt32(this.dataGridViewFactorRepeat.Rows[e.RowIndex].Cells["RTitleCode"].Value);
                    deleteFactor(fnum, sanadnum, titlecode);
                }
                catch (Exception err)
                {
                    MessageBox.Show("خطایی حین حذف فاکتور تکراری"+ err.Message);
                }
            }
        }

        /// <summary>
        /// Deletes one factor and what hangs off it in one batch. This covers factor lines,
        /// customer, cost, serial, truck and field rows, the document numbered Sanad_Num_POS, the
        /// factor's own Sanad_Num document, tbl_Check and tbl_Ghest rows, and history rows by
        /// factor and by document number. ABS(Factor_Num) lets factor 15 match lines stored as 15
        /// or -15.
        /// </summary>
        public void deleteFactor(int Factor_Num,int Sanad_Num,int TitleCode)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            var Sanad_Num_POS = -1;
            var q = "SELECT Sanad_Num_POS FROM tbl_FactorField WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";";
            DataTable d = db.select(q);
            // Sanad_Num_POS stays -1 when tbl_FactorField has no row, and the batch then targets
            // documents numbered -1.
            if (d.Rows.Count > 0) Sanad_Num_POS = Convert.ToInt32(d.Rows[0]["Sanad_Num_POS"]);
            // tbl_Check and tbl_Ghest hold the kind as FactorTitle, and tbl_History uses FactNum
            // and FactTitle, so the same values go into differently named columns.
            string qq = " DELETE FROM tbl_Factor WHERE ABS(Factor_Num) = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE FROM tbl_Customer WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE FROM tbl_FactorCost WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE FROM tbl_Serial WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + "DELETE FROM tbl_FactorTruck WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE tbl_Document WHERE Sanad_Num=" + Sanad_Num_POS.ToString() + ";DELETE tbl_FactorField WHERE Factor_Num=" + Factor_Num.ToString() + " AND TitleCode=" + TitleCode.ToString() +
                  ";DELETE FROM tbl_Document WHERE Sanad_Num = " + Sanad_Num.ToString() + ";DELETE FROM tbl_Check WHERE Factor_Num = " + Factor_Num.ToString() + " AND FactorTitle = " + TitleCode.ToString() + ";DELETE FROM tbl_Ghest WHERE Factor_Num = " + Factor_Num.ToString() + " AND FactorTitle = " + TitleCode.ToString() + ";DELETE FROM tbl_History WHERE FactNum = " + Factor_Num.ToString() + " AND FactTitle = " + TitleCode.ToString() + ";DELETE FROM tbl_History WHERE DocNum = " + Sanad_Num.ToString() + ";";
            // The connection is opened explicitly around ExecuteSQL, whereas select above was
            // called without an open().
            db.open();
            db.ExecuteSQL(qq);
            db.Close();
        }

        private void dataGridViewFactorRepeat_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btn_repeatchecks_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            // Lists check numbers above 0 that appear more than once with the same ExpDate, within
            // the date range fixed in the query text rather than taken from a control. Rep is the
            // count.
            var q = "SELECT COUNT(Chk_Num)AS Rep,Chk_Num,ExpDate FROM dbo.tbl_Check WHERE Chk_Num>0 AND ExpDate BETWEEN '1396/01/01' AND '1396/12/31' GROUP BY Chk_Num,ExpDate HAVING COUNT(Chk_Num)>1";
            dataGridViewChecks.DataSource = db.select(q);
        }

        private void dataGridViewChecks_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a row loads all checks carrying that row's Chk_Num.
            FillCheckRepeates(dataGridViewChecks.Rows[e.RowIndex].Cells["Chk_Num"].Value.ToString());
        }
        public void FillCheckRepeates(string checknum)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            // Shows every tbl_Check row with the given number, along with its account name, the ID
            // used for deletion and its Sanad_Num. checknum is placed into the SQL as it is.
            var q = "SELECT Sanad_Num,Factor_Num,(SELECT HesabName FROM dbo.VW_HCode WHERE KolCode=Acc_K AND MoeenCode=Acc_M AND TafsiliCode=Acc_T)AS HesabName,ID,Chk_Num ,Acc_K,Acc_M,Acc_T FROM dbo.tbl_Check WHERE Chk_Num="+checknum;
            dataGridViewRepeates.DataSource = db.select(q);
            for (int i = 0; i < dataGridViewRepeates.RowCount; i++)
            {
                // Odd rows get a light blue background so neighbouring duplicates are easy to tell
                // apart.
                if (i % 2 == 1)
                {
                    dataGridViewRepeates.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                }
            }
            // With at least two rows, the first cell of the second row is marked selected.
            if (dataGridViewRepeates.Rows.Count>=2) dataGridViewRepeates.Rows[1].Cells[0].Selected = true;
        }

        private void btndelete_check_Click(object sender, EventArgs e)
        {
            // Deletes the current duplicate check by ID, plus the documents that share its
            // Sanad_Num and ChkNum. It then reloads the duplicates for the Chk_Num at
            // dataGridViewChecks' current row, which must exist.
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            if (dataGridViewRepeates.CurrentRow != null)
            {
                int index = dataGridViewRepeates.CurrentRow.Index;
                var w = "DELETE FROM dbo.tbl_Check WHERE ID=" + dataGridViewRepeates.Rows[index].Cells["ID"].Value + ";DELETE FROM dbo.tbl_Document WHERE Sanad_Num=" + dataGridViewRepeates.Rows[index].Cells["Sanad_Num"].Value + " AND ChkNum=" + dataGridViewRepeates.Rows[index].Cells["Chk_Num"].Value + ";";
                db.open();
                db.ExecuteSQL(w);
                db.Close();
                FillCheckRepeates(dataGridViewChecks.Rows[dataGridViewChecks.CurrentRow.Index].Cells["Chk_Num"].Value.ToString());
            }
            else
            {
                MessageBox.Show("لطفا یک سطر را انتخاب کنید");
            }

        }

        private void btn_deletecheckzero_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            // Removes every check numbered 0 in one statement.
            var q = "DELETE FROM dbo.tbl_Check WHERE Chk_Num=0";
            db.open();
            db.ExecuteSQL(q);
            db.Close();
        }

        private void btn_deletesanadzero_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            // Removes every document line whose Bed and Bes are both 0.
            var q = "DELETE FROM dbo.tbl_Document WHERE bed=0 AND bes=0";
            db.open();
            db.ExecuteSQL(q);
            db.Close();
        }

        private void btn_sqliterun_Click(object sender, EventArgs e)
        {
            // Runs txt_sqlitedatabase's text as a query on the default SQLite database and shows
            // the result.
            var db = new SqliteDataBase();
            dataGridViewSqlite.DataSource = db.select(txt_sqlitedatabase.Text);
        }

        /// <summary>
        /// Deletes each factor ticked in FSelect with the same batch as deleteFactor, over one
        /// connection opened before the loop. The kind comes from txt_factorkind, not from the row.
        /// Only btn_fetchfactors_Click's listing has the Sanad_Num column; with another listing
        /// each ticked row fails into the per-row catch.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            var selectedcount = 0;
            for (int i = 0; i < dataGridfactores.RowCount; i++)
            {
                // A row counts only when FSelect converts to exactly 1; a ticked box is true and
                // converts to 1, and an empty cell converts to 0.
                if (Convert.ToInt32(dataGridfactores.Rows[i].Cells["FSelect"].Value) == 1)
                    selectedcount++;
            }
            progressFactor.Value = 0;
            progressFactor.Maximum = selectedcount;
            progressFactor.Minimum = 0;
            var countinserted = 0;
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            db.open();
            int TitleCode = Convert.ToInt32(txt_factorkind.Text);
            int Factor_Num = 0, Sanad_Num = 0;
            for (int i = 0; i < dataGridfactores.RowCount; i++)
            {
                if (Convert.ToInt32(dataGridfactores.Rows[i].Cells["FSelect"].Value) == 1)
                {
                    try
                    {
                        Factor_Num = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Factor_Num"].Value.ToString());
                        Sanad_Num = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Sanad_Num"].Value.ToString());
                        var Sanad_Num_POS = -1;
                        var q = "SELECT Sanad_Num_POS FROM tbl_FactorField WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";";
                        DataTable d = db.select(q);
                        // As in deleteFactor, Sanad_Num_POS is -1 when tbl_FactorField has no row
                        // for the factor.
                        if (d.Rows.Count > 0) Sanad_Num_POS = Convert.ToInt32(d.Rows[0]["Sanad_Num_POS"]);

                        String queryqq = " DELETE FROM tbl_Factor WHERE ABS(Factor_Num) = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE FROM tbl_Customer WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE FROM tbl_FactorCost WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE FROM tbl_Serial WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + "DELETE FROM tbl_FactorTruck WHERE Factor_Num = " + Factor_Num.ToString() + " AND TitleCode = " + TitleCode.ToString() + ";DELETE tbl_Document WHERE Sanad_Num=" + Sanad_Num_POS.ToString() + ";DELETE tbl_FactorField WHERE Factor_Num=" + Factor_Num.ToString() + " AND TitleCode=" + TitleCode.ToString() +
                                  ";DELETE FROM tbl_Document WHERE Sanad_Num = " + Sanad_Num.ToString() + ";DELETE FROM tbl_Check WHERE Factor_Num = " + Factor_Num.ToString() + " AND FactorTitle = " + TitleCode.ToString() + ";DELETE FROM tbl_Ghest WHERE Factor_Num = " + Factor_Num.ToString() + " AND FactorTitle = " + TitleCode.ToString() + ";DELETE FROM tbl_History WHERE FactNum = " + Factor_Num.ToString() + " AND FactTitle = " + TitleCode.ToString() + ";DELETE FROM tbl_History WHERE DocNum = " + Sanad_Num.ToString() + ";";

                        db.ExecuteSQL(queryqq);
                        lbl_countinseted.Text = countinserted++.ToString();
                        progressFactor.Value = progressFactor.Value + 1;
                    }
                    catch (Exception ex)
                    {
                        // The message replaces the previous one, so after several failures only
                        // the last is visible.
                        lbl_factormessage.Text = ex.Message;
                    }
                }
            }

            db.Close();

        }

        private void btn_fetchfactors_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            string filter = " ";
            // filter stays a single space when the date box is unticked, which keeps the spacing
            // of the query text below.
            if (check_factordate.Checked)
            {
                filter = " and Factor_Date between '" + datefactor1.Date + "' and '" + datefactor2.Date + "' ";
            }
            // Matches FactorComment containing txt_factorquery, with single quotes doubled so the
            // text stays one SQL literal; for example a'b becomes '%a''b%'. Each row carries
            // Sanad_Num and TitleCode, which btn_delete_Click reads.
            dataGridfactores.DataSource = db.select("select DISTINCT [Factor_Num],Sanad_Num,Factor_Date,[FactorKind],TitleCode, sum(Tedad * Price) as [Bed]    FROM[tbl_Factor] where factorkind =" + txt_factorkind.Text + " and FactorComment like '%" + txt_factorquery.Text.Replace("'", "''") + "%' "+ filter+" group by[Factor_Num],Factor_Date,[FactorKind],Sanad_Num,TitleCode order by factor_num");
            lbl_factorcount.Text = dataGridfactores.RowCount.ToString();
        }

        private void btn_fetchgaranty_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            // Lists factors with Acc_K 12 and the typed titlecode from vw_factorlist, with
            // HesabName and the three account parts that btn_garantyregister_Click uses.
            dataGridGaranty.DataSource = db.select("select HesabName,factor_num,factor_date,titlecode,Acc_K,Acc_M,Acc_T from vw_factorlist where Acc_K=12 and titlecode=" + txt_factortypegaranty.Text);
        }

        /// <summary>
        /// Writes one reminder into tbl_Note for each listed factor, in the database named in
        /// txt_garantyyear. The text combines date, factor number, HesabName and
        /// Telephone.GetAddrssTel for the account written Acc_T-Acc_M-Acc_K.
        /// </summary>
        private void btn_garantyregister_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text,txt_garantyyear.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            db.open();
            for (int i = 0; i < dataGridGaranty.RowCount; i++)
            {
                var CNote = "";
                var NoteDate = "";
                var CHeader = "";
                System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();
                // factor_date must be three '/'-separated integers, year first. Any other form
                // throws from the indexer or int.Parse, and nothing here catches it.
                string[] persianDate = dataGridGaranty.Rows[i].Cells["factor_date"].Value.ToString().Split('/');
                int year = int.Parse(persianDate[0]);
                int month = int.Parse(persianDate[1]);
                int date = int.Parse(persianDate[2]);
                // PersianCalendar.ToDateTime turns the parts into a DateTime, 365 days are added,
                // and GetYear, GetMonth and GetDayOfMonth read it back as Persian parts, padded by
                // correct.
                DateTime gNow = PC.ToDateTime(year, month, date, 0, 0, 0, 0).AddDays(365);
                NoteDate = PC.GetYear(gNow).ToString() + "/" + correct(PC.GetMonth(gNow)) + "/" + correct(PC.GetDayOfMonth(gNow));
                CNote = "تاریخ فروش:"+ dataGridGaranty.Rows[i].Cells["factor_date"].Value.ToString() + "فاکتور فروش:" + dataGridGaranty.Rows[i].Cells["factor_num"].Value.ToString() + " -مشتری " + dataGridGaranty.Rows[i].Cells["HesabName"].Value + " آدرس و تلفن: " + Telephone.GetAddrssTel(dataGridGaranty.Rows[i].Cells["Acc_T"].Value + "-" + dataGridGaranty.Rows[i].Cells["Acc_M"].Value + "-" + dataGridGaranty.Rows[i].Cells["Acc_K"].Value);
                CHeader = "یادآور گارانتی-" + dataGridGaranty.Rows[i].Cells["HesabName"].Value + "-فاکتور فروش " + dataGridGaranty.Rows[i].Cells["factor_num"].Value.ToString();
                // Quotes in the note text and header are doubled before insertion, and NoteTime
                // receives fixed text rather than a time.
                var q= "INSERT INTO tbl_Note(CNote,NoteDate,NoteTime,CHeader) VALUES('" + CNote.Replace("'", "''") + "','" + NoteDate + "','ثبت سيستمي','" + CHeader.Replace("'", "''") + "')";
                db.ExecuteSQL(q);
            }
            db.Close();
        }
        /// <summary>
        /// Left-pads a one-digit number with 0: 5 gives "05" and 12 stays "12". A negative single
        /// digit such as -5 already has length 2 and comes back as "-5".
        /// </summary>
        public string correct(int a)
        {
            if (a.ToString().Length == 1)
            {
                return "0" + a.ToString();
            }
            else
            {
                return a.ToString();
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Empties the query box and puts the caret back in it for the next script.
            txt_sqlquery.Clear();
            txt_sqlquery.Focus();
        }

        /// <summary>
        /// Moves the ticked goods under a good picked in the search dialog. Each selected row's
        /// ParentID becomes the chosen Codee, and if at least one row moved, the chosen good is set
        /// to HaveChild=1. Nothing changes unless the dialog closes with OK.
        /// </summary>
        private void btn_transfaregood2_Click(object sender, EventArgs e)
        {
            using (var frm = new frm_search("", frm_search.TYPE_SEARCH_GOODS))
            {
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
                    db.open();
                    // isc records whether any row was moved, so the parent flag is written only
                    // when the good actually received children.
                    var isc = false;
                    for (int i = 0; i < dataGridgoods.RowCount; i++)
                    {
                        if (Convert.ToInt32(dataGridgoods.Rows[i].Cells["GSelect"].Value) > 0)
                        {
                            var q = "update  dbo.tbl_goods set ParentID=" + frm.Codee + " where Code=" + dataGridgoods.Rows[i].Cells["GCode"].Value + ";";
                            isc = true;
                            db.ExecuteSQL(q);
                        }
                    }
                    if (isc)
                    {
                        var q = "update  dbo.tbl_goods set HaveChild=1 where Code=" + frm.Codee + ";";
                        db.ExecuteSQL(q);
                    }
                    db.Close();
                    // Both the goods grid and the second-level list are reloaded to reflect the
                    // new parent links.
                    LoadGoods();
                    LoadGoodsCat2();
                }
            }
        }

        private void dataGridgoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any cell refreshes the second-level list for the row that is now current.
            LoadGoodsCat2();
        }

        private void check_selallgood_CheckedChanged(object sender, EventArgs e)
        {
            SelAllGood(check_selallgood.Checked);
        }

        /// <summary>
        /// Sets every row's GSelect cell to the given value, which the move handlers then test with
        /// Convert.ToInt32.
        /// </summary>
        public void SelAllGood(bool sel)
        {
            for (int i = 0; i < dataGridgoods.RowCount; i++)
            {
                dataGridgoods.Rows[i].Cells["GSelect"].Value = sel;
            }
        }

        /// <summary>
        /// Posts documents for each listed restaurant factor through
        /// Document.InsertDocumentFactorForoshResturant. It uses the cash code "0-1-10" and the
        /// VAT-on-sale account from VAT setting 1, written VATSale_T-VATSale_M-VATSale_K.
        /// </summary>
        private void btn_sanadresturant_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            db.con.Open();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            int sanad_num = 0;
            // Unlike InsertDocumentFactor, the number is read once before the loop and then
            // counted up locally; a current maximum of 40 gives 41 to the first posted factor and
            // 42 to the next. An empty table starts at 2.
            string querynum = "SELECT  max([Sanad_Num])+1 as NewNum  FROM " + Document.TABLE_NAME;
            cmd.Connection = db.con;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = querynum;
            System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
            DataTable dtmax = new DataTable();
            dtmax.Load(dr);
            if (dtmax.Rows.Count > 0 && dtmax.Rows[0]["NewNum"] != DBNull.Value)
            {
                sanad_num = Convert.ToInt32(dtmax.Rows[0]["NewNum"]);
            }
            else
            {
                sanad_num = 2;
            }
            var vatsale = "";
            VATSetting st = ClientChat.Models.Solrirex.VATSetting.With().getSettings(1);
            vatsale = st.VATSale_T + "-" + st.VATSale_M + "-" + st.VATSale_K;
            for (int i = 0; i < dataGridfactores.RowCount; i++)
            {
                try
                {
                    string querydoc = "";
                    var factor_num = Convert.ToInt32(dataGridfactores.Rows[i].Cells["Factor_Num"].Value);
                    // Only factors for which GetFactorByFactorNumber returns lines get a document.
                    // An empty list skips the row without using up a number.
                    List<ClientChat.Model.Solrirex.Factor> factors = Factor.with().GetFactorByFactorNumber(factor_num, 1);
                    if (factors.Count > 0)
                    {
                        Document doc = new Document();
                        // Only the first factor line receives the document number before the batch
                        // is built.
                        factors[0].Sanad_Num = sanad_num;
                        querydoc = querydoc + doc.InsertDocumentFactorForoshResturant(factors, 0, "0-1-10", "", vatsale);
                        // The same batch links the factor rows of this number and kind to the
                        // document number.
                        querydoc = querydoc + " update tbl_factor set sanad_num=" + sanad_num.ToString() + " where factor_num=" + factor_num.ToString() + " and FactorKind=" + txt_factorkind.Text + ";";
                        cmd.CommandText = querydoc;
                        cmd.ExecuteNonQuery();
                        lbl_factorcount.Text = (i + 1).ToString();
                        // The counter advances only after ExecuteNonQuery succeeds, so the number
                        // of a failed factor is reused by the next one.
                        sanad_num++;
                    }
                }
                catch (Exception ex)
                {
                    lbl_factormessage.Text = "خطا در حین ثبت اسناد فاکتور";
                }
            }
            db.con.Close();
        }

        private void btn_deleteresturant_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            string filter = " ";
            if (check_factordate.Checked)
            {
                filter = " and Factor_Date between '" + datefactor1.Date + "' and '" + datefactor2.Date + "' ";
            }
            // Undoes restaurant posting. It deletes documents whose numbers appear on factors with
            // titlecode equal to txt_factorkind, within the optional date range, then sets those
            // factors' sanad_num to 0. The DELETE must run first because its subquery reads the
            // sanad_num values the UPDATE clears. The DELETE matches titlecode and the UPDATE
            // matches factorkind, both against the same text.
            var query = "delete from tbl_document where sanad_num in(select sanad_num from tbl_factor where titlecode = " + txt_factorkind.Text +  filter + "); " +
                " update tbl_factor set sanad_num = 0 where factorkind = " + txt_factorkind.Text + " "+ filter;
            db.insert(query);
        }

        private void btn_searchrepeatdoc_Click(object sender, EventArgs e)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            // Groups documents by Comment and SanadDate, keeps groups with more rows than
            // txt_repeatdoccountlimit and lists the newest dates first. With a limit of 1, any
            // comment posted twice on one day appears.
            var query = "select count(SanadDate)as Rep,Comment,SanadDate from tbl_Document group by Comment,SanadDate "+
                " having count(SanadDate)>"+txt_repeatdoccountlimit.Text+" order by SanadDate desc;";
            dataGridViewRepeatDoc.AutoGenerateColumns = false;
            dataGridViewRepeatDoc.DataSource = db.select(query);
            dataGridViewRepeatDoc.Initialize();
            lbl_repeatdoc.Text = "تعداد:" + dataGridViewRepeatDoc.RowCount.ToString();
        }

        private void dataGridViewRepeatDoc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) LoadDocs(e.RowIndex);
        }

        /// <summary>
        /// Lists every document with the clicked group's date and comment, showing the account as
        /// KolCode-MoeenCode-TafsiliCode in one column. Values go in as N'' Unicode literals with
        /// single quotes doubled, so comments containing apostrophes still match.
        /// </summary>
        void LoadDocs(int rowindex)
        {
            var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
            var query = "select [ID],[Sanad_Num],[SanadDate],cast([KolCode] as nvarchar)+'-'+cast([MoeenCode] as nvarchar)+'-'+cast(TafsiliCode as nvarchar) as حساب,[Bed],[Bes]"+
                ",[Comment],[Factor_Num],[Remain] from tbl_Document" +
                " where "+
                "SanadDate=N'"+ dataGridViewRepeatDoc.Rows[rowindex].Cells[2].Value.ToString().Replace("'", "''")
                +"' and Comment=N'"+ dataGridViewRepeatDoc.Rows[rowindex].Cells[1].Value.ToString().Replace("'", "''") +"';";
            dataGridViewDocs.DataSource = db.select(query);
            dataGridViewDocs.Initialize();
        }

        private void dataGridViewDocs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in column 0 of a data row lead to deletion, and only after the yes/no
            // dialog returns Yes.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                using (var frm = new frm_dialogs("توجه", "آیا مطمئن به حذف سند می باشد؟", frm_dialogs.TYPE_DIALOG_YESNO))
                {
                    frm.ShowDialog();
                    if(frm.DialogResult==DialogResult.Yes)
                    {
                        var db = new Database(txt_servername.Text, txt_dbname.Text, check_usersa.Checked ? "Sa" : "", txt_pass.Text);
                        // Deletes that single tbl_Document row by ID. The list is then reloaded
                        // for dataGridViewRepeatDoc's current row, which must exist.
                        var q = "DELETE FROM dbo.tbl_Document WHERE ID=" + dataGridViewDocs.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        db.open();
                        db.ExecuteSQL(q);
                        db.Close();
                        LoadDocs(dataGridViewRepeatDoc.CurrentRow.Index);
                    }
                }
            }
        }
    }
}
