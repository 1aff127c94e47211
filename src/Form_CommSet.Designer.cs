namespace WFA_RWCalMeter
{
    partial class Form_CommSet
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.cbCom = new System.Windows.Forms.ComboBox();
            this.cbBaud = new System.Windows.Forms.ComboBox();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.nudAddr = new System.Windows.Forms.NumericUpDown();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.nudPoll = new System.Windows.Forms.NumericUpDown();
            this.nudResp = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResp)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "通讯方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "串口";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "波特率";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "校验";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "仪器地址";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.TabIndex = 5;
            this.label6.Text = "IP 地址";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 203);
            this.label7.Name = "label7";
            this.label7.TabIndex = 6;
            this.label7.Text = "端口";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.TabIndex = 7;
            this.label8.Text = "轮询时间(秒)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 263);
            this.label9.Name = "label9";
            this.label9.TabIndex = 8;
            this.label9.Text = "响应时间(毫秒)";
            // 
            // cbMode
            // 
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.Items.AddRange(new object[] {
            "TCP/IP",
            "RS485"});
            this.cbMode.Location = new System.Drawing.Point(130, 20);
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(150, 21);
            this.cbMode.TabIndex = 9;
            // 
            // cbCom
            // 
            this.cbCom.Location = new System.Drawing.Point(130, 50);
            this.cbCom.Name = "cbCom";
            this.cbCom.Size = new System.Drawing.Size(150, 21);
            this.cbCom.TabIndex = 10;
            // 
            // cbBaud
            // 
            this.cbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaud.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaud.Location = new System.Drawing.Point(130, 80);
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.Size = new System.Drawing.Size(150, 21);
            this.cbBaud.TabIndex = 11;
            // 
            // cbParity
            // 
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cbParity.Location = new System.Drawing.Point(130, 110);
            this.cbParity.Name = "cbParity";
            this.cbParity.Size = new System.Drawing.Size(150, 21);
            this.cbParity.TabIndex = 12;
            // 
            // nudAddr
            // 
            this.nudAddr.Location = new System.Drawing.Point(130, 140);
            this.nudAddr.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.nudAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAddr.Name = "nudAddr";
            this.nudAddr.Size = new System.Drawing.Size(150, 21);
            this.nudAddr.TabIndex = 13;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(130, 170);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(150, 21);
            this.txtIP.TabIndex = 14;
            // 
            // nudPort
            // 
            this.nudPort.Location = new System.Drawing.Point(130, 200);
            this.nudPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(150, 21);
            this.nudPort.TabIndex = 15;
            // 
            // nudPoll
            // 
            this.nudPoll.Location = new System.Drawing.Point(130, 230);
            this.nudPoll.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudPoll.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPoll.Name = "nudPoll";
            this.nudPoll.Size = new System.Drawing.Size(150, 21);
            this.nudPoll.TabIndex = 16;
            // 
            // nudResp
            // 
            this.nudResp.Location = new System.Drawing.Point(130, 260);
            this.nudResp.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.nudResp.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudResp.Name = "nudResp";
            this.nudResp.Size = new System.Drawing.Size(150, 21);
            this.nudResp.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(60, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            // 
            // Form_CommSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbMode);
            this.Controls.Add(this.cbCom);
            this.Controls.Add(this.cbBaud);
            this.Controls.Add(this.cbParity);
            this.Controls.Add(this.nudAddr);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.nudPort);
            this.Controls.Add(this.nudPoll);
            this.Controls.Add(this.nudResp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CommSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通讯设置";
            ((System.ComponentModel.ISupportInitialize)(this.nudAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.ComboBox cbCom;
        private System.Windows.Forms.ComboBox cbBaud;
        private System.Windows.Forms.ComboBox cbParity;
        private System.Windows.Forms.NumericUpDown nudAddr;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.NumericUpDown nudPoll;
        private System.Windows.Forms.NumericUpDown nudResp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
