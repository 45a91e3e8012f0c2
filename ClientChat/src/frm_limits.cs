using ClientChat.Models.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ClientChat
{
    /// <summary>
    /// Dialog that edits one user's account limits for Solrirex: the moeen accounts, under their
    /// kol, whose detail accounts the user may see. The result is a JSON array of "kol,moeen"
    /// strings (what Globals.GetLimitsMoeen reads), "[]" when nothing is ticked.
    /// </summary>
    public partial class frm_limits : Form
    {
        public string NameVisitor;
        public string LResult;
        private List<string> Limits = new List<string>();
        /// <summary>
        /// Off while the tree is built, so the initial ticks do not cascade.
        /// </summary>
        private bool loadcomplate;

        public frm_limits(string LimitH)
        {
            InitializeComponent();
            // Stays Cancel unless save is pressed.
            DialogResult = DialogResult.Cancel;
            try
            {
                Limits = JsonConvert.DeserializeObject<List<string>>(LimitH) ?? new List<string>();
            }
            catch (Exception)
            {
                Limits = new List<string>();
            }
        }

        private void frm_limits_Load(object sender, EventArgs e)
        {
            Text = "تعیین سطح دسترسی حساب ها برای " + NameVisitor;
            try
            {
                DataTable kols = JsonConvert.DeserializeObject<DataTable>(new KolCode().KolToJson());
                foreach (DataRow kol in kols.Rows)
                {
                    TreeNode k = new TreeNode(Convert.ToString(kol["CName"]));
                    k.Name = Convert.ToString(kol["Code"]);
                    // Kol nodes only group their moeens; they are not written out.
                    k.Tag = "-1";
                    foreach (DataRow moeen in MoeenCode.With().getAllMoein(Convert.ToInt32(kol["Code"])).Rows)
                    {
                        TreeNode m = new TreeNode(Convert.ToString(moeen["CName"]));
                        m.Name = Convert.ToString(moeen["MoeenCode"]);
                        m.Tag = k.Name;
                        m.Checked = Limits.Contains(k.Name + "," + m.Name);
                        k.Nodes.Add(m);
                    }
                    k.Checked = k.Nodes.Count > 0 && k.Nodes.Cast<TreeNode>().All(n => n.Checked);
                    treeView1.Nodes.Add(k);
                }
                treeView1.ExpandAll();
            }
            catch (Exception)
            {
                MessageBox.Show("اشکالی در نمایش حساب ها");
            }
            loadcomplate = true;
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // After load, ticking a kol ticks all of its moeens.
            if (loadcomplate && e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode n in e.Node.Nodes)
                    n.Checked = e.Node.Checked;
            }
        }

        private void check_selectall_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TreeNode k in treeView1.Nodes)
            {
                k.Checked = check_selectall.Checked;
                foreach (TreeNode m in k.Nodes)
                    m.Checked = check_selectall.Checked;
            }
        }

        private void btn_expandall_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void btn_closeall_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Limits.Clear();
            foreach (TreeNode k in treeView1.Nodes)
            {
                foreach (TreeNode m in k.Nodes)
                {
                    if (m.Checked)
                        Limits.Add(m.Tag + "," + m.Name);
                }
            }
            LResult = Limits.Count > 0 ? JsonConvert.SerializeObject(Limits) : "[]";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
