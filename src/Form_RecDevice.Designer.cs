namespace WFA_RWCalMeter
{
    partial class Form_RecDevice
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
            this.labLink = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labLink
            // 
            this.labLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labLink.Name = "labLink";
            this.labLink.TabIndex = 0;
            this.labLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_RecDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.labLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_RecDevice";
            this.Text = "仪器连接";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labLink;
    }
}
