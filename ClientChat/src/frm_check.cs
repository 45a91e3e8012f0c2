/*
 * Lists cheques in a grid where each row carries its Check object in Tag, and a label shows the
 * row count and total amount. Any cell edit or row deletion recounts that label. On OK every row
 * is validated, written back into its Check, and gathered into a new list. InitializeComponent
 * must run before the constructor fills the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;

namespace ClientChat
{
    /// <summary>
    /// The cheques of an order or a request (number, amount, due date, bank, account number,
    /// comment). In mode 1 the rows can be edited and deleted; OK hands the cheques left back in
    /// list, while Cancel leaves the caller's cheques as they were. Every caller opens it as
    /// (cheques, 1, 'A'); nothing reads the status.
    /// </summary>
    public class frm_check : Form
    {
        public List<Check> list;

        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Chk_Num;
        private DataGridViewTextBoxColumn Money;
        private DataGridViewTextBoxColumn ExpDate;
        private DataGridViewTextBoxColumn Bank;
        private DataGridViewTextBoxColumn Acc_Num;
        private DataGridViewTextBoxColumn Comment;
        private Label lbl_sum;
        private Button btn_ok;
        private Button btn_cancel;

        public frm_check(List<Check> checks, int mode, char status)
        {
            InitializeComponent();
            // Until OK succeeds, list is the caller's own list object.
            list = checks;
            dataGridView1.ReadOnly = mode != 1;
            dataGridView1.AllowUserToDeleteRows = mode == 1;
            foreach (Check c in checks)
            {
                int i = dataGridView1.Rows.Add(c.Chk_Num, c.Money, c.ExpDate, c.Bank, c.Acc_Num, c.Comment);
                // Tag keeps the caller's Check so OK updates that same object; deleting a row
                // drops its Check.
                dataGridView1.Rows[i].Tag = c;
            }
            ShowSum();
        }

        private void ShowSum()
        {
            double sum = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                double money;
                // Cells that don't parse add nothing but still count as rows, e.g. 1500000 and
                // "abc" show 2 cheques totalling 1,500,000.
                if (double.TryParse(Convert.ToString(row.Cells["Money"].Value), out money))
                    sum += money;
            }
            lbl_sum.Text = dataGridView1.Rows.Count + " چک به مبلغ " + sum.ToString("#,##0");
        }

        /// <summary>
        /// Wired to both CellValueChanged and UserDeletedRow.
        /// </summary>
        private void dataGridView1_Changed(object sender, EventArgs e)
        {
            ShowSum();
        }

        /// <summary>
        /// The rows left, with their edited values, become list. A number or an amount that is
        /// not a number keeps the form open.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            List<Check> edited = new List<Check>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                int number;
                double money;
                // Rows before a bad one have already been written into their Check objects when
                // this returns.
                if (!int.TryParse(Convert.ToString(row.Cells["Chk_Num"].Value), out number) ||
                    !double.TryParse(Convert.ToString(row.Cells["Money"].Value), out money))
                {
                    MessageBox.Show("مقدار نامعتبر است");
                    dataGridView1.CurrentCell = row.Cells["Chk_Num"];
                    return;
                }
                // The caller's references to this Check see these edits too.
                Check c = (Check)row.Tag;
                c.Chk_Num = number;
                c.Money = money;
                c.ExpDate = Convert.ToString(row.Cells["ExpDate"].Value);
                c.Bank = Convert.ToString(row.Cells["Bank"].Value);
                c.Acc_Num = Convert.ToString(row.Cells["Acc_Num"].Value);
                c.Comment = Convert.ToString(row.Cells["Comment"].Value);
                edited.Add(c);
            }
            list = edited;
            // Setting DialogResult closes the modal form.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.Chk_Num = new DataGridViewTextBoxColumn();
            this.Money = new DataGridViewTextBoxColumn();
            this.ExpDate = new DataGridViewTextBoxColumn();
            this.Bank = new DataGridViewTextBoxColumn();
            this.Acc_Num = new DataGridViewTextBoxColumn();
            this.Comment = new DataGridViewTextBoxColumn();
            this.lbl_sum = new Label();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.FromArgb(207, 222, 255);
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Chk_Num,
            this.Money,
            this.ExpDate,
            this.Bank,
            this.Acc_Num,
            this.Comment});
            this.dataGridView1.Location = new Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(676, 300);
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_Changed);
            this.dataGridView1.UserDeletedRow += new DataGridViewRowEventHandler(this.dataGridView1_Changed);
            // 
            // Chk_Num
            // 
            this.Chk_Num.HeaderText = "شماره چک";
            this.Chk_Num.Name = "Chk_Num";
            // 
            // Money
            // 
            this.Money.DefaultCellStyle.Format = "#,##0";
            this.Money.HeaderText = "مبلغ";
            this.Money.Name = "Money";
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = "سررسید";
            this.ExpDate.Name = "ExpDate";
            // 
            // Bank
            // 
            this.Bank.HeaderText = "بانک";
            this.Bank.Name = "Bank";
            // 
            // Acc_Num
            // 
            this.Acc_Num.HeaderText = "شماره حساب";
            this.Acc_Num.Name = "Acc_Num";
            // 
            // Comment
            // 
            this.Comment.FillWeight = 150F;
            this.Comment.HeaderText = "توضیحات";
            this.Comment.Name = "Comment";
            // 
            // lbl_sum
            // 
            this.lbl_sum.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbl_sum.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lbl_sum.Location = new Point(388, 324);
            this.lbl_sum.Name = "lbl_sum";
            this.lbl_sum.Size = new Size(300, 24);
            this.lbl_sum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_ok.Location = new Point(108, 320);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(90, 32);
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(12, 320);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(90, 32);
            this.btn_cancel.Text = "انصراف";
            // 
            // frm_check
            // 
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(700, 364);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lbl_sum);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Font = new Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.Name = "frm_check";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "چک ها";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
