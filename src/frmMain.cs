/*
 * Drives a notebook of project records. The tree on the left holds one root node. Under it sit a
 * fixed search node with a result leaf, then one node per project XML file. The list view shows
 * the records of the selected node, and the detail panel below adds or edits one record. Each list
 * row carries a ListViewEntity in its Tag, and that entity's FileName and Index route updates,
 * deletes and exports to the right XML file through XmlUtil. Search and export run on worker
 * threads and report back through Invoke. Minimizing moves the window to the tray, and the
 * export-mode choice is saved in Settings on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MyNotepad.Properties;
using System.Threading;
using System.Diagnostics;
namespace MyNotepad
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Worker threads cannot touch controls, so these delegate types wrap UI methods for
        /// Invoke. UpdateListView adds search results to the list, UpdateTipInfo re-enables the
        /// search controls, and UpdateExportTipInfo closes the export progress dialog.
        /// </summary>
        private delegate void UpdateListView(List<ListViewEntity> entities);
        private delegate void UpdateTipInfo();
        private delegate void UpdateExportTipInfo();
        /// <summary>
        /// The constructor attaches this sorter to the list view, and lvwRecords_ColumnClick
        /// changes its column and order before each Sort call.
        /// </summary>
        private readonly ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();
        /// <summary>
        /// Holds the latest search result. BeginSearch replaces it from the worker thread,
        /// FilterFindResult narrows it in place, and LoadPrjItems shows it whenever either search
        /// node is clicked.
        /// </summary>
        private List<ListViewEntity> findResult = new List<ListViewEntity>();
        /// <summary>
        /// Progress dialog shown modally by CollectExportInfo. HideProgressInfo closes it once the
        /// export worker finishes.
        /// </summary>
        private frmProgressTip frmTip;
        public frmMain()
        {
            InitializeComponent();
            // Both detail buttons start disabled. Only a context menu item, an add or an update
            // turns one of them on again.
            HandleDetailBtn(false, false);
            lvwRecords.ListViewItemSorter = lvwColumnSorter;
        }

        /// <summary>
        /// The tree is built first so that the root node is selected before anything reads
        /// tvwPrj.SelectedNode. Then both pairs of combo boxes are filled, the export check marks
        /// are restored, and the skin is applied.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            LoadPrjTree();
            LoadItemType();
            LoadItemStatus();
            ExportSetting();
            ChangeSkin();
        }
        /// <summary>
        /// Binds one skin engine to the first open form using the stream from
        /// UtilFunc.GetSkinStream. It then registers every form open at the moment of the call.
        /// Forms opened later are not covered by this loop.
        /// </summary>
        public static void ChangeSkin()
        {
            Sunisoft.IrisSkin.SkinEngine se = new Sunisoft.IrisSkin.SkinEngine(Application.OpenForms[0], UtilFunc.GetSkinStream());
            se.Active = true;
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                se.AddForm(Application.OpenForms[i]);
            }
        }

        /// <summary>
        /// On minimize the form is hidden, so it also leaves the taskbar, and the tray icon appears
        /// with its balloon. ShowMainForm undoes both steps.
        /// </summary>
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            if(WindowState == FormWindowState.Minimized)
            {
                Hide();
                ntfMain.Visible = true;
                ntfMain.ShowBalloonTip(30);
            }
            Refresh();
        }
        /// <summary>
        /// The two menu items always start as opposites. ChangeExSetting flips both together, which
        /// keeps exactly one checked.
        /// </summary>
        private void ExportSetting()
        {
            tsmiAllExOneFile.Checked = Settings.Default.isOneToAll;
            tsmiOneExOneFile.Checked = !Settings.Default.isOneToAll;
        }

        /// <summary>
        /// Fills the search and detail type combos from type.txt and selects the first entry of
        /// each. Setting SelectedIndex to 0 needs the file to yield at least one item; later code
        /// calls SelectedItem.ToString() on these combos without a null check.
        /// </summary>
        private void LoadItemType()
        {
            string filename = FormUtil.GetRelativeAppPath("\\type.txt");
            if (filename != null)
            {
                cboType.Items.Clear();
                cboDtType.Items.Clear();
                cboType.Items.AddRange(UtilFunc.GetItems(filename));
                cboDtType.Items.AddRange(UtilFunc.GetItems(filename));
                cboType.SelectedIndex = 0;
                cboDtType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same pattern as LoadItemType, using status.txt for the two status combos. The first
        /// entry becomes the default selection.
        /// </summary>
        private void LoadItemStatus()
        {
            string filename = FormUtil.GetRelativeAppPath("\\status.txt");
            if (filename != null)
            {
                cboStatus.Items.Clear();
                cboDtStatus.Items.Clear();
                cboStatus.Items.AddRange(UtilFunc.GetItems(filename));
                cboDtStatus.Items.AddRange(UtilFunc.GetItems(filename));
                cboStatus.SelectedIndex = 0;
                cboDtStatus.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Makes sure the root directory exists, then adds one node per project name. Each node
        /// takes the name as its text, key and tag, icon 0 and the leaf context menu. The nodes are
        /// appended after the search node, so the search node stays at Nodes[0].Nodes[0], which the
        /// rest of the form relies on.
        /// </summary>
        private void LoadPrjTree()
        {
            string rootPath = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME);
            UtilFunc.CheckRootDir(rootPath);
            string[] myPrjs = UtilFunc.GetPrjs(rootPath);  //得到myprjs下的顶级节点
            foreach (string item in myPrjs)
            {
                TreeNode tnode = FormUtil.GetNewTreeNode(item, item,
                    0, cntMenuTreeLeaf, item);
                tvwPrj.Nodes[0].Nodes.Add(tnode);
            }
            tvwPrj.ExpandAll();
            tvwPrj.SelectedNode = tvwPrj.Nodes[0];
        }

        /// <summary>
        /// Setting SelectedNode explicitly makes a right-click select the node too, so the context
        /// menu acts on the clicked project. The path label uses FullPath with the tree's " --&gt;
        /// " separator, for example "我的项目 --&gt; 查找 --&gt; 查找结果". The list is then rebuilt for the
        /// node.
        /// </summary>
        private void tvwPrj_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwPrj.SelectedNode = e.Node;
            lblPath.Text = tvwPrj.SelectedNode.FullPath;
            lvwRecords.Items.Clear();
            LoadPrjItems();
        }

        /// <summary>
        /// The search node and its result leaf show findResult from memory. The root node shows
        /// nothing. Any project node loads &lt;root dir&gt;\&lt;node text&gt;.xml through XmlUtil,
        /// and a null result leaves the list empty.
        /// </summary>
        private void LoadPrjItems()
        {
            if (tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0].Nodes[0] ||
                tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0])
            {
                AddEntityToList(findResult);
            }
            else if (tvwPrj.SelectedNode != tvwPrj.Nodes[0] &&
                tvwPrj.SelectedNode != tvwPrj.Nodes[0].Nodes[0])
            {
                var xml = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME +
                    "\\" + tvwPrj.SelectedNode.Text + ".xml");
                XmlUtil xmlUtil = new XmlUtil();
                List<ListViewEntity> entities = xmlUtil.GetAllPrjItems(xml);
                if (entities != null)
                {
                    AddEntityToList(entities);
                }
            }
        }

        /// <summary>
        /// Row numbers continue from the current item count. With 3 rows already listed, the next
        /// entity gets number 3, then 4.
        /// </summary>
        private void AddEntityToList(IEnumerable<ListViewEntity> entities)
        {
            foreach (ListViewEntity entity in entities)
            {
                ListViewItem item = FormUtil.GetNewListViewItem(lvwRecords.Items.Count, entity);
                lvwRecords.Items.Add(item);
            }
        }

        private void Status_Click(object sender, EventArgs e)
        {

        }

        private void Type_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the current sort column reverses the order. Clicking another column sorts it
        /// ascending. For example, clicking column 3 twice gives ascending and then descending
        /// order on that column.
        /// </summary>
        private void lvwRecords_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                    lvwColumnSorter.Order = SortOrder.Descending;
                else
                    lvwColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
            lvwRecords.Sort();
        }

        /// <summary>
        /// An empty title sets the error icon. The root, search and result-leaf nodes are rejected
        /// because only a project node maps to an XML file. Otherwise the record is written first,
        /// and the index returned by SavePrjItemInfo is stored in the new row's entity with
        /// FileName, so later updates and deletes can find it.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (txtDtHeader.Text.Trim() == "")
            {
                errorPrdHeader.SetError(txtDtHeader, "标题不能为空！");
            }
            else if (tvwPrj.SelectedNode == tvwPrj.Nodes[0] || tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0] ||
                tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0].Nodes[0])
            {
                MessageBox.Show("请在左边的树中选择项目节点！", "错误提示");
            }
            else
            {
                var xmlname = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + tvwPrj.SelectedNode.Text + ".xml");
                var xmlUtil = new XmlUtil();
                int index = xmlUtil.SavePrjItemInfo(xmlname, txtDtHeader.Text, cboDtStatus.SelectedItem.ToString(),
                                                        cboDtType.SelectedItem.ToString(),
                                                        dtpDtDate.Text, txtDtContent.Text);
                ListViewItem item = FormUtil.GetNewListViewItem(lvwRecords.Items.Count,
                                                    new ListViewEntity(index.ToString(), txtDtHeader.Text, cboDtStatus.SelectedItem.ToString(),
                                                                cboDtType.SelectedItem.ToString(),
                                                                dtpDtDate.Text, txtDtContent.Text) { FileName = xmlname });
                // Clearing the other selections leaves the new row as the only one selected.
                // Selecting it fires SelectedIndexChanged, which loads its values into the detail
                // fields. ClearDetailInfo then empties the title and content, while status, type
                // and date carry over to the next entry.
                ClearSelListViewItem();
                lvwRecords.Items.Add(item);
                EnsureSelItemVisible(item.Index);
                ClearDetailInfo();
            }
            // Runs after every outcome, including a failed check, so Add stays available and
            // Update stays off.
            HandleDetailBtn(true, false);
        }

        /// <summary>
        /// Scrolls the row into view, selects it, then moves keyboard focus to the list and to that
        /// row so it appears highlighted as the active row.
        /// </summary>
        private void EnsureSelItemVisible(int index)
        {
            lvwRecords.EnsureVisible(index);
            lvwRecords.Items[index].Selected = true;
            lvwRecords.Select();
            lvwRecords.Items[index].Focused = true;
        }

        /// <summary>
        /// Writes the detail fields into the row captured by the last right-click. Sub-items 1 to 4
        /// follow the column order of status, type, title and time, and the icon follows the
        /// status. The content has no column, so it lives only in the entity.
        /// </summary>
        private void btnUpdateItem_Click(object sender, EventArgs e)
        {
            if (txtDtHeader.Text.Trim() == "")
            {
                errorPrdHeader.SetError(txtDtHeader, "标题不能为空！");
            }
            else
            {
                // grpDetailItem.Tag holds the row itself. Only a right-click on a selected row
                // sets it, so this update goes to the row that was last right-clicked, not
                // necessarily the row shown in the detail fields, wherever sorting has moved it.
                ListViewItem item = (ListViewItem)grpDetailItem.Tag;
                item.ImageIndex = UtilFunc.GetStatusImgIndex(cboDtStatus.SelectedItem.ToString());
                item.SubItems[1].Text = cboDtStatus.SelectedItem.ToString();
                item.SubItems[2].Text = cboDtType.SelectedItem.ToString();
                item.SubItems[3].Text = txtDtHeader.Text;
                item.SubItems[4].Text = dtpDtDate.Text;
                EnsureSelItemVisible(item.Index);
                // The XML record is addressed by the entity's FileName and Index, not by the row's
                // position, so sorting the list does not affect which record is changed.
                XmlUtil xmlUtil = new XmlUtil();
                ListViewEntity listViewEntity = (ListViewEntity)item.Tag;
                xmlUtil.UpdatePrjItem(listViewEntity.FileName, listViewEntity.Index,
                                      txtDtHeader.Text, cboDtStatus.SelectedItem.ToString(),
                                      cboDtType.SelectedItem.ToString(), dtpDtDate.Text, txtDtContent.Text);
                // The entity is updated as well, because SelectedIndexChanged refills the detail
                // fields from the entity and not from the sub-items.
                listViewEntity.Header = txtDtHeader.Text;
                listViewEntity.Status = cboDtStatus.SelectedItem.ToString();
                listViewEntity.ItemType = cboDtType.SelectedItem.ToString();
                listViewEntity.ItemDate = dtpDtDate.Text;
                listViewEntity.Content = txtDtContent.Text;
                item.Tag = listViewEntity;
                ClearDetailInfo();
            }
            // After an update the form stays in edit mode: Update enabled, Add disabled.
            HandleDetailBtn(false, true);
        }

        /// <summary>
        /// Only free-text fields are cleared. The status and type combos and the date picker keep
        /// their values.
        /// </summary>
        private void ClearDetailInfo()
        {
            txtDtHeader.Text = "";
            txtDtContent.Text = "";
        }
        private void ClearSelListViewItem()
        {
            for (int i = 0; i < lvwRecords.Items.Count; i++)
            {
                lvwRecords.Items[i].Selected = false;
            }
        }

        /// <summary>
        /// An empty title is flagged only while a detail button is enabled, meaning an add or edit
        /// is in progress. In every other case the error is cleared, since an empty string removes
        /// the ErrorProvider message.
        /// </summary>
        private void txtDtHeader_Leave(object sender, EventArgs e)
        {
            if (txtDtHeader.Text.Trim() == "")
            {
                if (btnAddItem.Enabled || btnUpdateItem.Enabled)
                {
                    errorPrdHeader.SetError(txtDtHeader, "标题不能为空！");
                    return;
                }
            }
            errorPrdHeader.SetError(txtDtHeader, "");
        }

        /// <summary>
        /// Only empties the display. The XML files are untouched, unlike DelAllItems.
        /// </summary>
        private void lnkClearList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lvwRecords.Items.Clear();
        }

        private void linkDelSelItems_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DelSelItems();
        }

        private void lnkDelAllItems_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DelAllItems();
        }

        /// <summary>
        /// After confirmation, the selected rows are walked from last to first so that removing one
        /// does not shift the positions still to be visited. Indexes are grouped per file. For
        /// example, selected rows from A.xml with indexes 2 and 5 and from B.xml with index 1
        /// become one list for A and one for B, and each file is handled once.
        /// </summary>
        private void DelSelItems()
        {
            if (lvwRecords.SelectedItems.Count >= 1)
            {
                DialogResult result = MessageBox.Show(@"您确定要删除所选的列表项吗？", @"删除警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    var filenameAndIndexDic = new Dictionary<string, List<string>>();
                    for (int i = lvwRecords.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        var listViewEntity = (ListViewEntity)lvwRecords.SelectedItems[i].Tag;
                        if (!filenameAndIndexDic.ContainsKey(listViewEntity.FileName))
                        {
                            var indexList = new List<string> { listViewEntity.Index };
                            filenameAndIndexDic.Add(listViewEntity.FileName, indexList);
                        }
                        else
                        {
                            filenameAndIndexDic[listViewEntity.FileName].Add(listViewEntity.Index);
                        }
                        lvwRecords.Items.Remove(lvwRecords.SelectedItems[i]);
                    }
                    BeginDeletePrjItem(filenameAndIndexDic);
                }
            }
        }

        /// <summary>
        /// Same grouping as DelSelItems but over every row. The list is cleared only after all
        /// entities are read from the row tags.
        /// </summary>
        private void DelAllItems()
        {
            if (lvwRecords.Items.Count != 0)
            {
                DialogResult result = MessageBox.Show(@"您确定要删除所有的列表项吗？", @"删除警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    var filenameAndIndexDic = new Dictionary<string, List<string>>();
                    for (int i = lvwRecords.Items.Count - 1; i >= 0; i--)
                    {
                        var listViewEntity = (ListViewEntity)lvwRecords.Items[i].Tag;
                        if (!filenameAndIndexDic.ContainsKey(listViewEntity.FileName))
                        {
                            var indexList = new List<string> { listViewEntity.Index };
                            filenameAndIndexDic.Add(listViewEntity.FileName, indexList);
                        }
                        else
                        {
                            filenameAndIndexDic[listViewEntity.FileName].Add(listViewEntity.Index);
                        }
                    }
                    lvwRecords.Items.Clear();
                    BeginDeletePrjItem(filenameAndIndexDic);
                }
            }
        }

        /// <summary>
        /// XmlUtil receives the file-to-indexes map and deletes the records. This runs on the UI
        /// thread, so the form waits for it.
        /// </summary>
        private void BeginDeletePrjItem(Dictionary<string, List<string>> needDelList)
        {
            var xmlUtil = new XmlUtil();
            xmlUtil.DeletePrjItems(needDelList);
        }

        private void lvwRecords_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvwRecords.SelectedIndices.Count > 0)
            {
                // The row is captured only on a right-click, which is the click that opens the
                // row's context menu, including the modify item.
                grpDetailItem.Tag = lvwRecords.SelectedItems[0];
            }
        }

        /// <summary>
        /// Any selection change disables both buttons, which ends an add or edit in progress. When
        /// rows are selected, the last one in the selection feeds the detail fields. The combos are
        /// matched by the stored status and type strings.
        /// </summary>
        private void lvwRecords_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleDetailBtn(false, false);
            if (lvwRecords.SelectedItems.Count != 0)
            {
                ListViewItem item = lvwRecords.SelectedItems[lvwRecords.SelectedItems.Count - 1];
                var itemEntity = (ListViewEntity)item.Tag;
                txtDtContent.Text = itemEntity.Content;
                txtDtHeader.Text = itemEntity.Header;
                cboDtStatus.SelectedItem = itemEntity.Status;
                cboDtType.SelectedItem = itemEntity.ItemType;
                dtpDtDate.Text = itemEntity.ItemDate;
            }
        }

        /// <summary>
        /// Finds the row under the cursor and shows the project it belongs to, which is the file
        /// name of its entity without the extension. This matters in search results, where rows
        /// from several projects are mixed.
        /// </summary>
        private void lvwRecords_MouseHover(object sender, EventArgs e)
        {
            Point mousePoint = lvwRecords.PointToClient(Control.MousePosition);
            ListViewItem item = lvwRecords.GetItemAt(mousePoint.X, mousePoint.Y);
            if (item != null)
            {
                var listViewEntity = (ListViewEntity)item.Tag;
                var message = "所属项目：" + UtilFunc.GetFileNameWithoutExt(listViewEntity.FileName);
                tpListView.Show(message, lvwRecords);
            }
        }

        /// <summary>
        /// Both menu items share ChangeExSetting, so clicking either one switches the mode.
        /// </summary>
        private void tsmiAllExOneFile_Click(object sender, EventArgs e)
        {
            ChangeExSetting();
        }

        private void tsmiOneExOneFile_Click(object sender, EventArgs e)
        {
            ChangeExSetting();
        }

        /// <summary>
        /// Flips both check marks together. Starting from "all in one file" checked, a click on
        /// either item leaves "one file per project" checked, and the next click switches back.
        /// </summary>
        private void ChangeExSetting()
        {
            tsmiAllExOneFile.Checked = !tsmiAllExOneFile.Checked;
            tsmiOneExOneFile.Checked = !tsmiOneExOneFile.Checked;
        }
        /// <summary>
        /// The export mode is stored only here, so the Settings value changes only when the form
        /// closes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.isOneToAll = tsmiAllExOneFile.Checked;
            Settings.Default.Save();
        }
        private void ctsmiNewPrj_Click(object sender, EventArgs e)
        {
            CreateNewPrj();
        }

        /// <summary>
        /// The new-project dialog gets the root node. On OK, a node is built the same way as in
        /// LoadPrjTree, selected, and the list is emptied because the new project has no records
        /// yet.
        /// </summary>
        private void CreateNewPrj()
        {
            var frmNewPrj = new frmNewPrj(tvwPrj.Nodes[0]);
            DialogResult result = frmNewPrj.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                string prjName = frmNewPrj.NewPrjName;
                TreeNode newNode = FormUtil.GetNewTreeNode(prjName, prjName, 0, cntMenuTreeLeaf, prjName);
                tvwPrj.Nodes[0].Nodes.Add(newNode);
                tvwPrj.SelectedNode = newNode;
                lvwRecords.Items.Clear();
            }
        }

        /// <summary>
        /// Deletes the project's XML file, found by node text, before removing the node from the
        /// tree.
        /// </summary>
        private void ctsmiDeletePrj_Click(object sender, EventArgs e)
        {
            TreeNode node = tvwPrj.SelectedNode;
            DialogResult result = MessageBox.Show(@"您确定删除此项目吗？", @"删除警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                UtilFunc.DeletePrj(FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME +
                    "\\" + node.Text + ".xml"));
                // The selection moves before removal so that SelectedNode does not point at a
                // detached node. When the node was the last one, the root node is selected.
                tvwPrj.SelectedNode = node.NextNode ?? node.Parent;
                node.Remove();
            }
        }
        /// <summary>
        /// Opens the info window without blocking the main form.
        /// </summary>
        private void ctsmiPrjInfo_Click(object sender, EventArgs e)
        {
            var frmInfo = new frmPrjInfo(tvwPrj.SelectedNode.Text);
            frmInfo.Show(this);
        }

        /// <summary>
        /// After a successful rename, the text, key and tag are all replaced. LoadPrjItems builds
        /// the file path from Text and the export methods build it from Tag, so all three must
        /// match.
        /// </summary>
        private void ctsmiRenPrjName_Click(object sender, EventArgs e)
        {
            var frmRename = new frmRenamePrj(tvwPrj.SelectedNode.Parent, tvwPrj.SelectedNode.Text);
            DialogResult result = frmRename.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                string prjName = frmRename.NewPrjName;
                TreeNode node = tvwPrj.SelectedNode;
                node.Text = prjName;
                node.Name = prjName;
                node.Tag = prjName;
                tvwPrj.SelectedNode = node;
            }
        }

        /// <summary>
        /// Puts the detail panel into add mode for the selected project.
        /// </summary>
        private void ctsmiLeafAddItem_Click(object sender, EventArgs e)
        {
            HandleDetailBtn(true, false);
            txtDtHeader.Focus();
        }

        /// <summary>
        /// Edit mode relies on the row stored in grpDetailItem.Tag by the right-click that opened
        /// this menu. cntMenuLvwItem_Opening allows this item only when exactly one row is
        /// selected.
        /// </summary>
        private void ctsmiModifyItem_Click(object sender, EventArgs e)
        {
            HandleDetailBtn(false, true);
            txtDtHeader.Focus();
        }

        /// <summary>
        /// Unlike the tree's add item, this also empties the title and content before focusing the
        /// title.
        /// </summary>
        private void ctsmiAddItem_Click(object sender, EventArgs e)
        {
            HandleDetailBtn(true, false);
            ClearDetailInfo();
            txtDtHeader.Focus();
        }

        private void ctsmiClearList_Click(object sender, EventArgs e)
        {
            lvwRecords.Items.Clear();
        }

        private void ctsmiDelSelItems_Click(object sender, EventArgs e)
        {
            DelSelItems();
        }

        private void ctsmiDelAllItems_Click(object sender, EventArgs e)
        {
            DelAllItems();
        }

        /// <summary>
        /// Modify is enabled only with exactly one row selected. Zero or several selected rows
        /// disable it.
        /// </summary>
        private void cntMenuLvwItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lvwRecords.SelectedItems.Count != 1)
                ctsmiModifyItem.Enabled = false;
            else
                ctsmiModifyItem.Enabled = true;
        }

        /// <summary>
        /// Every add/edit mode switch in the form goes through this pair of flags.
        /// </summary>
        private void HandleDetailBtn(bool addEnabled, bool updateEnabled)
        {
            btnAddItem.Enabled = addEnabled;
            btnUpdateItem.Enabled = updateEnabled;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchPrjItems();
        }

        /// <summary>
        /// On the search node or its leaf, the previous result is narrowed in memory. Otherwise the
        /// search covers one project's XML file, or the root directory path itself when the root is
        /// selected, because prjName is then empty. The parameter order here must match the indexes
        /// read in BeginSearch.
        /// </summary>
        private void SearchPrjItems()
        {
            if (tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0] || tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0].Nodes[0])
            {
                FilterFindResult();
                return;
            }
            string prjName = tvwPrj.SelectedNode == tvwPrj.Nodes[0]
                                 ? ""
                                 : tvwPrj.SelectedNode.Text + ".xml";
            string fileName = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + prjName);
            string[] parms = { fileName, txtHeader.Text, cboStatus.SelectedItem.ToString(),
                                cboType.SelectedItem.ToString(), UtilFunc.FormatDateTime(dtpBeginDate.Value),
                                UtilFunc.FormatDateTime(dtpEndDate.Value) };
            // The list, button and spinner are reset before the worker starts. ClearTipInfo
            // restores the button and spinner when the search ends.
            lvwRecords.Items.Clear();
            btnSearch.Enabled = false;
            picFinding.Visible = true;
            findResult.Clear();
            // A new Thread is a foreground thread by default, so a running search keeps the
            // process alive until it finishes.
            var thread = new Thread(BeginSearch);
            thread.Start(parms);
        }

        /// <summary>
        /// Runs synchronously on the UI thread. findResult is replaced by the matching subset, so
        /// repeated filters keep narrowing it until a new file search refills it.
        /// </summary>
        private void FilterFindResult()
        {
            lvwRecords.Items.Clear();
            btnSearch.Enabled = false;
            picFinding.Visible = true;
            if (findResult.Count != 0)
            {
                findResult = findResult.FindAll(FilterResultList);
            }

            AddEntityToList(findResult);
            btnSearch.Enabled = true;
            picFinding.Visible = false;
        }

        /// <summary>
        /// The title test is a case-sensitive substring match and applies only when the title box
        /// is not blank. Status and type must always match the combo values exactly. The date range
        /// is checked unless both pickers show the same text and CompareDateToNow returns true for
        /// the begin date.
        /// </summary>
        private bool FilterResultList(ListViewEntity entity)
        {
            bool isHeader = true;
            bool isStatus = true;
            bool isType = true;
            bool isDate = true;
            if (txtHeader.Text.Trim() != "")
            {
                isHeader = entity.Header.Contains(txtHeader.Text);
            }
            isStatus = (entity.Status == cboStatus.SelectedItem.ToString());
            isType = (entity.ItemType == cboType.SelectedItem.ToString());
            if (dtpBeginDate.Text != dtpEndDate.Text || (!UtilFunc.CompareDateToNow(UtilFunc.FormatDateTime(dtpBeginDate.Value))))
            {
                // Dates are compared as dates, as in the search over the files, so "2024年9月30日"
                // falls within "2024年9月28日".."2024年10月5日".
                isDate = UtilFunc.CompareDate(entity.ItemDate, UtilFunc.FormatDateTime(dtpBeginDate.Value),
                                              UtilFunc.FormatDateTime(dtpEndDate.Value));
            }
            return isHeader && isStatus && isType && isDate;
        }

        /// <summary>
        /// Runs on the worker thread and unpacks the array built in SearchPrjItems in the same
        /// order. Both UI updates go through Invoke, which waits until the UI thread has run them.
        /// </summary>
        private void BeginSearch(object parms)
        {
            string[] searchInfos = (string[])parms;
            var xmlUtil = new XmlUtil();
            findResult = xmlUtil.SearchPrjItems(searchInfos[0], searchInfos[1],
                                                searchInfos[2], searchInfos[3],
                                                searchInfos[4], searchInfos[5]);
            Invoke(new UpdateListView(AddEntityToList), findResult);
            Invoke(new UpdateTipInfo(ClearTipInfo));
        }

        private void ClearTipInfo()
        {
            btnSearch.Enabled = true;
            picFinding.Visible = false;
        }
        private void btnStatus_Click(object sender, EventArgs e)
        {
            AddNewStatus();
        }

        /// <summary>
        /// On OK, the statuses entered in the dialog are appended to both status combos, so search
        /// and detail offer the same choices.
        /// </summary>
        private void AddNewStatus()
        {
            var frmStatus = new frmStatus();
            DialogResult result = frmStatus.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                List<string> addList = frmStatus.StatusList;
                cboStatus.Items.AddRange(addList.ToArray());
                cboDtStatus.Items.AddRange(addList.ToArray());
            }
        }

        private void btnType_Click(object sender, EventArgs e)
        {
            AddNewType();
        }

        /// <summary>
        /// Same as AddNewStatus, for the type combos.
        /// </summary>
        private void AddNewType()
        {
            var frmType = new frmType();
            DialogResult result = frmType.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                List<string> addList = frmType.TypeList;
                cboType.Items.AddRange(addList.ToArray());
                cboDtType.Items.AddRange(addList.ToArray());
            }
        }

        /// <summary>
        /// Returns null when the save dialog is cancelled. Otherwise the chosen file's extension
        /// selects the exporter from the factory, and the path is returned through fileName.
        /// Callers proceed only when both are set.
        /// </summary>
        private IExportToFile GetExportInfo(ref string fileName)
        {
            IExportToFile export = null;
            DialogResult result = saveDlgExport.ShowDialog();
            if (result == DialogResult.OK)
            {
                string exportExt = UtilFunc.GetFileExt(saveDlgExport.FileName);
                export = ExportToFileFactory.GetExportToFileInstance(exportExt);
                fileName = saveDlgExport.FileName;
            }
            return export;
        }

        /// <summary>
        /// Collects every project under the root. The search node is skipped because it has a child
        /// node, while project nodes have none. Each project file path is built from the node's Tag
        /// and paired with a null list, unlike PrepareExportFindResult, which supplies the rows.
        /// </summary>
        private void PrepareExportAllPrj()
        {
            string fileName = null;
            var export = GetExportInfo(ref fileName);
            if (export != null && fileName != null)
            {
                var prjInfo = new Dictionary<string, List<ListViewEntity>>();
                string prjs = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME);
                foreach (TreeNode node in tvwPrj.Nodes[0].Nodes)
                {
                    if (node.Nodes.Count == 0)
                    {
                        prjInfo.Add(prjs + "\\" + node.Tag + ".xml", null);
                    }
                }
                CollectExportInfo(fileName, export, prjInfo, tsmiAllExOneFile.Checked);
            }
        }

        /// <summary>
        /// Exports only the selected project. Its file path comes from the node's Tag and is paired
        /// with a null list.
        /// </summary>
        private void PrepareExportOnePrj()
        {
            string fileName = null;
            var export = GetExportInfo(ref fileName);
            if (export != null && fileName != null)
            {
                var prjInfo = new Dictionary<string, List<ListViewEntity>>();
                string prjs = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME);
                prjInfo.Add(prjs + "\\" + tvwPrj.SelectedNode.Tag + ".xml", null);
                CollectExportInfo(fileName, export, prjInfo, tsmiAllExOneFile.Checked);
            }
        }

        /// <summary>
        /// Exports exactly the rows in the list view at the moment, grouped by their entity's file.
        /// An empty list exits before the save dialog opens.
        /// </summary>
        private void PrepareExportFindResult()
        {
            if (lvwRecords.Items.Count != 0)
            {
                string fileName = null;
                var export = GetExportInfo(ref fileName);

                if (export != null && fileName != null)
                {
                    var prjInfo = new Dictionary<string, List<ListViewEntity>>();
                    string prjs = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME);
                    for (int i = lvwRecords.Items.Count - 1; i >= 0; i--)
                    {
                        var listViewEntity = (ListViewEntity)lvwRecords.Items[i].Tag;
                            
                        if (!prjInfo.ContainsKey(listViewEntity.FileName))
                        {
                            var entities = new List<ListViewEntity> { listViewEntity };
                            prjInfo.Add(listViewEntity.FileName, entities);
                        }
                        else
                        {
                            prjInfo[listViewEntity.FileName].Add(listViewEntity);
                        }
                    }
                    CollectExportInfo(fileName, export, prjInfo, tsmiAllExOneFile.Checked);
                }
            }
        }

        /// <summary>
        /// The selected node decides the scope: the root exports all projects, the search node or
        /// its leaf exports the listed rows, and a project node exports that project.
        /// </summary>
        private void tsmiExport_Click(object sender, EventArgs e)
        {
            if (tvwPrj.SelectedNode == tvwPrj.Nodes[0])
            {
                PrepareExportAllPrj();
            }
            else if (tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0] || tvwPrj.SelectedNode == tvwPrj.Nodes[0].Nodes[0].Nodes[0])
            {
                PrepareExportFindResult();
            }
            else
            {
                PrepareExportOnePrj();
            }
        }

        /// <summary>
        /// The worker starts before the progress dialog is shown. ShowDialog then blocks this
        /// handler until HideProgressInfo closes the dialog from the worker's Invoke. The array
        /// order must match the indexes read in BeginExportInfo.
        /// </summary>
        private void CollectExportInfo(string fileName, IExportToFile export, Dictionary<string, List<ListViewEntity>> prjInfo, bool isAllToOne)
        {
            var thread = new Thread(BeginExportInfo);
            object[] infos =
                {
                    export,
                    prjInfo,
                    isAllToOne,
                    fileName
                };
            thread.Start(infos);
            frmTip = frmProgressTip.GetInstance();
            frmTip.ShowDialog();
        }

        /// <summary>
        /// Unpacks the array from CollectExportInfo and runs the export on the worker. It then
        /// closes the progress dialog on the UI thread.
        /// </summary>
        private void BeginExportInfo(object infoParam)
        {
            object[] param = (object[])infoParam;
            var export = (IExportToFile)param[0];
            var prjInfo = (Dictionary<string, List<ListViewEntity>>)param[1];
            var isAllToOne = (bool)param[2];
            var fileName = (string)param[3];
            export.ExportPrjItem(fileName, prjInfo, isAllToOne);
            if (InvokeRequired)
            {
                Invoke(new UpdateExportTipInfo(HideProgressInfo));
            }
            else
            {
                HideProgressInfo();
            }
        }

        /// <summary>
        /// Closing the dialog returns control to the ShowDialog call in CollectExportInfo.
        /// </summary>
        private void HideProgressInfo()
        {
            if (frmTip != null)
            {
                frmTip.Close();
            }
        }

        private void ctsmiExportInfoRoot_Click(object sender, EventArgs e)
        {
            PrepareExportAllPrj();
        }

        private void ctsmiExportInfoLeaf_Click(object sender, EventArgs e)
        {
            PrepareExportOnePrj();
        }

        /// <summary>
        /// The list's export item and the search node's export item share one path, so both export
        /// whatever rows are currently listed.
        /// </summary>
        private void ctsmiExportList_Click(object sender, EventArgs e)
        {
            PrepareExportFindResult();
        }

        private void ctsmiExportFindResult_Click(object sender, EventArgs e)
        {
            PrepareExportFindResult();
        }

        private void ctsmiOpenMainWindow_Click(object sender, EventArgs e)
        {
            ShowMainForm();
        }

        private void ctsmiHelp_Click(object sender, EventArgs e)
        {
            OpenFileDoc();
        }

        /// <summary>
        /// The tray icon is hidden before exiting so it is removed along with the application.
        /// </summary>
        private void ctsmiCloseApp_Click(object sender, EventArgs e)
        {
            ntfMain.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// Reverses what frmMain_SizeChanged does on minimize: the form is shown and restored, and
        /// the tray icon is hidden.
        /// </summary>
        private void ShowMainForm()
        {
            Show();
            WindowState = FormWindowState.Normal;
            ntfMain.Visible = false;
        }
        /// <summary>
        /// Only a left click restores the window, because a right click opens the tray icon's
        /// context menu.
        /// </summary>
        private void ntfMain_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                ShowMainForm();
            }
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            ntfMain.Visible = false;
            Application.Exit();
        }

        private void tsmiHelpDoc_Click(object sender, EventArgs e)
        {
            OpenFileDoc();
        }

        private void tsmiContactMe_Click(object sender, EventArgs e)
        {
            var frmAbout = new frmAboutMe();
            frmAbout.Show();
        }

        /// <summary>
        /// Opens help.chm next to the application through the shell. Any exception, such as a
        /// missing file, ends in a message box instead of an error.
        /// </summary>
        private void OpenFileDoc()
        {
            try
            {
                System.Diagnostics.Process.Start(FormUtil.GetRelativeAppPath("help.chm"));
            }
            catch (Exception)
            {
                MessageBox.Show("帮助文档不存在");
            }
        }
    }
}
