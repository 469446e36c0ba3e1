namespace MyNotepad
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("查找结果", 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("查找", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("我的项目", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.cntExportFindResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctsmiExportFindResult = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuTreeRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctsmiNewPrj = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiExportInfoRoot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.tsmiMainFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAllExOneFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOneExOneFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpMain = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiContactMe = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvwPrj = new System.Windows.Forms.TreeView();
            this.ilstIcon = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lblPath = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lvwRecords = new System.Windows.Forms.ListView();
            this.colIndex = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colHeader = new System.Windows.Forms.ColumnHeader();
            this.colDateTime = new System.Windows.Forms.ColumnHeader();
            this.cntMenuLvwItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctsmiModifyItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ctsmiClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiDelSelItems = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiDelAllItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ctsmiExportList = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picFinding = new System.Windows.Forms.PictureBox();
            this.lnkDelAllItems = new System.Windows.Forms.LinkLabel();
            this.linkDelSelItems = new System.Windows.Forms.LinkLabel();
            this.lnkClearList = new System.Windows.Forms.LinkLabel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpDetailItem = new System.Windows.Forms.GroupBox();
            this.btnUpdateItem = new System.Windows.Forms.Button();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.btnType = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.txtDtContent = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpDtDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cboDtType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboDtStatus = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDtHeader = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cntMenuTreeLeaf = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctsmiLeafAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiRenPrjName = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiDeletePrj = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ctsmiPrjInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiExportInfoLeaf = new System.Windows.Forms.ToolStripMenuItem();
            this.errorPrdHeader = new System.Windows.Forms.ErrorProvider(this.components);
            this.tpFrmMain = new System.Windows.Forms.ToolTip(this.components);
            this.tpListView = new System.Windows.Forms.ToolTip(this.components);
            this.saveDlgExport = new System.Windows.Forms.SaveFileDialog();
            this.ntfMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.cntNtfMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctsmiOpenMainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ctsmiCloseApp = new System.Windows.Forms.ToolStripMenuItem();
            this.cntExportFindResult.SuspendLayout();
            this.cntMenuTreeRoot.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.cntMenuLvwItem.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFinding)).BeginInit();
            this.grpDetailItem.SuspendLayout();
            this.cntMenuTreeLeaf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorPrdHeader)).BeginInit();
            this.cntNtfMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cntExportFindResult
            // 
            this.cntExportFindResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctsmiExportFindResult});
            this.cntExportFindResult.Name = "cntExportFindResult";
            this.cntExportFindResult.Size = new System.Drawing.Size(143, 26);
            // 
            // ctsmiExportFindResult
            // 
            this.ctsmiExportFindResult.Name = "ctsmiExportFindResult";
            this.ctsmiExportFindResult.Size = new System.Drawing.Size(142, 22);
            this.ctsmiExportFindResult.Text = "导出查找结果";
            this.ctsmiExportFindResult.ToolTipText = "您可以在文件菜单下进行导出设置";
            this.ctsmiExportFindResult.Click += new System.EventHandler(this.ctsmiExportFindResult_Click);
            // 
            // cntMenuTreeRoot
            // 
            this.cntMenuTreeRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctsmiNewPrj,
            this.ctsmiExportInfoRoot});
            this.cntMenuTreeRoot.Name = "cntMenuTreeRoot";
            this.cntMenuTreeRoot.Size = new System.Drawing.Size(167, 48);
            // 
            // ctsmiNewPrj
            // 
            this.ctsmiNewPrj.Image = ((System.Drawing.Image)(resources.GetObject("ctsmiNewPrj.Image")));
            this.ctsmiNewPrj.Name = "ctsmiNewPrj";
            this.ctsmiNewPrj.Size = new System.Drawing.Size(166, 22);
            this.ctsmiNewPrj.Text = "新建项目";
            this.ctsmiNewPrj.Click += new System.EventHandler(this.ctsmiNewPrj_Click);
            // 
            // ctsmiExportInfoRoot
            // 
            this.ctsmiExportInfoRoot.Name = "ctsmiExportInfoRoot";
            this.ctsmiExportInfoRoot.Size = new System.Drawing.Size(166, 22);
            this.ctsmiExportInfoRoot.Text = "导出所有项目信息";
            this.ctsmiExportInfoRoot.ToolTipText = "您可以在文件菜单下进行导出设置";
            this.ctsmiExportInfoRoot.Click += new System.EventHandler(this.ctsmiExportInfoRoot_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMainFile,
            this.tsmiHelpMain});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(703, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // 
            // tsmiMainFile
            // 
            this.tsmiMainFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExport,
            this.tsmiExportSetting,
            this.toolStripSeparator1,
            this.tsmiExit});
            this.tsmiMainFile.Name = "tsmiMainFile";
            this.tsmiMainFile.Size = new System.Drawing.Size(41, 20);
            this.tsmiMainFile.Text = "文件";
            // 
            // tsmiExport
            // 
            this.tsmiExport.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExport.Image")));
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(152, 22);
            this.tsmiExport.Text = "导出信息";
            this.tsmiExport.Click += new System.EventHandler(this.tsmiExport_Click);
            // 
            // tsmiExportSetting
            // 
            this.tsmiExportSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAllExOneFile,
            this.tsmiOneExOneFile});
            this.tsmiExportSetting.Name = "tsmiExportSetting";
            this.tsmiExportSetting.Size = new System.Drawing.Size(152, 22);
            this.tsmiExportSetting.Text = "导出设置";
            // 
            // tsmiAllExOneFile
            // 
            this.tsmiAllExOneFile.Checked = true;
            this.tsmiAllExOneFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAllExOneFile.Name = "tsmiAllExOneFile";
            this.tsmiAllExOneFile.Size = new System.Drawing.Size(190, 22);
            this.tsmiAllExOneFile.Text = "所有项目导出一个文件";
            this.tsmiAllExOneFile.Click += new System.EventHandler(this.tsmiAllExOneFile_Click);
            // 
            // tsmiOneExOneFile
            // 
            this.tsmiOneExOneFile.Name = "tsmiOneExOneFile";
            this.tsmiOneExOneFile.Size = new System.Drawing.Size(190, 22);
            this.tsmiOneExOneFile.Text = "每个项目导出一个文件";
            this.tsmiOneExOneFile.Click += new System.EventHandler(this.tsmiOneExOneFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExit.Image")));
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(152, 22);
            this.tsmiExit.Text = "退出";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiHelpMain
            // 
            this.tsmiHelpMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelpDoc,
            this.tsmiContactMe});
            this.tsmiHelpMain.Name = "tsmiHelpMain";
            this.tsmiHelpMain.Size = new System.Drawing.Size(41, 20);
            this.tsmiHelpMain.Text = "帮助";
            // 
            // tsmiHelpDoc
            // 
            this.tsmiHelpDoc.Name = "tsmiHelpDoc";
            this.tsmiHelpDoc.Size = new System.Drawing.Size(152, 22);
            this.tsmiHelpDoc.Text = "使用说明";
            this.tsmiHelpDoc.Click += new System.EventHandler(this.tsmiHelpDoc_Click);
            // 
            // tsmiContactMe
            // 
            this.tsmiContactMe.Image = ((System.Drawing.Image)(resources.GetObject("tsmiContactMe.Image")));
            this.tsmiContactMe.Name = "tsmiContactMe";
            this.tsmiContactMe.Size = new System.Drawing.Size(152, 22);
            this.tsmiContactMe.Text = "联系我...";
            this.tsmiContactMe.Click += new System.EventHandler(this.tsmiContactMe_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvwPrj);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(703, 720);
            this.splitContainer1.SplitterDistance = 183;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvwPrj
            // 
            this.tvwPrj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwPrj.ImageKey = "root.gif";
            this.tvwPrj.ImageList = this.ilstIcon;
            this.tvwPrj.Location = new System.Drawing.Point(0, 0);
            this.tvwPrj.Name = "tvwPrj";
            treeNode1.ContextMenuStrip = this.cntExportFindResult;
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "nodeFindResultLeaf";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "查找结果";
            treeNode2.ContextMenuStrip = this.cntExportFindResult;
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "nodeFindResultRoot";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "查找";
            treeNode3.ContextMenuStrip = this.cntMenuTreeRoot;
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "nodeRoot";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Tag = "myprjs";
            treeNode3.Text = "我的项目";
            this.tvwPrj.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.tvwPrj.PathSeparator = " --> ";
            this.tvwPrj.SelectedImageIndex = 0;
            this.tvwPrj.Size = new System.Drawing.Size(183, 720);
            this.tvwPrj.TabIndex = 0;
            this.tvwPrj.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwPrj_NodeMouseClick);
            // 
            // ilstIcon
            // 
            this.ilstIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstIcon.ImageStream")));
            this.ilstIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstIcon.Images.SetKeyName(0, "prj.gif");
            this.ilstIcon.Images.SetKeyName(1, "root.gif");
            this.ilstIcon.Images.SetKeyName(2, "diy.gif");
            this.ilstIcon.Images.SetKeyName(3, "fail.gif");
            this.ilstIcon.Images.SetKeyName(4, "finish.gif");
            this.ilstIcon.Images.SetKeyName(5, "continue.gif");
            this.ilstIcon.Images.SetKeyName(6, "testing.gif");
            this.ilstIcon.Images.SetKeyName(7, "testingok.gif");
            this.ilstIcon.Images.SetKeyName(8, "talk.gif");
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.lblPath);
            this.splitContainer2.Panel1.Controls.Add(this.label11);
            this.splitContainer2.Panel1.Controls.Add(this.lvwRecords);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.grpDetailItem);
            this.splitContainer2.Size = new System.Drawing.Size(516, 720);
            this.splitContainer2.SplitterDistance = 404;
            this.splitContainer2.TabIndex = 0;
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPath.Location = new System.Drawing.Point(68, 5);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(57, 12);
            this.lblPath.TabIndex = 3;
            this.lblPath.Text = "我的项目";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "当前路径：";
            // 
            // lvwRecords
            // 
            this.lvwRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndex,
            this.colStatus,
            this.colType,
            this.colHeader,
            this.colDateTime});
            this.lvwRecords.ContextMenuStrip = this.cntMenuLvwItem;
            this.lvwRecords.FullRowSelect = true;
            this.lvwRecords.GridLines = true;
            this.lvwRecords.Location = new System.Drawing.Point(0, 165);
            this.lvwRecords.Name = "lvwRecords";
            this.lvwRecords.Size = new System.Drawing.Size(515, 238);
            this.lvwRecords.SmallImageList = this.ilstIcon;
            this.lvwRecords.TabIndex = 1;
            this.lvwRecords.UseCompatibleStateImageBehavior = false;
            this.lvwRecords.View = System.Windows.Forms.View.Details;
            this.lvwRecords.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvwRecords_MouseClick);
            this.lvwRecords.SelectedIndexChanged += new System.EventHandler(this.lvwRecords_SelectedIndexChanged);
            this.lvwRecords.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwRecords_ColumnClick);
            this.lvwRecords.MouseHover += new System.EventHandler(this.lvwRecords_MouseHover);
            // 
            // colIndex
            // 
            this.colIndex.Text = "序号";
            this.colIndex.Width = 45;
            // 
            // colStatus
            // 
            this.colStatus.Text = "状态";
            // 
            // colType
            // 
            this.colType.Text = "类别";
            this.colType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colHeader
            // 
            this.colHeader.Text = "标题";
            this.colHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colHeader.Width = 200;
            // 
            // colDateTime
            // 
            this.colDateTime.Text = "时间";
            this.colDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDateTime.Width = 100;
            // 
            // cntMenuLvwItem
            // 
            this.cntMenuLvwItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctsmiModifyItem,
            this.ctsmiAddItem,
            this.toolStripSeparator3,
            this.ctsmiClearList,
            this.ctsmiDelSelItems,
            this.ctsmiDelAllItems,
            this.toolStripSeparator4,
            this.ctsmiExportList});
            this.cntMenuLvwItem.Name = "contextMenuStrip1";
            this.cntMenuLvwItem.Size = new System.Drawing.Size(143, 148);
            this.cntMenuLvwItem.Opening += new System.ComponentModel.CancelEventHandler(this.cntMenuLvwItem_Opening);
            // 
            // ctsmiModifyItem
            // 
            this.ctsmiModifyItem.Name = "ctsmiModifyItem";
            this.ctsmiModifyItem.Size = new System.Drawing.Size(142, 22);
            this.ctsmiModifyItem.Text = "修改记录";
            this.ctsmiModifyItem.ToolTipText = "请选择一条记录进行修改";
            this.ctsmiModifyItem.Click += new System.EventHandler(this.ctsmiModifyItem_Click);
            // 
            // ctsmiAddItem
            // 
            this.ctsmiAddItem.Image = ((System.Drawing.Image)(resources.GetObject("ctsmiAddItem.Image")));
            this.ctsmiAddItem.Name = "ctsmiAddItem";
            this.ctsmiAddItem.Size = new System.Drawing.Size(142, 22);
            this.ctsmiAddItem.Text = "添加记录";
            this.ctsmiAddItem.Click += new System.EventHandler(this.ctsmiAddItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // ctsmiClearList
            // 
            this.ctsmiClearList.Name = "ctsmiClearList";
            this.ctsmiClearList.Size = new System.Drawing.Size(142, 22);
            this.ctsmiClearList.Text = "清空列表";
            this.ctsmiClearList.Click += new System.EventHandler(this.ctsmiClearList_Click);
            // 
            // ctsmiDelSelItems
            // 
            this.ctsmiDelSelItems.Image = ((System.Drawing.Image)(resources.GetObject("ctsmiDelSelItems.Image")));
            this.ctsmiDelSelItems.Name = "ctsmiDelSelItems";
            this.ctsmiDelSelItems.Size = new System.Drawing.Size(142, 22);
            this.ctsmiDelSelItems.Text = "删除所选";
            this.ctsmiDelSelItems.Click += new System.EventHandler(this.ctsmiDelSelItems_Click);
            // 
            // ctsmiDelAllItems
            // 
            this.ctsmiDelAllItems.Name = "ctsmiDelAllItems";
            this.ctsmiDelAllItems.Size = new System.Drawing.Size(142, 22);
            this.ctsmiDelAllItems.Text = "删除所有";
            this.ctsmiDelAllItems.Click += new System.EventHandler(this.ctsmiDelAllItems_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(139, 6);
            // 
            // ctsmiExportList
            // 
            this.ctsmiExportList.Name = "ctsmiExportList";
            this.ctsmiExportList.Size = new System.Drawing.Size(142, 22);
            this.ctsmiExportList.Text = "导出列表信息";
            this.ctsmiExportList.ToolTipText = "您可以在文件菜单下进行导出设置";
            this.ctsmiExportList.Click += new System.EventHandler(this.ctsmiExportList_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picFinding);
            this.groupBox1.Controls.Add(this.lnkDelAllItems);
            this.groupBox1.Controls.Add(this.linkDelSelItems);
            this.groupBox1.Controls.Add(this.lnkClearList);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.dtpEndDate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpBeginDate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtHeader);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 146);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找";
            // 
            // picFinding
            // 
            this.picFinding.Image = ((System.Drawing.Image)(resources.GetObject("picFinding.Image")));
            this.picFinding.Location = new System.Drawing.Point(473, 119);
            this.picFinding.Name = "picFinding";
            this.picFinding.Size = new System.Drawing.Size(16, 16);
            this.picFinding.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFinding.TabIndex = 14;
            this.picFinding.TabStop = false;
            this.picFinding.Visible = false;
            // 
            // lnkDelAllItems
            // 
            this.lnkDelAllItems.AutoSize = true;
            this.lnkDelAllItems.Location = new System.Drawing.Point(175, 126);
            this.lnkDelAllItems.Name = "lnkDelAllItems";
            this.lnkDelAllItems.Size = new System.Drawing.Size(53, 12);
            this.lnkDelAllItems.TabIndex = 13;
            this.lnkDelAllItems.TabStop = true;
            this.lnkDelAllItems.Text = "删除所有";
            this.lnkDelAllItems.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDelAllItems_LinkClicked);
            // 
            // linkDelSelItems
            // 
            this.linkDelSelItems.AutoSize = true;
            this.linkDelSelItems.Location = new System.Drawing.Point(105, 126);
            this.linkDelSelItems.Name = "linkDelSelItems";
            this.linkDelSelItems.Size = new System.Drawing.Size(53, 12);
            this.linkDelSelItems.TabIndex = 12;
            this.linkDelSelItems.TabStop = true;
            this.linkDelSelItems.Text = "删除所选";
            this.linkDelSelItems.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelSelItems_LinkClicked);
            // 
            // lnkClearList
            // 
            this.lnkClearList.AutoSize = true;
            this.lnkClearList.Location = new System.Drawing.Point(34, 126);
            this.lnkClearList.Name = "lnkClearList";
            this.lnkClearList.Size = new System.Drawing.Size(53, 12);
            this.lnkClearList.TabIndex = 11;
            this.lnkClearList.TabStop = true;
            this.lnkClearList.Text = "清空列表";
            this.lnkClearList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearList_LinkClicked);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(382, 115);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查找";
            this.tpFrmMain.SetToolTip(this.btnSearch, "您可以在左面树形列表\r\n中选择要在哪个项目下\r\n查找");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(336, 88);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(121, 21);
            this.dtpEndDate.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(264, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "结束时间";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Location = new System.Drawing.Point(107, 88);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(121, 21);
            this.dtpBeginDate.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "开始时间";
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(107, 52);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(350, 21);
            this.txtHeader.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "标题";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(336, 20);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(121, 20);
            this.cboType.TabIndex = 3;
            this.cboType.Click += new System.EventHandler(this.Type_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "类别";
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(107, 18);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(121, 20);
            this.cboStatus.TabIndex = 1;
            this.cboStatus.Click += new System.EventHandler(this.Status_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "状态";
            // 
            // grpDetailItem
            // 
            this.grpDetailItem.Controls.Add(this.btnUpdateItem);
            this.grpDetailItem.Controls.Add(this.btnAddItem);
            this.grpDetailItem.Controls.Add(this.btnType);
            this.grpDetailItem.Controls.Add(this.btnStatus);
            this.grpDetailItem.Controls.Add(this.txtDtContent);
            this.grpDetailItem.Controls.Add(this.label10);
            this.grpDetailItem.Controls.Add(this.dtpDtDate);
            this.grpDetailItem.Controls.Add(this.label9);
            this.grpDetailItem.Controls.Add(this.cboDtType);
            this.grpDetailItem.Controls.Add(this.label8);
            this.grpDetailItem.Controls.Add(this.cboDtStatus);
            this.grpDetailItem.Controls.Add(this.label7);
            this.grpDetailItem.Controls.Add(this.txtDtHeader);
            this.grpDetailItem.Controls.Add(this.label6);
            this.grpDetailItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDetailItem.Location = new System.Drawing.Point(0, 0);
            this.grpDetailItem.Name = "grpDetailItem";
            this.grpDetailItem.Size = new System.Drawing.Size(516, 312);
            this.grpDetailItem.TabIndex = 0;
            this.grpDetailItem.TabStop = false;
            this.grpDetailItem.Text = "详细信息";
            // 
            // btnUpdateItem
            // 
            this.btnUpdateItem.Location = new System.Drawing.Point(292, 273);
            this.btnUpdateItem.Name = "btnUpdateItem";
            this.btnUpdateItem.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateItem.TabIndex = 13;
            this.btnUpdateItem.Text = "更新";
            this.btnUpdateItem.UseVisualStyleBackColor = true;
            this.btnUpdateItem.Click += new System.EventHandler(this.btnUpdateItem_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(179, 273);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(75, 23);
            this.btnAddItem.TabIndex = 12;
            this.btnAddItem.Text = "添加";
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnType
            // 
            this.btnType.Location = new System.Drawing.Point(281, 95);
            this.btnType.Name = "btnType";
            this.btnType.Size = new System.Drawing.Size(75, 23);
            this.btnType.TabIndex = 11;
            this.btnType.Text = "自定义类别";
            this.btnType.UseVisualStyleBackColor = true;
            this.btnType.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(281, 56);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(75, 23);
            this.btnStatus.TabIndex = 10;
            this.btnStatus.Text = "自定义状态";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // txtDtContent
            // 
            this.txtDtContent.Location = new System.Drawing.Point(109, 178);
            this.txtDtContent.Multiline = true;
            this.txtDtContent.Name = "txtDtContent";
            this.txtDtContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDtContent.Size = new System.Drawing.Size(350, 88);
            this.txtDtContent.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(60, 217);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "内容";
            // 
            // dtpDtDate
            // 
            this.dtpDtDate.Location = new System.Drawing.Point(109, 136);
            this.dtpDtDate.Name = "dtpDtDate";
            this.dtpDtDate.Size = new System.Drawing.Size(121, 21);
            this.dtpDtDate.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "时间";
            // 
            // cboDtType
            // 
            this.cboDtType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDtType.FormattingEnabled = true;
            this.cboDtType.Location = new System.Drawing.Point(109, 96);
            this.cboDtType.Name = "cboDtType";
            this.cboDtType.Size = new System.Drawing.Size(121, 20);
            this.cboDtType.TabIndex = 5;
            this.cboDtType.Click += new System.EventHandler(this.Type_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(60, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "类别";
            // 
            // cboDtStatus
            // 
            this.cboDtStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDtStatus.FormattingEnabled = true;
            this.cboDtStatus.Location = new System.Drawing.Point(109, 58);
            this.cboDtStatus.Name = "cboDtStatus";
            this.cboDtStatus.Size = new System.Drawing.Size(121, 20);
            this.cboDtStatus.TabIndex = 3;
            this.cboDtStatus.Click += new System.EventHandler(this.Status_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "状态";
            // 
            // txtDtHeader
            // 
            this.txtDtHeader.Location = new System.Drawing.Point(109, 21);
            this.txtDtHeader.Name = "txtDtHeader";
            this.txtDtHeader.Size = new System.Drawing.Size(350, 21);
            this.txtDtHeader.TabIndex = 1;
            this.tpFrmMain.SetToolTip(this.txtDtHeader, "请在添加按钮可用后\r\n在添加记录！");
            this.txtDtHeader.Leave += new System.EventHandler(this.txtDtHeader_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "标题";
            // 
            // cntMenuTreeLeaf
            // 
            this.cntMenuTreeLeaf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctsmiLeafAddItem,
            this.ctsmiRenPrjName,
            this.ctsmiDeletePrj,
            this.toolStripSeparator2,
            this.ctsmiPrjInfo,
            this.ctsmiExportInfoLeaf});
            this.cntMenuTreeLeaf.Name = "cntMenuTreeLeaf";
            this.cntMenuTreeLeaf.Size = new System.Drawing.Size(143, 120);
            // 
            // ctsmiLeafAddItem
            // 
            this.ctsmiLeafAddItem.Image = ((System.Drawing.Image)(resources.GetObject("ctsmiLeafAddItem.Image")));
            this.ctsmiLeafAddItem.Name = "ctsmiLeafAddItem";
            this.ctsmiLeafAddItem.Size = new System.Drawing.Size(142, 22);
            this.ctsmiLeafAddItem.Text = "添加记录";
            this.ctsmiLeafAddItem.Click += new System.EventHandler(this.ctsmiLeafAddItem_Click);
            // 
            // ctsmiRenPrjName
            // 
            this.ctsmiRenPrjName.Name = "ctsmiRenPrjName";
            this.ctsmiRenPrjName.Size = new System.Drawing.Size(142, 22);
            this.ctsmiRenPrjName.Text = "重命名";
            this.ctsmiRenPrjName.Click += new System.EventHandler(this.ctsmiRenPrjName_Click);
            // 
            // ctsmiDeletePrj
            // 
            this.ctsmiDeletePrj.Image = ((System.Drawing.Image)(resources.GetObject("ctsmiDeletePrj.Image")));
            this.ctsmiDeletePrj.Name = "ctsmiDeletePrj";
            this.ctsmiDeletePrj.Size = new System.Drawing.Size(142, 22);
            this.ctsmiDeletePrj.Text = "删除";
            this.ctsmiDeletePrj.Click += new System.EventHandler(this.ctsmiDeletePrj_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // ctsmiPrjInfo
            // 
            this.ctsmiPrjInfo.Name = "ctsmiPrjInfo";
            this.ctsmiPrjInfo.Size = new System.Drawing.Size(142, 22);
            this.ctsmiPrjInfo.Text = "属性";
            this.ctsmiPrjInfo.Click += new System.EventHandler(this.ctsmiPrjInfo_Click);
            // 
            // ctsmiExportInfoLeaf
            // 
            this.ctsmiExportInfoLeaf.Name = "ctsmiExportInfoLeaf";
            this.ctsmiExportInfoLeaf.Size = new System.Drawing.Size(142, 22);
            this.ctsmiExportInfoLeaf.Text = "导出项目信息";
            this.ctsmiExportInfoLeaf.ToolTipText = "您可以在文件菜单下进行导出设置";
            this.ctsmiExportInfoLeaf.Click += new System.EventHandler(this.ctsmiExportInfoLeaf_Click);
            // 
            // errorPrdHeader
            // 
            this.errorPrdHeader.ContainerControl = this;
            // 
            // tpFrmMain
            // 
            this.tpFrmMain.IsBalloon = true;
            this.tpFrmMain.ShowAlways = true;
            this.tpFrmMain.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tpFrmMain.ToolTipTitle = "注意";
            // 
            // tpListView
            // 
            this.tpListView.AutomaticDelay = 1000;
            // 
            // saveDlgExport
            // 
            this.saveDlgExport.Filter = "txt(*.txt)|*.txt|xml(*.xml)|*.xml|html(*.html)|*.html";
            this.saveDlgExport.RestoreDirectory = true;
            this.saveDlgExport.Title = "请选择要导出的文件类型";
            // 
            // ntfMain
            // 
            this.ntfMain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ntfMain.BalloonTipText = "嘿，我在着呢~";
            this.ntfMain.BalloonTipTitle = "提示";
            this.ntfMain.ContextMenuStrip = this.cntNtfMenu;
            this.ntfMain.Icon = ((System.Drawing.Icon)(resources.GetObject("ntfMain.Icon")));
            this.ntfMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ntfMain_MouseClick);
            // 
            // cntNtfMenu
            // 
            this.cntNtfMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctsmiOpenMainWindow,
            this.ctsmiHelp,
            this.ctsmiCloseApp});
            this.cntNtfMenu.Name = "cntNtfMenu";
            this.cntNtfMenu.Size = new System.Drawing.Size(119, 70);
            // 
            // ctsmiOpenMainWindow
            // 
            this.ctsmiOpenMainWindow.Name = "ctsmiOpenMainWindow";
            this.ctsmiOpenMainWindow.Size = new System.Drawing.Size(118, 22);
            this.ctsmiOpenMainWindow.Text = "打开窗口";
            this.ctsmiOpenMainWindow.Click += new System.EventHandler(this.ctsmiOpenMainWindow_Click);
            // 
            // ctsmiHelp
            // 
            this.ctsmiHelp.Name = "ctsmiHelp";
            this.ctsmiHelp.Size = new System.Drawing.Size(118, 22);
            this.ctsmiHelp.Text = "使用说明";
            this.ctsmiHelp.Click += new System.EventHandler(this.ctsmiHelp_Click);
            // 
            // ctsmiCloseApp
            // 
            this.ctsmiCloseApp.Image = ((System.Drawing.Image)(resources.GetObject("ctsmiCloseApp.Image")));
            this.ctsmiCloseApp.Name = "ctsmiCloseApp";
            this.ctsmiCloseApp.Size = new System.Drawing.Size(118, 22);
            this.ctsmiCloseApp.Text = "关闭程序";
            this.ctsmiCloseApp.Click += new System.EventHandler(this.ctsmiCloseApp_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 744);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "程序员记事本V1.0";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.cntExportFindResult.ResumeLayout(false);
            this.cntMenuTreeRoot.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.cntMenuLvwItem.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFinding)).EndInit();
            this.grpDetailItem.ResumeLayout(false);
            this.grpDetailItem.PerformLayout();
            this.cntMenuTreeLeaf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorPrdHeader)).EndInit();
            this.cntNtfMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvwPrj;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ListView lvwRecords;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colHeader;
        private System.Windows.Forms.ColumnHeader colDateTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.GroupBox grpDetailItem;
        private System.Windows.Forms.TextBox txtDtContent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpDtDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboDtType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboDtStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDtHeader;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ImageList ilstIcon;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Button btnType;
        private System.Windows.Forms.ToolStripMenuItem tsmiMainFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ContextMenuStrip cntMenuTreeRoot;
        private System.Windows.Forms.ToolStripMenuItem ctsmiNewPrj;
        private System.Windows.Forms.ContextMenuStrip cntMenuTreeLeaf;
        private System.Windows.Forms.ToolStripMenuItem ctsmiDeletePrj;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ctsmiPrjInfo;
        private System.Windows.Forms.ToolStripMenuItem ctsmiRenPrjName;
        private System.Windows.Forms.ColumnHeader colIndex;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.LinkLabel lnkClearList;
        private System.Windows.Forms.LinkLabel lnkDelAllItems;
        private System.Windows.Forms.LinkLabel linkDelSelItems;
        private System.Windows.Forms.Button btnUpdateItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpMain;
        private System.Windows.Forms.ErrorProvider errorPrdHeader;
        private System.Windows.Forms.ContextMenuStrip cntMenuLvwItem;
        private System.Windows.Forms.ToolStripMenuItem ctsmiModifyItem;
        private System.Windows.Forms.ToolStripMenuItem ctsmiAddItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ctsmiClearList;
        private System.Windows.Forms.ToolStripMenuItem ctsmiDelSelItems;
        private System.Windows.Forms.ToolStripMenuItem ctsmiDelAllItems;
        private System.Windows.Forms.ToolStripMenuItem ctsmiLeafAddItem;
        private System.Windows.Forms.ToolTip tpFrmMain;
        private System.Windows.Forms.PictureBox picFinding;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.ToolTip tpListView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ctsmiExportList;
        private System.Windows.Forms.ToolStripMenuItem ctsmiExportInfoRoot;
        private System.Windows.Forms.ToolStripMenuItem ctsmiExportInfoLeaf;
        private System.Windows.Forms.SaveFileDialog saveDlgExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmiAllExOneFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiOneExOneFile;
        private System.Windows.Forms.ContextMenuStrip cntExportFindResult;
        private System.Windows.Forms.ToolStripMenuItem ctsmiExportFindResult;
        private System.Windows.Forms.NotifyIcon ntfMain;
        private System.Windows.Forms.ContextMenuStrip cntNtfMenu;
        private System.Windows.Forms.ToolStripMenuItem ctsmiOpenMainWindow;
        private System.Windows.Forms.ToolStripMenuItem ctsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem ctsmiCloseApp;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpDoc;
        private System.Windows.Forms.ToolStripMenuItem tsmiContactMe;
    }
}
