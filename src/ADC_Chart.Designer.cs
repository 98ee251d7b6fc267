namespace FE81001_lib
{
    partial class ADC_Chart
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ADC_Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "ADC_Chart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ADC_Chart";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ADC_Chart_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
