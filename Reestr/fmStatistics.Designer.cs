namespace Reestr
{
    partial class fmStatistics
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet1 = new Reestr.DataSet1();
            this.statAttTypeTableAdapter = new Reestr.DataSet1TableAdapters.statAttTypeTableAdapter();
            this.statLevelCntTableAdapter = new Reestr.DataSet1TableAdapters.statLevelCntTableAdapter();
            this.statAttTypeReportedTableAdapter = new Reestr.DataSet1TableAdapters.statAttTypeReportedTableAdapter();
            this.statLevelCntReportedTableAdapter = new Reestr.DataSet1TableAdapters.statLevelCntReportedTableAdapter();
            this.tcStatistics = new DevExpress.XtraTab.XtraTabControl();
            this.tpAttType = new DevExpress.XtraTab.XtraTabPage();
            this.gcAttType = new DevExpress.XtraGrid.GridControl();
            this.gvAttType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAttTypeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttTypeCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpLevel = new DevExpress.XtraTab.XtraTabPage();
            this.gcLevel = new DevExpress.XtraGrid.GridControl();
            this.gvLevel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLevelText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpAttTypeReported = new DevExpress.XtraTab.XtraTabPage();
            this.gcAttTypeReported = new DevExpress.XtraGrid.GridControl();
            this.gvAttTypeReported = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportedCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpReports = new DevExpress.XtraTab.XtraTabPage();
            this.gcReports = new DevExpress.XtraGrid.GridControl();
            this.gvReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevel1Cnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevel2Cnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevel3Cnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevel4Cnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcStatistics)).BeginInit();
            this.tcStatistics.SuspendLayout();
            this.tpAttType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttType)).BeginInit();
            this.tpLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLevel)).BeginInit();
            this.tpAttTypeReported.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttTypeReported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttTypeReported)).BeginInit();
            this.tpReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // statAttTypeTableAdapter
            // 
            this.statAttTypeTableAdapter.ClearBeforeFill = true;
            // 
            // statLevelCntTableAdapter
            // 
            this.statLevelCntTableAdapter.ClearBeforeFill = true;
            // 
            // statAttTypeReportedTableAdapter
            // 
            this.statAttTypeReportedTableAdapter.ClearBeforeFill = true;
            // 
            // statLevelCntReportedTableAdapter
            // 
            this.statLevelCntReportedTableAdapter.ClearBeforeFill = true;
            // 
            // tcStatistics
            // 
            this.tcStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcStatistics.Location = new System.Drawing.Point(0, 0);
            this.tcStatistics.Name = "tcStatistics";
            this.tcStatistics.SelectedTabPage = this.tpAttType;
            this.tcStatistics.Size = new System.Drawing.Size(600, 330);
            this.tcStatistics.TabIndex = 0;
            this.tcStatistics.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAttType,
            this.tpLevel,
            this.tpAttTypeReported,
            this.tpReports});
            // 
            // tpAttType
            // 
            this.tpAttType.Controls.Add(this.gcAttType);
            this.tpAttType.Name = "tpAttType";
            this.tpAttType.Size = new System.Drawing.Size(591, 300);
            this.tpAttType.Text = "По видам аттестации";
            // 
            // gcAttType
            // 
            this.gcAttType.DataMember = "statAttType";
            this.gcAttType.DataSource = this.dataSet1;
            this.gcAttType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttType.Location = new System.Drawing.Point(0, 0);
            this.gcAttType.MainView = this.gvAttType;
            this.gcAttType.Name = "gcAttType";
            this.gcAttType.Size = new System.Drawing.Size(591, 300);
            this.gcAttType.TabIndex = 0;
            // 
            // gvAttType
            // 
            this.gvAttType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAttTypeText,
            this.colAttTypeCnt});
            this.gvAttType.GridControl = this.gcAttType;
            this.gvAttType.Name = "gvAttType";
            this.gvAttType.OptionsBehavior.Editable = false;
            this.gvAttType.OptionsView.ShowGroupPanel = false;
            // 
            // colAttTypeText
            // 
            this.colAttTypeText.Caption = "Вид аттестации";
            this.colAttTypeText.FieldName = "Text";
            this.colAttTypeText.Name = "colAttTypeText";
            this.colAttTypeText.Visible = true;
            this.colAttTypeText.VisibleIndex = 0;
            this.colAttTypeText.Width = 250;
            // 
            // colAttTypeCnt
            // 
            this.colAttTypeCnt.Caption = "Записей";
            this.colAttTypeCnt.FieldName = "Cnt";
            this.colAttTypeCnt.Name = "colAttTypeCnt";
            this.colAttTypeCnt.Visible = true;
            this.colAttTypeCnt.VisibleIndex = 1;
            this.colAttTypeCnt.Width = 100;
            // 
            // tpLevel
            // 
            this.tpLevel.Controls.Add(this.gcLevel);
            this.tpLevel.Name = "tpLevel";
            this.tpLevel.Size = new System.Drawing.Size(591, 300);
            this.tpLevel.Text = "По уровням";
            // 
            // gcLevel
            // 
            this.gcLevel.DataMember = "statLevelCnt";
            this.gcLevel.DataSource = this.dataSet1;
            this.gcLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLevel.Location = new System.Drawing.Point(0, 0);
            this.gcLevel.MainView = this.gvLevel;
            this.gcLevel.Name = "gcLevel";
            this.gcLevel.Size = new System.Drawing.Size(591, 300);
            this.gcLevel.TabIndex = 0;
            // 
            // gvLevel
            // 
            this.gvLevel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLevelText,
            this.colLevelCnt});
            this.gvLevel.GridControl = this.gcLevel;
            this.gvLevel.Name = "gvLevel";
            this.gvLevel.OptionsBehavior.Editable = false;
            this.gvLevel.OptionsView.ShowGroupPanel = false;
            // 
            // colLevelText
            // 
            this.colLevelText.Caption = "Уровень";
            this.colLevelText.FieldName = "Text";
            this.colLevelText.Name = "colLevelText";
            this.colLevelText.Visible = true;
            this.colLevelText.VisibleIndex = 0;
            this.colLevelText.Width = 250;
            // 
            // colLevelCnt
            // 
            this.colLevelCnt.Caption = "Записей";
            this.colLevelCnt.FieldName = "Cnt";
            this.colLevelCnt.Name = "colLevelCnt";
            this.colLevelCnt.Visible = true;
            this.colLevelCnt.VisibleIndex = 1;
            this.colLevelCnt.Width = 100;
            // 
            // tpAttTypeReported
            // 
            this.tpAttTypeReported.Controls.Add(this.gcAttTypeReported);
            this.tpAttTypeReported.Name = "tpAttTypeReported";
            this.tpAttTypeReported.Size = new System.Drawing.Size(591, 300);
            this.tpAttTypeReported.Text = "Выгружено по видам аттестации";
            // 
            // gcAttTypeReported
            // 
            this.gcAttTypeReported.DataMember = "statAttTypeReported";
            this.gcAttTypeReported.DataSource = this.dataSet1;
            this.gcAttTypeReported.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttTypeReported.Location = new System.Drawing.Point(0, 0);
            this.gcAttTypeReported.MainView = this.gvAttTypeReported;
            this.gcAttTypeReported.Name = "gcAttTypeReported";
            this.gcAttTypeReported.Size = new System.Drawing.Size(591, 300);
            this.gcAttTypeReported.TabIndex = 0;
            // 
            // gvAttTypeReported
            // 
            this.gvAttTypeReported.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportedText,
            this.colReportedCnt});
            this.gvAttTypeReported.GridControl = this.gcAttTypeReported;
            this.gvAttTypeReported.Name = "gvAttTypeReported";
            this.gvAttTypeReported.OptionsBehavior.Editable = false;
            this.gvAttTypeReported.OptionsView.ShowGroupPanel = false;
            // 
            // colReportedText
            // 
            this.colReportedText.Caption = "Вид аттестации";
            this.colReportedText.FieldName = "Text";
            this.colReportedText.Name = "colReportedText";
            this.colReportedText.Visible = true;
            this.colReportedText.VisibleIndex = 0;
            this.colReportedText.Width = 250;
            // 
            // colReportedCnt
            // 
            this.colReportedCnt.Caption = "Записей";
            this.colReportedCnt.FieldName = "Cnt";
            this.colReportedCnt.Name = "colReportedCnt";
            this.colReportedCnt.Visible = true;
            this.colReportedCnt.VisibleIndex = 1;
            this.colReportedCnt.Width = 100;
            // 
            // tpReports
            // 
            this.tpReports.Controls.Add(this.gcReports);
            this.tpReports.Name = "tpReports";
            this.tpReports.Size = new System.Drawing.Size(591, 300);
            this.tpReports.Text = "Выгруженные отчеты";
            // 
            // gcReports
            // 
            this.gcReports.DataMember = "statLevelCntReported";
            this.gcReports.DataSource = this.dataSet1;
            this.gcReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReports.Location = new System.Drawing.Point(0, 0);
            this.gcReports.MainView = this.gvReports;
            this.gcReports.Name = "gcReports";
            this.gcReports.Size = new System.Drawing.Size(591, 300);
            this.gcReports.TabIndex = 0;
            // 
            // gvReports
            // 
            this.gvReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportName,
            this.colLevel1Cnt,
            this.colLevel2Cnt,
            this.colLevel3Cnt,
            this.colLevel4Cnt,
            this.colCnt});
            this.gvReports.GridControl = this.gcReports;
            this.gvReports.Name = "gvReports";
            this.gvReports.OptionsBehavior.Editable = false;
            this.gvReports.OptionsView.ShowGroupPanel = false;
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Отчет";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 0;
            this.colReportName.Width = 200;
            // 
            // colLevel1Cnt
            // 
            this.colLevel1Cnt.Caption = "1 уровень";
            this.colLevel1Cnt.FieldName = "Level1Cnt";
            this.colLevel1Cnt.Name = "colLevel1Cnt";
            this.colLevel1Cnt.Visible = true;
            this.colLevel1Cnt.VisibleIndex = 1;
            this.colLevel1Cnt.Width = 70;
            // 
            // colLevel2Cnt
            // 
            this.colLevel2Cnt.Caption = "2 уровень";
            this.colLevel2Cnt.FieldName = "Level2Cnt";
            this.colLevel2Cnt.Name = "colLevel2Cnt";
            this.colLevel2Cnt.Visible = true;
            this.colLevel2Cnt.VisibleIndex = 2;
            this.colLevel2Cnt.Width = 70;
            // 
            // colLevel3Cnt
            // 
            this.colLevel3Cnt.Caption = "3 уровень";
            this.colLevel3Cnt.FieldName = "Level3Cnt";
            this.colLevel3Cnt.Name = "colLevel3Cnt";
            this.colLevel3Cnt.Visible = true;
            this.colLevel3Cnt.VisibleIndex = 3;
            this.colLevel3Cnt.Width = 70;
            // 
            // colLevel4Cnt
            // 
            this.colLevel4Cnt.Caption = "4 уровень";
            this.colLevel4Cnt.FieldName = "Level4Cnt";
            this.colLevel4Cnt.Name = "colLevel4Cnt";
            this.colLevel4Cnt.Visible = true;
            this.colLevel4Cnt.VisibleIndex = 4;
            this.colLevel4Cnt.Width = 70;
            // 
            // colCnt
            // 
            this.colCnt.Caption = "Всего";
            this.colCnt.FieldName = "Cnt";
            this.colCnt.Name = "colCnt";
            this.colCnt.Visible = true;
            this.colCnt.VisibleIndex = 5;
            this.colCnt.Width = 70;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(508, 338);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Закрыть";
            // 
            // fmStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(600, 370);
            this.Controls.Add(this.tcStatistics);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "fmStatistics";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Статистика";
            this.Load += new System.EventHandler(this.fmStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcStatistics)).EndInit();
            this.tcStatistics.ResumeLayout(false);
            this.tpAttType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttType)).EndInit();
            this.tpLevel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLevel)).EndInit();
            this.tpAttTypeReported.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttTypeReported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttTypeReported)).EndInit();
            this.tpReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DataSet1 dataSet1;
        private Reestr.DataSet1TableAdapters.statAttTypeTableAdapter statAttTypeTableAdapter;
        private Reestr.DataSet1TableAdapters.statLevelCntTableAdapter statLevelCntTableAdapter;
        private Reestr.DataSet1TableAdapters.statAttTypeReportedTableAdapter statAttTypeReportedTableAdapter;
        private Reestr.DataSet1TableAdapters.statLevelCntReportedTableAdapter statLevelCntReportedTableAdapter;
        private DevExpress.XtraTab.XtraTabControl tcStatistics;
        private DevExpress.XtraTab.XtraTabPage tpAttType;
        private DevExpress.XtraGrid.GridControl gcAttType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttType;
        private DevExpress.XtraGrid.Columns.GridColumn colAttTypeText;
        private DevExpress.XtraGrid.Columns.GridColumn colAttTypeCnt;
        private DevExpress.XtraTab.XtraTabPage tpLevel;
        private DevExpress.XtraGrid.GridControl gcLevel;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelText;
        private DevExpress.XtraGrid.Columns.GridColumn colLevelCnt;
        private DevExpress.XtraTab.XtraTabPage tpAttTypeReported;
        private DevExpress.XtraGrid.GridControl gcAttTypeReported;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttTypeReported;
        private DevExpress.XtraGrid.Columns.GridColumn colReportedText;
        private DevExpress.XtraGrid.Columns.GridColumn colReportedCnt;
        private DevExpress.XtraTab.XtraTabPage tpReports;
        private DevExpress.XtraGrid.GridControl gcReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReports;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private DevExpress.XtraGrid.Columns.GridColumn colLevel1Cnt;
        private DevExpress.XtraGrid.Columns.GridColumn colLevel2Cnt;
        private DevExpress.XtraGrid.Columns.GridColumn colLevel3Cnt;
        private DevExpress.XtraGrid.Columns.GridColumn colLevel4Cnt;
        private DevExpress.XtraGrid.Columns.GridColumn colCnt;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
