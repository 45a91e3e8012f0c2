/*
 * Builds a tree of customer ledgers with their moeen books nested beneath, ticks those already
 * listed in the incoming JSON, and returns the ticked moeens when the apply button is pressed. The
 * constructor parses the limits, Load fetches ledgers and moeens and builds the tree recursively,
 * and the save handler turns the checked nodes back into keys. A moeen node's Tag holds its ledger
 * code and its Name holds its own code; a ledger node's Tag is "-1".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Models.Solrirex;
using ClientChat.Models.Prireren;
using Newtonsoft.Json;

namespace ClientChat.Prireren
{
    /// <summary>
    /// Dialog that edits one user's account limits for Prireren: the customers' ledgers (books
    /// under \110250\, the path the account picker of frm_visitors uses) with their moeen books
    /// as a tree. The result is a JSON array of "ledger,moeen" strings, the format of the Solrirex
    /// frm_limits, "[]" when nothing is ticked.
    /// </summary>
    public class frmsokan_limithesab : frm_base
    {
        private List<MoeenCode> moeens;
        /// <summary>
        /// Null until the save button is pressed; closing any other way leaves it null.
        /// </summary>
        public string LResult;
        /// <summary>
        /// Stays false while Load builds and ticks the tree, so the check handlers do nothing
        /// during loading.
        /// </summary>
        private bool loadcomplate;

        private IContainer components;
        private TreeView treeView1;
        private Button btn_expandall;
        private Button btn_closeall;
        private Button btn_save;
        private CheckBox check_selectall;

        private List<string> Limits = new List<string>();

        public frmsokan_limithesab(string S)
        {
            InitializeComponent();
            // Preset so that any close other than the save button reports Cancel.
            DialogResult = DialogResult.Cancel;
            try
            {
                // Input "null" and malformed JSON both fall back to an empty list, so nothing
                // starts ticked.
                Limits = JsonConvert.DeserializeObject<List<string>>(S) ?? new List<string>();
            }
            catch (Exception)
            {
                Limits = new List<string>();
            }
        }

        public string NameVisitor { get; set; }

        private void frmsokan_limithesab_Load(object sender, EventArgs e)
        {
            Text = @"تعیین سطح دسترسی حساب ها برای  " + NameVisitor;
            var codes = new[] {@"\110250\"};
            var kols = PrirerenKol.With().GetAllBystrCode(codes);
            moeens = PrirerenMoeen.With().GetAllBystrCode(codes);
            for (var i = 0; i < kols.Count; i++)
            {
                var t = new TreeNode();
                t.Text = kols[i].CName;
                t.Name = kols[i].Code.ToString();
                // Marks a ledger node; the save step skips this tag, so ticking a ledger counts
                // only through the moeens under it.
                t.Tag = "-1";
                treeView1.Nodes.Add(t);
                // Parent 0 selects the top-level moeens of this ledger.
                AddNodes(t, 0, kols[i].Code);
            }

            treeView1.ExpandAll();
            loadcomplate = true;
        }

        public void AddNodes(TreeNode tn, int parent, int kolCode)
        {
            // A moeen whose Parent matches no shown node, or whose KolCode is not among the loaded
            // ledgers, never enters the tree.
            var filtered = moeens.Where(x => x.KolCode == kolCode && x.Parent == parent).ToList();
            for (var i = 0; i < filtered.Count; i++)
            {
                var n = new TreeNode();
                n.Text = filtered[i].CName;
                n.Name = filtered[i].Code.ToString();
                n.Tag = kolCode.ToString();
                // This key format is shared with the save step: with ledger 5 and moeen 12 the
                // node starts ticked when Limits holds "5,12".
                n.Checked = Limits.Contains(kolCode + "," + n.Name);
                tn.Nodes.Add(n);
                AddNodes(n, filtered[i].Code, kolCode);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void btn_expandall_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void btn_closeall_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void CheckTreeViewNode(TreeNode node, bool isChecked)
        {
            foreach (TreeNode item in node.Nodes)
            {
                // This programmatic change raises AfterCheck with Action Unknown, which the
                // handler ignores, so only this recursion reaches deeper levels.
                item.Checked = isChecked;
                if (item.Nodes.Count > 0)
                {
                    this.CheckTreeViewNode(item, isChecked);
                }
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // After load, ticking a node ticks its whole subtree.
            if (loadcomplate && e.Action != TreeViewAction.Unknown)
                CheckTreeViewNode(e.Node, e.Node.Checked);
        }

        private void CheckUncheckTreeNode(TreeNodeCollection trNodeCollection, bool isCheck)
        {
            foreach (TreeNode trNode in trNodeCollection)
            {
                trNode.Checked = isCheck;
                if (trNode.Nodes.Count > 0)
                {
                    CheckUncheckTreeNode(trNode.Nodes, isCheck);
                }
            }
        }

        private void FindCheckedNodes(List<TreeNode> checked_nodes, TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    checked_nodes.Add(node);
                }
                FindCheckedNodes(checked_nodes, node.Nodes);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from the tree alone, so input keys whose nodes were never shown
            // are dropped on save.
            Limits.Clear();
            var list = new List<TreeNode>();
            FindCheckedNodes(list, treeView1.Nodes);
            for (var i = 0; i < list.Count; i++)
            {
                if ((string)list[i].Tag != "-1")
                {
                    Limits.Add(list[i].Tag + "," + list[i].Name);
                }
            }

            Close();
            DialogResult = DialogResult.OK;
            // Two ticked moeens give a string such as ["5,12","5,13"]; with none ticked the result
            // is "[]".
            LResult = Limits.Count > 0 ? JsonConvert.SerializeObject(Limits) : "[]";
        }

        private void check_selectall_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or clears every node, ledgers included; each resulting AfterCheck comes with
            // Action Unknown and does not cascade again.
            if (loadcomplate)
                CheckUncheckTreeNode(treeView1.Nodes, check_selectall.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.treeView1 = new TreeView();
            this.btn_expandall = new Button();
            this.btn_closeall = new Button();
            this.btn_save = new Button();
            this.check_selectall = new CheckBox();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = Color.FromArgb(207, 222, 255);
            this.treeView1.CheckBoxes = true;
            this.treeView1.FullRowSelect = true;
            this.treeView1.Location = new Point(0, 32);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeft = RightToLeft.Yes;
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new Size(699, 406);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // btn_expandall
            // 
            this.btn_expandall.BackColor = Color.SteelBlue;
            this.btn_expandall.FlatAppearance.BorderSize = 0;
            this.btn_expandall.FlatStyle = FlatStyle.Flat;
            this.btn_expandall.Font = new Font("Benyamin", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_expandall.ForeColor = Color.White;
            this.btn_expandall.Location = new Point(606, 445);
            this.btn_expandall.Margin = new Padding(3, 4, 3, 4);
            this.btn_expandall.Name = "btn_expandall";
            this.btn_expandall.Size = new Size(93, 28);
            this.btn_expandall.TabIndex = 54;
            this.btn_expandall.Text = "بازکردن همه";
            this.btn_expandall.UseVisualStyleBackColor = false;
            this.btn_expandall.Click += new EventHandler(this.btn_expandall_Click);
            // 
            // btn_closeall
            // 
            this.btn_closeall.BackColor = Color.SteelBlue;
            this.btn_closeall.FlatAppearance.BorderSize = 0;
            this.btn_closeall.FlatStyle = FlatStyle.Flat;
            this.btn_closeall.Font = new Font("Benyamin", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_closeall.ForeColor = Color.White;
            this.btn_closeall.Location = new Point(510, 445);
            this.btn_closeall.Margin = new Padding(3, 4, 3, 4);
            this.btn_closeall.Name = "btn_closeall";
            this.btn_closeall.Size = new Size(93, 28);
            this.btn_closeall.TabIndex = 55;
            this.btn_closeall.Text = "بستن همه";
            this.btn_closeall.UseVisualStyleBackColor = false;
            this.btn_closeall.Click += new EventHandler(this.btn_closeall_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = Color.SteelBlue;
            this.btn_save.FlatAppearance.BorderSize = 0;
            this.btn_save.FlatStyle = FlatStyle.Flat;
            this.btn_save.Font = new Font("Benyamin", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_save.ForeColor = Color.White;
            this.btn_save.Location = new Point(411, 445);
            this.btn_save.Margin = new Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(93, 28);
            this.btn_save.TabIndex = 56;
            this.btn_save.Text = "اعمال";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // check_selectall
            // 
            this.check_selectall.AutoSize = true;
            this.check_selectall.Location = new Point(602, 2);
            this.check_selectall.Name = "check_selectall";
            this.check_selectall.RightToLeft = RightToLeft.Yes;
            this.check_selectall.Size = new Size(94, 26);
            this.check_selectall.TabIndex = 57;
            this.check_selectall.Text = "انتخاب همه";
            this.check_selectall.UseVisualStyleBackColor = true;
            this.check_selectall.CheckedChanged += new EventHandler(this.check_selectall_CheckedChanged);
            // 
            // frmsokan_limitkala
            // 
            this.AutoScaleDimensions = new SizeF(7F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(699, 477);
            this.Controls.Add(this.check_selectall);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_closeall);
            this.Controls.Add(this.btn_expandall);
            this.Controls.Add(this.treeView1);
            this.Margin = new Padding(3, 8, 3, 8);
            this.Name = "frmsokan_limithesab";
            this.Text = "تعیین دسترسی به حساب ها";
            this.Load += new EventHandler(this.frmsokan_limithesab_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
