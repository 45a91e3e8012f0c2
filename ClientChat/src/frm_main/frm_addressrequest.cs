using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using ClientChat.Models;
using Newtonsoft.Json;
using UtilsLayer.WebRequsts;

namespace ClientChat.frm_main
{
    /// <summary>
    /// One address request: who asked (name, mobile, phone), what (title), where (state, city,
    /// address, position) and the user it goes to (ToID, picked from the visitors). Save writes
    /// the edits back into the request it was opened with and sends it to the address service.
    /// </summary>
    public class frm_addressrequest : Form
    {
        private readonly AdderssRequest request;
        private readonly List<ClientVisitors> visitors;
        private TextBox txt_fullname, txt_phone, txt_tel, txt_title, txt_state, txt_city, txt_address, txt_latlang, txt_sdatetime;
        private ComboBox combo_visitor;
        private Button btn_save, btn_cancel;

        public frm_addressrequest(AdderssRequest Request, List<ClientVisitors> VisitorList)
        {
            request = Request;
            visitors = VisitorList ?? new List<ClientVisitors>();
            InitializeComponent();
            txt_fullname.Text = request.FullName;
            txt_phone.Text = request.Phone;
            txt_tel.Text = request.Tel;
            txt_title.Text = request.Title;
            txt_state.Text = request.StateTitle;
            txt_city.Text = request.CityTitle;
            txt_address.Text = request.Address;
            txt_latlang.Text = request.LatLang1;
            txt_sdatetime.Text = request.SDateTime;
            combo_visitor.Items.Add("بدون کاربر");
            combo_visitor.SelectedIndex = 0;
            for (int i = 0; i < visitors.Count; i++)
            {
                combo_visitor.Items.Add(visitors[i].FullName);
                if (visitors[i].ID == request.ToID)
                    combo_visitor.SelectedIndex = i + 1;
            }
            Text = request.ID > 0 ? "درخواست آدرس شماره " + request.ID : "درخواست آدرس جدید";
        }

        private async void btn_save_Click(object sender, EventArgs e)
        {
            request.FullName = txt_fullname.Text;
            request.Phone = txt_phone.Text;
            request.Tel = txt_tel.Text;
            request.Title = txt_title.Text;
            request.StateTitle = txt_state.Text;
            request.CityTitle = txt_city.Text;
            request.Address = txt_address.Text;
            request.LatLang1 = txt_latlang.Text;
            request.ToID = combo_visitor.SelectedIndex > 0 ? visitors[combo_visitor.SelectedIndex - 1].ID : 0;
            Response response = await WebRequest.With().RunService(102, Properties.Settings.Default.Bashoma24BaseURL, "api/v1/Address/SaveAddress", new Dictionary<string, string> { { "data", JsonConvert.SerializeObject(request) } });
            if (response.status == 0)
                DialogResult = DialogResult.OK;
            else
                using (frm_dialogs frm = new frm_dialogs("توجه", response.message, frm_dialogs.TYPE_DIALOG_OK))
                    frm.ShowDialog();
        }

        private TextBox Field(string caption, int row, int width = 300)
        {
            var label = new Label { Text = caption, Location = new Point(330, 14 + row * 34), Size = new Size(100, 24), TextAlign = ContentAlignment.MiddleRight };
            var box = new TextBox { Location = new Point(330 - 6 - width, 14 + row * 34), Size = new Size(width, 24) };
            Controls.Add(label);
            Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txt_fullname = Field("نام و نام خانوادگی", 0);
            this.txt_phone = Field("موبایل", 1);
            this.txt_tel = Field("تلفن", 2);
            this.txt_title = Field("عنوان", 3);
            this.txt_state = Field("استان", 4);
            this.txt_city = Field("شهر", 5);
            this.txt_address = Field("آدرس", 6);
            this.txt_latlang = Field("موقعیت", 7);
            this.txt_latlang.RightToLeft = RightToLeft.No;
            this.txt_sdatetime = Field("تاریخ ثبت", 8);
            this.txt_sdatetime.ReadOnly = true;
            this.Controls.Add(new Label { Text = "ارسال به کاربر", Location = new Point(330, 14 + 9 * 34), Size = new Size(100, 24), TextAlign = ContentAlignment.MiddleRight });
            this.combo_visitor = new ComboBox();
            this.combo_visitor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo_visitor.Location = new Point(24, 14 + 9 * 34);
            this.combo_visitor.Size = new Size(300, 24);
            this.btn_save = new Button();
            this.btn_save.Location = new Point(340, 14 + 10 * 34 + 6);
            this.btn_save.Size = new Size(90, 30);
            this.btn_save.Text = "ذخیره";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_cancel = new Button();
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new Point(244, 14 + 10 * 34 + 6);
            this.btn_cancel.Size = new Size(90, 30);
            this.btn_cancel.Text = "انصراف";
            // 
            // frm_addressrequest
            // 
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(444, 14 + 11 * 34 + 12);
            this.Controls.Add(this.combo_visitor);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_addressrequest";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
