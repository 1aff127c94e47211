namespace WFA_RWCalMeter
{
    partial class Form_RecMeter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.pH打开toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EC打开toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DO打开toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemExcelExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mItemESC = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mItemFind = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemFindP = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemFindN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mItemScanSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.历史曲线DataLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH历史曲线toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EC历史曲线toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DO历史曲线toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.历史数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH历史数据toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EC历史数据toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DO历史数据toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.系统数据sysParaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.通道参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH通道参数toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EC通道参数toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DO通道参数toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.事件列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH事件toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EC事件toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DO事件toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.报警列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH报警toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EC报警toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DO报警toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.数据统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH数据统计toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EC数据统计toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DO数据统计toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemOnSample = new System.Windows.Forms.ToolStripMenuItem();
            this.开始采集StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.EC_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.DO_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.停止采集StopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pH_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.EC_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.DO_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停Pause = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.显示设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.通讯设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.语言选择toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.中文toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.英文toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.CD_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SPPP_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VZPP_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AllMin_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AllClose_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.查看帮助HelpFileF1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于RDataAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.DispSysTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mItemFile,
            this.mItemEdit,
            this.mItemView,
            this.mItemOnSample,
            this.mItemTools,
            this.mItemWindows,
            this.mItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.mItemWindows;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1246, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mItemFile
            // 
            this.mItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mItemOpen,
            this.mItemExcelExport,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.mItemPrint,
            this.mItemPreview,
            this.toolStripSeparator3,
            this.mItemESC});
            this.mItemFile.Name = "mItemFile";
            this.mItemFile.Size = new System.Drawing.Size(71, 21);
            this.mItemFile.Text = "文件(&File)";
            // 
            // mItemOpen
            // 
            this.mItemOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH打开toolStripMenuItem1,
            this.EC打开toolStripMenuItem2,
            this.DO打开toolStripMenuItem3});
            this.mItemOpen.Image = global::WFA_RWCalMeter.Properties.Resources.opened_folder;
            this.mItemOpen.Name = "mItemOpen";
            this.mItemOpen.Size = new System.Drawing.Size(196, 22);
            this.mItemOpen.Text = "打开(&Open)";
            // 
            // pH打开toolStripMenuItem1
            // 
            this.pH打开toolStripMenuItem1.Name = "pH打开toolStripMenuItem1";
            this.pH打开toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.pH打开toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.pH打开toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC打开toolStripMenuItem2
            // 
            this.EC打开toolStripMenuItem2.Name = "EC打开toolStripMenuItem2";
            this.EC打开toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
            this.EC打开toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.EC打开toolStripMenuItem2.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO打开toolStripMenuItem3
            // 
            this.DO打开toolStripMenuItem3.Name = "DO打开toolStripMenuItem3";
            this.DO打开toolStripMenuItem3.Size = new System.Drawing.Size(192, 22);
            this.DO打开toolStripMenuItem3.Text = "toolStripMenuItem3";
            this.DO打开toolStripMenuItem3.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // mItemExcelExport
            // 
            this.mItemExcelExport.Image = global::WFA_RWCalMeter.Properties.Resources.Excel;
            this.mItemExcelExport.Name = "mItemExcelExport";
            this.mItemExcelExport.Size = new System.Drawing.Size(196, 22);
            this.mItemExcelExport.Text = "Excel导出(OutExport)";
            this.mItemExcelExport.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
            // 
            // mItemPrint
            // 
            this.mItemPrint.Image = global::WFA_RWCalMeter.Properties.Resources.Print;
            this.mItemPrint.Name = "mItemPrint";
            this.mItemPrint.Size = new System.Drawing.Size(196, 22);
            this.mItemPrint.Text = "打印(&Print)";
            this.mItemPrint.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // mItemPreview
            // 
            this.mItemPreview.Image = global::WFA_RWCalMeter.Properties.Resources.Preview;
            this.mItemPreview.Name = "mItemPreview";
            this.mItemPreview.Size = new System.Drawing.Size(196, 22);
            this.mItemPreview.Text = "打印预览(Preview)";
            this.mItemPreview.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(193, 6);
            // 
            // mItemESC
            // 
            this.mItemESC.Image = global::WFA_RWCalMeter.Properties.Resources.Power;
            this.mItemESC.Name = "mItemESC";
            this.mItemESC.Size = new System.Drawing.Size(196, 22);
            this.mItemESC.Text = "退出(ESC)";
            this.mItemESC.Click += new System.EventHandler(this.Form_RecMeter_FormClosed);
            // 
            // mItemEdit
            // 
            this.mItemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mItemCopy,
            this.mItemPaste,
            this.mItemAll,
            this.toolStripSeparator4,
            this.mItemFind,
            this.mItemFindP,
            this.mItemFindN,
            this.toolStripSeparator5,
            this.mItemScanSet});
            this.mItemEdit.Name = "mItemEdit";
            this.mItemEdit.Size = new System.Drawing.Size(74, 21);
            this.mItemEdit.Text = "编辑(&Edit)";
            // 
            // mItemCopy
            // 
            this.mItemCopy.Image = global::WFA_RWCalMeter.Properties.Resources.copy;
            this.mItemCopy.Name = "mItemCopy";
            this.mItemCopy.Size = new System.Drawing.Size(199, 22);
            this.mItemCopy.Text = "复制(&Copy)    Ctrl+C";
            // 
            // mItemPaste
            // 
            this.mItemPaste.Image = global::WFA_RWCalMeter.Properties.Resources.paste;
            this.mItemPaste.Name = "mItemPaste";
            this.mItemPaste.Size = new System.Drawing.Size(199, 22);
            this.mItemPaste.Text = "粘贴(&Paste)    Crtl+V";
            // 
            // mItemAll
            // 
            this.mItemAll.Name = "mItemAll";
            this.mItemAll.Size = new System.Drawing.Size(199, 22);
            this.mItemAll.Text = "全选(All)         Ctrl+A";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(196, 6);
            // 
            // mItemFind
            // 
            this.mItemFind.Image = global::WFA_RWCalMeter.Properties.Resources.find;
            this.mItemFind.Name = "mItemFind";
            this.mItemFind.Size = new System.Drawing.Size(199, 22);
            this.mItemFind.Text = "查找(&Find) ";
            this.mItemFind.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // mItemFindP
            // 
            this.mItemFindP.Name = "mItemFindP";
            this.mItemFindP.Size = new System.Drawing.Size(199, 22);
            this.mItemFindP.Text = "查找上一个      Crtl+p";
            this.mItemFindP.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // mItemFindN
            // 
            this.mItemFindN.Name = "mItemFindN";
            this.mItemFindN.Size = new System.Drawing.Size(199, 22);
            this.mItemFindN.Text = "查找下一个      Crtl+N";
            this.mItemFindN.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(196, 6);
            // 
            // mItemScanSet
            // 
            this.mItemScanSet.Image = global::WFA_RWCalMeter.Properties.Resources.Jump;
            this.mItemScanSet.Name = "mItemScanSet";
            this.mItemScanSet.Size = new System.Drawing.Size(199, 22);
            this.mItemScanSet.Text = "范围设定";
            this.mItemScanSet.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // mItemView
            // 
            this.mItemView.Checked = true;
            this.mItemView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.历史曲线DataLineToolStripMenuItem,
            this.历史数据ToolStripMenuItem,
            this.系统数据sysParaToolStripMenuItem,
            this.通道参数ToolStripMenuItem,
            this.事件列表ToolStripMenuItem,
            this.报警列表ToolStripMenuItem,
            this.数据统计ToolStripMenuItem});
            this.mItemView.Name = "mItemView";
            this.mItemView.Size = new System.Drawing.Size(79, 21);
            this.mItemView.Text = "查看(View)";
            this.mItemView.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 历史曲线DataLineToolStripMenuItem
            // 
            this.历史曲线DataLineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH历史曲线toolStripMenuItem1,
            this.EC历史曲线toolStripMenuItem1,
            this.DO历史曲线toolStripMenuItem1});
            this.历史曲线DataLineToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.LINE;
            this.历史曲线DataLineToolStripMenuItem.Name = "历史曲线DataLineToolStripMenuItem";
            this.历史曲线DataLineToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.历史曲线DataLineToolStripMenuItem.Text = "历史曲线(Data Line)";
            this.历史曲线DataLineToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // pH历史曲线toolStripMenuItem1
            // 
            this.pH历史曲线toolStripMenuItem1.Name = "pH历史曲线toolStripMenuItem1";
            this.pH历史曲线toolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.pH历史曲线toolStripMenuItem1.Text = "pH历史曲线toolStripMenuItem1";
            this.pH历史曲线toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC历史曲线toolStripMenuItem1
            // 
            this.EC历史曲线toolStripMenuItem1.Name = "EC历史曲线toolStripMenuItem1";
            this.EC历史曲线toolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.EC历史曲线toolStripMenuItem1.Text = "EC历史曲线toolStripMenuItem1";
            this.EC历史曲线toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO历史曲线toolStripMenuItem1
            // 
            this.DO历史曲线toolStripMenuItem1.Name = "DO历史曲线toolStripMenuItem1";
            this.DO历史曲线toolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.DO历史曲线toolStripMenuItem1.Text = "DO历史曲线toolStripMenuItem1";
            this.DO历史曲线toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 历史数据ToolStripMenuItem
            // 
            this.历史数据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH历史数据toolStripMenuItem1,
            this.EC历史数据toolStripMenuItem2,
            this.DO历史数据toolStripMenuItem3});
            this.历史数据ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.LIst;
            this.历史数据ToolStripMenuItem.Name = "历史数据ToolStripMenuItem";
            this.历史数据ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.历史数据ToolStripMenuItem.Text = "历史数据(Data List)";
            // 
            // pH历史数据toolStripMenuItem1
            // 
            this.pH历史数据toolStripMenuItem1.Name = "pH历史数据toolStripMenuItem1";
            this.pH历史数据toolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.pH历史数据toolStripMenuItem1.Text = "pH历史数据toolStripMenuItem1";
            this.pH历史数据toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC历史数据toolStripMenuItem2
            // 
            this.EC历史数据toolStripMenuItem2.Name = "EC历史数据toolStripMenuItem2";
            this.EC历史数据toolStripMenuItem2.Size = new System.Drawing.Size(259, 22);
            this.EC历史数据toolStripMenuItem2.Text = "EC历史数据toolStripMenuItem2";
            this.EC历史数据toolStripMenuItem2.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO历史数据toolStripMenuItem3
            // 
            this.DO历史数据toolStripMenuItem3.Name = "DO历史数据toolStripMenuItem3";
            this.DO历史数据toolStripMenuItem3.Size = new System.Drawing.Size(259, 22);
            this.DO历史数据toolStripMenuItem3.Text = "DO历史数据toolStripMenuItem3";
            this.DO历史数据toolStripMenuItem3.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 系统数据sysParaToolStripMenuItem
            // 
            this.系统数据sysParaToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.fileInfopng;
            this.系统数据sysParaToolStripMenuItem.Name = "系统数据sysParaToolStripMenuItem";
            this.系统数据sysParaToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.系统数据sysParaToolStripMenuItem.Text = "系统参数(sys Para)";
            this.系统数据sysParaToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 通道参数ToolStripMenuItem
            // 
            this.通道参数ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH通道参数toolStripMenuItem1,
            this.EC通道参数toolStripMenuItem1,
            this.DO通道参数toolStripMenuItem1});
            this.通道参数ToolStripMenuItem.Name = "通道参数ToolStripMenuItem";
            this.通道参数ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.通道参数ToolStripMenuItem.Text = "通道参数(Ch Para)";
            this.通道参数ToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // pH通道参数toolStripMenuItem1
            // 
            this.pH通道参数toolStripMenuItem1.Name = "pH通道参数toolStripMenuItem1";
            this.pH通道参数toolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.pH通道参数toolStripMenuItem1.Text = "pH 参数";
            this.pH通道参数toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC通道参数toolStripMenuItem1
            // 
            this.EC通道参数toolStripMenuItem1.Name = "EC通道参数toolStripMenuItem1";
            this.EC通道参数toolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.EC通道参数toolStripMenuItem1.Text = "EC 参数";
            this.EC通道参数toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO通道参数toolStripMenuItem1
            // 
            this.DO通道参数toolStripMenuItem1.Name = "DO通道参数toolStripMenuItem1";
            this.DO通道参数toolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.DO通道参数toolStripMenuItem1.Text = "DO 参数";
            // 
            // 事件列表ToolStripMenuItem
            // 
            this.事件列表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH事件toolStripMenuItem1,
            this.EC事件toolStripMenuItem2,
            this.DO事件toolStripMenuItem3});
            this.事件列表ToolStripMenuItem.Name = "事件列表ToolStripMenuItem";
            this.事件列表ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.事件列表ToolStripMenuItem.Text = "事件列表(Events List)";
            // 
            // pH事件toolStripMenuItem1
            // 
            this.pH事件toolStripMenuItem1.Name = "pH事件toolStripMenuItem1";
            this.pH事件toolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
            this.pH事件toolStripMenuItem1.Text = "pH记录仪toolStripMenuItem1";
            this.pH事件toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC事件toolStripMenuItem2
            // 
            this.EC事件toolStripMenuItem2.Name = "EC事件toolStripMenuItem2";
            this.EC事件toolStripMenuItem2.Size = new System.Drawing.Size(247, 22);
            this.EC事件toolStripMenuItem2.Text = "EC记录仪toolStripMenuItem2";
            this.EC事件toolStripMenuItem2.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO事件toolStripMenuItem3
            // 
            this.DO事件toolStripMenuItem3.Name = "DO事件toolStripMenuItem3";
            this.DO事件toolStripMenuItem3.Size = new System.Drawing.Size(247, 22);
            this.DO事件toolStripMenuItem3.Text = "DO记录仪toolStripMenuItem3";
            this.DO事件toolStripMenuItem3.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 报警列表ToolStripMenuItem
            // 
            this.报警列表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH报警toolStripMenuItem1,
            this.EC报警toolStripMenuItem2,
            this.DO报警toolStripMenuItem3});
            this.报警列表ToolStripMenuItem.Name = "报警列表ToolStripMenuItem";
            this.报警列表ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.报警列表ToolStripMenuItem.Text = "报警列表(Alarm List)";
            // 
            // pH报警toolStripMenuItem1
            // 
            this.pH报警toolStripMenuItem1.Name = "pH报警toolStripMenuItem1";
            this.pH报警toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.pH报警toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.pH报警toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC报警toolStripMenuItem2
            // 
            this.EC报警toolStripMenuItem2.Name = "EC报警toolStripMenuItem2";
            this.EC报警toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
            this.EC报警toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.EC报警toolStripMenuItem2.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO报警toolStripMenuItem3
            // 
            this.DO报警toolStripMenuItem3.Name = "DO报警toolStripMenuItem3";
            this.DO报警toolStripMenuItem3.Size = new System.Drawing.Size(192, 22);
            this.DO报警toolStripMenuItem3.Text = "toolStripMenuItem3";
            this.DO报警toolStripMenuItem3.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 数据统计ToolStripMenuItem
            // 
            this.数据统计ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH数据统计toolStripMenuItem1,
            this.EC数据统计toolStripMenuItem2,
            this.DO数据统计toolStripMenuItem3});
            this.数据统计ToolStripMenuItem.Name = "数据统计ToolStripMenuItem";
            this.数据统计ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.数据统计ToolStripMenuItem.Text = "数据统计(Data Analysis)";
            this.数据统计ToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // pH数据统计toolStripMenuItem1
            // 
            this.pH数据统计toolStripMenuItem1.Name = "pH数据统计toolStripMenuItem1";
            this.pH数据统计toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.pH数据统计toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.pH数据统计toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC数据统计toolStripMenuItem2
            // 
            this.EC数据统计toolStripMenuItem2.Name = "EC数据统计toolStripMenuItem2";
            this.EC数据统计toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
            this.EC数据统计toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.EC数据统计toolStripMenuItem2.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO数据统计toolStripMenuItem3
            // 
            this.DO数据统计toolStripMenuItem3.Name = "DO数据统计toolStripMenuItem3";
            this.DO数据统计toolStripMenuItem3.Size = new System.Drawing.Size(192, 22);
            this.DO数据统计toolStripMenuItem3.Text = "toolStripMenuItem3";
            // 
            // mItemOnSample
            // 
            this.mItemOnSample.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.开始采集StartToolStripMenuItem,
            this.停止采集StopToolStripMenuItem,
            this.暂停Pause});
            this.mItemOnSample.Enabled = false;
            this.mItemOnSample.Name = "mItemOnSample";
            this.mItemOnSample.Size = new System.Drawing.Size(127, 21);
            this.mItemOnSample.Text = "实时采集(RSample)";
            this.mItemOnSample.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 开始采集StartToolStripMenuItem
            // 
            this.开始采集StartToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH_Start,
            this.EC_Start,
            this.DO_Start});
            this.开始采集StartToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.Start;
            this.开始采集StartToolStripMenuItem.Name = "开始采集StartToolStripMenuItem";
            this.开始采集StartToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.开始采集StartToolStripMenuItem.Text = "开始采集(Start)";
            this.开始采集StartToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // pH_Start
            // 
            this.pH_Start.Name = "pH_Start";
            this.pH_Start.Size = new System.Drawing.Size(123, 22);
            this.pH_Start.Text = "pH 数据";
            this.pH_Start.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC_Start
            // 
            this.EC_Start.Name = "EC_Start";
            this.EC_Start.Size = new System.Drawing.Size(123, 22);
            this.EC_Start.Text = "EC 数据";
            this.EC_Start.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO_Start
            // 
            this.DO_Start.Name = "DO_Start";
            this.DO_Start.Size = new System.Drawing.Size(123, 22);
            this.DO_Start.Text = "DO 数据";
            this.DO_Start.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 停止采集StopToolStripMenuItem
            // 
            this.停止采集StopToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pH_Stop,
            this.EC_Stop,
            this.DO_Stop});
            this.停止采集StopToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.stop;
            this.停止采集StopToolStripMenuItem.Name = "停止采集StopToolStripMenuItem";
            this.停止采集StopToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.停止采集StopToolStripMenuItem.Text = "停止采集(Stop)";
            this.停止采集StopToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // pH_Stop
            // 
            this.pH_Stop.Name = "pH_Stop";
            this.pH_Stop.Size = new System.Drawing.Size(123, 22);
            this.pH_Stop.Text = "pH 数据";
            this.pH_Stop.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // EC_Stop
            // 
            this.EC_Stop.Name = "EC_Stop";
            this.EC_Stop.Size = new System.Drawing.Size(123, 22);
            this.EC_Stop.Text = "EC 数据";
            this.EC_Stop.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // DO_Stop
            // 
            this.DO_Stop.Name = "DO_Stop";
            this.DO_Stop.Size = new System.Drawing.Size(123, 22);
            this.DO_Stop.Text = "DO 数据";
            this.DO_Stop.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 暂停Pause
            // 
            this.暂停Pause.Name = "暂停Pause";
            this.暂停Pause.Size = new System.Drawing.Size(166, 22);
            this.暂停Pause.Text = "暂停采集(Pause)";
            this.暂停Pause.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // mItemTools
            // 
            this.mItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示设置ToolStripMenuItem,
            this.通讯设置ToolStripMenuItem,
            this.语言选择toolStripMenuItem1});
            this.mItemTools.Name = "mItemTools";
            this.mItemTools.Size = new System.Drawing.Size(84, 21);
            this.mItemTools.Text = "工具(Tools)";
            // 
            // 显示设置ToolStripMenuItem
            // 
            this.显示设置ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.Display;
            this.显示设置ToolStripMenuItem.Name = "显示设置ToolStripMenuItem";
            this.显示设置ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.显示设置ToolStripMenuItem.Text = "显示设置(Disp Para)";
            this.显示设置ToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 通讯设置ToolStripMenuItem
            // 
            this.通讯设置ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.Comm;
            this.通讯设置ToolStripMenuItem.Name = "通讯设置ToolStripMenuItem";
            this.通讯设置ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.通讯设置ToolStripMenuItem.Text = "通讯设置(Comm)";
            this.通讯设置ToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 语言选择toolStripMenuItem1
            // 
            this.语言选择toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文toolStripMenuItem1,
            this.英文toolStripMenuItem1});
            this.语言选择toolStripMenuItem1.Name = "语言选择toolStripMenuItem1";
            this.语言选择toolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.语言选择toolStripMenuItem1.Text = "语言选择";
            // 
            // 中文toolStripMenuItem1
            // 
            this.中文toolStripMenuItem1.Name = "中文toolStripMenuItem1";
            this.中文toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.中文toolStripMenuItem1.Text = "中文";
            this.中文toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // 英文toolStripMenuItem1
            // 
            this.英文toolStripMenuItem1.Name = "英文toolStripMenuItem1";
            this.英文toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.英文toolStripMenuItem1.Text = "英文";
            this.英文toolStripMenuItem1.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // mItemWindows
            // 
            this.mItemWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CD_ToolStripMenuItem,
            this.SPPP_ToolStripMenuItem,
            this.VZPP_ToolStripMenuItem,
            this.AllMin_ToolStripMenuItem,
            this.AllClose_ToolStripMenuItem});
            this.mItemWindows.Name = "mItemWindows";
            this.mItemWindows.Size = new System.Drawing.Size(105, 21);
            this.mItemWindows.Text = "窗口(Windows)";
            // 
            // CD_ToolStripMenuItem
            // 
            this.CD_ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.CD;
            this.CD_ToolStripMenuItem.Name = "CD_ToolStripMenuItem";
            this.CD_ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.CD_ToolStripMenuItem.Text = "层叠(Cascade)";
            this.CD_ToolStripMenuItem.Click += new System.EventHandler(this.MenuOpt_ToolStripMenu);
            // 
            // SPPP_ToolStripMenuItem
            // 
            this.SPPP_ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.zxpp;
            this.SPPP_ToolStripMenuItem.Name = "SPPP_ToolStripMenuItem";
            this.SPPP_ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.SPPP_ToolStripMenuItem.Text = "水平平铺(H Tile)";
            this.SPPP_ToolStripMenuItem.Click += new System.EventHandler(this.MenuOpt_ToolStripMenu);
            // 
            // VZPP_ToolStripMenuItem
            // 
            this.VZPP_ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.sppp;
            this.VZPP_ToolStripMenuItem.Name = "VZPP_ToolStripMenuItem";
            this.VZPP_ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.VZPP_ToolStripMenuItem.Text = "垂直平铺(V Tile)";
            this.VZPP_ToolStripMenuItem.Click += new System.EventHandler(this.MenuOpt_ToolStripMenu);
            // 
            // AllMin_ToolStripMenuItem
            // 
            this.AllMin_ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.min;
            this.AllMin_ToolStripMenuItem.Name = "AllMin_ToolStripMenuItem";
            this.AllMin_ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.AllMin_ToolStripMenuItem.Text = "全部最小化(All Min)";
            this.AllMin_ToolStripMenuItem.Click += new System.EventHandler(this.MenuOpt_ToolStripMenu);
            // 
            // AllClose_ToolStripMenuItem
            // 
            this.AllClose_ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.allclose;
            this.AllClose_ToolStripMenuItem.Name = "AllClose_ToolStripMenuItem";
            this.AllClose_ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.AllClose_ToolStripMenuItem.Text = "全部关闭(All Close)";
            this.AllClose_ToolStripMenuItem.Click += new System.EventHandler(this.MenuOpt_ToolStripMenu);
            // 
            // mItemHelp
            // 
            this.mItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看帮助HelpFileF1ToolStripMenuItem,
            this.关于RDataAToolStripMenuItem});
            this.mItemHelp.Name = "mItemHelp";
            this.mItemHelp.Size = new System.Drawing.Size(79, 21);
            this.mItemHelp.Text = "帮助(Help)";
            // 
            // 查看帮助HelpFileF1ToolStripMenuItem
            // 
            this.查看帮助HelpFileF1ToolStripMenuItem.Image = global::WFA_RWCalMeter.Properties.Resources.Help;
            this.查看帮助HelpFileF1ToolStripMenuItem.Name = "查看帮助HelpFileF1ToolStripMenuItem";
            this.查看帮助HelpFileF1ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.查看帮助HelpFileF1ToolStripMenuItem.Text = "查看帮助(Help File)   F1";
            // 
            // 关于RDataAToolStripMenuItem
            // 
            this.关于RDataAToolStripMenuItem.Name = "关于RDataAToolStripMenuItem";
            this.关于RDataAToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.关于RDataAToolStripMenuItem.Text = "关于RData(A)";
            this.关于RDataAToolStripMenuItem.Click += new System.EventHandler(this.文件信息FileInfoToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Margin = new System.Windows.Forms.Padding(3);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1246, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(104, 17);
            this.toolStripStatusLabel1.Text = "欢迎使用本系统！";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(996, 17);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // DispSysTimer
            // 
            this.DispSysTimer.Interval = 1000;
            // 
            // Form_RecMeter
            // 
            this.ClientSize = new System.Drawing.Size(1246, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_RecMeter";
            this.Text = "RData Analyzer V1.00.2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_RecMeter_FormClosed);
            this.Load += new System.EventHandler(this.Form_RecMeter_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mItemFile;
        private System.Windows.Forms.ToolStripMenuItem mItemOpen;
        private System.Windows.Forms.ToolStripMenuItem mItemExcelExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mItemPrint;
        private System.Windows.Forms.ToolStripMenuItem mItemPreview;
        private System.Windows.Forms.ToolStripMenuItem mItemESC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mItemCopy;
        private System.Windows.Forms.ToolStripMenuItem mItemPaste;
        private System.Windows.Forms.ToolStripMenuItem mItemFind;
        private System.Windows.Forms.ToolStripMenuItem mItemAll;
        private System.Windows.Forms.ToolStripMenuItem mItemScanSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mItemView;
        private System.Windows.Forms.ToolStripMenuItem 历史数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统数据sysParaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 历史曲线DataLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 通道参数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mItemOnSample;
        private System.Windows.Forms.ToolStripMenuItem 开始采集StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止采集StopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mItemTools;
        private System.Windows.Forms.ToolStripMenuItem 显示设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 通讯设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mItemWindows;
        private System.Windows.Forms.ToolStripMenuItem CD_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SPPP_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VZPP_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AllMin_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AllClose_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mItemHelp;
        private System.Windows.Forms.ToolStripMenuItem 查看帮助HelpFileF1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于RDataAToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.Timer DispSysTimer;
        private System.Windows.Forms.ToolStripMenuItem 事件列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 报警列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mItemFindP;
        private System.Windows.Forms.ToolStripMenuItem mItemFindN;
        private System.Windows.Forms.ToolStripMenuItem 语言选择toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 中文toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 英文toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC_Start;
        private System.Windows.Forms.ToolStripMenuItem pH_Start;
        private System.Windows.Forms.ToolStripMenuItem pH通道参数toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC通道参数toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem DO通道参数toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pH历史曲线toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC历史曲线toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem DO历史曲线toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pH历史数据toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC历史数据toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DO历史数据toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem pH事件toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC事件toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DO事件toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem pH报警toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC报警toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DO报警toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem pH数据统计toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC数据统计toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DO数据统计toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem pH打开toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EC打开toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DO打开toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem DO_Start;
        private System.Windows.Forms.ToolStripMenuItem pH_Stop;
        private System.Windows.Forms.ToolStripMenuItem EC_Stop;
        private System.Windows.Forms.ToolStripMenuItem DO_Stop;
        private System.Windows.Forms.ToolStripMenuItem 暂停Pause;
    }
}
