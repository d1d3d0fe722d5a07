namespace MelriTor
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.spreadsheetBarController1 = new DevExpress.XtraSpreadsheet.SpreadsheetBarController();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click);
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            // 
            // spreadsheetBarController1
            // 
            this.spreadsheetBarController1.SpreadsheetControl = this.spreadsheetControl1;
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.spreadsheetControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "FormMain";
            this.Text = "MelriTor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetBarController spreadsheetBarController1;
    }
}
