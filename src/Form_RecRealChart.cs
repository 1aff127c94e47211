/*
 * Shows a live two-line chart of a recorder channel's measured value and its temperature, polled
 * over Modbus through either a serial RTU port or a raw TCP socket. On load the form builds the
 * chart, opens the link chosen by Form_CommSet.sWRecordComm.IsRS485 and starts a timer. Each tick
 * reads three holding registers from address 4, scales them, updates the two side labels, appends
 * a point to each series and slides the X window. The protected fields set the axis title, range,
 * unit, colour and channel name, so derived forms must assign them in their constructors, before
 * Load reads them. Closing the form stops the timer, drops the link and restores the main window's
 * menu.
 */
using Modbus.Device;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WFA_RWCalMeter
{
	public partial class Form_RecRealChart : Form
	{
		/// <summary>
		/// Size of labRealLine_Arry: one label for the measured value and one for the temperature.
		/// </summary>
		private const short labRealLineNum = 2;
		/// <summary>
		/// Retry limit for ReadMessage's wait loop; each retry sleeps 20 ms.
		/// </summary>
		private const int mMaxCycleTimer = 5;
		private const int mOne1ScreenTime = 1800;
		/// <summary>
		/// Seconds added to now to get the left edge of the X axis, so the chart shows the last 30
		/// minutes (1800 s).
		/// </summary>
		private const int mOne2ScreenTime = -1800;

		/// <summary>
		/// Seconds added to now to get the right edge of the X axis, which leaves a short empty
		/// margin after the newest point.
		/// </summary>
		private const int mSampleTime = 5;                        //5秒

		/// <summary>
		/// Drives polling. Its Tick handler is attached in CtlCompInit(2), and it is started only
		/// after the link opens.
		/// </summary>
		private Timer RealDispTimer = new Timer();
		/// <summary>
		/// These placeholders are replaced during Load by the designer's splitContainer1 and
		/// chart1, before anything reads their sizes.
		/// </summary>
		private SplitContainer tcMainDisp = new SplitContainer();
		private Chart chtRealChart = new Chart();

		private Label[] labRealLine_Arry = new Label[labRealLineNum];

		private DateTime XStartT_Value = new DateTime();

		/// <summary>
		/// Both helpers exist at once; each call site picks one by reading IsRS485 afresh.
		/// </summary>
		private NModbusTCPhelper tCPhelper = new NModbusTCPhelper();
		private NModbusRTUhelper rTUhelper = new NModbusRTUhelper();

		//测量值的轴标题、量程上限、单位、曲线颜色（EC、DO 子类在构造函数中改写）
		protected string sYTitle = "酸碱度(pH)";
		/// <summary>
		/// Upper bound of the primary Y axis; CtlCompInit fixes the lower bound at 0.
		/// </summary>
		protected double dYMax = 14;
		protected string sUnit = " pH";
		/// <summary>
		/// Read from the main form's display settings when the form is constructed.
		/// </summary>
		protected Color cValueColor = Form_RecMeter.RecWTPara.sDispSetPara.pHColor;
		//通道名（曲线名、标题）与主窗口“开始采集”菜单项序号（“停止采集”为其后第 4 项）
		protected string sChName = "pH";
		protected int iStartItem = 1;

        public Form_RecRealChart()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Hooks handlers in code; type 0 adds the chart's right-click zoom reset. Each call with 0
        /// adds one more subscription.
        /// </summary>
        public void evtAdd(uint evtType)
        {
			switch(evtType)
            {
				case 0:
					this.chtRealChart.MouseClick += new System.Windows.Forms.MouseEventHandler(Chart_MouseClick);
					break;
            }
        }

        /// <summary>
        /// Order matters here. tcMainDisp must point at splitContainer1 before CtlCompInit(0) sizes
        /// the chart from Panel1. The series must also exist before Start lets the timer add points
        /// to them.
        /// </summary>
        private void Form_RecRealChart_Load(object sender, EventArgs e)
		{
			this.Text = "记录仪实时曲线 V" + "1.00";
			tcMainDisp = splitContainer1;
			tcMainDisp.IsSplitterFixed = false;
			// With Panel2 fixed, resizing the window only grows the chart panel, and that panel's
			// Resize handler then resizes the chart.
			tcMainDisp.FixedPanel = FixedPanel.Panel2;
			CtlCompInit(0);
			evt_btnClick("Start");
			this.evtAdd(0);
		}

		/// <summary>
		/// Case 0 builds the chart once. Case 1 clears both series and resets the time reference.
		/// Case 2 arms the polling timer without starting it. Other values do nothing.
		/// </summary>
		private void CtlCompInit(ushort InitType)
		{
			switch (InitType)
			{
				case 0:
					XStartT_Value = DateTime.Now;
					chtRealChart = chart1;
					chtRealChart.Width = tcMainDisp.Panel1.Width;
					chtRealChart.Height = tcMainDisp.Panel1.Height;

					//第一步：设置chartArea
					chtRealChart.ChartAreas.Clear();
					ChartArea chartArea1 = new ChartArea("Ch1.pH");
					chtRealChart.ChartAreas.Add(chartArea1);
					//第二步：设置 chart series 标题

					chtRealChart.Series.Clear();
					// Series[0] must be the measured value and Series[1] the temperature, because
					// RealDisp_Timer writes to them by index.
					Series series0_1 = new Series(sChName);
					chtRealChart.Series.Add(series0_1);
					Series series0_2 = new Series("Temp");
					chtRealChart.Series.Add(series0_2);
					//第三步二：设置坐标轴
					//X轴
					chartArea1.CursorX.IsUserEnabled = true;
					chartArea1.CursorX.IsUserSelectionEnabled = true;
					chartArea1.CursorX.Interval = 0;
					chartArea1.CursorX.IntervalOffset = 0;
					chartArea1.CursorX.IntervalType = DateTimeIntervalType.Seconds;
					chartArea1.AxisX.ScaleView.Zoomable = false;
					chartArea1.AxisX.ScrollBar.IsPositionedInside = false;

					//Y轴
					chartArea1.CursorY.IsUserEnabled = false;
					chartArea1.CursorY.IsUserSelectionEnabled = false;

					chtRealChart.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
					//X轴文本显示格式
					chtRealChart.ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Seconds;
					//时间显示的单位
					chtRealChart.ChartAreas[0].AxisX.LabelStyle.IsEndLabelVisible = false;
					//X 轴上最后的英文字符
					chtRealChart.ChartAreas[0].AxisX.Minimum = DateTime.Now.ToOADate();
					// Minimum and maximum both equal now, so the axis starts empty until the first
					// tick sets the sliding window.
					chtRealChart.ChartAreas[0].AxisX.Maximum = DateTime.Now.ToOADate();
					chtRealChart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
					chtRealChart.ChartAreas[0].AxisX.MajorTickMark.Enabled = true;
					chtRealChart.ChartAreas[0].AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
					chtRealChart.ChartAreas[0].AxisX.MajorTickMark.Size = 2;
					chtRealChart.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = ChartDashStyle.Solid;
					chtRealChart.ChartAreas[0].AxisX.MajorTickMark.IntervalType = DateTimeIntervalType.Seconds;
					// Labels and ticks fall every 300 seconds (5 minutes), which gives about six
					// across the 30-minute window.
					chtRealChart.ChartAreas[0].AxisX.LabelStyle.Interval = 300;
					chtRealChart.ChartAreas[0].AxisX.MajorTickMark.Interval = 300;

					//Y轴
					chtRealChart.ChartAreas[0].AxisY.Minimum = 0;
					chtRealChart.ChartAreas[0].AxisY.Maximum = dYMax;

					// Temperature uses the secondary axis with a fixed range of -20 to 130 ℃,
					// independent of dYMax.
					chtRealChart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
					chtRealChart.ChartAreas[0].AxisY2.Minimum = -20;
					chtRealChart.ChartAreas[0].AxisY2.Maximum = 130;
					chtRealChart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
					chtRealChart.ChartAreas[0].AxisY2.MajorGrid.Enabled = false;

					chtRealChart.Titles.Clear();
					chtRealChart.Titles.Add("Ch1_" + sChName);
					label25.Text = "Ch1_" + sChName;
					// The title first added with the channel name is overwritten by the fixed
					// heading; label25 keeps the channel name.
					chtRealChart.Titles[0].Text = "记录仪实时曲线";
					chtRealChart.Titles[0].ForeColor = Color.RoyalBlue;
					chtRealChart.Titles[0].Font = new Font("Microsoft Sans Serif", 12);

					chtRealChart.ChartAreas[0].AxisY.Title = sYTitle;
					chtRealChart.ChartAreas[0].AxisY2.Title = "温度(℃)";

					//设置折线图1
					chtRealChart.Series[0].Color = cValueColor;
					chtRealChart.Series[0].ChartType = SeriesChartType.Line;
					chtRealChart.Series[0].YAxisType = AxisType.Primary;
					chtRealChart.Series[0].Points.Clear();

					//设置折线图2
					chtRealChart.Series[1].Color = Form_RecMeter.RecWTPara.sDispSetPara.TempColor;
					chtRealChart.Series[1].ChartType = SeriesChartType.Line;
					chtRealChart.Series[1].YAxisType = AxisType.Secondary;
					chtRealChart.Series[1].Points.Clear();

					// label2 shows the measured value and label1 the temperature; RealDisp_Timer
					// writes to them through this array.
					labRealLine_Arry[0] = label2;
					labRealLine_Arry[1] = label1;
					break;

				case 1:
					XStartT_Value = DateTime.Now;

					chtRealChart.Series[0].Points.Clear();
					chtRealChart.Series[1].Points.Clear();
					break;

				case 2:                                //启动定时读轮数据定时器
					                                   //启动定时循环读RecData
					this.RealDispTimer.Enabled = false;
					// The first tick comes after 100 ms, and that tick then switches the interval
					// to the configured polling period.
					this.RealDispTimer.Interval = 100;
					// Start runs this again after Pause: the old subscription is removed first, so each
					// tick polls once.
					RealDispTimer.Tick -= new EventHandler(this.RealDisp_Timer);
					RealDispTimer.Tick += new EventHandler(this.RealDisp_Timer);
					RealDispTimer.Stop();    //---------已经停止
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Each tick reads three registers starting at address 4. AnalyData takes the value (×100)
		/// from the first word and the temperature (×10) from the third.
		/// </summary>
		private void RealDisp_Timer(object sender, EventArgs e)
		{
			ushort[] des;

			RecDataStr rds = new RecDataStr();

			// Polling period in seconds becomes milliseconds, e.g. 5 → 5000 ms; a Windows Forms
			// Timer needs an interval of at least 1.
			RealDispTimer.Interval = (Form_CommSet.sWRecordComm.i32PollingTime_s) * 1000;

			try
			{
				if (Form_CommSet.sWRecordComm.IsRS485 == 1)
				{
					des = rTUhelper.ReadHoldingRegisters(Form_CommSet.sWRecordComm.DeviceID, 4, 3);
					// A null from a failed read makes GetLength throw, so failed reads end in the
					// catch block below.
					if (des.GetLength(0) > 0) { rds = rTUhelper.AnalyData(des, 0); }
					else { rTUhelper.ClosePort(); RealDispTimer.Stop();  }
				}
				else
				{
					des = tCPhelper.ReadHoldingRegisters(Form_CommSet.sWRecordComm.DeviceID, 4, 3);
					// TCP words are decoded with the serial helper's AnalyData, which has the same
					// body as the TCP helper's.
					if (des.GetLength(0) > 0) { rds = rTUhelper.AnalyData(des, 0); }
					else { rTUhelper.ClosePort(); RealDispTimer.Stop();  }
				}

				// Worked example: raw 712 gives 7.12 and shows as "7.12 pH"; raw temperature
				// 0xFF9C, read as short -100, gives -10.0 ℃.
				float pHValueF = rds.pHValue; pHValueF /= 100;
				float tempFloat = rds.Temp; tempFloat /= 10;

				labRealLine_Arry[0].Text = String.Format("{0:0.00}", pHValueF) + sUnit;
				labRealLine_Arry[1].Text = String.Format("{0:0.0} ℃", tempFloat);
				chtRealChart.Series[0].Points.AddXY(DateTime.Now.ToOADate(), pHValueF);
				chtRealChart.Series[1].Points.AddXY(DateTime.Now.ToOADate(), tempFloat);
				// Slides the window from 30 minutes before now to 5 seconds after. Older points
				// scroll off the left edge but stay in the series.
				chtRealChart.ChartAreas[0].AxisX.Maximum = DateTime.Now.AddSeconds(mSampleTime).ToOADate();
				chtRealChart.ChartAreas[0].AxisX.Minimum = DateTime.Now.AddSeconds(mOne2ScreenTime).ToOADate();

			}
			catch (Exception)
			{
				// Any failure stops polling and closes the link that IsRS485 selects, so polling
				// resumes only through a new Start.
				RealDispTimer.Stop();
				if (Form_CommSet.sWRecordComm.IsRS485 == 1)
					{ rTUhelper.ClosePort(); }
				else 
				{ tCPhelper.Disconnect(); }
				MessageBox.Show("通讯不成功！", "警告",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// chart1 has a fixed designer location and size rather than docking, so it is resized here
		/// to fill the left panel.
		/// </summary>
		private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
		{
			chtRealChart.Width = tcMainDisp.Panel1.Width;
			chtRealChart.Height = tcMainDisp.Panel1.Height;
		}

		private void Form_RecRealChart_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The timer stops first, so no tick uses the link while it closes.
			RealDispTimer.Stop();
			RealDispTimer.Enabled = false;

			if (Form_CommSet.sWRecordComm.IsRS485 == 1)
			{
				rTUhelper.ClosePort();
			}
			else
			{
				tCPhelper.Disconnect();
			}

			// Returns the main window's collection menu to its idle state and clears the running
			// flag.
			Form_RecMeter.Tls_ToolStrip_04[iStartItem].Enabled = true;
			Form_RecMeter.Tls_ToolStrip_04[iStartItem + 4].Enabled = false;
			Form_RecMeter.IsRunKey_Pressed = false;
			base.Dispose();
		}

		/// <summary>
		/// "Start" opens the link chosen by IsRS485, arms the timer through CtlCompInit(2) and
		/// starts it; on failure it only warns. "Stop" halts polling but leaves the link open. Any
		/// other string is ignored.
		/// </summary>
		public void evt_btnClick(String evtType)
        {
			switch (evtType)
			{
				case "Start":
					{
						bool IsOK;
						if (Form_CommSet.sWRecordComm.IsRS485 == 1)
						{
							IsOK = rTUhelper.OpenPort(Form_CommSet.sWRecordComm);
						}
						else
						{
							IsOK = tCPhelper.Connect(Form_CommSet.sWRecordComm);
						}

						if (IsOK)
						{
							// CtlCompInit(2) resets the interval to 100 ms, so a restart polls
							// almost at once.
							CtlCompInit(2);
							RealDispTimer.Start();
						}
						else
						{
							MessageBox.Show("连接不成功，检查通讯参数", "警告",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}

					break;
				case "Stop":

					RealDispTimer.Stop();
					break;
				default:

					break;

			}
		}

		private void Chart_MouseClick(object sender, MouseEventArgs e)
		{
			// A right click returns the X axis to its full view.
			if (e.Button == MouseButtons.Right)
			{
				chtRealChart.ChartAreas[0].AxisX.ScaleView.ZoomReset();
			}
		}

		/// <summary>
		/// Minimal Modbus TCP master over a raw socket: it builds one read request, sends it and
		/// briefly waits for the reply.
		/// </summary>
		public class NModbusTCPhelper
		{
			private Socket tcpClient = null;

			public bool Connect(strWRecordComm swc )
			{
				try
				{
					String strTempi;

					// byte3 is the first, most significant octet of the dotted address and byte0
					// the last.
					strTempi = swc.IPAddress.byte3.ToString()+ "." +
						swc.IPAddress.byte2.ToString() + "." +
						swc.IPAddress.byte1.ToString() + "." +
						swc.IPAddress.byte0.ToString();	//地址是点字符表示形式

					IPAddress ip = IPAddress.Parse(strTempi);	//地址是点字符表示形式

					tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					// Send and receive timeouts, in milliseconds, come from ResponseTime_ms.
					tcpClient.SendTimeout = swc.ResponseTime_ms;
					tcpClient.ReceiveTimeout = swc.ResponseTime_ms;

					IPEndPoint point = new IPEndPoint(ip, swc.Ports);
					tcpClient.Connect(point);
					return tcpClient.Connected;
				}
				catch (Exception ex)
				{
					// The error is shown here and false is returned, so the caller then shows its
					// own connection warning too.
					MessageBox.Show(ex.Message, "警告", MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return false;
				}
			}

			/// <summary>
			/// Returns false if Connect never created a socket.
			/// </summary>
			public bool Disconnect()
			{
				if (tcpClient != null)
				{
					tcpClient.Close();
					return true;
				}
				return false;
			}

			/// <summary>
			/// The 12-byte request has a six-byte MBAP header (transaction 0, protocol 0, length 6
			/// for the unit ID plus five PDU bytes), then the unit ID, function 3, the start
			/// address and the register count.
			/// </summary>
			public ushort[] ReadHoldingRegisters(short DevID, short StarAdd, short RegLen)
			{
				/****
				 * 读寄存器报文从机ID（站号）   1
				 * 读寄存器功能码                3
				 * 读取的起始地址高位          00
				 * 读起始地址低位               0
				 * 字节数高位                      00
				 * 字节数低位                      3   
				 * 
				   */

				byte[] SendBuffTCP = new byte[12] {
					0,0,0,0,0,6,
					Convert.ToByte(DevID),   //DevID
						3,
					Convert.ToByte(StarAdd >> 8),                //地址
					Convert.ToByte(StarAdd % 8),                //地址
						Convert.ToByte(RegLen >> 8),                    //长度
						Convert.ToByte(RegLen % 8),                    //长度
					};

				int mytemplength;
				byte[] _RecData;  //成功条件
				_RecData = SendAndReceive(SendBuffTCP);
				// A valid reply is 9 header bytes (7-byte MBAP, function code, byte count) plus
				// two bytes per register, so 15 bytes for three registers. Any other length,
				// including a partial read, gives null.
				if (_RecData != null && _RecData.Length == (9 + RegLen * 2))
				{
					mytemplength = _RecData.Length;
					// Byte 7 must echo function 3 and byte 8 must give the data byte count, 6 for
					// three registers.
					if (_RecData[7] == 0x03 && _RecData[8] == (Byte)(RegLen * 2))
					{
						// Registers are big-endian: bytes 0x02, 0xC8 become 0x02C8 = 712. Exactly
						// three entries are filled, matching the RegLen of 3 that RealDisp_Timer
						// passes.
						ushort[] Recdatabox = new ushort[(mytemplength - 9) >> 1];
						Recdatabox[0] = _RecData[9];		//9
						Recdatabox[0] <<= 8;
						Recdatabox[0] += _RecData[10];

						Recdatabox[1] = _RecData[11];		//9+2
						Recdatabox[1] <<= 8;
						Recdatabox[1] += _RecData[12];

						Recdatabox[2] = _RecData[13];		//9+4
						Recdatabox[2] <<= 8;
						Recdatabox[2] += _RecData[14];

						return Recdatabox;
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;
				}
			}

			public RecDataStr AnalyData(ushort[] des, ushort StarAdd)
			{
				RecDataStr rds = new RecDataStr();
				// Casting to short makes words above 0x7FFF negative. StarAdd is not read.
				rds.pHValue = (short)des[0];
				rds.Temp = (short)des[2];

				return rds;
			}

			/// <summary>
			/// Any send error turns into a null reply.
			/// </summary>
			private byte[] SendAndReceive(byte[] SendByte)
			{
				try
				{
					tcpClient.Send(SendByte);
					return ReadMessage();
				}
				catch (Exception)
				{
					return null;
				}
			}
			private byte[] ReadMessage()
			{
				// Waits through up to six 20 ms sleeps for the first bytes, then takes whatever is
				// buffered in one Receive. A reply split across packets comes back short and fails
				// the length check.
				int totalDataRead = tcpClient.Available;
				int cntDelay = 0;
				while (totalDataRead == 0)
                {
					totalDataRead = tcpClient.Available;
					cntDelay++;
					System.Threading.Thread.Sleep(20);
					if (cntDelay > mMaxCycleTimer){break;}
				}
				if (totalDataRead == 0)
				{
					return null;
				}

				byte[] _buffs = new byte[totalDataRead];

				tcpClient.Receive(_buffs, totalDataRead, SocketFlags.None);

				return _buffs;
			}
		}

		/// <summary>
		/// Serial variant built on the NModbus RTU master.
		/// </summary>
		public class NModbusRTUhelper
		{
			private SerialPort mySerialPort = new SerialPort();
			private ccsFileProtocols cISerial = new ccsFileProtocols();
			private IModbusSerialMaster mdbMaster = null;
			private int TimeOut;

			public bool OpenPort(strWRecordComm swc)
			{
				try
				{
					TimeOut = swc.ResponseTime_ms;

					// Closing first lets a later Start reopen the port with new settings.
					if (mySerialPort.IsOpen) mySerialPort.Close();

					mySerialPort.PortName = swc.sComID;
					mySerialPort.BaudRate = swc.i32Baud;

					// Any parity string other than these three leaves the port's previous parity.
					if (swc.sParity == "Odd") mySerialPort.Parity = Parity.Odd;
					else if(swc.sParity == "Even") mySerialPort.Parity = Parity.Even;
					else if(swc.sParity == "None") mySerialPort.Parity = Parity.None;

					// Data bits (8) and stop bits (one) are fixed; only the port name, baud rate
					// and parity come from the settings.
					mySerialPort.DataBits = 8;//数据位
					mySerialPort.StopBits = StopBits.One;//停止位


					// The master is created before the port opens, and ReadHoldingRegisters builds
					// a fresh master on the same port for each call.
					mdbMaster = ModbusSerialMaster.CreateRtu(mySerialPort);
					mdbMaster.Transport.ReadTimeout = swc.ResponseTime_ms;//读超时设定

					mySerialPort.Open();
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}

			/// <summary>
			/// 串口关闭
			/// </summary>
			public bool ClosePort()
			{
				// Returns false when the port is already closed, so calling it twice does no harm.
				if (mySerialPort.IsOpen)
				{
					mySerialPort.Close();
					return true;
				}
				else
				{
					return false;
				}
			}

			public ushort[] ReadHoldingRegisters(int DevID, int RegSAddr, int RegLen)
			{

				//主站查询从站1的寄存器0x0000开始的3个寄存器数据的命令格式为：（10H）
				//01 03 00 00 00 03 05 CB

				try
				{
					mdbMaster = ModbusSerialMaster.CreateRtu(mySerialPort);
					// NModbus returns one ushort per register; any exception from the library
					// becomes null.
					return mdbMaster.ReadHoldingRegisters((byte)DevID, (ushort)RegSAddr, (ushort)RegLen);
				}
				catch (Exception)
				{
					return null;   //发送超时，或者接收失败
				}
			}

			/// <summary>
			/// Same decoding as the TCP helper: the first word is the value and the third the
			/// temperature.
			/// </summary>
			public RecDataStr AnalyData(ushort[] des, ushort StarAdd)
			{
				RecDataStr rds = new RecDataStr();
				rds.pHValue = (short)des[0];
				rds.Temp = (short)des[2];

				return rds;
			}


		}
	}
}
