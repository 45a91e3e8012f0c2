/*
 * Reads the stored access text through Coding.GetTitleSType as code-and-level pairs, shows one
 * tick per entry of Parts, and on save writes the ticked entries back into LimitsS as a JSON
 * array. Load adds the list items in Parts order, so an item's index is also its index into Parts,
 * and save depends on that match. DialogResult stays Cancel unless save is pressed, so LimitsS
 * holds a result only when the dialog returns OK.
 */
using ClientChat.Operations;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Dialog that edits which parts of the mobile program one user may open, by the access codes
    /// of Operations.Coding. The result is a JSON array of {"code": level} objects, e.g.
    /// [{"101":1},{"104":1}] (what Coding.GetTitleSType reads), "[]" when nothing is ticked.
    /// </summary>
    public partial class frm_limitss : Form
    {
        public string NameVisitor;
        public string LimitsS;
        private readonly char TypeUser;
        /// <summary>
        /// Code-and-level pairs from the stored text; these are read only at load, to set the first
        /// ticks.
        /// </summary>
        private List<KeyValuePair<string, int>> Limits;

        /// <summary>
        /// The access codes and their titles, in the order Coding declares them.
        /// </summary>
        private static readonly KeyValuePair<int, string>[] Parts =
        {
            new KeyValuePair<int, string>(Coding.AccessUsers, "کاربران"),
            new KeyValuePair<int, string>(Coding.AccessFactors, "سفارشات و فاکتورها"),
            new KeyValuePair<int, string>(Coding.AccessUpdate, "بروز رسانی اطلاعات"),
            new KeyValuePair<int, string>(Coding.AccessGarm, "پخش گرم"),
            new KeyValuePair<int, string>(Coding.AccessMap, "نقشه"),
            new KeyValuePair<int, string>(Coding.AccessRequests, "درخواست ها"),
            new KeyValuePair<int, string>(Coding.AccessPrizeGood, "کالای جایزه"),
            new KeyValuePair<int, string>(Coding.AccessCalender, "تقویم"),
            new KeyValuePair<int, string>(Coding.AccessInbox, "صندوق پیام"),
            new KeyValuePair<int, string>(Coding.AccessAlbum, "آلبوم کالا")
        };

        public frm_limitss(char type, string LimitS)
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            // The user's kind is used only in the window's title.
            TypeUser = type;
            try
            {
                Limits = Coding.GetTitleSType(LimitS);
            }
            catch (Exception)
            {
                // Null, empty or malformed text is no limit chosen.
                Limits = new List<KeyValuePair<string, int>>();
            }
        }

        private void frm_limitss_Load(object sender, EventArgs e)
        {
            Text = "تعیین دسترسی نرم افزار برای " + NameVisitor + " (" + Globals.GetUserTypeString(TypeUser) + ")";
            foreach (KeyValuePair<int, string> part in Parts)
            {
                // Keys are compared as strings, and a code counts only with a level above zero, so
                // a stored {"104":0} leaves that part unticked; stored codes that are not in Parts
                // have no item and are dropped on save.
                bool ticked = Limits.Any(x => x.Key == part.Key.ToString() && x.Value > 0);
                checkedListBox1.Items.Add(part.Value, ticked);
            }
        }

        private void check_selectall_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, check_selectall.Checked);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            JArray ja = new JArray();
            // Item i is Parts[i] because Load added the items in that order; each level comes from
            // Coding.GetCheckLevel, not from the stored value.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i))
                    ja.Add(new JObject { { Parts[i].Key.ToString(), Coding.GetCheckLevel(Parts[i].Key) } });
            }
            // When nothing is ticked the array is empty and this gives "[]".
            LimitsS = ja.ToString(Newtonsoft.Json.Formatting.None);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
