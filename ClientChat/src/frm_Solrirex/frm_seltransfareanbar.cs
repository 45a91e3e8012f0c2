/*
 * A modal dialog that picks the source and target stores for a transfer invoice. Both lists are
 * loaded from Anbar on Load. OK closes with DialogResult.OK only when both stores are selected and
 * they differ. Cancel closes through btn_cancel's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;

namespace ClientChat.frm_Solrirex
{
    /// <summary>
    /// The source and target store of a transfer invoice, from the accounting database's stores.
    /// OK leaves them in AnbarFrom and AnbarTO; the two must differ.
    /// </summary>
    public class frm_seltransfareanbar : Form
    {
        public int AnbarFrom { get; set; }
        public int AnbarTO { get; set; }

        private Label label1;
        private Label label2;
        private ComboBox combo_from;
        private ComboBox combo_to;
        private Button btn_ok;
        private Button btn_cancel;

        public frm_seltransfareanbar()
        {
            InitializeComponent();
        }

        private void frm_seltransfareanbar_Load(object sender, EventArgs e)
        {
            combo_from.DisplayMember = "CName";
            combo_from.ValueMember = "Code";
            combo_from.DataSource = Anbar.With().GetStrhHouse();
            combo_to.DisplayMember = "CName";
            combo_to.ValueMember = "Code";
            // Each combo gets the result of its own GetStrhHouse call.
            combo_to.DataSource = Anbar.With().GetStrhHouse();
            // The target starts on the second store so the default pair is not the same store
            // twice.
            if (combo_to.Items.Count > 1)
                combo_to.SelectedIndex = 1;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // A null value, for example when no stores were loaded, ignores the click and leaves
            // the dialog open.
            if (combo_from.SelectedValue == null || combo_to.SelectedValue == null)
                return;
            AnbarFrom = Convert.ToInt32(combo_from.SelectedValue);
            AnbarTO = Convert.ToInt32(combo_to.SelectedValue);
            if (AnbarFrom == AnbarTO)
            {
                MessageBox.Show("انبار مبدا و مقصد یکی است");
                return;
            }
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.combo_from = new ComboBox();
            this.combo_to = new ComboBox();
            this.btn_ok = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(236, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 24);
            this.label1.Text = "انبار مبدا:";
            // 
            // combo_from
            // 
            this.combo_from.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo_from.Location = new Point(16, 16);
            this.combo_from.Name = "combo_from";
            this.combo_from.Size = new Size(210, 24);
            // 
            // label2
            // 
            this.label2.Location = new Point(236, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 24);
            this.label2.Text = "انبار مقصد:";
            // 
            // combo_to
            // 
            this.combo_to.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo_to.Location = new Point(16, 52);
            this.combo_to.Name = "combo_to";
            this.combo_to.Size = new Size(210, 24);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(112, 94);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(90, 32);
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(16, 94);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(90, 32);
            this.btn_cancel.Text = "انصراف";
            // 
            // frm_seltransfareanbar
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(340, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_from);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_to);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_seltransfareanbar";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب انبار انتقال";
            this.Load += new EventHandler(this.frm_seltransfareanbar_Load);
            this.ResumeLayout(false);
        }
    }
}
