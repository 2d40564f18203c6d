namespace Reestr
{
    partial class fmEditControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataSet1 = new Reestr.DataSet1();
            this.mainTableAdapter = new Reestr.DataSet1TableAdapters.mainTableAdapter();
            this.actListTableAdapter = new Reestr.DataSet1TableAdapters.ActListTableAdapter();
            this.commentListTableAdapter = new Reestr.DataSet1TableAdapters.CommentListTableAdapter();
            this.clsCodeACTableAdapter = new Reestr.DataSet1TableAdapters.clsCodeACTableAdapter();
            this.clsLevelTableAdapter = new Reestr.DataSet1TableAdapters.clsLevelTableAdapter();
            this.clsNumInclTableAdapter = new Reestr.DataSet1TableAdapters.clsNumInclTableAdapter();
            this.clsCodeAPTableAdapter = new Reestr.DataSet1TableAdapters.clsCodeAPTableAdapter();
            this.clsAttTypeTableAdapter = new Reestr.DataSet1TableAdapters.clsAttTypeTableAdapter();
            this.clsReadyForEditTableAdapter = new Reestr.DataSet1TableAdapters.clsReadyForEditTableAdapter();
            this.clsActivityTableAdapter = new Reestr.DataSet1TableAdapters.clsActivityTableAdapter();
            this.clsAreaTableAdapter = new Reestr.DataSet1TableAdapters.clsAreaTableAdapter();
            this.clsCommentTableAdapter = new Reestr.DataSet1TableAdapters.clsCommentTableAdapter();
            this.clsCodeACBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsCodeAC2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsNumInclBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsCodeAPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsAttTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsReadyForEditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsActivityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsAreaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teLastName = new DevExpress.XtraEditors.TextEdit();
            this.teFirstName = new DevExpress.XtraEditors.TextEdit();
            this.teParentName = new DevExpress.XtraEditors.TextEdit();
            this.mruWork = new DevExpress.XtraEditors.MRUEdit();
            this.mruJob = new DevExpress.XtraEditors.MRUEdit();
            this.teTrainNumber = new DevExpress.XtraEditors.TextEdit();
            this.meComment = new DevExpress.XtraEditors.MemoEdit();
            this.luCodeAC1 = new DevExpress.XtraEditors.LookUpEdit();
            this.luCodeAC2 = new DevExpress.XtraEditors.LookUpEdit();
            this.luLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.teNumber = new DevExpress.XtraEditors.TextEdit();
            this.luNumIncl = new DevExpress.XtraEditors.LookUpEdit();
            this.luCodeAP = new DevExpress.XtraEditors.LookUpEdit();
            this.luAttReady = new DevExpress.XtraEditors.LookUpEdit();
            this.luAttType = new DevExpress.XtraEditors.LookUpEdit();
            this.deAttDate = new DevExpress.XtraEditors.DateEdit();
            this.dePeriodDate = new DevExpress.XtraEditors.DateEdit();
            this.deExtendDate = new DevExpress.XtraEditors.DateEdit();
            this.teAttPeriod = new DevExpress.XtraEditors.TextEdit();
            this.gcComments = new DevExpress.XtraEditors.GroupControl();
            this.clbComments = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.gcAct = new DevExpress.XtraEditors.GroupControl();
            this.luActivity = new DevExpress.XtraEditors.LookUpEdit();
            this.luArea = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAddAct = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelAct = new DevExpress.XtraEditors.SimpleButton();
            this.lbActList = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeACBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeAC2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsNumInclBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeAPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsAttTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsReadyForEditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsActivityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsAreaBindingSource)).BeginInit();
            this.gcComments.SuspendLayout();
            this.gcAct.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // clsCodeACBindingSource
            // 
            this.clsCodeACBindingSource.DataMember = "clsCodeAC";
            this.clsCodeACBindingSource.DataSource = this.dataSet1;
            // 
            // clsCodeAC2BindingSource
            // 
            this.clsCodeAC2BindingSource.DataMember = "clsCodeAC";
            this.clsCodeAC2BindingSource.DataSource = this.dataSet1;
            // 
            // clsLevelBindingSource
            // 
            this.clsLevelBindingSource.DataMember = "clsLevel";
            this.clsLevelBindingSource.DataSource = this.dataSet1;
            // 
            // clsNumInclBindingSource
            // 
            this.clsNumInclBindingSource.DataMember = "clsNumIncl";
            this.clsNumInclBindingSource.DataSource = this.dataSet1;
            // 
            // clsCodeAPBindingSource
            // 
            this.clsCodeAPBindingSource.DataMember = "clsCodeAP";
            this.clsCodeAPBindingSource.DataSource = this.dataSet1;
            // 
            // clsAttTypeBindingSource
            // 
            this.clsAttTypeBindingSource.DataMember = "clsAttType";
            this.clsAttTypeBindingSource.DataSource = this.dataSet1;
            // 
            // clsReadyForEditBindingSource
            // 
            this.clsReadyForEditBindingSource.DataMember = "clsReadyForEdit";
            this.clsReadyForEditBindingSource.DataSource = this.dataSet1;
            // 
            // clsActivityBindingSource
            // 
            this.clsActivityBindingSource.DataMember = "clsActivity";
            this.clsActivityBindingSource.DataSource = this.dataSet1;
            // 
            // clsAreaBindingSource
            // 
            this.clsAreaBindingSource.DataMember = "clsArea";
            this.clsAreaBindingSource.DataSource = this.dataSet1;
            // 
            // teLastName
            // 
            this.teLastName.Location = new System.Drawing.Point(90, 3);
            this.teLastName.Name = "teLastName";
            this.teLastName.Size = new System.Drawing.Size(210, 20);
            this.teLastName.TabIndex = 0;
            // 
            // teFirstName
            // 
            this.teFirstName.Location = new System.Drawing.Point(90, 27);
            this.teFirstName.Name = "teFirstName";
            this.teFirstName.Size = new System.Drawing.Size(210, 20);
            this.teFirstName.TabIndex = 1;
            // 
            // teParentName
            // 
            this.teParentName.Location = new System.Drawing.Point(90, 51);
            this.teParentName.Name = "teParentName";
            this.teParentName.Size = new System.Drawing.Size(210, 20);
            this.teParentName.TabIndex = 2;
            // 
            // mruWork
            // 
            this.mruWork.Location = new System.Drawing.Point(90, 75);
            this.mruWork.Name = "mruWork";
            this.mruWork.Size = new System.Drawing.Size(210, 20);
            this.mruWork.TabIndex = 3;
            this.mruWork.AddingMRUItem += new DevExpress.XtraEditors.Controls.AddingMRUItemEventHandler(this.mru_AddingMRUItem);
            // 
            // mruJob
            // 
            this.mruJob.Location = new System.Drawing.Point(90, 99);
            this.mruJob.Name = "mruJob";
            this.mruJob.Size = new System.Drawing.Size(210, 20);
            this.mruJob.TabIndex = 4;
            this.mruJob.AddingMRUItem += new DevExpress.XtraEditors.Controls.AddingMRUItemEventHandler(this.mru_AddingMRUItem);
            // 
            // teTrainNumber
            // 
            this.teTrainNumber.Location = new System.Drawing.Point(90, 123);
            this.teTrainNumber.Name = "teTrainNumber";
            this.teTrainNumber.Size = new System.Drawing.Size(210, 20);
            this.teTrainNumber.TabIndex = 5;
            // 
            // meComment
            // 
            this.meComment.Location = new System.Drawing.Point(90, 147);
            this.meComment.Name = "meComment";
            this.meComment.Size = new System.Drawing.Size(210, 44);
            this.meComment.TabIndex = 6;
            // 
            // luCodeAC1
            // 
            this.luCodeAC1.Location = new System.Drawing.Point(400, 3);
            this.luCodeAC1.Name = "luCodeAC1";
            this.luCodeAC1.Properties.DataSource = this.clsCodeACBindingSource;
            this.luCodeAC1.Properties.DisplayMember = "dskCodeAC";
            this.luCodeAC1.Properties.ValueMember = "id";
            this.luCodeAC1.Properties.NullText = "";
            this.luCodeAC1.Size = new System.Drawing.Size(170, 20);
            this.luCodeAC1.TabIndex = 7;
            // 
            // luCodeAC2
            // 
            this.luCodeAC2.Location = new System.Drawing.Point(400, 27);
            this.luCodeAC2.Name = "luCodeAC2";
            this.luCodeAC2.Properties.DataSource = this.clsCodeAC2BindingSource;
            this.luCodeAC2.Properties.DisplayMember = "dskCodeAC";
            this.luCodeAC2.Properties.ValueMember = "id";
            this.luCodeAC2.Properties.NullText = "";
            this.luCodeAC2.Size = new System.Drawing.Size(170, 20);
            this.luCodeAC2.TabIndex = 8;
            // 
            // luLevel
            // 
            this.luLevel.Location = new System.Drawing.Point(400, 51);
            this.luLevel.Name = "luLevel";
            this.luLevel.Properties.DataSource = this.clsLevelBindingSource;
            this.luLevel.Properties.DisplayMember = "dskLevel";
            this.luLevel.Properties.ValueMember = "id";
            this.luLevel.Properties.NullText = "";
            this.luLevel.Size = new System.Drawing.Size(170, 20);
            this.luLevel.TabIndex = 9;
            this.luLevel.EditValueChanged += new System.EventHandler(this.UpdatePeriodDate);
            // 
            // teNumber
            // 
            this.teNumber.Location = new System.Drawing.Point(400, 75);
            this.teNumber.Name = "teNumber";
            this.teNumber.Size = new System.Drawing.Size(170, 20);
            this.teNumber.TabIndex = 10;
            // 
            // luNumIncl
            // 
            this.luNumIncl.Location = new System.Drawing.Point(400, 99);
            this.luNumIncl.Name = "luNumIncl";
            this.luNumIncl.Properties.DataSource = this.clsNumInclBindingSource;
            this.luNumIncl.Properties.DisplayMember = "dskNumIncl";
            this.luNumIncl.Properties.ValueMember = "id";
            this.luNumIncl.Properties.NullText = "";
            this.luNumIncl.Size = new System.Drawing.Size(170, 20);
            this.luNumIncl.TabIndex = 11;
            // 
            // luCodeAP
            // 
            this.luCodeAP.Location = new System.Drawing.Point(400, 123);
            this.luCodeAP.Name = "luCodeAP";
            this.luCodeAP.Properties.DataSource = this.clsCodeAPBindingSource;
            this.luCodeAP.Properties.DisplayMember = "dskCodeAP";
            this.luCodeAP.Properties.ValueMember = "id";
            this.luCodeAP.Properties.NullText = "";
            this.luCodeAP.Size = new System.Drawing.Size(170, 20);
            this.luCodeAP.TabIndex = 12;
            // 
            // luAttReady
            // 
            this.luAttReady.Location = new System.Drawing.Point(400, 147);
            this.luAttReady.Name = "luAttReady";
            this.luAttReady.Properties.DataSource = this.clsReadyForEditBindingSource;
            this.luAttReady.Properties.DisplayMember = "dskReadyForEdit";
            this.luAttReady.Properties.ValueMember = "id";
            this.luAttReady.Properties.NullText = "";
            this.luAttReady.Size = new System.Drawing.Size(170, 20);
            this.luAttReady.TabIndex = 13;
            // 
            // luAttType
            // 
            this.luAttType.Location = new System.Drawing.Point(690, 3);
            this.luAttType.Name = "luAttType";
            this.luAttType.Properties.DataSource = this.clsAttTypeBindingSource;
            this.luAttType.Properties.DisplayMember = "dskAttType";
            this.luAttType.Properties.ValueMember = "id";
            this.luAttType.Properties.NullText = "";
            this.luAttType.Size = new System.Drawing.Size(120, 20);
            this.luAttType.TabIndex = 14;
            this.luAttType.EditValueChanged += new System.EventHandler(this.UpdatePeriodDate);
            // 
            // deAttDate
            // 
            this.deAttDate.Location = new System.Drawing.Point(690, 27);
            this.deAttDate.Name = "deAttDate";
            this.deAttDate.Size = new System.Drawing.Size(120, 20);
            this.deAttDate.TabIndex = 15;
            this.deAttDate.EditValueChanged += new System.EventHandler(this.UpdatePeriodDate);
            // 
            // dePeriodDate
            // 
            this.dePeriodDate.Location = new System.Drawing.Point(690, 51);
            this.dePeriodDate.Name = "dePeriodDate";
            this.dePeriodDate.Size = new System.Drawing.Size(120, 20);
            this.dePeriodDate.TabIndex = 16;
            // 
            // deExtendDate
            // 
            this.deExtendDate.Location = new System.Drawing.Point(690, 75);
            this.deExtendDate.Name = "deExtendDate";
            this.deExtendDate.Size = new System.Drawing.Size(120, 20);
            this.deExtendDate.TabIndex = 17;
            // 
            // teAttPeriod
            // 
            this.teAttPeriod.Location = new System.Drawing.Point(690, 99);
            this.teAttPeriod.Name = "teAttPeriod";
            this.teAttPeriod.Size = new System.Drawing.Size(120, 20);
            this.teAttPeriod.TabIndex = 18;
            // 
            // gcComments
            // 
            this.gcComments.Controls.Add(this.clbComments);
            this.gcComments.Location = new System.Drawing.Point(580, 123);
            this.gcComments.Name = "gcComments";
            this.gcComments.Size = new System.Drawing.Size(230, 86);
            this.gcComments.TabIndex = 19;
            this.gcComments.Text = "Замечания";
            // 
            // clbComments
            // 
            this.clbComments.Location = new System.Drawing.Point(2, 20);
            this.clbComments.Name = "clbComments";
            this.clbComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbComments.Size = new System.Drawing.Size(226, 64);
            this.clbComments.TabIndex = 0;
            // 
            // gcAct
            // 
            this.gcAct.Controls.Add(this.luActivity);
            this.gcAct.Controls.Add(this.luArea);
            this.gcAct.Controls.Add(this.btnAddAct);
            this.gcAct.Controls.Add(this.btnDelAct);
            this.gcAct.Controls.Add(this.lbActList);
            this.gcAct.Location = new System.Drawing.Point(820, 3);
            this.gcAct.Name = "gcAct";
            this.gcAct.Size = new System.Drawing.Size(262, 203);
            this.gcAct.TabIndex = 20;
            this.gcAct.Text = "Виды деятельности / области";
            // 
            // luActivity
            // 
            this.luActivity.Location = new System.Drawing.Point(5, 23);
            this.luActivity.Name = "luActivity";
            this.luActivity.Properties.DataSource = this.clsActivityBindingSource;
            this.luActivity.Properties.DisplayMember = "dskActivity";
            this.luActivity.Properties.ValueMember = "id";
            this.luActivity.Properties.NullText = "";
            this.luActivity.Size = new System.Drawing.Size(110, 20);
            this.luActivity.TabIndex = 0;
            // 
            // luArea
            // 
            this.luArea.Location = new System.Drawing.Point(118, 23);
            this.luArea.Name = "luArea";
            this.luArea.Properties.DataSource = this.clsAreaBindingSource;
            this.luArea.Properties.DisplayMember = "dskArea";
            this.luArea.Properties.ValueMember = "id";
            this.luArea.Properties.NullText = "";
            this.luArea.Size = new System.Drawing.Size(110, 20);
            this.luArea.TabIndex = 1;
            // 
            // btnAddAct
            // 
            this.btnAddAct.Location = new System.Drawing.Point(231, 22);
            this.btnAddAct.Name = "btnAddAct";
            this.btnAddAct.Size = new System.Drawing.Size(26, 22);
            this.btnAddAct.TabIndex = 2;
            this.btnAddAct.Text = "+";
            this.btnAddAct.Click += new System.EventHandler(this.btnAddAct_Click);
            // 
            // btnDelAct
            // 
            this.btnDelAct.Location = new System.Drawing.Point(231, 47);
            this.btnDelAct.Name = "btnDelAct";
            this.btnDelAct.Size = new System.Drawing.Size(26, 22);
            this.btnDelAct.TabIndex = 3;
            this.btnDelAct.Text = "-";
            this.btnDelAct.Click += new System.EventHandler(this.btnDelAct_Click);
            // 
            // lbActList
            // 
            this.lbActList.Location = new System.Drawing.Point(5, 47);
            this.lbActList.Name = "lbActList";
            this.lbActList.Size = new System.Drawing.Size(223, 151);
            this.lbActList.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Фамилия";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Имя";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Отчество";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(3, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Место работы";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(3, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Должность";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 126);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "№ обучения";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(3, 150);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Примечание";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(310, 6);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Код АЦ";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(310, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Код АЦ (2)";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(310, 54);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Уровень";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(310, 78);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Номер удост.";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(310, 102);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Включение";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(310, 126);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "Код АП";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(310, 150);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "Готовность";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(580, 6);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "Вид аттестации";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(580, 30);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "Дата аттестации";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(580, 54);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "Действует до";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(580, 78);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "Продлено до";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(580, 102);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Срок";
            // 
            // fmEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.teLastName);
            this.Controls.Add(this.teFirstName);
            this.Controls.Add(this.teParentName);
            this.Controls.Add(this.mruWork);
            this.Controls.Add(this.mruJob);
            this.Controls.Add(this.teTrainNumber);
            this.Controls.Add(this.meComment);
            this.Controls.Add(this.luCodeAC1);
            this.Controls.Add(this.luCodeAC2);
            this.Controls.Add(this.luLevel);
            this.Controls.Add(this.teNumber);
            this.Controls.Add(this.luNumIncl);
            this.Controls.Add(this.luCodeAP);
            this.Controls.Add(this.luAttReady);
            this.Controls.Add(this.luAttType);
            this.Controls.Add(this.deAttDate);
            this.Controls.Add(this.dePeriodDate);
            this.Controls.Add(this.deExtendDate);
            this.Controls.Add(this.teAttPeriod);
            this.Controls.Add(this.gcComments);
            this.Controls.Add(this.gcAct);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl19);
            this.AutoScroll = true;
            this.Name = "fmEditControl";
            this.Size = new System.Drawing.Size(1085, 210);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeACBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeAC2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsNumInclBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsCodeAPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsAttTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsReadyForEditBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsActivityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsAreaBindingSource)).EndInit();
            this.gcComments.ResumeLayout(false);
            this.gcAct.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataSet1 dataSet1;
        private Reestr.DataSet1TableAdapters.mainTableAdapter mainTableAdapter;
        private Reestr.DataSet1TableAdapters.ActListTableAdapter actListTableAdapter;
        private Reestr.DataSet1TableAdapters.CommentListTableAdapter commentListTableAdapter;
        private Reestr.DataSet1TableAdapters.clsCodeACTableAdapter clsCodeACTableAdapter;
        private Reestr.DataSet1TableAdapters.clsLevelTableAdapter clsLevelTableAdapter;
        private Reestr.DataSet1TableAdapters.clsNumInclTableAdapter clsNumInclTableAdapter;
        private Reestr.DataSet1TableAdapters.clsCodeAPTableAdapter clsCodeAPTableAdapter;
        private Reestr.DataSet1TableAdapters.clsAttTypeTableAdapter clsAttTypeTableAdapter;
        private Reestr.DataSet1TableAdapters.clsReadyForEditTableAdapter clsReadyForEditTableAdapter;
        private Reestr.DataSet1TableAdapters.clsActivityTableAdapter clsActivityTableAdapter;
        private Reestr.DataSet1TableAdapters.clsAreaTableAdapter clsAreaTableAdapter;
        private Reestr.DataSet1TableAdapters.clsCommentTableAdapter clsCommentTableAdapter;
        private System.Windows.Forms.BindingSource clsCodeACBindingSource;
        private System.Windows.Forms.BindingSource clsCodeAC2BindingSource;
        private System.Windows.Forms.BindingSource clsLevelBindingSource;
        private System.Windows.Forms.BindingSource clsNumInclBindingSource;
        private System.Windows.Forms.BindingSource clsCodeAPBindingSource;
        private System.Windows.Forms.BindingSource clsAttTypeBindingSource;
        private System.Windows.Forms.BindingSource clsReadyForEditBindingSource;
        private System.Windows.Forms.BindingSource clsActivityBindingSource;
        private System.Windows.Forms.BindingSource clsAreaBindingSource;
        private DevExpress.XtraEditors.TextEdit teLastName;
        private DevExpress.XtraEditors.TextEdit teFirstName;
        private DevExpress.XtraEditors.TextEdit teParentName;
        private DevExpress.XtraEditors.MRUEdit mruWork;
        private DevExpress.XtraEditors.MRUEdit mruJob;
        private DevExpress.XtraEditors.TextEdit teTrainNumber;
        private DevExpress.XtraEditors.MemoEdit meComment;
        private DevExpress.XtraEditors.LookUpEdit luCodeAC1;
        private DevExpress.XtraEditors.LookUpEdit luCodeAC2;
        private DevExpress.XtraEditors.LookUpEdit luLevel;
        private DevExpress.XtraEditors.TextEdit teNumber;
        private DevExpress.XtraEditors.LookUpEdit luNumIncl;
        private DevExpress.XtraEditors.LookUpEdit luCodeAP;
        private DevExpress.XtraEditors.LookUpEdit luAttReady;
        private DevExpress.XtraEditors.LookUpEdit luAttType;
        private DevExpress.XtraEditors.DateEdit deAttDate;
        private DevExpress.XtraEditors.DateEdit dePeriodDate;
        private DevExpress.XtraEditors.DateEdit deExtendDate;
        private DevExpress.XtraEditors.TextEdit teAttPeriod;
        private DevExpress.XtraEditors.GroupControl gcComments;
        private DevExpress.XtraEditors.CheckedListBoxControl clbComments;
        private DevExpress.XtraEditors.GroupControl gcAct;
        private DevExpress.XtraEditors.LookUpEdit luActivity;
        private DevExpress.XtraEditors.LookUpEdit luArea;
        private DevExpress.XtraEditors.SimpleButton btnAddAct;
        private DevExpress.XtraEditors.SimpleButton btnDelAct;
        private DevExpress.XtraEditors.ListBoxControl lbActList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
