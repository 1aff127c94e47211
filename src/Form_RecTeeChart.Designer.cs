namespace WFA_RWCalMeter
{
    partial class Form_RecTeeChart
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.tChart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tChart1)).BeginInit();
            this.SuspendLayout();
            // 
            // tChart1
            // 
            chartArea1.Name = "ChartArea1";
            this.tChart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.tChart1.Legends.Add(legend1);
            this.tChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart1.Location = new System.Drawing.Point(0, 0);
            this.tChart1.Name = "tChart1";
            this.tChart1.Size = new System.Drawing.Size(800, 420);
            this.tChart1.TabIndex = 0;
            this.tChart1.Text = "tChart1";
            // 
            // Form_RecTeeChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 420);
            this.Controls.Add(this.tChart1);
            this.Name = "Form_RecTeeChart";
            this.Text = "pH记录曲线";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_RecTeeChart_FormClosed);
            this.Load += new System.EventHandler(this.Form_RecTeeChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tChart1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart tChart1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
