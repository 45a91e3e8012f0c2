/*
 * A dialog for choosing which goods groups are allowed. It takes a JSON array of "ledger,group"
 * strings, builds a checkbox tree with one root per ledger and the whole group hierarchy under
 * each root, and ticks the pairs it was given. On apply it returns the ticked pairs as JSON in
 * LResult and sets DialogResult to OK. The Limits list is read while the tree is built and
 * rewritten on apply. The loadcomplate flag keeps the cascade handlers idle until Load has
 * finished. The constructor parses the input before Load runs, and NameVisitor should be set
 * before the form is shown because Load puts it in the title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClientChat.Model.Solrirex;
using ClientChat.Models.Solrirex;
using ClientChat.Models.Prireren;
using Newtonsoft.Json;

namespace ClientChat.Prireren
{
    public class frmsokan_limitkala : frm_base
    {
        /// <summary>
        /// Every group for the fixed code, loaded once in Load. AddNodes filters this same list at
        /// each level for every ledger.
        /// </summary>
        private List<GoodsGroup> groups;
        /// <summary>
        /// Only set by the apply button; otherwise it stays null.
        /// </summary>
        public string LResult;
        /// <summary>
        /// False while Load builds and ticks the tree, so AfterCheck and select-all do not cascade
        /// those initial ticks.
        /// </summary>
        private bool loadcomplate;

        private IContainer components;
        private TreeView treeView1;
        private Button btn_expandall;
        private Button btn_closeall;
        private Button btn_save;
        private CheckBox check_selectall;

        /// <summary>
        /// Holds the parsed input pairs during load and is replaced by the ticked pairs on apply.
        /// </summary>
        private List<string> Limits = new List<string>();

        /// <summary>
        /// S is expected to be a JSON string array such as ["1105,12"].
        /// </summary>
        public frmsokan_limitkala(string S)
        {
            InitializeComponent();
            // Stays Cancel unless apply is pressed.
            DialogResult = DialogResult.Cancel;
            try
            {
                Limits = JsonConvert.DeserializeObject<List<string>>(S);
                // Null or empty input becomes an empty list; invalid JSON is swallowed and the
                // empty initial list stays.
                if (Limits == null || Limits.Count <= 0)
                {
                    S = "[]";
                    Limits = JsonConvert.DeserializeObject<List<string>>(S);
                }
            }
            catch (Exception)
            {
            }
        }

        public string NameVisitor { get; set; }

        /// <summary>
        /// Builds the tree in this order: roots from the ledger list, then for each root the groups
        /// recursively from top level.
        /// </summary>
        private void frmsokan_limithesab_Load(object sender, EventArgs e)
        {
            Text = @"تعیین سطح دسترسی کالا برای  " + NameVisitor;
            var codes = new[] {@"\110500\"};
            var kols = PrirerenKol.With().GetAllBystrCode(codes);
            groups = PrirerenGroups.With().GetAllBystrCode(@"\110500\");
            for (var i = 0; i < kols.Count; i++)
            {
                var t = new TreeNode();
                t.Text = kols[i].CName;
                t.Name = kols[i].Code.ToString();
                // "-1" marks ledger roots so saving leaves them out.
                t.Tag = "-1";
                treeView1.Nodes.Add(t);
                // Parent 0 starts the recursion at the top-level groups under this root.
                AddNodes(t, 0, kols[i].Code);
            }

            treeView1.ExpandAll();
            if (Limits.Count > 0) FillCodeList();
            loadcomplate = true;
        }

        public void AddNodes(TreeNode tn, int parent, int kolCode)
        {
            // Groups are filtered only by parent, so every ledger shows the same group tree;
            // parent 0 means top level.
            var filterdGroup = groups.Where(x => x.Parent == parent).ToList();
            for (var i = 0; i < filterdGroup.Count; i++)
            {
                var n = new TreeNode();
                n.Text = filterdGroup[i].CName;
                n.Name = filterdGroup[i].Code.ToString();
                // Each group carries its ledger code, so saving yields "ledger,group", e.g. ledger
                // 1105 and group 12 give "1105,12".
                n.Tag = kolCode.ToString();
                n.Checked = true;
                tn.Nodes.Add(n);
                // A group starts ticked when a saved entry equals its "ledger,group" pair.
                if (!Limits.Contains(kolCode + "," + n.Name))
                {
                    n.Checked = false;
                }
                // Recursion uses this group's code as the next parent and keeps the same ledger
                // code. It stops at groups that no other group names as parent.
                AddNodes(n, filterdGroup[i].Code, kolCode);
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

        /// <summary>
        /// Sets every descendant of node to isChecked. Direct recursion covers the subtree even
        /// when loadcomplate is false.
        /// </summary>
        private void CheckTreeViewNode(TreeNode node, bool isChecked)
        {
            foreach (TreeNode item in node.Nodes)
            {
                // Each assignment raises AfterCheck again, so the cascade also continues through
                // the event.
                item.Checked = isChecked;

                if (item.Nodes.Count > 0)
                {
                    this.CheckTreeViewNode(item, isChecked);
                }
            }
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The flag keeps ticks set while building the tree from cascading into children; after
            // load, ticking a node ticks its whole subtree.
            if (loadcomplate)
                CheckTreeViewNode(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// Unlike CheckTreeViewNode, this starts from a collection, so the nodes in it are set too,
        /// not only their children.
        /// </summary>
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


        private void FillCodeList()
        {
            for (var i = 0; i < Limits.Count; i++)
            {
                var spl = Limits[i].Split(',');

                // Every entry needs two comma-separated integers, or this throws during load.
                Convert.ToInt32(spl[0]);
                var moeinocde = Convert.ToInt32(spl[1]);
                var node = treeView1.Nodes.OfType<TreeNode>().FirstOrDefault(x => x.Name.Equals(moeinocde.ToString()));
            }
        }

        public void Fillist()
        {
        }

        public void CreateList()
        {
        }

        private void FindCheckedNodes(List<TreeNode> checked_nodes, TreeNodeCollection nodes)
        {
            // Find the checked nodes.
            foreach (TreeNode node in nodes)
            {
                // Walks depth-first and includes ledger roots; the caller filters those out.
                if (node.Checked)
                {
                    checked_nodes.Add(node);
                }
                FindCheckedNodes(checked_nodes, node.Nodes);
            }
        }

        // Return a list of the TreeView's checked nodes.
        private List<TreeNode> CheckedNodes(TreeView trv)
        {
            var checked_nodes = new List<TreeNode>();
            FindCheckedNodes(checked_nodes, trv.Nodes);
            return checked_nodes;
        }

        /// <summary>
        /// Walks up the ancestor chain. Ticking a grandchild ticks its parent and grandparent;
        /// unticking stops at the first ancestor that still has a ticked child.
        /// </summary>
        private void SelectParents(TreeNode node, bool isChecked)
        {
            // Check/uncheck the parents too if necessary.
            var parent_node = node.Parent;

            // See if we have anything to do.
            if (parent_node == null) return; // No parent.
            // Unticking leaves the parent ticked while any sibling is still ticked.
            if (!isChecked && HasCheckedNode(parent_node)) return; // Doesn't need changing.

            parent_node.Checked = isChecked;
            // Continues upward so the rule holds at every level up to the root.
            SelectParents(parent_node, isChecked);
        }

        // Return true if the node has a checked child.
        private bool HasCheckedNode(TreeNode node)
        {
            // Looks at direct children only.
            return node.Nodes.Cast<TreeNode>().Any(n => n.Checked);
        }

        /// <summary>
        /// Rebuilds Limits from scratch, so only what is ticked now is returned. Order follows the
        /// depth-first walk, e.g. ["1105,12","1105,14"].
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            Limits.Clear();
            var list = CheckedNodes(treeView1);
            for (var i = 0; i < list.Count; i++)
            {
                // Reference comparison, not text comparison: it matches root nodes because they
                // hold the same "-1" literal set at load.
                if (list[i].Tag != (object)"-1")
                {
                    // Tag holds the ledger code and Name holds the group code, giving the same
                    // "ledger,group" form that AddNodes matches at load.
                    Limits.Add(list[i].Tag +","+ list[i].Name);
                }
            }

            Close();
            DialogResult = DialogResult.OK;
            // An empty selection is returned as "[]".
            LResult = Limits.Count > 0 ? JsonConvert.SerializeObject(Limits).ToString() : "[]";
        }

        /// <summary>
        /// Ignored during load. After load, ticking or unticking this box sets the whole tree to
        /// match.
        /// </summary>
        private void check_selectall_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every node, and each change cascades to its subtree through AfterCheck.
            if (loadcomplate)
                CheckUncheckTreeNode(treeView1.Nodes, check_selectall.Checked);
        }

        /// <summary>
        /// Releases the components container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their handlers. CheckBoxes must be true for
        /// the node Checked states used throughout.
        /// </summary>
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
