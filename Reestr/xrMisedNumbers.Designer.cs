namespace Reestr
{
    partial class xrMisedNumbers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblACName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHdrLevel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHdrNumbers = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHdrCount = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLevel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumbers = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCount = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblLevel,
            this.lblNumbers,
            this.lblCount});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            // 
            // lblLevel
            // 
            this.lblLevel.DataBindings.Add("Text", null, "MisedNumbersTable.Level");
            this.lblLevel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.SizeF = new System.Drawing.SizeF(150F, 25F);
            // 
            // lblNumbers
            // 
            this.lblNumbers.DataBindings.Add("Text", null, "MisedNumbersTable.Numbers");
            this.lblNumbers.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.lblNumbers.Name = "lblNumbers";
            this.lblNumbers.SizeF = new System.Drawing.SizeF(350F, 25F);
            // 
            // lblCount
            // 
            this.lblCount.DataBindings.Add("Text", null, "MisedNumbersTable.Count");
            this.lblCount.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.lblCount.Name = "lblCount";
            this.lblCount.SizeF = new System.Drawing.SizeF(150F, 25F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCaption,
            this.lblACName});
            this.ReportHeader.HeightF = 60F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblCaption
            // 
            this.lblCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.SizeF = new System.Drawing.SizeF(650F, 30F);
            this.lblCaption.Text = "Пропущенные номера";
            // 
            // lblACName
            // 
            this.lblACName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.lblACName.Name = "lblACName";
            this.lblACName.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.lblACName.Text = "";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblHdrLevel,
            this.lblHdrNumbers,
            this.lblHdrCount});
            this.PageHeader.HeightF = 25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblHdrLevel
            // 
            this.lblHdrLevel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblHdrLevel.Name = "lblHdrLevel";
            this.lblHdrLevel.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.lblHdrLevel.Text = "Уровень";
            // 
            // lblHdrNumbers
            // 
            this.lblHdrNumbers.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.lblHdrNumbers.Name = "lblHdrNumbers";
            this.lblHdrNumbers.SizeF = new System.Drawing.SizeF(350F, 25F);
            this.lblHdrNumbers.Text = "Номера";
            // 
            // lblHdrCount
            // 
            this.lblHdrCount.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.lblHdrCount.Name = "lblHdrCount";
            this.lblHdrCount.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.lblHdrCount.Text = "Количество";
            // 
            // xrMisedNumbers
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.PageHeader});
            this.DataMember = "MisedNumbersTable";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lblCaption;
        private DevExpress.XtraReports.UI.XRLabel lblACName;
        private DevExpress.XtraReports.UI.XRLabel lblHdrLevel;
        private DevExpress.XtraReports.UI.XRLabel lblHdrNumbers;
        private DevExpress.XtraReports.UI.XRLabel lblHdrCount;
        private DevExpress.XtraReports.UI.XRLabel lblLevel;
        private DevExpress.XtraReports.UI.XRLabel lblNumbers;
        private DevExpress.XtraReports.UI.XRLabel lblCount;
    }
}
