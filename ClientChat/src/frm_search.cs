/*
 * Shows a modal lookup list of code and name pairs and returns the row the user picks. Load reads
 * Globals.GetSoftwareUSE() into AccType, and FillSearch uses it together with TypeSearch to choose
 * the source: Solrirex objects such as Hesab and Goods, Prireren contexts queried with LINQ, or a
 * WELVALIX list. Load binds the grid first, and every keystroke in the search box rebinds it.
 * Enter in the grid or the select button then writes Codee and Namee, or fills Codees in
 * multi-select mode, and closes with DialogResult OK. Codee serves twice: as the Prireren code
 * filter on the way in and as the chosen code on the way out.
 */
using ClientChat.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using ClientChat.Models.WELVALIX;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;
using UtilsLayer.ExtentionMethods;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;

namespace ClientChat
{
    public class frm_search : Form
    {
        /// <summary>
        /// Used only by the Prireren Moeein query. Above 0 it limits rows to KBID equal to this
        /// value; at 0, with an empty search box, the strCode filter on Codee applies instead.
        /// </summary>
        private int Related;
        /// <summary>
        /// Stays false until the end of Load, so the SelectedIndexChanged raised while Load binds
        /// combo_category does not overwrite Codee with a category value.
        /// </summary>
        private bool LoadComplete;
        /// <summary>
        /// When true, Load shows the Select checkbox column and Enter in the grid does nothing, so
        /// only button3 returns a result, through Codees.
        /// </summary>
        private bool MultiSelect;
        private System.ComponentModel.IContainer components = null;
        private TextBox txt_search;
        private DataGridView dataGridView1;
        private Button button3;
        private ComboBox combo_category;
        private CheckBox check_select;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn NameOut;
        private DataGridViewTextBoxColumn Code;

        /// <summary>
        /// Holds the starting code from the constructor and is replaced by the picked row's Code.
        /// Escape sets it to "0", and a category choice sets it to a backslash-wrapped value.
        /// </summary>
        public string Codee { get; set; }
        /// <summary>
        /// Filled only by button3 in multi-select mode, with the Code of each checked row in grid
        /// order.
        /// </summary>
        public List<string> Codees { get; set; }
        public string Title { get; set; }
        public string Namee { get; set; }
        /// <summary>
        /// Compared with the TYPE_SEARCH_ constants in FillSearch to pick which list to load.
        /// </summary>
        public int TypeSearch { get; set; }

        /// <summary>
        /// Empty until Load reads Globals.GetSoftwareUSE(). With the empty value, only the
        /// TYPE_SEARCH_ASHKHAS branch, which has no AccType check, binds rows.
        /// </summary>
        private string AccType = "";

