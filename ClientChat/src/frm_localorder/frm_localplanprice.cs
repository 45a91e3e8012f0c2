/*
 * Lets the user edit a list of price plans kept as a JSON array in the "PlanPrice" setting, one
 * grid row per plan. On load the setting is parsed and each plan goes through AddRow, which clones
 * the grid's new-row placeholder and fills its cells by column number. Clicking the Price column
 * opens a price dialog, and clicking the Delete column removes the row. Saving reads the rows back
 * into plans, puts the JSON in PlanPricies and closes with OK; it does not write the setting
 * itself.
 */
namespace ClientChat.frm_localorder
{
    using ClientChat.Models;
    using ClientChat.Models.DalleVan;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_localplanprice : frm_base
    {
        private IContainer components;
        /// <summary>
        /// The grid receives these columns in the order Row, Title, Price, Service, Maliat, Status,
        /// IsDefault, Delete, PriceIndex, which gives them indexes 0 to 8; AddRow, WritePlans and
        /// the click handlers address cells by these numbers.
        /// </summary>
        private DataGridViewButtonColumn Delete;
        private DataGridViewButtonColumn Price;
        private DataGridViewTextBoxColumn Maliat;
        private DataGridViewTextBoxColumn PriceIndex;
        private DataGridViewTextBoxColumn Row;
        private DataGridViewTextBoxColumn Service;
        private DataGridViewTextBoxColumn Title;
        private Button btn_add;
        private Button btn_exit;
        private Button btn_save;
        private DataGridViewCheckBoxColumn IsDefault;
        private DataGridView dataGridView1;
        private DataGridViewCheckBoxColumn Status;

        public frm_localplanprice()
        {
            this.InitializeComponent();
            // This makes closing the window by any route other than saving report Cancel.
            base.DialogResult = DialogResult.Cancel;
        }

        public void AddRow(LocalPlanPrice lp)
        {
            // The grid's new-row placeholder is turned on only for this call, so there is always a
            // row to clone, even when the grid is empty.
            this.dataGridView1.AllowUserToAddRows = true;
            try
            {
                // On an empty grid the placeholder is the only row, so RowCount is 1, index is 0
                // and the first plan is numbered "1".
                int index = 0;
                if (this.dataGridView1.RowCount > 0)
                {
                    // With the placeholder on, the last row is the placeholder. For example, two
                    // plans give RowCount 3 and index 2, and the new row is numbered "3".
                    index = this.dataGridView1.RowCount - 1;
                }
                DataGridViewRow row = (DataGridViewRow)this.dataGridView1.Rows[index].Clone();
                row.Cells[0].Value = (index + 1).ToString();
                row.Cells[1].Value = lp.Title;
                row.Cells[2].Value = this.readpricelabel(lp.PriceIndex);
                row.Cells[3].Value = lp.Service;
                row.Cells[4].Value = lp.Maliat;
                row.Cells[5].Value = lp.Status ? 1 : 0;
                row.Cells[6].Value = lp.IsDefault ? 1 : 0;
                // Column 7 shows its column's text "حذف"; Mono's detached button cell throws on a value.
                // Column 8 keeps the numeric price index that WritePlans reads back. Column 2
                // shows only its label.
                row.Cells[8].Value = lp.PriceIndex;
                this.dataGridView1.Rows.Add(row);
                // The placeholder is turned off again so WritePlans never reads it as a plan.
                this.dataGridView1.AllowUserToAddRows = false;
                // Add puts the new row above the placeholder, so Rows[index] is the row just added
                // and stays valid after the placeholder is removed.
                this.dataGridView1.Rows[index].Cells[1].Selected = true;
                this.dataGridView1.Focus();
            }
            catch (Exception exception)
            {
                // The placeholder is turned off on failure too, so it is never left in the grid
                // for WritePlans to read as a plan.
                this.dataGridView1.AllowUserToAddRows = false;
                MessageBox.Show("خطایی در حین افزودن کالا رخ داده است");
                Globals.WriteException(exception.Message, "افزودن کالا دستی");
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // A new plan goes through the same AddRow path as loaded plans, so it gets the next
            // row number and the same cell layout.
            this.AddRow(LocalPlanPrice.With().Initilize());
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            // PlanPricies keeps its earlier value, which is null if the form never saved.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // WritePlans sets OK and closes only after every row converts. A FormatException,
                // such as "abc" in Service, leaves the form open with its rows unchanged.
                this.WritePlans();
            }
            catch (FormatException exception)
            {
                MessageBox.Show("مقدار نامعتبر است");
                Globals.WriteException(exception.Message, "ثبت پلن های قیمتی");
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports RowIndex -1, so it opens no dialog and deletes nothing.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 2)
                {
                    using (frm_dialogprice jj = new frm_dialogprice())
                    {
                        jj.ShowDialog();
                        // If the dialog is cancelled, both the index and the label are left as
                        // they were.
                        if (jj.DialogResult == DialogResult.OK)
                        {
                            // The index and its label are updated together so the saved value
                            // matches what is shown.
                            this.dataGridView1.Rows[e.RowIndex].Cells[8].Value = jj.SelectedPrice;
                            this.dataGridView1.Rows[e.RowIndex].Cells[2].Value = this.readpricelabel(jj.SelectedPrice);
                        }
                        return;
                    }
                }
                if (e.ColumnIndex == 7)
                {
                    // This removes the row from the grid only; the change is kept only if the user
                    // then saves.
                    this.dataGridView1.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After an edit, selection moves to the next column. After the last column it wraps
            // back to Title.
            if (e.ColumnIndex < this.dataGridView1.ColumnCount - 1)
            {
                // For example, finishing an edit in Maliat (4) selects Status (5), and finishing
                // one in PriceIndex (8) goes back to Title (1).
                this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Selected = true;
            }
            else
            {
                this.dataGridView1.Rows[e.RowIndex].Cells[1].Selected = true;
            }
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created, and only during an explicit
            // dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm_localplanprice_Load(object sender, EventArgs e)
        {
            // An empty setting is replaced with an empty JSON array so LoadPlans always has a list
            // to parse.
            if (ClientChat.Models.MDalleVan.ValueSettings.ReadString("PlanPrice") == "")
            {
                ClientChat.Models.MDalleVan.ValueSettings.write("PlanPrice", "[]");
            }
            this.LoadPlans();
        }

        private void InitializeComponent()
        {
            this.btn_save = new Button();
            this.btn_exit = new Button();
            this.dataGridView1 = new DataGridView();
            this.btn_add = new Button();
            this.Row = new DataGridViewTextBoxColumn();
            this.Title = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewButtonColumn();
            this.Service = new DataGridViewTextBoxColumn();
            this.Maliat = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewCheckBoxColumn();
            this.IsDefault = new DataGridViewCheckBoxColumn();
            this.Delete = new DataGridViewButtonColumn();
            this.PriceIndex = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.btn_save.BackColor = Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = FlatStyle.Flat;
            this.btn_save.Font = new Font("Benyamin", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.btn_save.ForeColor = Color.White;
            this.btn_save.Location = new Point(0x271, 0x174);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(0x6d, 30);
            this.btn_save.TabIndex = 0x17;
            this.btn_save.Text = "ثبت تغییرات";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_exit.BackColor = Color.SteelBlue;
            this.btn_exit.FlatAppearance.BorderSize = 0;
            this.btn_exit.FlatStyle = FlatStyle.Flat;
            this.btn_exit.Font = new Font("Benyamin", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.btn_exit.ForeColor = Color.White;
            this.btn_exit.Location = new Point(0, 0x174);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(0x6d, 30);
            this.btn_exit.TabIndex = 0x19;
            this.btn_exit.Text = "خروج";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.FromArgb(0xcf, 0xde, 0xff);
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Row, this.Title, this.Price, this.Service, this.Maliat, this.Status, this.IsDefault, this.Delete, this.PriceIndex });
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.Size = new Size(0x2df, 0x16e);
            this.dataGridView1.TabIndex = 0x1a;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.KeyPress += new KeyPressEventHandler(this.dataGridView1_KeyPress);
            this.btn_add.BackColor = Color.SteelBlue;
            this.btn_add.FlatAppearance.BorderSize = 0;
            this.btn_add.FlatStyle = FlatStyle.Flat;
            this.btn_add.Font = new Font("Benyamin", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.btn_add.ForeColor = Color.White;
            this.btn_add.Location = new Point(0x2b7, 1);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(0x27, 0x1d);
            this.btn_add.TabIndex = 0x1b;
            this.btn_add.Text = "+";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            this.Row.HeaderText = "ر";
            this.Row.Name = "Row";
            this.Row.Width = 30;
            this.Title.HeaderText = "عنوان";
            this.Title.Name = "Title";
            this.Title.Width = 150;
            this.Price.HeaderText = "قیمت";
            this.Price.Name = "Price";
            this.Price.Resizable = DataGridViewTriState.True;
            this.Price.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Service.HeaderText = "سرویس";
            this.Service.Name = "Service";
            this.Service.Width = 70;
            this.Maliat.HeaderText = "مالیات";
            this.Maliat.Name = "Maliat";
            this.Maliat.Width = 70;
            this.Status.HeaderText = "وضعیت";
            this.Status.Name = "Status";
            this.Status.Resizable = DataGridViewTriState.True;
            this.Status.Width = 70;
            this.IsDefault.HeaderText = "پیشفرض";
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.Resizable = DataGridViewTriState.True;
            this.IsDefault.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Text = "حذف";
            this.Delete.UseColumnTextForButtonValue = true;
            this.PriceIndex.HeaderText = "ایندکس";
            this.PriceIndex.Name = "PriceIndex";
            base.AutoScaleDimensions = new SizeF(7f, 22f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e0, 0x194);
            base.Controls.Add(this.btn_add);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.btn_exit);
            base.Controls.Add(this.btn_save);
            base.Name = "frm_localplanprice";
            this.Text = "ثبت پلن های قیمتی";
            base.Load += new EventHandler(this.frm_localplanprice_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
        }

        public void LoadPlans()
        {
            List<LocalPlanPrice> list = JsonConvert.DeserializeObject<List<LocalPlanPrice>>(ClientChat.Models.MDalleVan.ValueSettings.ReadString("PlanPrice"));
            // Plans are added in array order, so the grid shows them as stored. The "[]" written
            // on load gives an empty list and no rows.
            for (int i = 0; i < list.Count; i++)
            {
                this.AddRow(list[i]);
            }
        }

        /// <summary>
        /// An index of 0 means no price has been chosen yet, so a prompt label is shown instead.
        /// </summary>
        public string readpricelabel(int index) => 
            ((index != 0) ? frm_dialogprice.GetlabelPrice(index) : "انتخاب قیمت");

        public void WritePlans()
        {
            List<LocalPlanPrice> list = new List<LocalPlanPrice>();
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                LocalPlanPrice item = new LocalPlanPrice();
                item.Title = Convert.ToString(this.dataGridView1.Rows[i].Cells[1].Value);
                // AddRow stores 1 or 0 in the check cells, while a box the user has toggled holds
                // a bool; Convert.ToBoolean turns both into the right flag.
                item.Status = Convert.ToBoolean(this.dataGridView1.Rows[i].Cells[5].Value);
                item.IsDefault = Convert.ToBoolean(this.dataGridView1.Rows[i].Cells[6].Value);
                // Convert returns 0 or false for empty cells. ToInt16 throws on index values above
                // 32767.
                item.PriceIndex = Convert.ToInt16(this.dataGridView1.Rows[i].Cells[8].Value);
                item.Service = Convert.ToDouble(this.dataGridView1.Rows[i].Cells[3].Value);
                item.Maliat = Convert.ToDouble(this.dataGridView1.Rows[i].Cells[4].Value);
                // Coin has no column, so each saved plan gets 0 whatever Coin it was loaded with.
                item.Coin = 0.0;
                list.Add(item);
            }
            // The result goes only to PlanPricies, and the caller reads it after the OK result.
            this.PlanPricies = JsonConvert.SerializeObject(list);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Holds the JSON array built by WritePlans, with one entry per grid row in display order.
        /// It is null until a save succeeds.
        /// </summary>
        public string PlanPricies { get; set; }
    }
}
