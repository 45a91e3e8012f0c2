/*
 * Shows the code from CreatorPassword in a large label. It is computed on Load and then again on
 * every timer tick, so the display follows the minute change within about a second.
 * CreatorPassword is static, so other code can compute the same code without opening this form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// The tablet's continue-operation password: the code that frm_setting.CreatorPassword
    /// describes, built from the Persian date and the clock, so it changes every minute. The
    /// manager reads it out to the tablet's user.
    /// </summary>
    public class dialog_settemppass : Form
    {
        private Label lbl_title;
        private Label lbl_password;
        private Label lbl_note;
        private Button btn_close;
        private Timer timer1;
        private System.ComponentModel.IContainer components;

        public dialog_settemppass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Month + day + (minute + 10), hour + (minute + 10), minute + 10; hours above 12 wrap.
        /// </summary>
        public static string CreatorPassword()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            // The shifted minute runs from 10 to 69.
            int minute = pc.GetMinute(now) + 10;
            int hour = pc.GetHour(now);
            // Hours 13–23 become 1–11, while 0 and 12 stay as they are.
            if (hour > 12)
                hour = hour % 12;
            // Parts are not zero-padded. Example: month 5, day 20, at 14:07 gives minute 17 and
            // hour 2, so the result is "42-19-17".
            return (pc.GetMonth(now) + pc.GetDayOfMonth(now) + minute).ToString() + "-" + (hour + minute).ToString() + "-" + minute;
        }

        private void dialog_settemppass_Load(object sender, EventArgs e)
        {
            lbl_password.Text = CreatorPassword();
            // timer1 fires every 1000 ms.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            lbl_password.Text = CreatorPassword();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns timer1, so disposing it also stops and releases the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_title = new Label();
            this.lbl_password = new Label();
            this.lbl_note = new Label();
            this.btn_close = new Button();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new Font("B Koodak", 12F, FontStyle.Bold);
            this.lbl_title.Location = new Point(12, 9);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.RightToLeft = RightToLeft.Yes;
            this.lbl_title.Size = new Size(316, 28);
            this.lbl_title.Text = "رمز ادامه عملیات رایانه لوحی";
            this.lbl_title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_password
            // 
            this.lbl_password.BorderStyle = BorderStyle.FixedSingle;
            this.lbl_password.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.lbl_password.ForeColor = Color.SteelBlue;
            this.lbl_password.Location = new Point(42, 45);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.RightToLeft = RightToLeft.No;
            this.lbl_password.Size = new Size(256, 48);
            this.lbl_password.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_note
            // 
            this.lbl_note.Font = new Font("B Roya", 9.75F, FontStyle.Bold);
            this.lbl_note.Location = new Point(12, 98);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.RightToLeft = RightToLeft.Yes;
            this.lbl_note.Size = new Size(316, 24);
            this.lbl_note.Text = "این رمز هر دقیقه تغییر می کند";
            this.lbl_note.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = Color.SteelBlue;
            this.btn_close.DialogResult = DialogResult.Cancel;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = FlatStyle.Flat;
            this.btn_close.Font = new Font("Benyamin", 9F);
            this.btn_close.ForeColor = Color.White;
            this.btn_close.Location = new Point(120, 128);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(100, 30);
            this.btn_close.Text = "بستن";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // dialog_settemppass
            // 
            this.BackColor = Color.FromArgb(207, 222, 255);
            this.CancelButton = this.btn_close;
            this.ClientSize = new Size(340, 170);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.lbl_note);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialog_settemppass";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "رمز ادامه عملیات";
            this.Load += new EventHandler(this.dialog_settemppass_Load);
            this.ResumeLayout(false);
        }
    }
}