        /// <summary>
        /// FirstCode seeds Codee. The Prireren queries use it as a strCode filter, and the Solrirex
        /// Moeein and Kol searches receive it as an argument.
        /// </summary>
        public frm_search(string FirstCode , int Type , string title = "جستجو" , int related = 0 , bool multiselect = false)
        {   
            this.InitializeComponent();
            this.Codee = FirstCode;
            this.TypeSearch = Type;
            this.Title = title;
            this.Related = related;
            this.MultiSelect = multiselect;
            this.Codees = new List<string>();
            // Starts as Cancel, and only the pick paths in dataGridView1_KeyDown and button3_Click
            // set OK, so Escape and the window's close button report Cancel.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Values for TypeSearch. FillSearch has branches for 1 to 7, 10, 13, 14 and 15; 8, 9, 11
        /// and 12 match none, so nothing is bound for them.
        /// </summary>
        public static int TYPE_SEARCH_HESAB = 1;
        public static int TYPE_SEARCH_FACTOR_TYPE_CODES = 2;
        public static int TYPE_SEARCH_ACCOUNTS = 3;
        public static int TYPE_SEARCH_GOODS = 4;
        public static int TYPE_SEARCH_STRH = 5;
        public static int TYPE_SEARCH_MOEEIN = 6;
        public static int TYPE_SEARCH_KOL = 7;
        public static int TYPE_SEARCH_PRINTERS = 8;
        public static int TYPE_SEARCH_MEMBERS = 9;
        public static int TYPE_SEARCH_GoodGroups = 10;
        public static int TYPE_SEARCH_ReportGroups = 11;
        public static int TYPE_SEARCH_CUSTOMERS = 12;
        public static int TYPE_SEARCH_Visitors = 13;
        public static int TYPE_SEARCH_ASHKHAS = 14;
        public static int TYPE_SEARCH_USER = 15;

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the whole query with the box text as Pattern; the LINQ queries
            // match names with Contains.
            this.FillSearch(this.txt_search.Text);
            if (this.dataGridView1.Rows.Count > 0)
            {
                this.dataGridView1.Rows[0].Selected = true;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter picks a single row only; in multi-select mode the choice is made with
                // button3.
                if (!this.MultiSelect)
                {
                    if (this.dataGridView1.CurrentRow != null)
                    {
                        int index = this.dataGridView1.CurrentRow.Index;
                        if (index + 1 <= this.dataGridView1.Rows.Count)
                        {
                            // Cells are looked up by column Name; NameOut is the column bound to
                            // the source's Name property.
                            this.Codee = this.dataGridView1.Rows[index].Cells["Code"].Value.ToString();
                            this.Namee = this.dataGridView1.Rows[index].Cells["NameOut"].Value.ToString();
                            this.Close();
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                    }
                }
            }
            else if ((e.KeyCode == Keys.Escape))
            {
                this.Close();
                // Set after Close, so a caller reading Codee after Escape gets "0" rather than the
                // starting code or a category filter value.
                this.Codee = "0";
            }
            else if ((e.KeyCode == Keys.Down) && (this.dataGridView1.Rows.Count > 0))
            {
                // Down in the grid marks row 0 selected and keeps focus in the grid.
                this.dataGridView1.Rows[0].Selected = true;
                this.dataGridView1.Focus();
            }
        }

        private void s(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter or Tab in the search box hands focus to the grid with its first row selected,
            // but only when the search returned rows.
            if ((e.KeyChar == '\r' || e.KeyChar == '\t') && this.dataGridView1.Rows.Count > 0)
            {
                this.dataGridView1.Rows[0].Selected = true;
                this.dataGridView1.Focus();
            }
        }

        private void frm_search_Load(object sender, EventArgs e)
        {
            if (this.MultiSelect)
            {
                this.check_select.Visible = false;
                // The Select checkbox column is hidden in InitializeComponent and is shown only
                // for multi-select.
                this.dataGridView1.Columns["Select"].Visible = true;
            }

            this.AccType = Globals.GetSoftwareUSE();
            if (this.AccType == "Solrirex")
            {
                this.combo_category.Visible = false;
                // The box grows from 176 to 371 pixels so that, starting at x 71, it ends at 442,
                // the right edge of the hidden combo (253 + 189).
                this.txt_search.Width = 371;
            }
            else if (this.AccType == "Prireren")
            {
                using (PrirerenContext prirerenContext = new PrirerenContext())
                {
                    this.combo_category.DisplayMember = "Name";
                    this.combo_category.ValueMember = "Code";
                    // DisplayMember and ValueMember are set first so SelectedValue is the Code
                    // from the first binding. When the list has items, setting DataSource raises
                    // SelectedIndexChanged, which runs FillSearch once while LoadComplete is still
                    // false, so Codee keeps FirstCode.
                    this.combo_category.DataSource = prirerenContext.StartBooks.Select(x => new { Name = x.SName, Code = x.Scode }).ToList();
                }
            }

            this.Text = this.Title;
            this.FillSearch(this.txt_search.Text);
            if (this.dataGridView1.Rows.Count > 0)
            {
                this.dataGridView1.Rows[0].Selected = true;
            }
            // Set only after the first fill, so from now on a category change rewrites Codee.
            this.LoadComplete = true;
            this.txt_search.Focus();
        }

        /// <summary>
        /// This is async void, so callers resume at the first await. After a Solrirex search, the
        /// caller's Rows.Count check and first-row selection act on whatever rows were bound
        /// before. The new DataTable is bound only when the await completes on the UI thread.
        /// </summary>
        public async void FillSearch(string Pattern)
        {
            // Only the Solrirex branches assign set. The other branches bind lists of anonymous
            // objects with Code and Name properties, which the Code and NameOut columns pick up
            // through their DataPropertyName.
            DataTable set = new DataTable();

            // This is a separate if, not part of the chain below. TypeSearch 13 matches none of
            // the later branches, and under Solrirex nothing is bound for it.
            if (this.TypeSearch == TYPE_SEARCH_Visitors && this.AccType != "Solrirex")
            {
                // The WELVALIX list ignores Pattern and Codee, so the search box has no effect on
                // it.
                if (this.AccType == "WELVALIX")
                {
                    // Pattern and Codee are not applied here, so every WELVALIX businessman is listed.
                    this.dataGridView1.DataSource = ASAK_SlBusinssMan.with().getAll().Select(x => new { Code = x.Code, Name = x.Lname }).ToList();
                }
                else if (this.AccType == "Prireren")
                {
                    using (PrirerenContext prirerenContext = new PrirerenContext())
                    {
                        // Codee is matched as a substring of strCode, so after a category pick
                        // only books whose strCode contains that wrapped code are listed.
                        this.dataGridView1.DataSource = prirerenContext.Books.Where(x => x.BName.Contains(Pattern) && x.strCode.Contains(this.Codee)).Select(x => new { Code = (int)x.BID, Name = x.BName }).ToList();
                    }
                }
            }
            if (this.TypeSearch == TYPE_SEARCH_USER)
            {
                if (this.AccType == "Solrirex")
                {
                    // Pattern is not applied, so the user list ignores the search box.
                    this.dataGridView1.DataSource = User.with().getUsers().Select(x => new { Code = x.ID, Name = (x.UName + "-" + x.FName + " " + x.LName) }).ToList();
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_HESAB)
            {
                if (this.AccType == "Solrirex")
                {
                    set = await new Hesab().SearchHesab(Pattern);
                    this.dataGridView1.DataSource = set;
                }
                else if (this.AccType == "Prireren")
                {
                    using (PrirerenContext prirerenContext = new PrirerenContext())
                    {
                        // Same filters as the Visitors query, plus IsTafzili must be true.
                        this.dataGridView1.DataSource = prirerenContext.Books.Where(x => x.BName.Contains(Pattern) && x.strCode.Contains(this.Codee) && x.IsTafzili == true).Select(x => new { Code = x.BID, Name = x.BName }).ToList();
                    }
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_ASHKHAS)
            {
                // This branch has no AccType check, so it queries the data context built from the
                // LocalConnectionString setting whatever the software type.
                using (PrirerenContextDataContext prirerenContextDataContext = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
                {
                    this.dataGridView1.DataSource = prirerenContextDataContext.Ashkhas.Where(x => x.Nme.Contains(Pattern)).Select(x => new { Code = x.Bid, Name = x.Nme }).ToList();
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_FACTOR_TYPE_CODES)
            {
                if (this.AccType == "Solrirex")
                {
                    set = await new Factor().SearchTypeFactor(Pattern);
                    this.dataGridView1.DataSource = set;
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_GOODS)
            {
                if (this.AccType == "Solrirex")
                {
                    set = await new Goods().SearchTypeGoods(Pattern, ValueSettings.Readint("GoodsUpdateStrh"), -1, -1);
                    this.dataGridView1.DataSource = set;
                }
                else if (this.AccType == "Prireren")
                {
                    using (PrirerenContextDataContext prirerenContextDataContext = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
                    {
                        this.dataGridView1.DataSource = prirerenContextDataContext.TafziliMojodiKalas.Where(x => x.FrasiName.Contains(Pattern)).Select(x => new { Code = x.Bid, Name = x.FrasiName }).ToList();
                    }
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_GoodGroups)
            {
                if (this.AccType == "Solrirex")
                {
                    set = await new GoodsGroup().SearchTypeGoodsGroup(Pattern, 0);
                    this.dataGridView1.DataSource = set;
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_MOEEIN)
            {
                if (this.AccType == "Solrirex")
                {
                    set = await new MoeenCode().SearchTypeMoeein(Pattern, this.Codee);
                    this.dataGridView1.DataSource = set;
                }
                else if (this.AccType == "Prireren")
                {
                    using (PrirerenContext prirerenContext = new PrirerenContext())
                    {
                        // The query is composed step by step and runs only at ToList inside the
                        // using block, so the context is still open when it executes.
                        var source = from x in prirerenContext.Books
                                     where x.IsMoeen == true && x.IsRelated == false && x.BName.Contains(Pattern)
                                     select x;
                        if (this.Related > 0)
                        {
                            source = from x in source
                                     where x.KBID == this.Related
                                     select x;
                        }
                        // This checks the live box text, not Pattern. Example: with Related 0 and
                        // an empty box, a Codee of \12\ limits rows to that category. Typing any
                        // letter drops the strCode filter, and names are searched across all
                        // categories.
                        if (this.txt_search.Text == "" &&this.Related == 0)
                        {
                            source = from x in source
                                     where x.strCode.Contains(this.Codee)
                                     select x;
                        }
                        this.dataGridView1.DataSource = (from x in source
                                                         select new { Code = x.BID, Name = x.BName }).ToList();
                    }
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_KOL)
            {
                if (this.AccType == "Solrirex")
                {
                    set = await new KolCode().SearchTypeKol(Pattern, this.Codee);
                    this.dataGridView1.DataSource = set;
                }
                else if (this.AccType == "Prireren")
                {
                    using (PrirerenContext prirerenContext = new PrirerenContext())
                    {
                        // Codee is not applied here, so only IsBase and the name pattern filter
                        // the rows.
                        this.dataGridView1.DataSource = (from x in prirerenContext.Books
                                                         where x.IsBase == true && x.BName.Contains(Pattern)
                                                         select x).Select(x => new { Code = x.BID, Name = x.BName }).ToList();
                    }
                }
            }
            else if (this.TypeSearch == TYPE_SEARCH_STRH)
            {
                if (this.AccType == "Solrirex")
                {
                    // This call is not awaited, so the rows are bound before FillSearch returns,
                    // unlike the other Solrirex branches.
                    set = new Anbar().GetStrhHouseSearch(Pattern);
                    this.dataGridView1.DataSource = set;
                }
                else if (this.AccType == "Prireren")
                {
                    using (PrirerenContextDataContext prirerenContextDataContext = new PrirerenContextDataContext(ValueSettings.ReadString("LocalConnectionString")))
                    {
                        this.dataGridView1.DataSource = prirerenContextDataContext.Stores.Where(x => x.AName.Contains(Pattern)).Select(x => new { Code = x.Aid, Name = x.AName }).ToList();
                    }
                }
            }

            // Runs after whatever binding happened in this call. Rows 0, 2 and 4 get
            // LightSteelBlue and rows 1, 3 and 5 get White, overriding the LightSkyBlue of
            // RowsDefaultCellStyle. If no branch bound anything, the earlier rows are recoloured.
            for (int i = 0; i < this.dataGridView1.RowCount; i++)
            {
                if (i % 2 == 1)
                {
                    this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.Rows.Count > 0)
            {
                if (!this.MultiSelect)
                {
                    int index = this.dataGridView1.CurrentRow.Index;
                    if (index + 1 <= this.dataGridView1.Rows.Count)
                    {
                        this.Codee = this.dataGridView1.Rows[index].Cells["Code"].Value.ToString();
                        this.Namee = this.dataGridView1.Rows[index].Cells["NameOut"].Value.ToString();
                        this.Close();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    // Commits a checkbox the user just clicked. Without it, that cell can still
                    // hold its old value and the row would be missed.
                    this.dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        // The unbound checkbox cell holds null until touched and true once
                        // checked. Convert.ToInt32 turns those into 0 and 1, so only checked rows
                        // pass.
                        if (Convert.ToInt32(this.dataGridView1.Rows[i].Cells["Select"].Value) > 0)
                        {
                            this.Codees.Add(this.dataGridView1.Rows[i].Cells["Code"].Value.ToString());
                        }
                    }
                    // Codee and Namee are left unchanged in this mode; callers read Codees.
                    this.Close();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        private void combo_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While Load is binding the combo this is false, so the starting Codee survives;
            // FillSearch below runs either way.
            if (this.LoadComplete)
            {
                // Value 12 gives "\12\". The Prireren queries match it with strCode.Contains, and
                // "\12\" does not match inside "\112\".
                this.Codee = string.Concat("\\", this.combo_category.SelectedValue.ToString(), "\\");
            }
            FillSearch(txt_search.Text);
        }

        private void check_select_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Select is an unbound checkbox column hidden until Load sees multi-select. NameOut and
        /// Code take their values from the source's Name and Code properties, and the handlers read
        /// cells by these column Names.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_search));
            this.txt_search = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.button3 = new Button();
            this.combo_category = new ComboBox();
            this.check_select = new CheckBox();
            this.Select = new DataGridViewCheckBoxColumn();
            this.NameOut = new DataGridViewTextBoxColumn();
            this.Code = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_search
            // 
            this.txt_search.Font = new Font("B Koodak", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txt_search.Location = new Point(71, 6);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new Size(176, 34);
            this.txt_search.TabIndex = 0;
            this.txt_search.TextAlign = HorizontalAlignment.Right;
            this.txt_search.TextChanged += new EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyPress += new KeyPressEventHandler(this.txt_search_KeyPress);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.FromArgb(207, 222, 255);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Benyamin", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Select,
            this.NameOut,
            this.Code});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new Point(6, 49);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = Color.LightSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Benyamin", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Size = new Size(436, 516);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.s);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // button3
            // 
            this.button3.BackColor = Color.SteelBlue;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Benyamin", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(6, 6);
            this.button3.Name = "button3";
            this.button3.Size = new Size(59, 34);
            this.button3.TabIndex = 2;
            this.button3.Text = "انتخاب";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // combo_category
            // 
            this.combo_category.Font = new Font("Benyamin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.combo_category.FormattingEnabled = true;
            this.combo_category.Location = new Point(253, 6);
            this.combo_category.Name = "combo_category";
            this.combo_category.Size = new Size(189, 34);
            this.combo_category.TabIndex = 1;
            this.combo_category.SelectedIndexChanged += new EventHandler(this.combo_category_SelectedIndexChanged);
            // 
            // check_select
            // 
            this.check_select.BackColor = Color.Transparent;
            this.check_select.Font = new Font("Benyamin", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.check_select.Location = new Point(361, 51);
            this.check_select.Name = "check_select";
            this.check_select.RightToLeft = RightToLeft.Yes;
            this.check_select.Size = new Size(78, 28);
            this.check_select.TabIndex = 3;
            this.check_select.Text = "انتخاب";
            this.check_select.UseVisualStyleBackColor = false;
            this.check_select.Visible = false;
            this.check_select.CheckedChanged += new EventHandler(this.check_select_CheckedChanged);
            // 
            // Select
            // 
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            this.Select.Visible = false;
            this.Select.Width = 40;
            // 
            // NameOut
            // 
            this.NameOut.DataPropertyName = "Name";
            this.NameOut.HeaderText = "نام ";
            this.NameOut.Name = "NameOut";
            this.NameOut.Width = 245;
            // 
            // Code
            // 
            this.Code.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "کد";
            this.Code.Name = "Code";
            // 
            // frm_search
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(207, 222, 255);
            this.ClientSize = new Size(451, 566);
            this.Controls.Add(this.check_select);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.combo_category);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_search";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجو";
            this.Load += new EventHandler(this.frm_search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
