using System;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.BineryOperations;
using ClientChat.Model;
using ClientChat.Model.Solrirex;

namespace ClientChat
{
    /// <summary>
    /// Makes a customer's account from a request: the new customer a tablet sent, as the JSON the
    /// hub's code 401 carries (CName, Tel, Mobile, Address, Fd5, KolCode, MoeenCode), plain or
    /// compressed. The fields can be corrected and the location picked on the map; the account
    /// takes the next tafsili code under its kol and moeen (the debtors' account of the setting
    /// Hesabs when the request names none), with its phone book record. HesabCode is then the new
    /// account ("T-M-K"), and "" when nothing was made. A visitor's request (any code but -1, the
    /// one an invoice form gives) is answered with the new account's code.
    /// </summary>
    public class frm_newcustomer : Form
    {
        public string HesabCode = "";
        public MessageRequest messageRequest { get; set; }

        private Models.Solrirex.TafsiliCode account;
        private JLocation loc = new JLocation(0, 0);

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox txt_name;
        private TextBox txt_tel;
        private TextBox txt_mobile;
        private TextBox txt_address;
        private Label lbl_group;
        private Label lbl_location;
        private Button btn_map;
        private Label lbl_message;
        private Button btn_save;
        private Button btn_cancel;

        public frm_newcustomer(MessageRequest mr)
        {
            InitializeComponent();
            messageRequest = mr;
        }

        private void frm_newcustomer_Load(object sender, EventArgs e)
        {
            try
            {
                string data = messageRequest.Request.TrimStart().StartsWith("{") ? messageRequest.Request : Compress.decompress(messageRequest.Request);
                account = Telephone.LoadFromOnline(data);
                Telephone phones = Telephone.LoadFromOnline(account, data);
                if (account.KolCode == 0 && account.MoeenCode == 0)
                {
                    int[] debtors = Hesab.SplitHesab(Hesab.GetAccountCode(Hesab.Bed));
                    account.KolCode = debtors[0];
                    account.MoeenCode = debtors[1];
                }
                txt_name.Text = account.CName;
                txt_tel.Text = phones.Tel;
                txt_mobile.Text = phones.Mobile;
                txt_address.Text = phones.Address;
                loc = JLocation.LocatinFromJson(phones.Fd5);
                lbl_location.Text = loc.ToString();
                lbl_group.Text = account.MoeenCode + "-" + account.KolCode;
            }
            catch (Exception ex)
            {
                Globals.WriteException(ex.Message, "خواندن مشتری جدید");
                lbl_message.Text = "اطلاعات مشتری جدید خوانده نشد";
                btn_save.Enabled = false;
            }
        }

        private void btn_map_Click(object sender, EventArgs e)
        {
            using (dialog_map map = new dialog_map(dialog_map.TYPE_GETLOCATION, loc))
            {
                if (map.ShowDialog() == DialogResult.OK)
                {
                    loc = map.loc;
                    lbl_location.Text = loc.ToString();
                }
            }
        }

        private async void btn_save_Click(object sender, EventArgs e)
        {
            btn_save.Enabled = false;
            account.CName = txt_name.Text;
            account.Code = Hesab.GetNewTafsili(account.KolCode, account.MoeenCode);
            Telephone phones = new Telephone
            {
                KolCode = account.KolCode,
                MoeenCode = account.MoeenCode,
                TafsiliCode = account.Code,
                CName = txt_name.Text,
                Tel = txt_tel.Text,
                Mobile = txt_mobile.Text,
                Address = txt_address.Text,
                Fd5 = loc.Lat == 0 && loc.Lang == 0 ? "" : loc.Convert2JLocation().ToString()
            };
            if (Models.Solrirex.TafsiliCode.Insert(account) != 1 || Telephone.InsertTelephone(phones) != 1)
            {
                lbl_message.Text = "خطایی در حین درج رخ داده است";
                btn_save.Enabled = true;
                return;
            }
            HesabCode = account.Code + "-" + account.MoeenCode + "-" + account.KolCode;
            if (messageRequest.Code != -1)
            {
                messageRequest.Answer = Compress.compress(HesabCode);
                if (!await AnswerMessage.With().AnswerToRequest(messageRequest))
                {
                    MessageBox.Show("مشتری با کد حساب " + HesabCode + " ایجاد شد اما درخواست تغییر وضعیت داده نشد");
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txt_name = new TextBox();
            this.txt_tel = new TextBox();
            this.txt_mobile = new TextBox();
            this.txt_address = new TextBox();
            this.lbl_group = new Label();
            this.lbl_location = new Label();
            this.btn_map = new Button();
            this.lbl_message = new Label();
            this.btn_save = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(330, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 24);
            this.label1.Text = "نام مشتری:";
            // 
            // txt_name
            // 
            this.txt_name.Location = new Point(16, 14);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new Size(300, 24);
            // 
            // label2
            // 
            this.label2.Location = new Point(330, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 24);
            this.label2.Text = "تلفن:";
            // 
            // txt_tel
            // 
            this.txt_tel.Location = new Point(16, 48);
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.RightToLeft = RightToLeft.No;
            this.txt_tel.Size = new Size(300, 24);
            // 
            // label3
            // 
            this.label3.Location = new Point(330, 84);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 24);
            this.label3.Text = "موبایل:";
            // 
            // txt_mobile
            // 
            this.txt_mobile.Location = new Point(16, 82);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.RightToLeft = RightToLeft.No;
            this.txt_mobile.Size = new Size(300, 24);
            // 
            // label4
            // 
            this.label4.Location = new Point(330, 118);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 24);
            this.label4.Text = "آدرس:";
            // 
            // txt_address
            // 
            this.txt_address.Location = new Point(16, 116);
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new Size(300, 52);
            // 
            // label5
            // 
            this.label5.Location = new Point(330, 180);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 24);
            this.label5.Text = "گروه حساب:";
            // 
            // lbl_group
            // 
            this.lbl_group.Location = new Point(16, 180);
            this.lbl_group.Name = "lbl_group";
            this.lbl_group.Size = new Size(300, 24);
            // 
            // label6
            // 
            this.label6.Location = new Point(330, 214);
            this.label6.Name = "label6";
            this.label6.Size = new Size(90, 24);
            this.label6.Text = "موقعیت:";
            // 
            // lbl_location
            // 
            this.lbl_location.Location = new Point(112, 214);
            this.lbl_location.Name = "lbl_location";
            this.lbl_location.Size = new Size(204, 24);
            // 
            // btn_map
            // 
            this.btn_map.Location = new Point(16, 210);
            this.btn_map.Name = "btn_map";
            this.btn_map.Size = new Size(90, 30);
            this.btn_map.Text = "نقشه";
            this.btn_map.Click += new EventHandler(this.btn_map_Click);
            // 
            // lbl_message
            // 
            this.lbl_message.ForeColor = Color.Red;
            this.lbl_message.Location = new Point(16, 250);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new Size(404, 24);
            // 
            // btn_save
            // 
            this.btn_save.Location = new Point(112, 284);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(90, 32);
            this.btn_save.Text = "ثبت مشتری";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(16, 284);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(90, 32);
            this.btn_cancel.Text = "انصراف";
            // 
            // frm_newcustomer
            // 
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(436, 328);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_tel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_mobile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_group);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_location);
            this.Controls.Add(this.btn_map);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_newcustomer";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت مشتری جدید";
            this.Load += new EventHandler(this.frm_newcustomer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
