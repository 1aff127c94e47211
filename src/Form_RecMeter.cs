/*
 * Main MDI window of the recorder data analyzer, covering the pH, EC and DO recorders, indexed 0,
 * 1 and 2 throughout. On load it gathers the designer's menu items into eight static arrays in a
 * fixed order, sets their first enabled and visible state, applies menu captions from a two-row
 * language table and starts a one-second status-bar clock. Nearly every menu click goes to one
 * handler that switches on the clicked item's Name. That handler opens chart and list child
 * windows, modal dialogs and real-time acquisition windows, and enables more menu items once a
 * recorder's data has been imported. Shared state lives in the static RecWTPara block: the display
 * language, per-recorder flags for chart, list and import, the find flag and the child-list index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using RData;
using Switch.Chn_Eng;


namespace WFA_RWCalMeter
{
    public partial class Form_RecMeter : Form
    {
        /// <summary>
        /// Load rewrites this once into the data folder path; the comment in Form_RecMeter_Load
        /// traces how.
        /// </summary>
        private string mPath = "WFA_RWCalMeter\\DataTab\\";
        /// <summary>
        /// Read when the form object is constructed, so it holds the current directory at that
        /// moment, not at any later change.
        /// </summary>
        private string mSysPath = System.IO.Directory.GetCurrentDirectory();
        public int i32Tempi;
        /// <summary>
        /// Scratch string that MDIChild_SizeChanged reuses, first for a child's name and then for
        /// that name's last character.
        /// </summary>
        public string sTempi;
        /// <summary>
        /// Passed unchanged to each data-list window's constructor when a list is created after an
        /// import.
        /// </summary>
        public string sMeterType;
        //语言切换
        public Switch.Chn_Eng.cMultiLanguage MultiLanguage = new Switch.Chn_Eng.cMultiLanguage();
        /// <summary>
        /// Static, so it is shared by every instance. The Start cases use it to choose between
        /// creating a real-time window and sending "Start" to the one that already exists. Pause
        /// leaves it as it is.
        /// </summary>
        public static bool IsRunKey_Pressed = false; //运行状态
        /// <summary>
        /// Static parameter block shared with the child windows. This form reads DispLanguage (the
        /// row of mMenuName00), IsChartFormNew, IsListFormNew and IsChartImPort (each indexed 0 pH,
        /// 1 EC, 2 DO), IsFindFormNew and frm_ListView_Index.
        /// </summary>
        public static cRecParaDef RecWTPara = new cRecParaDef(); //记录仪参数结构

        //菜单
        private const short mTls_ToolStrip_00_Len = 7;
        /// <summary>
        /// These eight lengths size the Tls_ToolStrip arrays. Summed in order in SetLanguage, they
        /// also give each group's first column in mMenuName00: 7+8+7+25+9+5+5+2 = 68, the exact
        /// column count of each table row. Changing a length without adding or removing table
        /// columns shifts every later caption.
        /// </summary>
        private const short mTls_ToolStrip_01_Len = 8;
        private const short mTls_ToolStrip_02_Len = 7;
        private const short mTls_ToolStrip_03_Len = 25;
        private const short mTls_ToolStrip_04_Len = 9;
        private const short mTls_ToolStrip_05_Len = 5;
        private const short mTls_ToolStrip_06_Len = 5;
        private const short mTls_ToolStrip_07_Len = 2;

        /// <summary>
        /// All eight arrays are static and public, so every instance shares them and other classes
        /// can reach them. CtlCompInit fills each slot, and the click handler then addresses menu
        /// items by slot rather than by field.
        /// </summary>
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_00 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_00_Len];//一级菜单
        /// <summary>
        /// File group: [0] Open, [1..3] the pH, EC and DO open items (recorder index plus 1), [4]
        /// Export, [5] Print, [6] Preview, [7] Exit.
        /// </summary>
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_01 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_01_Len];//┠二级
        /// <summary>
        /// Edit group: [0..2] copy, paste and select all, [3] Find, [4] Find Previous, [5] Find
        /// Next, [6] range setting.
        /// </summary>
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_02 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_02_Len];//┠编辑
        /// <summary>
        /// View group of 25: parents sit at [0] curves, [4] data, [8] system, [9] channel, [13]
        /// events, [17] alarms and [21] statistics. Each parent except [8] is followed by its pH,
        /// EC and DO items.
        /// </summary>
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_03 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_03_Len];//┠查看
        /// <summary>
        /// Sample group: [0] start parent, [1..3] start per recorder, [4] stop parent, [5..7] stop
        /// per recorder, [8] pause. Pause works out which recorder is running from which of [5..7]
        /// is enabled.
        /// </summary>
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_04 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_04_Len];//┠启动
        /// <summary>
        /// Tools group: [0] display settings, [1] communication settings, [2] language parent, [3]
        /// Chinese and [4] English. SetLanguage sets the Checked state of [3] and [4].
        /// </summary>
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_05 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_05_Len];//┠工具
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_06 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_06_Len];//┠窗口
        public static System.Windows.Forms.ToolStripMenuItem[] Tls_ToolStrip_07 = new System.Windows.Forms.ToolStripMenuItem[mTls_ToolStrip_07_Len];//┠帮助

        //菜单管理窗口
        public System.Windows.Forms.MenuStrip Mes_MenuStrip_01 = new System.Windows.Forms.MenuStrip();

        //数据窗口
        //曲线
        public Form_RecTeeChart vfForm_RecMeter00;           //pH
        /// <summary>
        /// Chart windows are 00 pH, 10 EC and 20 DO; list windows are 01, 11 and 21. The Open cases
        /// create them, and IsChartFormNew and IsListFormNew record that they exist. Each field
        /// holds only the most recently created window for its recorder.
        /// </summary>
        public Form_RecEC_TeeChart vfForm_RecMeter10;//EC
        public Form_RecDO_TeeChart vfForm_RecMeter20;//DO

        //列表
        public Form_RecDataList vfForm_RecMeter01;//pH
        public Form_RecEC_DataList vfForm_RecMeter11;//EC
        public Form_RecDO_DataList vfForm_RecMeter21;//DO
        //导出
        public Form_RecExcelO vfForm_RecExcelO;

        //查找
        public Form_RecFind vfForm_RecMeter14 = new Form_RecFind(0);

        //通讯
        public Form_CommSet vfForm_RecMeter52;
        //实时数据
        public Form_RecRealChart vfForm_RecMeter41;
        /// <summary>
        /// Real-time windows 41 pH, 42 EC and 43 DO are created by the first Start for a recorder.
        /// Later Start, Stop and Pause clicks talk to them through evt_btnClick.
        /// </summary>
        public Form_RecEC_RealChart vfForm_RecMeter42;//EC
        public Form_RecDO_RealChart vfForm_RecMeter43;//DO

        //状态栏
        private const short mSta_ToolStrip_01_Len = 3;
        /// <summary>
        /// Form_RecMeter_Load replaces this field's first instance with the designer's
        /// statusStrip1, and Mes_MenuStrip_01 with menuStrip1, so code using these public fields
        /// reaches the visible strips.
        /// </summary>
        public System.Windows.Forms.StatusStrip stu_statusStrip_01 = new System.Windows.Forms.StatusStrip();  //状态条
        /// <summary>
        /// Load fills the three slots with the designer's labels. Slot [2] gets the clock text on
        /// every timer tick.
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel[] stu_ToolStripStatus = new System.Windows.Forms.ToolStripStatusLabel[mSta_ToolStrip_01_Len];

        //重叠子窗口客户区
        public System.Windows.Forms.MdiClient frm_MdiClient_Level00 = new System.Windows.Forms.MdiClient();

        //子窗口列表
        private const short frm_ListView_Len = 10;
        /// <summary>
        /// Create_NewForm fills the ten slots in order, starting from RecWTPara.frm_ListView_Index.
        /// </summary>
        public class_MDIForm[] frm_ListView = new class_MDIForm[frm_ListView_Len];

        private ccsFileProtocols cCommFun = new ccsFileProtocols();
        /// <summary>
        /// Row 0 holds the Chinese captions and row 1 the English ones, chosen by
        /// RecWTPara.DispLanguage. Columns follow the Tls_ToolStrip arrays laid end to end. For
        /// example, column 22 is the first View slot, so the curves parent gets "历史曲线" or "His
        /// Line". Both rows must keep the same length, because a rectangular array initializer
        /// won't compile otherwise.
        /// </summary>
        private string[,] mMenuName00 = new string[,]
        {
                 {"文件","编辑","查看","实时采集",
                       "工具","窗口","帮助","打开","pH 数据文件","EC 数据文件","DO 数据文件","导出","打印","打印预览","退出",
                       "拷贝","粘贴","全选","查找","查找上一个","查找下一个","范围设定","历史曲线","pH 记录仪",
                       "EC 记录仪","DO 记录仪","历史数据","pH 记录仪","EC 记录仪","DO 记录仪","系统参数","通道参数","pH 参数","EC 参数","DO 参数",
                       "事件列表","pH 记录仪","EC 记录仪","DO 记录仪","报警列表","pH 记录仪","EC 记录仪","DO 记录仪","数据统计",
                       "pH 记录仪","EC 记录仪","DO 记录仪","开始采集","pH记录仪","EC记录仪","DO记录仪","停止采集",
                       "pH记录仪","EC记录仪","DO记录仪","暂停采集","显示设置","通讯设置","语言设置",
                       "中文","英文","层叠","水平平铺","垂直平铺","全部最小化","全部关闭","查找帮助","关于"
                 },
                 {"File","Edit","View","Sample",
                       "Tools","Windows","Help","Open","pH DataFile","EC DataFile","DO DataFile","Export","Print","Preview","ESC",
                       "Copy","Paste","Sel All","Find","Find Pre","Find Next","Scan Set","His Line","pH RecDat"
                       ,"EC RecDat","DO RecDat","His Dat","pH RecDat","EC RecDat","DO RecDat","System Para","Card Para",
                       "pH Para","EC Para","DO Para","Events","pH Recorder","EC Recorder","DO Recorder","Alarms","pH Recorder",
                       "EC Recorder","DO Recorder","Data Analysis","pH RecDat","EC RecDat","DO RecDat","Start","pH Card",
                       "EC Card","DO Card","Stop","pH Card","EC Card","DO Card","Pause","Display","Com Set","Language",
                       "Chinese","English","Cascade","Horizontal","Vertical","All Min","All Close","HelpTop","About"
                 }

        };

        public static cdatabaseFunctions cdbFun = new cdatabaseFunctions();


        /// <summary>
        /// InitializeComponent builds the designer controls and wires the Load and FormClosed
        /// handlers. All other setup waits for Load.
        /// </summary>
        public Form_RecMeter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads. The order matters: CtlCompInit must fill the menu
        /// arrays before SetLanguage reads them, and the status labels must be captured before
        /// InitTime starts the clock that writes to slot [2].
        /// </summary>
        private void Form_RecMeter_Load(object sender, EventArgs e)
        {
            // Data folder path: everything in the current directory before "WFA_RWCalMeter",
            // followed by mPath. For example, "C:\a\WFA_RWCalMeter\bin" becomes
            // "C:\a\WFA_RWCalMeter\DataTab\". A current directory without "WFA_RWCalMeter"
            // (such as the build folder) keeps mPath relative to it.
            int i = mSysPath.IndexOf("WFA_RWCalMeter");
            string Tmp = (i < 0) ? "" : mSysPath.Substring(0, i);
            Tmp += mPath;
            mPath = Tmp;

            // Both limits keep a maximized window inside the screen's working area, which leaves
            // out the taskbar. The second MaximumSize assignment replaces the first with the
            // working area of the screen that holds this window.
            MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;             //最大化窗口时，全屏显示
            this.MaximumSize = Screen.FromHandle(this.Handle).WorkingArea.Size;   //最大化窗口时，全屏显示 （用这句会得到相同页面）
            WindowState = FormWindowState.Maximized;                              //最大化窗口
            IsMdiContainer = true;

            Mes_MenuStrip_01 = menuStrip1;           //菜单条
            stu_statusStrip_01 = statusStrip1;

            //状态栏
            stu_ToolStripStatus[0] = toolStripStatusLabel1;
            stu_ToolStripStatus[1] = toolStripStatusLabel2;
            stu_ToolStripStatus[2] = toolStripStatusLabel3;


            // Because RecWTPara is static, this reset also affects any other code reading the
            // index. Create_NewForm starts again at slot 0.
            RecWTPara.frm_ListView_Index = 0;

            frm_MdiClient_Level00.Dock = DockStyle.Fill;
            frm_MdiClient_Level00.BackColor = Color.Gray;

            // Any slot left null here would make SetLanguage throw on that slot. Its empty catch
            // would then stop silently and leave every later caption untranslated.
            CtlCompInit(0);
            InitTime(0);

            SetLanguage();

        }




        /// <summary>
        /// This overload, with plain EventArgs, is the Click handler of the Exit menu item. The
        /// overload below is the form's own FormClosed handler, and both dispose the form.
        /// </summary>
        private void Form_RecMeter_FormClosed(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void Form_RecMeter_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }


        #region " 初始化,线程 "

        /// <summary>
        /// Only InitType 0 does anything; any other value leaves the arrays empty. Besides filling
        /// slots, it sets the starting state. The Edit and Sample top menus are disabled. Export,
        /// Print and Preview are disabled, and Preview is also hidden. Copy, paste and select all
        /// are hidden. The per-recorder curve, data and statistics items stay disabled until an
        /// import enables them.
        /// </summary>
        private void CtlCompInit(ushort InitType)
        {
            switch (InitType)
            {
                case 0:

                    //提取菜单  
                    Tls_ToolStrip_00[0] = mItemFile;
                    Tls_ToolStrip_00[0].Enabled = true;
                    Tls_ToolStrip_00[1] = mItemEdit;
                    Tls_ToolStrip_00[1].Enabled = false;
                    Tls_ToolStrip_00[2] = mItemView;
                    Tls_ToolStrip_00[2].Enabled = true;
                    Tls_ToolStrip_00[3] = mItemOnSample;
                    Tls_ToolStrip_00[3].Enabled = false;
                    Tls_ToolStrip_00[4] = mItemTools;
                    Tls_ToolStrip_00[4].Enabled = true;
                    Tls_ToolStrip_00[5] = mItemWindows;
                    Tls_ToolStrip_00[5].Enabled = true;
                    Tls_ToolStrip_00[6] = mItemHelp;
                    Tls_ToolStrip_00[6].Enabled = true;

                    Tls_ToolStrip_01[0] = mItemOpen;
                    Tls_ToolStrip_01[0].Enabled = true;
                    Tls_ToolStrip_01[1] = pH打开toolStripMenuItem1;
                    Tls_ToolStrip_01[1].Enabled = true;
                    Tls_ToolStrip_01[2] = EC打开toolStripMenuItem2;
                    Tls_ToolStrip_01[2].Enabled = true;
                    Tls_ToolStrip_01[3] = DO打开toolStripMenuItem3;
                    Tls_ToolStrip_01[3].Enabled = true;
                    Tls_ToolStrip_01[4] = mItemExcelExport;
                    Tls_ToolStrip_01[4].Enabled = false;
                    Tls_ToolStrip_01[5] = mItemPrint;
                    Tls_ToolStrip_01[5].Enabled = false;
                    Tls_ToolStrip_01[6] = mItemPreview;
                    Tls_ToolStrip_01[6].Enabled = false;
                    Tls_ToolStrip_01[6].Visible = false;
                    Tls_ToolStrip_01[7] = mItemESC;
                    Tls_ToolStrip_01[7].Enabled = true;

                    Tls_ToolStrip_02[0] = mItemCopy;
                    Tls_ToolStrip_02[0].Visible = false;
                    Tls_ToolStrip_02[1] = mItemPaste;
                    Tls_ToolStrip_02[1].Visible = false;
                    Tls_ToolStrip_02[2] = mItemAll;
                    Tls_ToolStrip_02[2].Visible = false;
                    Tls_ToolStrip_02[3] = mItemFind;
                    Tls_ToolStrip_02[3].Enabled = true;
                    Tls_ToolStrip_02[4] = mItemFindP;
                    Tls_ToolStrip_02[4].Enabled = true;
                    Tls_ToolStrip_02[5] = mItemFindN;
                    Tls_ToolStrip_02[5].Enabled = true;
                    Tls_ToolStrip_02[6] = mItemScanSet;
                    Tls_ToolStrip_02[6].Enabled = true;


                    // View parents [0], [4], [8], [9], [13], [17] and [21] keep their designer
                    // state. Only the per-recorder curve, data and statistics items are disabled.
                    Tls_ToolStrip_03[0] = 历史曲线DataLineToolStripMenuItem;
                    Tls_ToolStrip_03[1] = pH历史曲线toolStripMenuItem1;
                    Tls_ToolStrip_03[1].Enabled = false;
                    Tls_ToolStrip_03[2] = EC历史曲线toolStripMenuItem1;
                    Tls_ToolStrip_03[2].Enabled = false;
                    Tls_ToolStrip_03[3] = DO历史曲线toolStripMenuItem1;
                    Tls_ToolStrip_03[3].Enabled = false;
                    Tls_ToolStrip_03[4] = 历史数据ToolStripMenuItem;
                    Tls_ToolStrip_03[5] = pH历史数据toolStripMenuItem1;
                    Tls_ToolStrip_03[5].Enabled = false;
                    Tls_ToolStrip_03[6] = EC历史数据toolStripMenuItem2;
                    Tls_ToolStrip_03[6].Enabled = false;
                    Tls_ToolStrip_03[7] = DO历史数据toolStripMenuItem3;
                    Tls_ToolStrip_03[7].Enabled = false;
                    Tls_ToolStrip_03[8] = 系统数据sysParaToolStripMenuItem;
                    Tls_ToolStrip_03[9] = 通道参数ToolStripMenuItem;
                    Tls_ToolStrip_03[10] = pH通道参数toolStripMenuItem1;
                    Tls_ToolStrip_03[11] = EC通道参数toolStripMenuItem1;
                    Tls_ToolStrip_03[12] = DO通道参数toolStripMenuItem1;
                    Tls_ToolStrip_03[13] = 事件列表ToolStripMenuItem;
                    Tls_ToolStrip_03[14] = pH事件toolStripMenuItem1;
                    Tls_ToolStrip_03[15] = EC事件toolStripMenuItem2;
                    Tls_ToolStrip_03[16] = DO事件toolStripMenuItem3;
                    Tls_ToolStrip_03[17] = 报警列表ToolStripMenuItem;
                    Tls_ToolStrip_03[18] = pH报警toolStripMenuItem1;
                    Tls_ToolStrip_03[19] = EC报警toolStripMenuItem2;
                    Tls_ToolStrip_03[20] = DO报警toolStripMenuItem3;
                    Tls_ToolStrip_03[21] = 数据统计ToolStripMenuItem;
                    Tls_ToolStrip_03[22] = pH数据统计toolStripMenuItem1;
                    Tls_ToolStrip_03[22].Enabled = false;
                    Tls_ToolStrip_03[23] = EC数据统计toolStripMenuItem2;
                    Tls_ToolStrip_03[23].Enabled = false;
                    Tls_ToolStrip_03[24] = DO数据统计toolStripMenuItem3;
                    Tls_ToolStrip_03[24].Enabled = false;

                    // The start and stop parents and pause are disabled here, on top of the whole
                    // Sample menu being disabled above. The communication settings case is the one
                    // place in this file that enables the Sample menu.
                    Tls_ToolStrip_04[0] = 开始采集StartToolStripMenuItem;
                    Tls_ToolStrip_04[0].Enabled = false;
                    Tls_ToolStrip_04[1] = pH_Start;
                    Tls_ToolStrip_04[2] = EC_Start;
                    Tls_ToolStrip_04[3] = DO_Start;
                    Tls_ToolStrip_04[4] = 停止采集StopToolStripMenuItem;
                    Tls_ToolStrip_04[4].Enabled = false;
                    Tls_ToolStrip_04[5] = pH_Stop;
                    Tls_ToolStrip_04[6] = EC_Stop;
                    Tls_ToolStrip_04[7] = DO_Stop;
                    Tls_ToolStrip_04[8] = 暂停Pause;
                    Tls_ToolStrip_04[8].Enabled = false;

                    // Display settings stays disabled until an Open with imported data enables it.
                    Tls_ToolStrip_05[0] = 显示设置ToolStripMenuItem;
                    Tls_ToolStrip_05[0].Enabled = false;
                    Tls_ToolStrip_05[1] = 通讯设置ToolStripMenuItem;
                    Tls_ToolStrip_05[1].Enabled = true;
                    Tls_ToolStrip_05[2] = 语言选择toolStripMenuItem1;
                    Tls_ToolStrip_05[3] = 中文toolStripMenuItem1;
                    Tls_ToolStrip_05[4] = 英文toolStripMenuItem1;

                    Tls_ToolStrip_06[0] = CD_ToolStripMenuItem;
                    Tls_ToolStrip_06[1] = SPPP_ToolStripMenuItem;
                    Tls_ToolStrip_06[2] = VZPP_ToolStripMenuItem;
                    Tls_ToolStrip_06[3] = AllMin_ToolStripMenuItem;
                    Tls_ToolStrip_06[4] = AllClose_ToolStripMenuItem;

                    Tls_ToolStrip_07[0] = 查看帮助HelpFileF1ToolStripMenuItem;
                    Tls_ToolStrip_07[1] = 关于RDataAToolStripMenuItem;


                    break;

            }

        }


        /// <summary>
        /// Sets the Checked state of the two language items, then writes every menu caption from
        /// mMenuName00. A DispLanguage that is neither 0 nor 1 checks English, but the first
        /// caption lookup then throws IndexOutOfRangeException. The catch swallows it, so no
        /// caption changes.
        /// </summary>
        private void SetLanguage()
        {
            //中文=0(Chinese=0),英文=1(English=1)
            if (RecWTPara.DispLanguage == 0)
            {
                Tls_ToolStrip_05[3].Checked = true;
                Tls_ToolStrip_05[4].Checked = false;
            }
            else
            {
                Tls_ToolStrip_05[3].Checked = false;
                Tls_ToolStrip_05[4].Checked = true;
            }

            //设置菜单文字
            try
            {
                int ic = 0;
                int it = 0;

                for (ic = 0; ic < mTls_ToolStrip_00_Len; ic++)
                {
                    Tls_ToolStrip_00[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }
                // The running offset `it` moves each group to its first column. For the Sample
                // group, it = 7+8+7+25 = 47, so Tls_ToolStrip_04[8] (pause) reads column 55,
                // "暂停采集" or "Pause".
                it += mTls_ToolStrip_00_Len;
                for (ic = 0; ic < mTls_ToolStrip_01_Len; ic++)
                {
                    Tls_ToolStrip_01[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }
                it += mTls_ToolStrip_01_Len;
                for (ic = 0; ic < mTls_ToolStrip_02_Len; ic++)
                {
                    Tls_ToolStrip_02[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }
                it += mTls_ToolStrip_02_Len;
                for (ic = 0; ic < mTls_ToolStrip_03_Len; ic++)
                {
                    Tls_ToolStrip_03[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }
                it += mTls_ToolStrip_03_Len;
                for (ic = 0; ic < mTls_ToolStrip_04_Len; ic++)
                {
                    Tls_ToolStrip_04[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }
                it += mTls_ToolStrip_04_Len;
                for (ic = 0; ic < mTls_ToolStrip_05_Len; ic++)
                {
                    Tls_ToolStrip_05[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }
                it += mTls_ToolStrip_05_Len;
                for (ic = 0; ic < mTls_ToolStrip_06_Len; ic++)
                {
                    Tls_ToolStrip_06[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }
                it += mTls_ToolStrip_06_Len;
                for (ic = 0; ic < mTls_ToolStrip_07_Len; ic++)
                {
                    Tls_ToolStrip_07[ic].Text = mMenuName00[RecWTPara.DispLanguage, ic + it];
                }

            }
            catch
            {
            }
        }




        /// <summary>
        /// Only type 0 is handled. It runs once, from Load. A second call would attach
        /// DispSystimer_Tick again, and each tick would then run it twice.
        /// </summary>
        private void InitTime(ushort type)
        {
            switch (type)
            {
                case 0:
                    DispSysTimer.Interval = 1000;
                    DispSysTimer.Tick += new EventHandler(DispSystimer_Tick);
                    DispSysTimer.Enabled = true;  //定时器是否可用
                    break;
            }
        }


        /// <summary>
        /// The Windows Forms Timer raises Tick on the UI thread, so the label can be set directly.
        /// The time is local, in 24-hour "yyyy-MM-dd HH:mm:ss" form, and the Chinese prefix stays
        /// the same whatever language is chosen.
        /// </summary>
        private void DispSystimer_Tick(object sender, EventArgs e)
        {
            //标尺当前时间
            string sres;
            sres = "系统当前时间:" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            stu_ToolStripStatus[2].Text = sres;

        }

        #endregion "初始化和定时器"

        #region " 子窗口配置 "
        /// <summary>
        /// Registers a window in frm_ListView and advances the shared index. There is room for
        /// frm_ListView_Len (10) entries, and the index is never lowered: once they are all used
        /// no further window is made.
        /// </summary>
        public void Create_NewForm(ushort formtype)
        {
            switch (formtype)
            {
                case 0:  //Form_ADList

                    //窗口列表
                    if (RecWTPara.frm_ListView_Index >= frm_ListView_Len) break;
                    // The current index is both passed to the new window and used as its slot. It
                    // is raised only after the store, so the next call takes the next slot.
                    class_MDIForm vMDIForm = new class_MDIForm(0, RecWTPara.frm_ListView_Index, this);
                    frm_ListView[RecWTPara.frm_ListView_Index] = vMDIForm;
                    RecWTPara.frm_ListView_Index++;
                    break;


            }

        }



        /// <summary>
        /// Reacts only to a child named "ListView0". Its last character, "0", parses to index 0.
        /// Any exception, such as a sender that is not a Form making Name throw, is shown to the
        /// user in a message box.
        /// </summary>
        private void MDIChild_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                switch ((sender as Form).Name)
                {

                    case "ListView0":

                        sTempi = (sender as Form).Name;
                        sTempi = sTempi.Substring(sTempi.Length - 1);
                        int iIndex = int.Parse(sTempi);

                        break;
                }

            }

            catch (Exception s)
            {
                MessageBox.Show("打开失败: " + s.Message, "提示!");
            }
        }

        #endregion " 子窗口"

        #region " 菜单操作 "
        /// <summary>
        /// Handles buttons by Name: "toolStripButton1" registers a list window, and
        /// "toolStripButton3" opens the device window. A sender that is not a ToolStripButton makes
        /// the `as` cast return null, so reading Name throws.
        /// </summary>
        public void MenuOpt_ToolStrip(object sender, System.EventArgs e)
        {

            switch ((sender as ToolStripButton).Name)
            {
                case "toolStripButton1":

                    Create_NewForm(0);
                    break;

                case "toolStripButton3":
                    Form_RecDevice vfForm_RecMeter22 = new Form_RecDevice();
                    // Show(this) makes the main form the owner, so the device window stays above
                    // it and closes with it.
                    vfForm_RecMeter22.Show(this);
                    break;
            }
        }

        /// <summary>
        /// Shared Click handler for most menu items, chosen by the item's designer Name. Renaming
        /// an item without changing its case string makes its clicks do nothing. Parents and items
        /// without a case, such as the View top menu, also do nothing. Title tests compare the
        /// first six characters of the active child's caption.
        /// </summary>
        private void 文件信息FileInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sTmp;
            Form vChildForm;
            ushort iTmp;

            // The active child is read once, before any dialog opens. The range-setting case
            // therefore still uses the child that was active when the click happened.
            vChildForm = this.ActiveMdiChild;

            switch ((sender as ToolStripMenuItem).Name)
            {
                case "pH打开toolStripMenuItem1":

                    // The assignment inside the index makes iTmp the recorder number, 0 for pH.
                    // The same iTmp indexes the RecWTPara flags and, plus 1, this recorder's menu
                    // slots. If the chart flag is already set, the whole case does nothing, so a
                    // recorder's chart is opened only once.
                    if (!RecWTPara.IsChartFormNew[iTmp = 0])
                    {
                        RecWTPara.IsChartFormNew[iTmp] = true;
                        vfForm_RecMeter00 = new Form_RecTeeChart();
                        // A list left from an earlier import is disposed before the new chart
                        // appears. A new list is created below only if this import succeeds.
                        if (RecWTPara.IsListFormNew[iTmp])
                        {
                            vfForm_RecMeter01.Dispose();
                        }
                        vfForm_RecMeter00.MdiParent = this;
                        vfForm_RecMeter00.Show();
                        // Read after Show has returned. Show raises the chart window's Load before
                        // returning, so any change that Load makes to this flag is already in
                        // place here.
                        if (RecWTPara.IsChartImPort[iTmp])
                        {
                            // After an import, this recorder's Open item is disabled. Export,
                            // Print, the Edit menu with its find and range items, the curves
                            // parent and display settings are enabled.
                            Tls_ToolStrip_01[iTmp + 1].Enabled = false;
                            Tls_ToolStrip_01[4].Enabled = true;
                            Tls_ToolStrip_01[5].Enabled = true;
                            Tls_ToolStrip_00[1].Enabled = true;
                            Tls_ToolStrip_02[3].Enabled = true;
                            Tls_ToolStrip_02[4].Enabled = true;
                            Tls_ToolStrip_02[5].Enabled = true;
                            Tls_ToolStrip_02[6].Enabled = true;
                            Tls_ToolStrip_03[0].Enabled = true;
                            // The curve item is reached as [iTmp + 1], but the data and statistics
                            // items use literal slots: pH 5 and 22, EC 6 and 23, DO 7 and 24.
                            Tls_ToolStrip_03[iTmp + 1].Enabled = true;
                            Tls_ToolStrip_03[5].Enabled = true;
                            Tls_ToolStrip_03[22].Enabled = true;
                            Tls_ToolStrip_05[0].Enabled = true;
                            //数据列表窗口
                            RecWTPara.IsListFormNew[iTmp] = true;
                            vfForm_RecMeter01 = new Form_RecDataList(sMeterType);
                            vfForm_RecMeter01.MdiParent = this;
                            vfForm_RecMeter01.Show();
                        }
                        // The chart ends up in front of its list, so the curve view is the one the
                        // user sees first.
                        if (RecWTPara.IsChartFormNew[iTmp]) vfForm_RecMeter00.BringToFront();
                        if (RecWTPara.IsListFormNew[iTmp]) vfForm_RecMeter01.SendToBack();
                    }

                    break;


                case "EC打开toolStripMenuItem2":

                    // Same steps as the pH case with recorder 1, the EC chart and list window
                    // types, and View slots 6 and 23.
                    if (!RecWTPara.IsChartFormNew[iTmp = 1])
                    {
                        RecWTPara.IsChartFormNew[iTmp] = true;
                        vfForm_RecMeter10 = new Form_RecEC_TeeChart();
                        if (RecWTPara.IsListFormNew[iTmp])
                        {
                            vfForm_RecMeter11.Dispose();
                        }
                        vfForm_RecMeter10.MdiParent = this;
                        vfForm_RecMeter10.Show();
                        if (RecWTPara.IsChartImPort[iTmp])
                        {
                            Tls_ToolStrip_01[iTmp + 1].Enabled = false;
                            Tls_ToolStrip_01[4].Enabled = true;
                            Tls_ToolStrip_01[5].Enabled = true;
                            Tls_ToolStrip_00[1].Enabled = true;
                            Tls_ToolStrip_02[3].Enabled = true;
                            Tls_ToolStrip_02[4].Enabled = true;
                            Tls_ToolStrip_02[5].Enabled = true;
                            Tls_ToolStrip_02[6].Enabled = true;
                            Tls_ToolStrip_03[0].Enabled = true;
                            Tls_ToolStrip_03[iTmp + 1].Enabled = true;
                            Tls_ToolStrip_03[6].Enabled = true;
                            Tls_ToolStrip_03[23].Enabled = true;
                            Tls_ToolStrip_05[0].Enabled = true;
                            //数据列表窗口
                            RecWTPara.IsListFormNew[iTmp] = true;
                            vfForm_RecMeter11 = new Form_RecEC_DataList(sMeterType);
                            vfForm_RecMeter11.MdiParent = this;
                            vfForm_RecMeter11.Show();
                        }
                        if (RecWTPara.IsChartFormNew[iTmp]) vfForm_RecMeter10.BringToFront();
                        if (RecWTPara.IsListFormNew[iTmp]) vfForm_RecMeter11.SendToBack();
                    }
                    break;

                case "DO打开toolStripMenuItem3":

                    // Same steps again with recorder 2, the DO window types, and View slots 7 and
                    // 24.
                    if (!RecWTPara.IsChartFormNew[iTmp = 2])
                    {
                        RecWTPara.IsChartFormNew[iTmp] = true;
                        vfForm_RecMeter20 = new Form_RecDO_TeeChart();
                        if (RecWTPara.IsListFormNew[iTmp])
                        {
                            vfForm_RecMeter21.Dispose();
                        }
                        vfForm_RecMeter20.MdiParent = this;
                        vfForm_RecMeter20.Show();
                        if (RecWTPara.IsChartImPort[iTmp])
                        {
                            Tls_ToolStrip_01[iTmp + 1].Enabled = false;
                            Tls_ToolStrip_01[4].Enabled = true;
                            Tls_ToolStrip_01[5].Enabled = true;
                            Tls_ToolStrip_00[1].Enabled = true;
                            Tls_ToolStrip_02[3].Enabled = true;
                            Tls_ToolStrip_02[4].Enabled = true;
                            Tls_ToolStrip_02[5].Enabled = true;
                            Tls_ToolStrip_02[6].Enabled = true;
                            Tls_ToolStrip_03[0].Enabled = true;
                            Tls_ToolStrip_03[iTmp + 1].Enabled = true;
                            Tls_ToolStrip_03[7].Enabled = true;
                            Tls_ToolStrip_03[24].Enabled = true;
                            Tls_ToolStrip_05[0].Enabled = true;
                            //数据列表窗口
                            RecWTPara.IsListFormNew[iTmp] = true;
                            vfForm_RecMeter21 = new Form_RecDO_DataList(sMeterType);
                            vfForm_RecMeter21.MdiParent = this;
                            vfForm_RecMeter21.Show();
                        }
                        if (RecWTPara.IsChartFormNew[iTmp]) vfForm_RecMeter20.BringToFront();
                        if (RecWTPara.IsListFormNew[iTmp]) vfForm_RecMeter21.SendToBack();
                    }
                    break;


                case "mItemExcelExport":
                    // The first six characters of the active MDI child's title pick the recorder.
                    // For example, "pH记录曲线" is six characters. This needs an active child whose
                    // title has at least six characters; with no child window open nothing is done.
                    // Export, print, preview, display settings and range settings act on chart
                    // windows, with titles ending in 记录曲线.
                    if (vChildForm == null) break;      //没有打开的子窗口
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    if (sTmp == "pH记录曲线")
                    {
                        // The constructor argument is the recorder index: 0 pH, 1 EC, 2 DO. Any
                        // other title reaches the break before ShowDialog, so no dialog opens.
                        vfForm_RecExcelO = new Form_RecExcelO(0);
                    }
                    else if (sTmp == "EC记录曲线")
                    {
                        vfForm_RecExcelO = new Form_RecExcelO(1);
                    }
                    else if (sTmp == "DO记录曲线")
                    {
                        vfForm_RecExcelO = new Form_RecExcelO(2);
                    }
                    else break;     //不是记录曲线窗口：不导出
                    vfForm_RecExcelO.ShowDialog();
                    break;

                case "mItemPrint":
                    // Calls RecPrint on the chart field for the recorder named in the title,
                    // passing this click's sender and arguments. It uses the field, which holds
                    // that recorder's latest chart, not vChildForm itself.
                    if (vChildForm == null) break;
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    if (sTmp == "pH记录曲线")
                    {
                        vfForm_RecMeter00.RecPrint(sender, e);
                    }
                    else if (sTmp == "EC记录曲线")
                    {
                        vfForm_RecMeter10.RecPrint(sender, e);
                    }
                    else if (sTmp == "DO记录曲线")
                    {
                        vfForm_RecMeter20.RecPrint(sender, e);
                    }

                    break;

                case "mItemPreview":
                    // Takes the same path as Print: RecPrint on the matching chart window, with
                    // this click's sender and arguments.
                    if (vChildForm == null) break;
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    if (sTmp == "pH记录曲线")
                    {
                        vfForm_RecMeter00.RecPrint(sender, e);
                    }
                    else if (sTmp == "EC记录曲线")
                    {
                        vfForm_RecMeter10.RecPrint(sender, e);
                    }
                    else if (sTmp == "DO记录曲线")
                    {
                        vfForm_RecMeter20.RecPrint(sender, e);
                    }
                    break;

                case "pH历史曲线toolStripMenuItem1":
                    // Brings the pH chart forward and sends the pH list back, each only when its
                    // flag says it exists.
                    if (RecWTPara.IsChartFormNew[iTmp = 0]) vfForm_RecMeter00.BringToFront();
                    if (RecWTPara.IsListFormNew[iTmp]) vfForm_RecMeter01.SendToBack();
                    break;

                case "pH历史数据toolStripMenuItem1":
                    //显示数据列表窗口
                    if (RecWTPara.IsChartFormNew[iTmp = 0]) vfForm_RecMeter01.BringToFront();
                    if (RecWTPara.IsListFormNew[iTmp])
                    {
                        vfForm_RecMeter00.SendToBack();
                        vfForm_RecMeter01.MdiParent = this;
                        vfForm_RecMeter01.Show();
                    }
                    break;

                case "EC历史曲线toolStripMenuItem1":
                    if (RecWTPara.IsChartFormNew[iTmp = 1]) vfForm_RecMeter10.BringToFront();
                    if (RecWTPara.IsListFormNew[iTmp]) vfForm_RecMeter11.SendToBack();
                    break;

                case "EC历史数据toolStripMenuItem2":
                    //显示数据列表窗口
                    if (RecWTPara.IsChartFormNew[iTmp = 1]) vfForm_RecMeter11.BringToFront();
                    if (RecWTPara.IsListFormNew[iTmp])
                    {
                        vfForm_RecMeter10.SendToBack();
                        vfForm_RecMeter11.MdiParent = this;
                        vfForm_RecMeter11.Show();
                    }
                    break;

                case "DO历史曲线toolStripMenuItem1":
                    if (RecWTPara.IsChartFormNew[iTmp = 2]) vfForm_RecMeter20.BringToFront();
                    if (RecWTPara.IsListFormNew[iTmp]) vfForm_RecMeter21.SendToBack();
                    break;

                case "DO历史数据toolStripMenuItem3":
                    //显示数据列表窗口
                    if (RecWTPara.IsChartFormNew[iTmp = 2]) vfForm_RecMeter21.BringToFront();
                    if (RecWTPara.IsListFormNew[iTmp])
                    {
                        vfForm_RecMeter20.SendToBack();
                        vfForm_RecMeter21.MdiParent = this;
                        vfForm_RecMeter21.Show();
                    }
                    break;

                case "系统数据sysParaToolStripMenuItem":
                    // Each modal dialog below is a new instance, created on every click and
                    // dropped once ShowDialog returns.
                    Form_RecFileInfo vfForm_RecMeter31 = new Form_RecFileInfo();
                    vfForm_RecMeter31.ShowDialog();
                    break;

                case "pH通道参数toolStripMenuItem1":
                    Form_RecPHFile vfForm_RecPHMeterFile1 = new Form_RecPHFile();
                    vfForm_RecPHMeterFile1.ShowDialog();
                    break;

                case "EC通道参数toolStripMenuItem1":
                    Form_RecEC_File vfForm_RecECMeterFile1 = new Form_RecEC_File();
                    vfForm_RecECMeterFile1.ShowDialog();
                    break;

                case "pH事件toolStripMenuItem1":
                    // Event and alarm dialogs get the recorder index, 0 pH, 1 EC or 2 DO, in their
                    // constructor.
                    Form_RecEventFile vfForm_RecMeter40 = new Form_RecEventFile(0);
                    vfForm_RecMeter40.ShowDialog();
                    break;

                case "EC事件toolStripMenuItem2":
                    Form_RecEventFile vfForm_RecECMeter40 = new Form_RecEventFile(1);
                    vfForm_RecECMeter40.ShowDialog();
                    break;
                case "DO事件toolStripMenuItem3":
                    Form_RecEventFile vfForm_RecDOMeter40 = new Form_RecEventFile(2);
                    vfForm_RecDOMeter40.ShowDialog();
                    break;

                case "pH报警toolStripMenuItem1":
                    Form_RecAlarmFile vfForm_RecAlarmFile44 = new Form_RecAlarmFile(0);
                    vfForm_RecAlarmFile44.ShowDialog();
                    break;
                case "EC报警toolStripMenuItem2":
                    Form_RecAlarmFile vfForm_RecEC_AlarmFile44 = new Form_RecAlarmFile(1);
                    vfForm_RecEC_AlarmFile44.ShowDialog();
                    break;
                case "DO报警toolStripMenuItem3":
                    Form_RecAlarmFile vfForm_RecDO_AlarmFile44 = new Form_RecAlarmFile(2);
                    vfForm_RecDO_AlarmFile44.ShowDialog();
                    break;

                case "显示设置ToolStripMenuItem":
                    // Acts only when a chart window is active. The display dialog is modal, so
                    // ScanSetChart runs only after it closes. The chart name string differs per
                    // recorder and is passed through unchanged.
                    if (vChildForm == null) break;
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    if (sTmp == "pH记录曲线")
                    {
                        Form_RecDispSet vfForm_RecDispSet = new Form_RecDispSet(0);
                        vfForm_RecDispSet.ShowDialog();
                        vfForm_RecMeter00.ScanSetChart("tChart1_pH");
                    }
                    else if (sTmp == "EC记录曲线")
                    {
                        Form_RecDispSet EC_vfForm_RecDispSet = new Form_RecDispSet(1);
                        EC_vfForm_RecDispSet.ShowDialog();
                        vfForm_RecMeter10.ScanSetChart("tChart1_Time_EC");

                    }
                    else if (sTmp == "DO记录曲线")
                    {
                        Form_RecDispSet DO_vfForm_RecDispSet = new Form_RecDispSet(2);
                        DO_vfForm_RecDispSet.ShowDialog();
                        vfForm_RecMeter20.ScanSetChart("tChart1_Time_DO");
                    }
                    break;

                case "pH数据统计toolStripMenuItem1":
                    //数据统计
                    Form_RecDataAnalysis vForm_RecMeterDataAnalysis = new Form_RecDataAnalysis();
                    vForm_RecMeterDataAnalysis.ShowDialog();
                    break;

                case "EC数据统计toolStripMenuItem2":
                    Form_RecECDataAnlysis vForm_RecECMeterDataAnalysis = new Form_RecECDataAnlysis();
                    vForm_RecECMeterDataAnalysis.ShowDialog();
                    break;

                case "mItemFind":
                    // Find works on list windows, whose titles begin with 记录数据 after the recorder
                    // name. Each search replaces vfForm_RecMeter14 with a new dialog.
                    // IsFindFormNew is set before the dialog opens, and Find Previous and Find
                    // Next do nothing until it is set.
                    if (vChildForm == null) break;
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    //查找
                    if (sTmp == "pH记录数据")
                    {
                        vfForm_RecMeter14 = new Form_RecFind(0);
                        RecWTPara.IsFindFormNew = true;
                        vfForm_RecMeter14.ShowDialog();
                    }
                    else if (sTmp == "EC记录数据")
                    {
                        vfForm_RecMeter14 = new Form_RecFind(1);
                        RecWTPara.IsFindFormNew = true;
                        vfForm_RecMeter14.ShowDialog();
                    }
                    else if (sTmp == "DO记录数据")
                    {
                        vfForm_RecMeter14 = new Form_RecFind(2);
                        RecWTPara.IsFindFormNew = true;
                        vfForm_RecMeter14.ShowDialog();
                    }
                    break;

                case "mItemFindP":

                    if (vChildForm == null) break;
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    // Find Previous and Find Next make the same FindDataView call on the matching
                    // list window. Only the sender, the clicked menu item, differs.
                    if (RecWTPara.IsFindFormNew)
                    {
                        //查上一个
                        if (sTmp == "pH记录数据")
                            vfForm_RecMeter01.FindDataView(sender);
                        else if (sTmp == "EC记录数据")
                            vfForm_RecMeter11.FindDataView(sender);
                        else if (sTmp == "DO记录数据")
                            vfForm_RecMeter21.FindDataView(sender);
                    }
                    break;


                case "mItemFindN":
                    if (vChildForm == null) break;
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    if (RecWTPara.IsFindFormNew)
                    {
                        //查下一个
                        if (sTmp == "pH记录数据")
                            vfForm_RecMeter01.FindDataView(sender);
                        else if (sTmp == "EC记录数据")
                            vfForm_RecMeter11.FindDataView(sender);
                        else if (sTmp == "DO记录数据")
                            vfForm_RecMeter21.FindDataView(sender);
                    }
                    break;

                case "mItemScanSet":
                    //范围设置
                    Form_ScanSet vfForm_Sysset = new Form_ScanSet();
                    // The range dialog opens whether or not a child is active. Only the chart
                    // refresh afterwards needs an active chart window, and all three recorders
                    // refresh with the same "tChart1_Time" name.
                    vfForm_Sysset.ShowDialog();

                    if (vChildForm == null) break;      //没有曲线窗口要刷新
                    sTmp = vChildForm.Text;
                    sTmp = sTmp.Substring(0, 6);

                    if (sTmp == "pH记录曲线")
                    {
                        vfForm_RecMeter00.ScanSetChart("tChart1_Time");
                    }
                    else if (sTmp == "EC记录曲线")
                    {
                        vfForm_RecMeter10.ScanSetChart("tChart1_Time");
                    }
                    else if (sTmp == "DO记录曲线")
                    {
                        vfForm_RecMeter20.ScanSetChart("tChart1_Time");
                    }
                    break;




                case "pH_Start":
                    // On a first Start, only the stop parent, this recorder's stop item and pause
                    // are left enabled, and all three start items are disabled. The real-time
                    // window is created maximized, and IsRunKey_Pressed is set.
                    if (!IsRunKey_Pressed)
                    {
                        Tls_ToolStrip_04[1].Enabled = false; //pH在采集
                        Tls_ToolStrip_04[2].Enabled = false;
                        Tls_ToolStrip_04[3].Enabled = false;
                        Tls_ToolStrip_04[4].Enabled = true;
                        Tls_ToolStrip_04[5].Enabled = true;  //pH可以停止
                        Tls_ToolStrip_04[6].Enabled = false;
                        Tls_ToolStrip_04[7].Enabled = false;
                        Tls_ToolStrip_04[8].Enabled = true;
                        IsRunKey_Pressed = true;//按下，正在运行

                        vfForm_RecMeter41 = new Form_RecRealChart();
                        vfForm_RecMeter41.MdiParent = this;
                        vfForm_RecMeter41.WindowState = FormWindowState.Maximized;
                        vfForm_RecMeter41.Show();
                    }
                    else if (IsRunKey_Pressed) //运行状态中采集出现界面
                    {
                        Tls_ToolStrip_04[1].Enabled = false; //pH在采集
                        Tls_ToolStrip_04[2].Enabled = false;
                        Tls_ToolStrip_04[3].Enabled = false;
                        Tls_ToolStrip_04[4].Enabled = true;
                        Tls_ToolStrip_04[5].Enabled = true;  //pH可以停止
                        Tls_ToolStrip_04[6].Enabled = false;
                        Tls_ToolStrip_04[7].Enabled = false;
                        Tls_ToolStrip_04[8].Enabled = true;
                        vfForm_RecMeter41.evt_btnClick("Start");
                    }
                    break;

                case "EC_Start":

                    // Same as pH with EC's stop item, slot [6], enabled and window 42 used.
                    if (!IsRunKey_Pressed)
                    {
                        Tls_ToolStrip_04[1].Enabled = false;
                        Tls_ToolStrip_04[2].Enabled = false;
                        Tls_ToolStrip_04[3].Enabled = false;
                        Tls_ToolStrip_04[4].Enabled = true;
                        Tls_ToolStrip_04[5].Enabled = false;
                        Tls_ToolStrip_04[6].Enabled = true;
                        Tls_ToolStrip_04[7].Enabled = false;
                        Tls_ToolStrip_04[8].Enabled = true;
                        IsRunKey_Pressed = true;//按下，正在运行

                        vfForm_RecMeter42 = new Form_RecEC_RealChart();
                        vfForm_RecMeter42.MdiParent = this;
                        vfForm_RecMeter42.WindowState = FormWindowState.Maximized;
                        vfForm_RecMeter42.Show();
                    }
                    else if (IsRunKey_Pressed) //运行状态中采集出现界面
                    {
                        Tls_ToolStrip_04[1].Enabled = false;
                        Tls_ToolStrip_04[2].Enabled = false;
                        Tls_ToolStrip_04[3].Enabled = false;
                        Tls_ToolStrip_04[4].Enabled = true;
                        Tls_ToolStrip_04[5].Enabled = false;
                        Tls_ToolStrip_04[6].Enabled = true;
                        Tls_ToolStrip_04[7].Enabled = false;
                        Tls_ToolStrip_04[8].Enabled = true;
                        vfForm_RecMeter42.evt_btnClick("Start");
                    }
                    break;

                case "DO_Start":
                    // Same as pH with DO's stop item, slot [7], enabled and window 43 used.
                    if (!IsRunKey_Pressed)
                    {
                        Tls_ToolStrip_04[1].Enabled = false;
                        Tls_ToolStrip_04[2].Enabled = false;
                        Tls_ToolStrip_04[3].Enabled = false;
                        Tls_ToolStrip_04[4].Enabled = true;
                        Tls_ToolStrip_04[5].Enabled = false;
                        Tls_ToolStrip_04[6].Enabled = false;
                        Tls_ToolStrip_04[7].Enabled = true;
                        Tls_ToolStrip_04[8].Enabled = true;
                        IsRunKey_Pressed = true;//按下，正在运行

                        vfForm_RecMeter43 = new Form_RecDO_RealChart();
                        vfForm_RecMeter43.MdiParent = this;
                        vfForm_RecMeter43.WindowState = FormWindowState.Maximized;
                        vfForm_RecMeter43.Show();
                    }
                    else if (IsRunKey_Pressed) //运行状态中采集出现界面
                    {
                        Tls_ToolStrip_04[1].Enabled = false;
                        Tls_ToolStrip_04[2].Enabled = false;
                        Tls_ToolStrip_04[3].Enabled = false;
                        Tls_ToolStrip_04[4].Enabled = true;
                        Tls_ToolStrip_04[5].Enabled = false;
                        Tls_ToolStrip_04[6].Enabled = false;
                        Tls_ToolStrip_04[7].Enabled = true;
                        Tls_ToolStrip_04[8].Enabled = true;
                        vfForm_RecMeter43.evt_btnClick("Start");
                    }
                    break;

                case "pH_Stop":
                    // The start parent and all three start items come back, and the stop parent
                    // and pause are disabled. The per-recorder stop items [5..7] keep their state,
                    // but they can't be reached while their parent is disabled.
                    Tls_ToolStrip_04[0].Enabled = true;
                    Tls_ToolStrip_04[1].Enabled = true;
                    Tls_ToolStrip_04[2].Enabled = true;
                    Tls_ToolStrip_04[3].Enabled = true;
                    Tls_ToolStrip_04[4].Enabled = false;
                    Tls_ToolStrip_04[8].Enabled = false;
                    // "Stop" is sent before Close so the window ends acquisition while it still
                    // exists; Close (not Dispose) raises its FormClosed, which frees the link and
                    // clears the run flag. All three start items come back.
                    vfForm_RecMeter41.evt_btnClick("Stop");
                    vfForm_RecMeter41.Close();  //停止采集，关闭该窗口
                    break;

                case "EC_Stop":
                    Tls_ToolStrip_04[0].Enabled = true;
                    Tls_ToolStrip_04[1].Enabled = true;
                    Tls_ToolStrip_04[2].Enabled = true;
                    Tls_ToolStrip_04[3].Enabled = true;
                    Tls_ToolStrip_04[4].Enabled = false;
                    Tls_ToolStrip_04[8].Enabled = false;
                    vfForm_RecMeter42.evt_btnClick("Stop");
                    vfForm_RecMeter42.Close();  //停止采集，关闭该窗口
                    break;


                case "DO_Stop":
                    Tls_ToolStrip_04[0].Enabled = true;
                    Tls_ToolStrip_04[1].Enabled = true;
                    Tls_ToolStrip_04[2].Enabled = true;
                    Tls_ToolStrip_04[3].Enabled = true;
                    Tls_ToolStrip_04[4].Enabled = false;
                    Tls_ToolStrip_04[8].Enabled = false;
                    vfForm_RecMeter43.evt_btnClick("Stop");
                    vfForm_RecMeter43.Close();  //停止采集，关闭该窗口

                    break;

                case "暂停Pause":

                    // The running recorder is taken from which stop item Start enabled. For
                    // example, after EC_Start, [6] is true and [5] is false, so the EC branch
                    // re-enables only the EC start item and sends "Stop" without closing the
                    // window. A later EC_Start then finds IsRunKey_Pressed still set and sends
                    // "Start" to that same window.
                    if (Tls_ToolStrip_04[5].Enabled)
                    {
                        Tls_ToolStrip_04[0].Enabled = true;
                        Tls_ToolStrip_04[1].Enabled = true;
                        Tls_ToolStrip_04[8].Enabled = false;
                        vfForm_RecMeter41.evt_btnClick("Stop");

                    }
                    else if (Tls_ToolStrip_04[6].Enabled)
                    {
                        Tls_ToolStrip_04[0].Enabled = true;
                        Tls_ToolStrip_04[2].Enabled = true;
                        Tls_ToolStrip_04[8].Enabled = false;
                        vfForm_RecMeter42.evt_btnClick("Stop");
                    }
                    else if (Tls_ToolStrip_04[7].Enabled)
                    {
                        Tls_ToolStrip_04[0].Enabled = true;
                        Tls_ToolStrip_04[3].Enabled = true;
                        Tls_ToolStrip_04[8].Enabled = false;
                        vfForm_RecMeter43.evt_btnClick("Stop");
                    }


                    break;



                // A new communication window is made on every click. The field keeps the latest
                // one so the language cases can reach it.
                case "通讯设置ToolStripMenuItem":
                    //串口参数
                    vfForm_RecMeter52 = new Form_CommSet();
                    // The Sample menu is enabled only here. It is enabled before the dialog
                    // opens, whatever the dialog result.
                    Tls_ToolStrip_00[3].Enabled = true;
                    vfForm_RecMeter52.ShowDialog();
                    break;

                case "关于RDataAToolStripMenuItem":
                    Form_RecAbout vForm_RecMeter50 = new Form_RecAbout();
                    vForm_RecMeter50.ShowDialog();
                    break;

                case "中文toolStripMenuItem1":
                    // Sets the shared language to 0 and re-captions this form's menus. It then
                    // calls SetLanguage on the pH chart, the pH list and the communication window,
                    // each only if it was created and not yet disposed. No other child window is
                    // updated here.
                    RecWTPara.DispLanguage = 0;
                    SetLanguage();//设置中文	
                    //曲线界面 语言修改
                    if (vfForm_RecMeter00 == null)
                    {
                    }
                    else if (!vfForm_RecMeter00.IsDisposed)
                    {
                        vfForm_RecMeter00.SetLanguage(RecWTPara.DispLanguage);
                    }
                    //数据列表界面 语言修改
                    if (vfForm_RecMeter01 == null)
                    {
                    }
                    else if (!vfForm_RecMeter01.IsDisposed)
                    {
                        vfForm_RecMeter01.SetLanguage(RecWTPara.DispLanguage);
                    }
                    //通讯连接界面 语言修改
                    if (vfForm_RecMeter52 == null)
                    {
                    }
                    else if (!vfForm_RecMeter52.IsDisposed)
                    {
                        vfForm_RecMeter52.SetLanguage(RecWTPara.DispLanguage);
                    }
                    break;

                case "英文toolStripMenuItem1":
                    // Same steps as the Chinese case with language 1.
                    RecWTPara.DispLanguage = 1;
                    SetLanguage();//设置英文	
                    //曲线界面 语言修改
                    if (vfForm_RecMeter00 == null)
                    {
                    }
                    else if (!vfForm_RecMeter00.IsDisposed)
                    {
                        vfForm_RecMeter00.SetLanguage(RecWTPara.DispLanguage);
                    }
                    //数据列表界面 语言修改
                    if (vfForm_RecMeter01 == null)
                    {
                    }
                    else if (!vfForm_RecMeter01.IsDisposed)
                    {
                        vfForm_RecMeter01.SetLanguage(RecWTPara.DispLanguage);
                    }
                    //通讯连接界面 语言修改
                    if (vfForm_RecMeter52 == null)
                    {
                    }
                    else if (!vfForm_RecMeter52.IsDisposed)
                    {
                        vfForm_RecMeter52.SetLanguage(RecWTPara.DispLanguage);
                    }
                    break;
            }
        }



        /// <summary>
        /// Window menu handler. Application.OpenForms lists every open form in the application,
        /// including modeless windows such as the device window, not only MDI children.
        /// </summary>
        public void MenuOpt_ToolStripMenu(object sender, System.EventArgs e)
        {
            int i;
            FormCollection FrmC = Application.OpenForms;

            switch ((sender as ToolStripMenuItem).Name)
            {
                case "CD_ToolStripMenuItem":
                    this.LayoutMdi(MdiLayout.Cascade);
                    break;
                // In Windows Forms, TileVertical places the children side by side, and
                // TileHorizontal stacks them top to bottom.
                case "SPPP_ToolStripMenuItem":
                    this.LayoutMdi(MdiLayout.TileVertical);
                    break;
                case "VZPP_ToolStripMenuItem":
                    this.LayoutMdi(MdiLayout.TileHorizontal);
                    break;

                case "AllMin_ToolStripMenuItem":

                    // Every open form except this one is minimized. Forms are matched by Name, so
                    // any other form named like this one is skipped too.
                    for (i = 0; i < FrmC.Count; i++)
                    {
                        if (FrmC[i].Name != this.Name) { FrmC[i].WindowState = FormWindowState.Minimized; }
                    }
                    break;

                case "AllClose_ToolStripMenuItem":
                    // From the last form back, so closing one doesn't skip the next.
                    for (i = FrmC.Count - 1; i >= 0; i--)
                    {

                        if (FrmC[i].Name != this.Name) { FrmC[i].Close(); }
                    }
                    // Repaints the parent after its children have closed.
                    this.Refresh();
                    break;

            }
        }
        #endregion "菜单配置"





    }
}
