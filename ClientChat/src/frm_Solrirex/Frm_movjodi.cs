/*
 * Shows a grid comparing each good's stock from Anbar.GetMojodiAnbar with a second stock held in
 * the JSON string StrhUserJarray and with per-good counts from FactorCounts. FillData binds the
 * grid to the stock data, then walks the rows, matches each GoodsCode against both lists, fills
 * the unbound StrhUser and FactorCount cells, and writes Diff as main stock minus user stock.
 */
using ClientChat.Model.Solrirex;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ClientChat.frm_Solrirex
{
    public class frm_movjodi : Form
    {
        public int StrhUserCode;
        private IContainer components;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn StrhMain;
        private DataGridViewTextBoxColumn StrhUser;
        private DataGridViewTextBoxColumn FactorCount;
        private DataGridViewTextBoxColumn Diff;

        public string StrhUserJarray { get; set; }

        /// <summary>
        /// Items use the same "code,count" layout as the JSON items, for example "125,2".
        /// </summary>
        public List <string> FactorCounts { get; set; }
        public frm_movjodi()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loading runs FillData, so StrhUserCode and both lists must be set before the form is
        /// shown.
        /// </summary>
        private void frm_movjodi_Load(object sender, EventArgs e)
        {
            FillData();
        }

        #region FillData
        public void FillData()
        {
            // While row adding is on, RowCount also counts the grid's blank new row, so the loop
            // below visits that row too.
            dataGridView1.AllowUserToAddRows = true;
            Anbar Anbar = new Anbar();
            // Only the six designer columns show. Code, CName and Mojody bind through
            // DataPropertyName, while StrhUser, FactorCount and Diff have none, so the loop fills
            // them.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = Anbar.GetMojodiAnbar(StrhUserCode); ;
            // Set StrhUserJarray and FactorCounts before the form loads; a null value throws here
            // or below. Each item must read "code,quantity", for example "125,3.5" gives code 125
            // and stock 3.5.
            JArray jarray = JArray.Parse(StrhUserJarray);
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                double Main = Convert.ToDouble(dataGridView1.Rows[i].Cells["StrhMain"].Value);
                bool Found = false;
                // There is no break, so if a code appears twice the last entry wins.
                for (int item = 0; item < jarray.Count; item++)
                {
                    string[] list = jarray[item].ToString().Split(',');
                    Int64 Code = Convert.ToInt64(list[0]);
                    // InvariantCulture makes "3.5" parse with a dot as the decimal separator on
                    // any machine.
                    double Mojodi = Convert.ToDouble(list[1], CultureInfo.InvariantCulture);



                    if (Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value) == Code)
                    {
                        dataGridView1.Rows[i].Cells["StrhUser"].Value = Mojodi; Found = true;

                    }

                }
                if (!Found) { dataGridView1.Rows[i].Cells["StrhUser"].Value = 0; }
                // For example, main stock 10 and user stock 3.5 give a Diff of 6.5. A code missing
                // from the JSON gives a Diff of 10.
                dataGridView1.Rows[i].Cells["Diff"].Value = Main - Convert.ToDouble(dataGridView1.Rows[i].Cells["StrhUser"].Value);

                // When FactorCounts is empty, the FactorCount cells are left blank rather than set
                // to 0.
                if (FactorCounts.Count > 0)
                {
                    // Found is reset because it still holds the result of the user-stock match.
                    Found = false;
                    for (int item = 0; item < FactorCounts.Count; item++)
                    {
                        string[] list = FactorCounts[item].Split(',');
                        Int64 Code = Convert.ToInt64(list[0]);
                        // This call uses the current culture, so the decimal separator here
                        // follows the machine's settings.
                        double CountFactor = Convert.ToDouble(list[1]);



                        if (Convert.ToInt64(dataGridView1.Rows[i].Cells["GoodsCode"].Value) == Code)
                        {
                            dataGridView1.Rows[i].Cells["FactorCount"].Value = CountFactor;
                            Found = true;

                        }
                    }
                    if (!Found) { dataGridView1.Rows[i].Cells["FactorCount"].Value = 0; }
                }
                // Rows alternate: even rows get LightSteelBlue, matching the grid's default row
                // colour, and odd rows get White.
                if (i % 2 == 1)
                {
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                }

            }

            // Turns row adding off again at the end, so the user cannot append rows.
            dataGridView1.AllowUserToAddRows = false;
        }
        #endregion
        #region dataGridView1_CellContentClick
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout make the grid apply all these settings
        /// at once. Load is wired last, so FillData runs when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            dataGridView1 = new DataGridView();
            GoodsCode = new DataGridViewTextBoxColumn();
            GoodName = new DataGridViewTextBoxColumn();
            StrhMain = new DataGridViewTextBoxColumn();
            StrhUser = new DataGridViewTextBoxColumn();
            FactorCount = new DataGridViewTextBoxColumn();
            Diff = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.BackgroundColor = Color.FromArgb(207, 222, 255);
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.Black;
            headerCellStyle.Font = new Font("B Koodak", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            headerCellStyle.ForeColor = Color.White;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            GoodsCode,
            GoodName,
            StrhMain,
            StrhUser,
            FactorCount,
            Diff});
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.GridColor = Color.Black;
            dataGridView1.Location = new Point(0, 0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RightToLeft = RightToLeft.Yes;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = Color.Black;
            rowHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            rowHeaderCellStyle.ForeColor = Color.White;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            rowsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsCellStyle.BackColor = Color.LightSteelBlue;
            rowsCellStyle.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            rowsCellStyle.ForeColor = Color.Black;
            rowsCellStyle.NullValue = null;
            rowsCellStyle.SelectionBackColor = Color.MidnightBlue;
            rowsCellStyle.SelectionForeColor = Color.White;
            dataGridView1.RowsDefaultCellStyle = rowsCellStyle;
            dataGridView1.Size = new Size(755, 493);
            dataGridView1.TabIndex = 4;
            dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            // 
            // GoodsCode
            // 
            GoodsCode.DataPropertyName = "Code";
            GoodsCode.HeaderText = "کد کالا";
            GoodsCode.Name = "GoodsCode";
            GoodsCode.ReadOnly = true;
            // 
            // GoodName
            // 
            GoodName.DataPropertyName = "CName";
            GoodName.HeaderText = "نام کالا";
            GoodName.Name = "GoodName";
            GoodName.ReadOnly = true;
            GoodName.Width = 200;
            // 
            // StrhMain
            // 
            StrhMain.DataPropertyName = "Mojody";
            StrhMain.HeaderText = "انبار حسابداری";
            StrhMain.Name = "StrhMain";
            StrhMain.Width = 120;
            // 
            // StrhUser
            // 
            StrhUser.HeaderText = "انبارک کاربر";
            StrhUser.Name = "StrhUser";
            // 
            // FactorCount
            // 
            FactorCount.HeaderText = "تعداد فاکتور";
            FactorCount.Name = "FactorCount";
            // 
            // Diff
            // 
            Diff.HeaderText = "تفاوت";
            Diff.Name = "Diff";
            Diff.Width = 70;
            // 
            // frm_movjodi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(207, 222, 255);
            this.ClientSize = new Size(755, 493);
            this.Controls.Add(dataGridView1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_movjodi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "موجودی و مقایسه انبار ها";
            this.Load += new EventHandler(frm_movjodi_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
