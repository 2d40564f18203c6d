namespace Reestr
{
    partial class fmSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmSettings));
            this.dataSet1 = new Reestr.DataSet1();
            this.clsCodeACTableAdapter = new Reestr.DataSet1TableAdapters.clsCodeACTableAdapter();
            this.clsAreaTableAdapter = new Reestr.DataSet1TableAdapters.clsAreaTableAdapter();
            this.tcKey = new DevExpress.XtraTab.XtraTabControl();
            this.tpCommon = new DevExpress.XtraTab.XtraTabPage();
            this.clbLevels = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.clsLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.clbActivities = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.clsActivityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.tbID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.luACCode = new DevExpress.XtraEditors.LookUpEdit();
            this.clsCodeACBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clbAreas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.tpLimits = new DevExpress.XtraTab.XtraTabPage();
            this.gcMinNumber = new DevExpress.XtraEditors.GroupControl();
            this.gcDateLimits = new DevExpress.XtraEditors.GroupControl();
            this.seMaxAreas = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tpAskSets = new DevExpress.XtraTab.XtraTabPage();
            this.gcAskSet = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.clsActivityTableAdapter = new Reestr.DataSet1TableAdapters.clsActivityTableAdapter();
            this.clsLevelTableAdapter = new Reestr.DataSet1TableAdapters.clsLevelTableAdapter();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpKey = new DevExpress.XtraTab.XtraTabPage();
            this.tpSettings = new DevExpress.XtraTab.XtraTabPage();
            this.gcBackup = new DevExpress.XtraEditors.GroupControl();
            this.beBackupPath = new DevExpress.XtraEditors.ButtonEdit();
            this.seBackupDays = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbAutoBackup = new DevExpress.XtraEditors.CheckEdit();
            this.lblBackup = new DevExpress.XtraEditors.LabelControl();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            this.cbRunWithSystem = new DevExpress.XtraEditors.CheckEdit();
            this.cbPassword = new DevExpress.XtraEditors.CheckEdit();
            this.tbPassword = new DevExpress.XtraEditors.TextEdit();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcKey)).BeginInit();
            this.tcKey.SuspendLayout();
            this.tpCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clbLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbActivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsActivityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luACCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeACBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbAreas)).BeginInit();
            this.tpLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMinNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAreas.Properties)).BeginInit();
            this.tpAskSets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAskSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpKey.SuspendLayout();
            this.tpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBackup)).BeginInit();
            this.gcBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beBackupPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBackupDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRunWithSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // clsCodeACTableAdapter
            // 
            this.clsCodeACTableAdapter.ClearBeforeFill = true;
            // 
            // clsAreaTableAdapter
            // 
            this.clsAreaTableAdapter.ClearBeforeFill = true;
            // 
            // tcKey
            // 
            this.tcKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcKey.Location = new System.Drawing.Point(-2, -2);
            this.tcKey.Name = "tcKey";
            this.tcKey.SelectedTabPage = this.tpCommon;
            this.tcKey.Size = new System.Drawing.Size(577, 301);
            this.tcKey.TabIndex = 6;
            this.tcKey.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCommon,
            this.tpLimits,
            this.tpAskSets});
            this.tcKey.Text = "xtraTabControl1";
            // 
            // tpCommon
            // 
            this.tpCommon.Controls.Add(this.clbLevels);
            this.tpCommon.Controls.Add(this.labelControl8);
            this.tpCommon.Controls.Add(this.clbActivities);
            this.tpCommon.Controls.Add(this.dtEnd);
            this.tpCommon.Controls.Add(this.dtStart);
            this.tpCommon.Controls.Add(this.tbID);
            this.tpCommon.Controls.Add(this.labelControl7);
            this.tpCommon.Controls.Add(this.labelControl6);
            this.tpCommon.Controls.Add(this.labelControl5);
            this.tpCommon.Controls.Add(this.labelControl4);
            this.tpCommon.Controls.Add(this.labelControl3);
            this.tpCommon.Controls.Add(this.labelControl2);
            this.tpCommon.Controls.Add(this.luACCode);
            this.tpCommon.Controls.Add(this.clbAreas);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Size = new System.Drawing.Size(568, 271);
            this.tpCommon.Text = "Область действия";
            // 
            // clbLevels
            // 
            this.clbLevels.DataSource = this.clsLevelBindingSource;
            this.clbLevels.DisplayMember = "dskLevel";
            this.clbLevels.Enabled = false;
            this.clbLevels.Location = new System.Drawing.Point(343, 71);
            this.clbLevels.Name = "clbLevels";
            this.clbLevels.Size = new System.Drawing.Size(90, 110);
            this.clbLevels.TabIndex = 33;
            this.clbLevels.ValueMember = "id";
            // 
            // clsLevelBindingSource
            // 
            this.clsLevelBindingSource.DataMember = "clsLevel";
            this.clsLevelBindingSource.DataSource = this.dataSet1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(343, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "Уровни";
            // 
            // clbActivities
            // 
            this.clbActivities.DataSource = this.clsActivityBindingSource;
            this.clbActivities.DisplayMember = "dskActivity";
            this.clbActivities.Location = new System.Drawing.Point(183, 71);
            this.clbActivities.Name = "clbActivities";
            this.clbActivities.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.clbActivities.Size = new System.Drawing.Size(154, 197);
            this.clbActivities.TabIndex = 31;
            this.clbActivities.ValueMember = "id";
            // 
            // clsActivityBindingSource
            // 
            this.clsActivityBindingSource.DataMember = "clsActivity";
            this.clsActivityBindingSource.DataSource = this.dataSet1;
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Enabled = false;
            this.dtEnd.Location = new System.Drawing.Point(404, 26);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Size = new System.Drawing.Size(100, 20);
            this.dtEnd.TabIndex = 30;
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Enabled = false;
            this.dtStart.Location = new System.Drawing.Point(280, 26);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Size = new System.Drawing.Size(100, 20);
            this.dtStart.TabIndex = 29;
            // 
            // tbID
            // 
            this.tbID.Enabled = false;
            this.tbID.Location = new System.Drawing.Point(97, 3);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(272, 20);
            this.tbID.TabIndex = 28;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 13);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "Идентификатор";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(267, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 13);
            this.labelControl6.TabIndex = 26;
            this.labelControl6.Text = "C";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(386, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 13);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "по";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(183, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(102, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "Виды деятельности";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Шифр АЦ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Группы ТУ";
            // 
            // luACCode
            // 
            this.luACCode.Enabled = false;
            this.luACCode.Location = new System.Drawing.Point(97, 26);
            this.luACCode.Name = "luACCode";
            this.luACCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luACCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 27, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("dskCodeAC", "Шифр", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "Наименование", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.luACCode.Properties.DataSource = this.clsCodeACBindingSource;
            this.luACCode.Properties.DisplayMember = "dskCodeAC";
            this.luACCode.Properties.ValueMember = "id";
            this.luACCode.Size = new System.Drawing.Size(166, 20);
            this.luACCode.TabIndex = 8;
            // 
            // clsCodeACBindingSource
            // 
            this.clsCodeACBindingSource.DataMember = "clsCodeAC";
            this.clsCodeACBindingSource.DataSource = this.dataSet1;
            // 
            // clbAreas
            // 
            this.clbAreas.Location = new System.Drawing.Point(11, 70);
            this.clbAreas.Name = "clbAreas";
            this.clbAreas.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.clbAreas.Size = new System.Drawing.Size(166, 196);
            this.clbAreas.TabIndex = 6;
            // 
            // tpLimits
            // 
            this.tpLimits.Controls.Add(this.gcMinNumber);
            this.tpLimits.Controls.Add(this.gcDateLimits);
            this.tpLimits.Controls.Add(this.seMaxAreas);
            this.tpLimits.Controls.Add(this.labelControl1);
            this.tpLimits.Name = "tpLimits";
            this.tpLimits.Size = new System.Drawing.Size(568, 271);
            this.tpLimits.Text = "Ограничения параметров";
            // 
            // gcMinNumber
            // 
            this.gcMinNumber.Enabled = false;
            this.gcMinNumber.Location = new System.Drawing.Point(5, 205);
            this.gcMinNumber.Name = "gcMinNumber";
            this.gcMinNumber.Size = new System.Drawing.Size(562, 62);
            this.gcMinNumber.TabIndex = 9;
            this.gcMinNumber.Text = "Минимальные номера удостоверений";
            // 
            // gcDateLimits
            // 
            this.gcDateLimits.Enabled = false;
            this.gcDateLimits.Location = new System.Drawing.Point(5, 29);
            this.gcDateLimits.Name = "gcDateLimits";
            this.gcDateLimits.Size = new System.Drawing.Size(562, 175);
            this.gcDateLimits.TabIndex = 8;
            this.gcDateLimits.Text = "Сроки действия аттестаций и продлений аттестаций (П1, П2) в месяцах";
            // 
            // seMaxAreas
            // 
            this.seMaxAreas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMaxAreas.Enabled = false;
            this.seMaxAreas.Location = new System.Drawing.Point(189, 3);
            this.seMaxAreas.Name = "seMaxAreas";
            this.seMaxAreas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMaxAreas.Size = new System.Drawing.Size(86, 20);
            this.seMaxAreas.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(178, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Кол-во групп ТУ для специалистов";
            // 
            // tpAskSets
            // 
            this.tpAskSets.Controls.Add(this.gcAskSet);
            this.tpAskSets.Name = "tpAskSets";
            this.tpAskSets.Size = new System.Drawing.Size(568, 271);
            this.tpAskSets.Text = "Сборники вопросников";
            // 
            // gcAskSet
            // 
            this.gcAskSet.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcAskSet.EmbeddedNavigator
            // 
            this.gcAskSet.EmbeddedNavigator.Name = "";
            this.gcAskSet.Location = new System.Drawing.Point(0, 0);
            this.gcAskSet.MainView = this.gridView1;
            this.gcAskSet.Name = "gcAskSet";
            this.gcAskSet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcAskSet.Size = new System.Drawing.Size(568, 271);
            this.gcAskSet.TabIndex = 1;
            this.gcAskSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.GridControl = this.gcAskSet;
            this.gridView1.IndicatorWidth = 50;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewLines = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(489, 334);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Закрыть";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // clsActivityTableAdapter
            // 
            this.clsActivityTableAdapter.ClearBeforeFill = true;
            // 
            // clsLevelTableAdapter
            // 
            this.clsLevelTableAdapter.ClearBeforeFill = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(-2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpKey;
            this.xtraTabControl1.Size = new System.Drawing.Size(579, 326);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpKey,
            this.tpSettings});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // tpKey
            // 
            this.tpKey.Controls.Add(this.tcKey);
            this.tpKey.Name = "tpKey";
            this.tpKey.Size = new System.Drawing.Size(570, 296);
            this.tpKey.Text = "Парметры ключа";
            // 
            // tpSettings
            // 
            this.tpSettings.Controls.Add(this.gcBackup);
            this.tpSettings.Controls.Add(this.cbRunWithSystem);
            this.tpSettings.Controls.Add(this.cbPassword);
            this.tpSettings.Controls.Add(this.tbPassword);
            this.tpSettings.Name = "tpSettings";
            this.tpSettings.Size = new System.Drawing.Size(570, 296);
            this.tpSettings.Text = "Настройки приложения";
            // 
            // gcBackup
            // 
            this.gcBackup.Controls.Add(this.beBackupPath);
            this.gcBackup.Controls.Add(this.seBackupDays);
            this.gcBackup.Controls.Add(this.labelControl9);
            this.gcBackup.Controls.Add(this.cbAutoBackup);
            this.gcBackup.Controls.Add(this.lblBackup);
            this.gcBackup.Controls.Add(this.btnBackup);
            this.gcBackup.Location = new System.Drawing.Point(13, 112);
            this.gcBackup.Name = "gcBackup";
            this.gcBackup.Size = new System.Drawing.Size(550, 106);
            this.gcBackup.TabIndex = 7;
            this.gcBackup.Text = "Резервное копирование";
            // 
            // beBackupPath
            // 
            this.beBackupPath.Location = new System.Drawing.Point(9, 53);
            this.beBackupPath.Name = "beBackupPath";
            this.beBackupPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beBackupPath.Size = new System.Drawing.Size(527, 20);
            this.beBackupPath.TabIndex = 11;
            this.beBackupPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beBackupPath_ButtonClick);
            // 
            // seBackupDays
            // 
            this.seBackupDays.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBackupDays.Location = new System.Drawing.Point(310, 78);
            this.seBackupDays.Name = "seBackupDays";
            this.seBackupDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seBackupDays.Properties.DisplayFormat.FormatString = "d";
            this.seBackupDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seBackupDays.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seBackupDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBackupDays.Properties.ReadOnly = true;
            this.seBackupDays.Size = new System.Drawing.Size(49, 20);
            this.seBackupDays.TabIndex = 10;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(219, 81);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(89, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Интервал (дней):";
            // 
            // cbAutoBackup
            // 
            this.cbAutoBackup.Location = new System.Drawing.Point(7, 78);
            this.cbAutoBackup.Name = "cbAutoBackup";
            this.cbAutoBackup.Properties.Caption = "Автоматически при выходе";
            this.cbAutoBackup.Size = new System.Drawing.Size(169, 18);
            this.cbAutoBackup.TabIndex = 8;
            this.cbAutoBackup.CheckedChanged += new System.EventHandler(this.cbAutoBackup_CheckedChanged);
            // 
            // lblBackup
            // 
            this.lblBackup.Location = new System.Drawing.Point(10, 32);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Size = new System.Drawing.Size(63, 13);
            this.lblBackup.TabIndex = 7;
            this.lblBackup.Text = "labelControl9";
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(387, 78);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(149, 23);
            this.btnBackup.TabIndex = 6;
            this.btnBackup.Text = "Выполнить сейчас";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // cbRunWithSystem
            // 
            this.cbRunWithSystem.Location = new System.Drawing.Point(11, 87);
            this.cbRunWithSystem.Name = "cbRunWithSystem";
            this.cbRunWithSystem.Properties.Caption = "Запускаться с системой";
            this.cbRunWithSystem.Size = new System.Drawing.Size(196, 18);
            this.cbRunWithSystem.TabIndex = 5;
            // 
            // cbPassword
            // 
            this.cbPassword.Location = new System.Drawing.Point(11, 3);
            this.cbPassword.Name = "cbPassword";
            this.cbPassword.Properties.Caption = "Запрашивать пароль при запуске";
            this.cbPassword.Size = new System.Drawing.Size(196, 18);
            this.cbPassword.TabIndex = 4;
            this.cbPassword.CheckedChanged += new System.EventHandler(this.cbPassword_CheckedChanged);
            // 
            // tbPassword
            // 
            this.tbPassword.Enabled = false;
            this.tbPassword.Location = new System.Drawing.Point(13, 28);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(194, 20);
            this.tbPassword.TabIndex = 3;
            // 
            // fmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(576, 367);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Параметры";
            this.Load += new System.EventHandler(this.fmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcKey)).EndInit();
            this.tcKey.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.tpCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clbLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbActivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsActivityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luACCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeACBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbAreas)).EndInit();
            this.tpLimits.ResumeLayout(false);
            this.tpLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMinNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDateLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAreas.Properties)).EndInit();
            this.tpAskSets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAskSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpKey.ResumeLayout(false);
            this.tpSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBackup)).EndInit();
            this.gcBackup.ResumeLayout(false);
            this.gcBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beBackupPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBackupDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRunWithSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DataSet1 dataSet1;
        private Reestr.DataSet1TableAdapters.clsCodeACTableAdapter clsCodeACTableAdapter;
        private Reestr.DataSet1TableAdapters.clsAreaTableAdapter clsAreaTableAdapter;
        private DevExpress.XtraTab.XtraTabControl tcKey;
        private DevExpress.XtraTab.XtraTabPage tpCommon;
        private DevExpress.XtraTab.XtraTabPage tpLimits;
        private DevExpress.XtraEditors.LookUpEdit luACCode;
        private System.Windows.Forms.BindingSource clsCodeACBindingSource;
        private DevExpress.XtraEditors.CheckedListBoxControl clbAreas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seMaxAreas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gcDateLimits;
        private DevExpress.XtraEditors.GroupControl gcMinNumber;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckedListBoxControl clbActivities;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.TextEdit tbID;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource clsActivityBindingSource;
        private Reestr.DataSet1TableAdapters.clsActivityTableAdapter clsActivityTableAdapter;
        private DevExpress.XtraTab.XtraTabPage tpAskSets;
        private DevExpress.XtraGrid.GridControl gcAskSet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckedListBoxControl clbLevels;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.BindingSource clsLevelBindingSource;
        private Reestr.DataSet1TableAdapters.clsLevelTableAdapter clsLevelTableAdapter;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpKey;
        private DevExpress.XtraTab.XtraTabPage tpSettings;
        private DevExpress.XtraEditors.GroupControl gcBackup;
        private DevExpress.XtraEditors.LabelControl lblBackup;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.CheckEdit cbRunWithSystem;
        private DevExpress.XtraEditors.CheckEdit cbPassword;
        private DevExpress.XtraEditors.TextEdit tbPassword;
        private DevExpress.XtraEditors.SpinEdit seBackupDays;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit cbAutoBackup;
        private DevExpress.XtraEditors.ButtonEdit beBackupPath;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
