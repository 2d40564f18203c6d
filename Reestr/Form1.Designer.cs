namespace Reestr
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reestr.Form1));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            this.mainViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new Reestr.DataSet1();
            this.mainViewTableAdapter = new Reestr.DataSet1TableAdapters.MainViewTableAdapter();
            this.tableAdapterManager = new Reestr.DataSet1TableAdapters.TableAdapterManager();
            this.clsReadyTableAdapter = new Reestr.DataSet1TableAdapters.clsReadyTableAdapter();
            this.clsReadyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ofdDB = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.reportListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.blRecord = new DevExpress.XtraBars.BarStaticItem();
            this.miNew = new DevExpress.XtraBars.BarButtonItem();
            this.miEdit = new DevExpress.XtraBars.BarButtonItem();
            this.miDelete = new DevExpress.XtraBars.BarButtonItem();
            this.miSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.miMenuAddToReport = new DevExpress.XtraBars.BarSubItem();
            this.miCSVExport = new DevExpress.XtraBars.BarButtonItem();
            this.miCSVImport = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.miFile = new DevExpress.XtraBars.BarSubItem();
            this.miNewDB = new DevExpress.XtraBars.BarButtonItem();
            this.miOpenDB = new DevExpress.XtraBars.BarButtonItem();
            this.miImportDB = new DevExpress.XtraBars.BarButtonItem();
            this.miViewMenu = new DevExpress.XtraBars.BarSubItem();
            this.miViewColumnsMenu = new DevExpress.XtraBars.BarSubItem();
            this.miViewColumnsFull = new DevExpress.XtraBars.BarButtonItem();
            this.miViewColumnsShort = new DevExpress.XtraBars.BarButtonItem();
            this.miViewColumns = new DevExpress.XtraBars.BarButtonItem();
            this.miViewBars = new DevExpress.XtraBars.BarSubItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.miViewFilter = new DevExpress.XtraBars.BarButtonItem();
            this.miViewResetFilter = new DevExpress.XtraBars.BarButtonItem();
            this.miRecordMenu = new DevExpress.XtraBars.BarSubItem();
            this.miSelected = new DevExpress.XtraBars.BarSubItem();
            this.miReportMenu = new DevExpress.XtraBars.BarSubItem();
            this.miNewReport = new DevExpress.XtraBars.BarButtonItem();
            this.miRenameReport = new DevExpress.XtraBars.BarButtonItem();
            this.miReportDelete = new DevExpress.XtraBars.BarButtonItem();
            this.miExportToXML = new DevExpress.XtraBars.BarButtonItem();
            this.miImportFromXML = new DevExpress.XtraBars.BarButtonItem();
            this.miCancelReport = new DevExpress.XtraBars.BarButtonItem();
            this.miReportMissedNumbers = new DevExpress.XtraBars.BarButtonItem();
            this.miServiceMenu = new DevExpress.XtraBars.BarSubItem();
            this.miSettings = new DevExpress.XtraBars.BarButtonItem();
            this.miStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.biCheckDoubles = new DevExpress.XtraBars.BarButtonItem();
            this.miSearch = new DevExpress.XtraBars.BarButtonItem();
            this.miSearchNext = new DevExpress.XtraBars.BarButtonItem();
            this.miRegisterKey = new DevExpress.XtraBars.BarButtonItem();
            this.miImportDicts = new DevExpress.XtraBars.BarButtonItem();
            this.miUpdateDB = new DevExpress.XtraBars.BarButtonItem();
            this.miHelpMenu = new DevExpress.XtraBars.BarSubItem();
            this.miHelp = new DevExpress.XtraBars.BarButtonItem();
            this.miAbout = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.sblACName = new DevExpress.XtraBars.BarStaticItem();
            this.sblDBName = new DevExpress.XtraBars.BarStaticItem();
            this.sblRowCount = new DevExpress.XtraBars.BarStaticItem();
            this.sblSelection = new DevExpress.XtraBars.BarStaticItem();
            this.sblSearch = new DevExpress.XtraBars.BarStaticItem();
            this.sbProgress = new DevExpress.XtraBars.BarEditItem();
            this.sbProgressEditor = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.blReport = new DevExpress.XtraBars.BarStaticItem();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.blService = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dpDetails = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpTree = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colcaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colreportid1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeImages = new System.Windows.Forms.ImageList(this.components);
            this.pmiNewReport = new DevExpress.XtraBars.BarButtonItem();
            this.biNewFolder = new DevExpress.XtraBars.BarButtonItem();
            this.biRenameFolder = new DevExpress.XtraBars.BarButtonItem();
            this.biDeleteFolder = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.blFolders = new DevExpress.XtraBars.BarStaticItem();
            this.miGoToReport = new DevExpress.XtraBars.BarButtonItem();
            this.miSetIsDeleted = new DevExpress.XtraBars.BarButtonItem();
            this.miIsDeletedMenu = new DevExpress.XtraBars.BarSubItem();
            this.miUnsetIsDeleted = new DevExpress.XtraBars.BarButtonItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.pmReport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWork = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldskCodeAC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldskLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldskNumIncl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldskCodeAC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldskCodeAP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtendDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldskAttType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldskReady = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreserve1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreserve2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreserve3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrainNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumIncl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeAC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttReady = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeAP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeAC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riImageCB = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgcolStatuses = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.pmFolders = new DevExpress.XtraBars.PopupMenu(this.components);
            this.sfdReport = new System.Windows.Forms.SaveFileDialog();
            this.pmGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.openFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdKey = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mainViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsReadyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbProgressEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dpDetails.SuspendLayout();
            this.dpTree.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riImageCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcolStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainViewBindingSource
            // 
            this.mainViewBindingSource.DataMember = "MainView";
            this.mainViewBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mainViewTableAdapter
            // 
            this.mainViewTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.ActListTableAdapter = null;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.clsActivityTableAdapter = null;
            this.tableAdapterManager.clsAreaTableAdapter = null;
            this.tableAdapterManager.clsAttTypeTableAdapter = null;
            this.tableAdapterManager.clsCodeACTableAdapter = null;
            this.tableAdapterManager.clsCodeAPTableAdapter = null;
            this.tableAdapterManager.clsCodeTCTableAdapter = null;
            this.tableAdapterManager.clsCommentTableAdapter = null;
            this.tableAdapterManager.clsJobTableAdapter = null;
            this.tableAdapterManager.clsLevelTableAdapter = null;
            this.tableAdapterManager.clsNumInclTableAdapter = null;
            this.tableAdapterManager.clsReadyForEditTableAdapter = null;
            this.tableAdapterManager.clsReadyTableAdapter = this.clsReadyTableAdapter;
            this.tableAdapterManager.clsRes1TableAdapter = null;
            this.tableAdapterManager.clsRes2TableAdapter = null;
            this.tableAdapterManager.clsRes3TableAdapter = null;
            this.tableAdapterManager.CommentListTableAdapter = null;
            this.tableAdapterManager.ConfigTableAdapter = null;
            this.tableAdapterManager.FoldersTableAdapter = null;
            this.tableAdapterManager.mainTableAdapter = null;
            this.tableAdapterManager.ReportLogTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = Reestr.DataSet1TableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // clsReadyTableAdapter
            // 
            this.clsReadyTableAdapter.ClearBeforeFill = true;
            // 
            // clsReadyBindingSource
            // 
            this.clsReadyBindingSource.DataMember = "clsReady";
            this.clsReadyBindingSource.DataSource = this.dataSet1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "addbk_32.ico");
            this.imageList1.Images.SetKeyName(1, "docs_16.ico");
            this.imageList1.Images.SetKeyName(2, "Table 1.ico");
            this.imageList1.Images.SetKeyName(3, "edit_32.ico");
            this.imageList1.Images.SetKeyName(4, "trash_32.ico");
            this.imageList1.Images.SetKeyName(5, "exp_16.ico");
            this.imageList1.Images.SetKeyName(6, "impt_16.ico");
            this.imageList1.Images.SetKeyName(7, "undo_16.ico");
            this.imageList1.Images.SetKeyName(8, "opts_16.ico");
            this.imageList1.Images.SetKeyName(9, "print_32.ico");
            this.imageList1.Images.SetKeyName(10, "foldr_16.ico");
            this.imageList1.Images.SetKeyName(11, "open_16.ico");
            this.imageList1.Images.SetKeyName(12, "del_32.ico");
            this.imageList1.Images.SetKeyName(13, "srch_16.ico");
            this.imageList1.Images.SetKeyName(14, "chart_16.ico");
            this.imageList1.Images.SetKeyName(15, "fastf_16.ico");
            this.imageList1.Images.SetKeyName(16, "prefs_16.ico");
            this.imageList1.Images.SetKeyName(17, "go_24.ico");
            this.imageList1.Images.SetKeyName(18, "group_16.ico");
            this.imageList1.Images.SetKeyName(19, "zoomi_16.ico");
            this.imageList1.Images.SetKeyName(20, "xlsin.ico");
            this.imageList1.Images.SetKeyName(21, "xlsout.ico");
            this.imageList1.Images.SetKeyName(22, "notep_16.ico");
            // 
            // ofdDB
            // 
            this.ofdDB.DefaultExt = "mdb";
            this.ofdDB.Filter = "Базы данных Access|*.mdb";
            this.ofdDB.RestoreDirectory = true;
            this.ofdDB.Title = "Выбор БД";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // reportListBindingSource
            // 
            this.reportListBindingSource.DataMember = "reportListSQL";
            this.reportListBindingSource.DataSource = this.dataSet1;
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3,
            this.bar4,
            this.bar5});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("service", new System.Guid("f6921b78-4118-4c9c-8254-2c8eb80b036d")),
            new DevExpress.XtraBars.BarManagerCategory("labels", new System.Guid("a6afe62d-63a8-41d7-868f-be518ff3efa9")),
            new DevExpress.XtraBars.BarManagerCategory("record", new System.Guid("45750815-e292-4822-8946-30374fb30d83")),
            new DevExpress.XtraBars.BarManagerCategory("statusbar", new System.Guid("d0610cf4-c103-426a-9987-00efd40c5d2f")),
            new DevExpress.XtraBars.BarManagerCategory("report", new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b")),
            new DevExpress.XtraBars.BarManagerCategory("folders", new System.Guid("8b6f21d4-9a28-4296-8a49-fef778f13bfe")),
            new DevExpress.XtraBars.BarManagerCategory("menus", new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d")),
            new DevExpress.XtraBars.BarManagerCategory("viewmenu", new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sblDBName,
            this.sblRowCount,
            this.sblSelection,
            this.miFile,
            this.miImportDB,
            this.miRecordMenu,
            this.miNew,
            this.miEdit,
            this.miDelete,
            this.miReportMenu,
            this.miExportToXML,
            this.miImportFromXML,
            this.miNewReport,
            this.miServiceMenu,
            this.miSettings,
            this.miCancelReport,
            this.pmiNewReport,
            this.biNewFolder,
            this.biRenameFolder,
            this.biDeleteFolder,
            this.biCheckDoubles,
            this.barStaticItem1,
            this.miViewMenu,
            this.miViewColumns,
            this.miViewColumnsFull,
            this.miViewColumnsShort,
            this.miViewColumnsMenu,
            this.miViewFilter,
            this.miViewResetFilter,
            this.miStatistics,
            this.miReportMissedNumbers,
            this.miViewBars,
            this.barToolbarsListItem1,
            this.blRecord,
            this.blFolders,
            this.blService,
            this.blReport,
            this.miAbout,
            this.miRenameReport,
            this.miReportDelete,
            this.miMenuAddToReport,
            this.miSelectAll,
            this.sblACName,
            this.miSearch,
            this.sblSearch,
            this.miSearchNext,
            this.miCSVExport,
            this.miCSVImport,
            this.sbProgress,
            this.miRegisterKey,
            this.miImportDicts,
            this.miSelected,
            this.miNewDB,
            this.miOpenDB,
            this.miHelpMenu,
            this.miHelp,
            this.miGoToReport,
            this.miUpdateDB,
            this.miSetIsDeleted,
            this.miIsDeletedMenu,
            this.miUnsetIsDeleted});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 71;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sbProgressEditor});
            this.barManager1.ShowFullMenus = true;
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.ToolTipController = this.toolTipController1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Record";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.blRecord, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.miNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.miEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.miDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miMenuAddToReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCSVExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCSVImport)});
            this.bar1.Offset = 1;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.Text = "Запись";
            // 
            // blRecord
            // 
            this.blRecord.Caption = "Запись";
            this.blRecord.CategoryGuid = new System.Guid("a6afe62d-63a8-41d7-868f-be518ff3efa9");
            this.blRecord.Id = 40;
            this.blRecord.Name = "blRecord";
            this.blRecord.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // miNew
            // 
            this.miNew.Caption = "Новая запись";
            this.miNew.CategoryGuid = new System.Guid("45750815-e292-4822-8946-30374fb30d83");
            this.miNew.Description = "Добавить новую запись в выбранный отчет";
            this.miNew.Id = 6;
            this.miNew.ImageIndex = 0;
            this.miNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.miNew.LargeImageIndex = 0;
            this.miNew.Name = "miNew";
            toolTipItem1.Text = "Создает новую запись в выбранном отчете";
            superToolTip1.Items.Add(toolTipItem1);
            this.miNew.SuperTip = superToolTip1;
            this.miNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miNew_ItemClick);
            // 
            // miEdit
            // 
            this.miEdit.Caption = "Изменить запись...";
            this.miEdit.CategoryGuid = new System.Guid("45750815-e292-4822-8946-30374fb30d83");
            this.miEdit.Description = "Открыть форму редактирования для выделенной записи";
            this.miEdit.Id = 7;
            this.miEdit.ImageIndex = 3;
            this.miEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.miEdit.LargeImageIndex = 2;
            this.miEdit.Name = "miEdit";
            toolTipItem3.Text = "Открыть форму редактирования для выделенной записи";
            superToolTip3.Items.Add(toolTipItem3);
            this.miEdit.SuperTip = superToolTip3;
            this.miEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miEdit_ItemClick);
            // 
            // miDelete
            // 
            this.miDelete.Caption = "Удалить";
            this.miDelete.CategoryGuid = new System.Guid("45750815-e292-4822-8946-30374fb30d83");
            this.miDelete.Description = "Удалить выделенную запись";
            this.miDelete.Id = 8;
            this.miDelete.ImageIndex = 4;
            this.miDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Delete | System.Windows.Forms.Keys.Control));
            this.miDelete.LargeImageIndex = 1;
            this.miDelete.Name = "miDelete";
            toolTipItem5.Text = "Удалить выделенную запись";
            superToolTip5.Items.Add(toolTipItem5);
            this.miDelete.SuperTip = superToolTip5;
            this.miDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miDelete_ItemClick);
            // 
            // miSelectAll
            // 
            this.miSelectAll.Caption = "Выделить все";
            this.miSelectAll.CategoryGuid = new System.Guid("45750815-e292-4822-8946-30374fb30d83");
            this.miSelectAll.Id = 51;
            this.miSelectAll.ImageIndex = 16;
            this.miSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            this.miSelectAll.Name = "miSelectAll";
            toolTipItem6.Text = "Выделить все записи";
            superToolTip6.Items.Add(toolTipItem6);
            this.miSelectAll.SuperTip = superToolTip6;
            this.miSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miSelectAll_ItemClick);
            // 
            // miMenuAddToReport
            // 
            this.miMenuAddToReport.Caption = "Добавить в отчет";
            this.miMenuAddToReport.CategoryGuid = new System.Guid("45750815-e292-4822-8946-30374fb30d83");
            this.miMenuAddToReport.Id = 48;
            this.miMenuAddToReport.ImageIndex = 17;
            this.miMenuAddToReport.Name = "miMenuAddToReport";
            toolTipItem7.Text = "Добавить выбранные записи в отчет";
            superToolTip7.Items.Add(toolTipItem7);
            this.miMenuAddToReport.SuperTip = superToolTip7;
            this.miMenuAddToReport.GetItemData += new System.EventHandler(this.miMenuAddToReport_GetItemData);
            // 
            // miCSVExport
            // 
            this.miCSVExport.Caption = "Выгрузить в csv...";
            this.miCSVExport.Id = 56;
            this.miCSVExport.ImageIndex = 21;
            this.miCSVExport.Name = "miCSVExport";
            toolTipItem8.Text = "Выгрузить выбранные записи в csv-файл";
            superToolTip8.Items.Add(toolTipItem8);
            this.miCSVExport.SuperTip = superToolTip8;
            this.miCSVExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miCSVExport_ItemClick);
            // 
            // miCSVImport
            // 
            this.miCSVImport.Caption = "Загрузить из csv...";
            this.miCSVImport.Id = 57;
            this.miCSVImport.ImageIndex = 20;
            this.miCSVImport.Name = "miCSVImport";
            toolTipItem10.Text = "Загрузить записи из csv-файла";
            superToolTip10.Items.Add(toolTipItem10);
            this.miCSVImport.SuperTip = superToolTip10;
            this.miCSVImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miCSVImport_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.miRecordMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.miServiceMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.miHelpMenu)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Главное меню";
            // 
            // miFile
            // 
            this.miFile.Caption = "Файл";
            this.miFile.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miFile.Id = 3;
            this.miFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miNewDB),
            new DevExpress.XtraBars.LinkPersistInfo(this.miOpenDB),
            new DevExpress.XtraBars.LinkPersistInfo(this.miImportDB),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCSVImport, true)});
            this.miFile.Name = "miFile";
            // 
            // miNewDB
            // 
            this.miNewDB.Caption = "Новая БД...";
            this.miNewDB.Id = 62;
            this.miNewDB.Name = "miNewDB";
            this.miNewDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miNewDB_ItemClick);
            // 
            // miOpenDB
            // 
            this.miOpenDB.Caption = "Открыть БД...";
            this.miOpenDB.Id = 63;
            this.miOpenDB.Name = "miOpenDB";
            this.miOpenDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miOpenDB_ItemClick);
            // 
            // miImportDB
            // 
            this.miImportDB.Caption = "Импорт БД...";
            this.miImportDB.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miImportDB.Id = 4;
            this.miImportDB.ImageIndex = 5;
            this.miImportDB.Name = "miImportDB";
            this.miImportDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miImportDB_ItemClick);
            // 
            // miViewMenu
            // 
            this.miViewMenu.Caption = "Вид";
            this.miViewMenu.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miViewMenu.Id = 29;
            this.miViewMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewColumnsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewBars),
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewResetFilter)});
            this.miViewMenu.Name = "miViewMenu";
            // 
            // miViewColumnsMenu
            // 
            this.miViewColumnsMenu.Caption = "Столбцы";
            this.miViewColumnsMenu.CategoryGuid = new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93");
            this.miViewColumnsMenu.Id = 33;
            this.miViewColumnsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewColumnsFull),
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewColumnsShort),
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewColumns, true)});
            this.miViewColumnsMenu.Name = "miViewColumnsMenu";
            // 
            // miViewColumnsFull
            // 
            this.miViewColumnsFull.Caption = "Полный вид";
            this.miViewColumnsFull.CategoryGuid = new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93");
            this.miViewColumnsFull.Id = 31;
            this.miViewColumnsFull.Name = "miViewColumnsFull";
            this.miViewColumnsFull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miViewColumnsFull_ItemClick);
            // 
            // miViewColumnsShort
            // 
            this.miViewColumnsShort.Caption = "Краткий вид";
            this.miViewColumnsShort.CategoryGuid = new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93");
            this.miViewColumnsShort.Id = 32;
            this.miViewColumnsShort.Name = "miViewColumnsShort";
            this.miViewColumnsShort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miViewColumnsShort_ItemClick);
            // 
            // miViewColumns
            // 
            this.miViewColumns.Caption = "Выбрать...";
            this.miViewColumns.CategoryGuid = new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93");
            this.miViewColumns.Id = 30;
            this.miViewColumns.Name = "miViewColumns";
            this.miViewColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miViewColumns_ItemClick);
            // 
            // miViewBars
            // 
            this.miViewBars.Caption = "Панели инструментов";
            this.miViewBars.CategoryGuid = new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93");
            this.miViewBars.Id = 38;
            this.miViewBars.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarsListItem1)});
            this.miViewBars.Name = "miViewBars";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.CategoryGuid = new System.Guid("45750815-e292-4822-8946-30374fb30d83");
            this.barToolbarsListItem1.Id = 39;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            this.barToolbarsListItem1.ShowCustomizationItem = false;
            // 
            // miViewFilter
            // 
            this.miViewFilter.Caption = "Задать фильтр... ";
            this.miViewFilter.CategoryGuid = new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93");
            this.miViewFilter.Id = 34;
            this.miViewFilter.Name = "miViewFilter";
            this.miViewFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miViewFilter_ItemClick);
            // 
            // miViewResetFilter
            // 
            this.miViewResetFilter.Caption = "Сбросить фильтр";
            this.miViewResetFilter.CategoryGuid = new System.Guid("532263b7-3ca5-4edd-9363-7d9971eecf93");
            this.miViewResetFilter.Id = 35;
            this.miViewResetFilter.Name = "miViewResetFilter";
            this.miViewResetFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miViewResetFilter_ItemClick);
            // 
            // miRecordMenu
            // 
            this.miRecordMenu.Caption = "Запись";
            this.miRecordMenu.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miRecordMenu.Id = 5;
            this.miRecordMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.miEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.miDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSelectAll, true)});
            this.miRecordMenu.Name = "miRecordMenu";
            // 
            // miSelected
            // 
            this.miSelected.Caption = "Выделение";
            this.miSelected.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miSelected.Id = 61;
            this.miSelected.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.miMenuAddToReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCSVExport)});
            this.miSelected.Name = "miSelected";
            // 
            // miReportMenu
            // 
            this.miReportMenu.Caption = "Отчет";
            this.miReportMenu.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miReportMenu.Id = 9;
            this.miReportMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miNewReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miRenameReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.miExportToXML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miImportFromXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCancelReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportMissedNumbers, true)});
            this.miReportMenu.Name = "miReportMenu";
            // 
            // miNewReport
            // 
            this.miNewReport.Caption = "Новый отчет";
            this.miNewReport.CategoryGuid = new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b");
            this.miNewReport.Description = "Создать новый отчет";
            this.miNewReport.Id = 17;
            this.miNewReport.ImageIndex = 1;
            this.miNewReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.miNewReport.Name = "miNewReport";
            toolTipItem11.Text = "Создать новый отчет";
            superToolTip11.Items.Add(toolTipItem11);
            this.miNewReport.SuperTip = superToolTip11;
            this.miNewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miNewReport_ItemClick);
            // 
            // miRenameReport
            // 
            this.miRenameReport.Caption = "Переименовать";
            this.miRenameReport.CategoryGuid = new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b");
            this.miRenameReport.Id = 46;
            this.miRenameReport.ImageIndex = 22;
            this.miRenameReport.Name = "miRenameReport";
            toolTipTitleItem1.Text = "Переименовать отчет";
            superToolTip13.Items.Add(toolTipTitleItem1);
            this.miRenameReport.SuperTip = superToolTip13;
            this.miRenameReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miRenameReport_ItemClick);
            // 
            // miReportDelete
            // 
            this.miReportDelete.Caption = "Удалить";
            this.miReportDelete.CategoryGuid = new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b");
            this.miReportDelete.Id = 47;
            this.miReportDelete.ImageIndex = 12;
            this.miReportDelete.Name = "miReportDelete";
            toolTipItem13.Text = "Удалить отчет";
            superToolTip21.Items.Add(toolTipItem13);
            this.miReportDelete.SuperTip = superToolTip21;
            this.miReportDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miReportDelete_ItemClick);
            // 
            // miExportToXML
            // 
            this.miExportToXML.Caption = "Выгрузить отчет...";
            this.miExportToXML.CategoryGuid = new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b");
            this.miExportToXML.Description = "Выгрузить выделенный отчет для обмена (отчет будет автоматически закрыт)";
            this.miExportToXML.Id = 12;
            this.miExportToXML.ImageIndex = 6;
            this.miExportToXML.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.miExportToXML.Name = "miExportToXML";
            toolTipItem22.Text = "Выгрузить выделенный отчет для обмена ";
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem2.Image")));
            toolTipTitleItem2.Text = "отчет будет автоматически закрыт";
            superToolTip22.Items.Add(toolTipItem22);
            superToolTip22.Items.Add(toolTipSeparatorItem1);
            superToolTip22.Items.Add(toolTipTitleItem2);
            this.miExportToXML.SuperTip = superToolTip22;
            this.miExportToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miExportToXML_Click);
            // 
            // miImportFromXML
            // 
            this.miImportFromXML.Caption = "Загрузить записи...";
            this.miImportFromXML.CategoryGuid = new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b");
            this.miImportFromXML.Description = "Загрузить записи из файла в выбранный отчет";
            this.miImportFromXML.Id = 13;
            this.miImportFromXML.ImageIndex = 5;
            this.miImportFromXML.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.miImportFromXML.Name = "miImportFromXML";
            toolTipItem23.Text = "Загрузить записи из файла в выбранный отчет";
            superToolTip23.Items.Add(toolTipItem23);
            this.miImportFromXML.SuperTip = superToolTip23;
            this.miImportFromXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miImportFromXML_ItemClick);
            // 
            // miCancelReport
            // 
            this.miCancelReport.Caption = "Отменить закрытие";
            this.miCancelReport.CategoryGuid = new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b");
            this.miCancelReport.Description = "Отменяет выгрузку отчета и открывает его для редактирования";
            this.miCancelReport.Id = 20;
            this.miCancelReport.ImageIndex = 7;
            this.miCancelReport.LargeImageIndex = 6;
            this.miCancelReport.Name = "miCancelReport";
            toolTipItem24.Text = "Отменяет выгрузку отчета и открывает его для редактирования";
            superToolTip24.Items.Add(toolTipItem24);
            this.miCancelReport.SuperTip = superToolTip24;
            this.miCancelReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miCancelReport_ItemClick);
            // 
            // miReportMissedNumbers
            // 
            this.miReportMissedNumbers.Caption = "Пропущенные номера...";
            this.miReportMissedNumbers.CategoryGuid = new System.Guid("10e98902-8376-48f3-89e1-1fb053a0723b");
            this.miReportMissedNumbers.Id = 37;
            this.miReportMissedNumbers.ImageIndex = 15;
            this.miReportMissedNumbers.Name = "miReportMissedNumbers";
            toolTipItem25.Text = "Проверка порядка нумерации  в выбранном отчете";
            superToolTip25.Items.Add(toolTipItem25);
            this.miReportMissedNumbers.SuperTip = superToolTip25;
            this.miReportMissedNumbers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miReportMissedNumbers_ItemClick);
            // 
            // miServiceMenu
            // 
            this.miServiceMenu.Caption = "Сервис";
            this.miServiceMenu.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miServiceMenu.Id = 18;
            this.miServiceMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.miStatistics, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.biCheckDoubles),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSearchNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.miRegisterKey, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miImportDicts, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miUpdateDB)});
            this.miServiceMenu.Name = "miServiceMenu";
            // 
            // miSettings
            // 
            this.miSettings.Caption = "Настройки...";
            this.miSettings.CategoryGuid = new System.Guid("f6921b78-4118-4c9c-8254-2c8eb80b036d");
            this.miSettings.Id = 19;
            this.miSettings.ImageIndex = 8;
            this.miSettings.Name = "miSettings";
            toolTipItem26.Text = "Параметры ключа программы и пользовательские настройки";
            superToolTip26.Items.Add(toolTipItem26);
            this.miSettings.SuperTip = superToolTip26;
            this.miSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miSettings_ItemClick);
            // 
            // miStatistics
            // 
            this.miStatistics.Caption = "Отчеты и статистика";
            this.miStatistics.CategoryGuid = new System.Guid("f6921b78-4118-4c9c-8254-2c8eb80b036d");
            this.miStatistics.Id = 36;
            this.miStatistics.ImageIndex = 14;
            this.miStatistics.Name = "miStatistics";
            toolTipItem27.Text = "Отчеты и статистика";
            superToolTip27.Items.Add(toolTipItem27);
            this.miStatistics.SuperTip = superToolTip27;
            this.miStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miStatistics_ItemClick);
            // 
            // biCheckDoubles
            // 
            this.biCheckDoubles.Caption = "Поиск повторяющихся записей";
            this.biCheckDoubles.CategoryGuid = new System.Guid("f6921b78-4118-4c9c-8254-2c8eb80b036d");
            this.biCheckDoubles.Id = 27;
            this.biCheckDoubles.ImageIndex = 18;
            this.biCheckDoubles.Name = "biCheckDoubles";
            toolTipTitleItem3.Text = "Поиск повторяющихся записей";
            toolTipItem28.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem28.Appearance.Options.UseImage = true;
            toolTipItem28.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem16.Image")));
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Просмотр базы данных и сравнение номеров удостоверений. Найденные повторы будут " +
                "отмечены как ошибочные в основном окне программы";
            superToolTip30.Items.Add(toolTipTitleItem3);
            superToolTip30.Items.Add(toolTipItem28);
            this.biCheckDoubles.SuperTip = superToolTip30;
            this.biCheckDoubles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miCheckDoubles_ItemClick);
            // 
            // miSearch
            // 
            this.miSearch.Caption = "Найти...";
            this.miSearch.Id = 53;
            this.miSearch.ImageIndex = 13;
            this.miSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.miSearch.Name = "miSearch";
            toolTipItem30.Text = "Поиск";
            superToolTip32.Items.Add(toolTipItem30);
            this.miSearch.SuperTip = superToolTip32;
            this.miSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miSearch_ItemClick);
            // 
            // miSearchNext
            // 
            this.miSearchNext.Caption = "Найти далее";
            this.miSearchNext.Id = 55;
            this.miSearchNext.ImageIndex = 19;
            this.miSearchNext.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.miSearchNext.Name = "miSearchNext";
            toolTipItem32.Text = "Найти далее";
            superToolTip33.Items.Add(toolTipItem32);
            this.miSearchNext.SuperTip = superToolTip33;
            this.miSearchNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miSearchNext_ItemClick);
            // 
            // miRegisterKey
            // 
            this.miRegisterKey.Caption = "Регистрация ключа...";
            this.miRegisterKey.Id = 59;
            this.miRegisterKey.Name = "miRegisterKey";
            this.miRegisterKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miRegisterKey_ItemClick);
            // 
            // miImportDicts
            // 
            this.miImportDicts.Caption = "Импорт справочников...";
            this.miImportDicts.Id = 60;
            this.miImportDicts.Name = "miImportDicts";
            this.miImportDicts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miImportDicts_ItemClick);
            // 
            // miUpdateDB
            // 
            this.miUpdateDB.Caption = "Обновление БД";
            this.miUpdateDB.Id = 67;
            this.miUpdateDB.Name = "miUpdateDB";
            this.miUpdateDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miUpdateDB_ItemClick);
            // 
            // miHelpMenu
            // 
            this.miHelpMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.miHelpMenu.Caption = "Справка";
            this.miHelpMenu.Id = 64;
            this.miHelpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.miAbout)});
            this.miHelpMenu.Name = "miHelpMenu";
            // 
            // miHelp
            // 
            this.miHelp.Caption = "Руководство пользователя";
            this.miHelp.Id = 65;
            this.miHelp.Name = "miHelp";
            this.miHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miHelp_ItemClick);
            // 
            // miAbout
            // 
            this.miAbout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.miAbout.Caption = "О программе...";
            this.miAbout.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.miAbout.Id = 45;
            this.miAbout.Name = "miAbout";
            this.miAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miAbout_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sblACName),
            new DevExpress.XtraBars.LinkPersistInfo(this.sblDBName),
            new DevExpress.XtraBars.LinkPersistInfo(this.sblRowCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.sblSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.sblSearch),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.sbProgress, "", false, true, true, 188)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Строка состояния";
            // 
            // sblACName
            // 
            this.sblACName.Caption = "АЦ:";
            this.sblACName.CategoryGuid = new System.Guid("d0610cf4-c103-426a-9987-00efd40c5d2f");
            this.sblACName.Id = 52;
            this.sblACName.Name = "sblACName";
            this.sblACName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // sblDBName
            // 
            this.sblDBName.Caption = "База:";
            this.sblDBName.CategoryGuid = new System.Guid("d0610cf4-c103-426a-9987-00efd40c5d2f");
            this.sblDBName.Id = 0;
            this.sblDBName.Name = "sblDBName";
            this.sblDBName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // sblRowCount
            // 
            this.sblRowCount.Caption = "Записей отобрано:";
            this.sblRowCount.CategoryGuid = new System.Guid("d0610cf4-c103-426a-9987-00efd40c5d2f");
            this.sblRowCount.Id = 1;
            this.sblRowCount.Name = "sblRowCount";
            this.sblRowCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // sblSelection
            // 
            this.sblSelection.Caption = "Выделено:";
            this.sblSelection.CategoryGuid = new System.Guid("d0610cf4-c103-426a-9987-00efd40c5d2f");
            this.sblSelection.Id = 2;
            this.sblSelection.Name = "sblSelection";
            this.sblSelection.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // sblSearch
            // 
            this.sblSearch.Caption = "Поиск:";
            this.sblSearch.Id = 54;
            this.sblSearch.Name = "sblSearch";
            this.sblSearch.TextAlignment = System.Drawing.StringAlignment.Near;
            this.sblSearch.Width = 100;
            // 
            // sbProgress
            // 
            this.sbProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.sbProgress.Caption = "пргресс";
            this.sbProgress.Edit = this.sbProgressEditor;
            this.sbProgress.Id = 58;
            this.sbProgress.Name = "sbProgress";
            this.sbProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // sbProgressEditor
            // 
            this.sbProgressEditor.Name = "sbProgressEditor";
            // 
            // bar4
            // 
            this.bar4.BarName = "Report";
            this.bar4.DockCol = 1;
            this.bar4.DockRow = 1;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.blReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miNewReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miRenameReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.miExportToXML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miImportFromXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCancelReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportMissedNumbers, true)});
            this.bar4.Offset = 85;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.Text = "Отчет";
            // 
            // blReport
            // 
            this.blReport.Caption = "Отчет";
            this.blReport.CategoryGuid = new System.Guid("a6afe62d-63a8-41d7-868f-be518ff3efa9");
            this.blReport.Id = 44;
            this.blReport.Name = "blReport";
            this.blReport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.blReport.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar5
            // 
            this.bar5.BarName = "Service";
            this.bar5.DockCol = 2;
            this.bar5.DockRow = 1;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.blService),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSearchNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miStatistics, true)});
            this.bar5.Offset = 323;
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DisableCustomization = true;
            this.bar5.Text = "Сервис";
            // 
            // blService
            // 
            this.blService.Caption = "Сервис";
            this.blService.CategoryGuid = new System.Guid("a6afe62d-63a8-41d7-868f-be518ff3efa9");
            this.blService.Id = 43;
            this.blService.Name = "blService";
            this.blService.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.toolTipController1.SetSuperTip(this.barDockControlTop, null);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.toolTipController1.SetSuperTip(this.barDockControlBottom, null);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.toolTipController1.SetSuperTip(this.barDockControlLeft, null);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.toolTipController1.SetSuperTip(this.barDockControlRight, null);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpDetails,
            this.dpTree});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dpDetails
            // 
            this.dpDetails.Controls.Add(this.controlContainer1);
            this.dpDetails.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpDetails.ID = new System.Guid("fd26961e-5af3-4efe-89c3-879b29772d05");
            this.dpDetails.Location = new System.Drawing.Point(0, 296);
            this.dpDetails.Name = "dpDetails";
            this.dpDetails.Options.AllowDockFill = false;
            this.dpDetails.Options.AllowDockLeft = false;
            this.dpDetails.Options.AllowDockRight = false;
            this.dpDetails.Options.AllowDockTop = false;
            this.dpDetails.Options.AllowFloating = false;
            this.dpDetails.Options.FloatOnDblClick = false;
            this.dpDetails.Options.ShowCloseButton = false;
            this.dpDetails.Options.ShowMaximizeButton = false;
            this.dpDetails.Size = new System.Drawing.Size(1093, 240);
            this.dpDetails.Text = "Подробно";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Location = new System.Drawing.Point(3, 25);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(1087, 212);
            this.toolTipController1.SetSuperTip(this.controlContainer1, null);
            this.controlContainer1.TabIndex = 0;
            // 
            // dpTree
            // 
            this.dpTree.Controls.Add(this.dockPanel2_Container);
            this.dpTree.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpTree.ID = new System.Guid("a8e2bc2b-7bac-46a7-bbe2-8b8c1a71eda9");
            this.dpTree.Location = new System.Drawing.Point(0, 51);
            this.dpTree.Name = "dpTree";
            this.dpTree.Options.AllowDockBottom = false;
            this.dpTree.Options.AllowDockFill = false;
            this.dpTree.Options.AllowDockRight = false;
            this.dpTree.Options.AllowDockTop = false;
            this.dpTree.Options.AllowFloating = false;
            this.dpTree.Options.FloatOnDblClick = false;
            this.dpTree.Options.ShowCloseButton = false;
            this.dpTree.Size = new System.Drawing.Size(200, 245);
            this.dpTree.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dpTree_VisibilityChanged);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.treeList1);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(194, 217);
            this.toolTipController1.SetSuperTip(this.dockPanel2_Container, null);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // treeList1
            // 
            this.treeList1.AllowDrop = true;
            this.treeList1.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colcaption,
            this.colreportid1});
            this.treeList1.DataSource = this.reportListBindingSource;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.ImageIndexFieldName = "IconId";
            this.treeList1.KeyFieldName = "id";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.treeList1.MenuManager = this.barManager1;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AutoPopulateColumns = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.ImmediateEditor = false;
            this.treeList1.OptionsBehavior.ResizeNodes = false;
            this.treeList1.OptionsBehavior.SmartMouseHover = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.OptionsView.ShowFocusedFrame = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.ParentFieldName = "parentId";
            this.treeList1.RootValue = "";
            this.treeList1.SelectImageList = this.treeImages;
            this.treeList1.Size = new System.Drawing.Size(194, 217);
            this.treeList1.TabIndex = 0;
            this.treeList1.DragOver += new System.Windows.Forms.DragEventHandler(this.treeList1_DragOver);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseClick);
            this.treeList1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeList1_DragDrop);
            this.treeList1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeList1_DragEnter);
            // 
            // colcaption
            // 
            this.colcaption.Caption = "Дерево данных";
            this.colcaption.FieldName = "caption";
            this.colcaption.Name = "colcaption";
            this.colcaption.OptionsColumn.AllowEdit = false;
            this.colcaption.OptionsColumn.AllowMove = false;
            this.colcaption.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colcaption.OptionsColumn.AllowSort = false;
            this.colcaption.OptionsColumn.ShowInCustomizationForm = false;
            this.colcaption.Visible = true;
            this.colcaption.VisibleIndex = 0;
            this.colcaption.Width = 342;
            // 
            // colreportid1
            // 
            this.colreportid1.Caption = "reportid";
            this.colreportid1.FieldName = "reportid";
            this.colreportid1.Name = "colreportid1";
            this.colreportid1.Width = 34;
            // 
            // treeImages
            // 
            this.treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImages.ImageStream")));
            this.treeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImages.Images.SetKeyName(0, "docs_16.ico");
            this.treeImages.Images.SetKeyName(1, "lock_16.ico");
            this.treeImages.Images.SetKeyName(2, "foldr_16.ico");
            this.treeImages.Images.SetKeyName(3, "Hard Drive 2.ico");
            this.treeImages.Images.SetKeyName(4, "hist_16.ico");
            this.treeImages.Images.SetKeyName(5, "new_16.ico");
            // 
            // pmiNewReport
            // 
            this.pmiNewReport.Caption = "Новый отчет";
            this.pmiNewReport.CategoryGuid = new System.Guid("45750815-e292-4822-8946-30374fb30d83");
            this.pmiNewReport.Id = 21;
            this.pmiNewReport.Name = "pmiNewReport";
            // 
            // biNewFolder
            // 
            this.biNewFolder.Caption = "Новая папка";
            this.biNewFolder.CategoryGuid = new System.Guid("8b6f21d4-9a28-4296-8a49-fef778f13bfe");
            this.biNewFolder.Id = 23;
            this.biNewFolder.ImageIndex = 10;
            this.biNewFolder.Name = "biNewFolder";
            toolTipItem33.Text = "Создать новую папку отложенных записей";
            superToolTip31.Items.Add(toolTipItem33);
            this.biNewFolder.SuperTip = superToolTip31;
            this.biNewFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNewFolder_ItemClick);
            // 
            // biRenameFolder
            // 
            this.biRenameFolder.Caption = "Переименовать папку";
            this.biRenameFolder.CategoryGuid = new System.Guid("8b6f21d4-9a28-4296-8a49-fef778f13bfe");
            this.biRenameFolder.Id = 24;
            this.biRenameFolder.ImageIndex = 11;
            this.biRenameFolder.Name = "biRenameFolder";
            toolTipItem34.Text = "Переименовать выбранную папку отложенных записей";
            superToolTip34.Items.Add(toolTipItem34);
            this.biRenameFolder.SuperTip = superToolTip34;
            this.biRenameFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biRenameFolder_ItemClick);
            // 
            // biDeleteFolder
            // 
            this.biDeleteFolder.Caption = "Удалить папку";
            this.biDeleteFolder.CategoryGuid = new System.Guid("8b6f21d4-9a28-4296-8a49-fef778f13bfe");
            this.biDeleteFolder.Id = 25;
            this.biDeleteFolder.ImageIndex = 12;
            this.biDeleteFolder.Name = "biDeleteFolder";
            toolTipItem35.Text = "Удалить выбранную папку отложенных записей";
            superToolTip35.Items.Add(toolTipItem35);
            this.biDeleteFolder.SuperTip = superToolTip35;
            this.biDeleteFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDeleteFolder_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Папки отложенных записей";
            this.barStaticItem1.CategoryGuid = new System.Guid("1e4d29d9-09fd-4e02-a19b-32b6d848679d");
            this.barStaticItem1.Enabled = false;
            this.barStaticItem1.Id = 28;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // blFolders
            // 
            this.blFolders.Caption = "Папки";
            this.blFolders.CategoryGuid = new System.Guid("a6afe62d-63a8-41d7-868f-be518ff3efa9");
            this.blFolders.Id = 42;
            this.blFolders.Name = "blFolders";
            this.blFolders.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // miGoToReport
            // 
            this.miGoToReport.Caption = "Перейти к отчету";
            this.miGoToReport.Id = 66;
            this.miGoToReport.Name = "miGoToReport";
            this.miGoToReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miGoToReport_ItemClick);
            // 
            // miSetIsDeleted
            // 
            this.miSetIsDeleted.Caption = "недействительную";
            this.miSetIsDeleted.Id = 68;
            this.miSetIsDeleted.Name = "miSetIsDeleted";
            this.miSetIsDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miSetIsDeleted_ItemClick);
            // 
            // miIsDeletedMenu
            // 
            this.miIsDeletedMenu.Caption = "Отметить как";
            this.miIsDeletedMenu.Id = 69;
            this.miIsDeletedMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miSetIsDeleted),
            new DevExpress.XtraBars.LinkPersistInfo(this.miUnsetIsDeleted)});
            this.miIsDeletedMenu.Name = "miIsDeletedMenu";
            // 
            // miUnsetIsDeleted
            // 
            this.miUnsetIsDeleted.Caption = "действительную";
            this.miUnsetIsDeleted.Id = 70;
            this.miUnsetIsDeleted.Name = "miUnsetIsDeleted";
            this.miUnsetIsDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miUnsetIsDeleted_ItemClick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 2000;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Lilian";
            // 
            // pmReport
            // 
            this.pmReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miNewReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miRenameReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.miExportToXML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miImportFromXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCancelReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportMissedNumbers)});
            this.pmReport.Manager = this.barManager1;
            this.pmReport.Name = "pmReport";
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 20;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLastName,
            this.colFirstName,
            this.colParentName,
            this.colWork,
            this.colJob,
            this.coldskCodeAC,
            this.coldskLevel,
            this.colNumber,
            this.coldskNumIncl,
            this.coldskCodeAC2,
            this.coldskCodeAP,
            this.colAttDate,
            this.colPeriodDate,
            this.colExtendDate,
            this.coldskAttType,
            this.coldskReady,
            this.colreserve1,
            this.colreserve2,
            this.colreserve3,
            this.colLevel,
            this.colTrainNumber,
            this.colComment,
            this.colNumIncl,
            this.colCodeAC2,
            this.colAttType,
            this.colAttPeriod,
            this.colAttReady,
            this.colCodeAP,
            this.colCodeAC1,
            this.colid,
            this.colReportId,
            this.colImage});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(821, 284, 216, 324);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // colLastName
            // 
            this.colLastName.Caption = "Фамилия";
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 1;
            this.colLastName.Width = 44;
            // 
            // colFirstName
            // 
            this.colFirstName.Caption = "Имя";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 2;
            this.colFirstName.Width = 38;
            // 
            // colParentName
            // 
            this.colParentName.Caption = "Отчество";
            this.colParentName.FieldName = "ParentName";
            this.colParentName.Name = "colParentName";
            this.colParentName.OptionsColumn.AllowEdit = false;
            this.colParentName.Visible = true;
            this.colParentName.VisibleIndex = 3;
            this.colParentName.Width = 44;
            // 
            // colWork
            // 
            this.colWork.Caption = "Организация";
            this.colWork.FieldName = "Work";
            this.colWork.Name = "colWork";
            this.colWork.OptionsColumn.AllowEdit = false;
            this.colWork.Visible = true;
            this.colWork.VisibleIndex = 4;
            this.colWork.Width = 44;
            // 
            // colJob
            // 
            this.colJob.Caption = "Должность";
            this.colJob.FieldName = "Job";
            this.colJob.Name = "colJob";
            this.colJob.OptionsColumn.AllowEdit = false;
            this.colJob.Visible = true;
            this.colJob.VisibleIndex = 5;
            this.colJob.Width = 44;
            // 
            // coldskCodeAC
            // 
            this.coldskCodeAC.Caption = "Шифр АЦ";
            this.coldskCodeAC.FieldName = "dskCodeAC";
            this.coldskCodeAC.Name = "coldskCodeAC";
            this.coldskCodeAC.OptionsColumn.AllowEdit = false;
            this.coldskCodeAC.OptionsColumn.FixedWidth = true;
            this.coldskCodeAC.Visible = true;
            this.coldskCodeAC.VisibleIndex = 6;
            this.coldskCodeAC.Width = 58;
            // 
            // coldskLevel
            // 
            this.coldskLevel.Caption = "Ур-нь";
            this.coldskLevel.FieldName = "dskLevel";
            this.coldskLevel.Name = "coldskLevel";
            this.coldskLevel.OptionsColumn.AllowEdit = false;
            this.coldskLevel.OptionsColumn.FixedWidth = true;
            this.coldskLevel.Visible = true;
            this.coldskLevel.VisibleIndex = 7;
            this.coldskLevel.Width = 29;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.FixedWidth = true;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 8;
            this.colNumber.Width = 63;
            // 
            // coldskNumIncl
            // 
            this.coldskNumIncl.Caption = "Вкладыш";
            this.coldskNumIncl.FieldName = "dskNumIncl";
            this.coldskNumIncl.Name = "coldskNumIncl";
            this.coldskNumIncl.OptionsColumn.AllowEdit = false;
            this.coldskNumIncl.Visible = true;
            this.coldskNumIncl.VisibleIndex = 9;
            this.coldskNumIncl.Width = 27;
            // 
            // coldskCodeAC2
            // 
            this.coldskCodeAC2.Caption = "Место аттестации";
            this.coldskCodeAC2.FieldName = "dskCodeAC2";
            this.coldskCodeAC2.Name = "coldskCodeAC2";
            this.coldskCodeAC2.OptionsColumn.AllowEdit = false;
            this.coldskCodeAC2.OptionsColumn.FixedWidth = true;
            this.coldskCodeAC2.Visible = true;
            this.coldskCodeAC2.VisibleIndex = 11;
            this.coldskCodeAC2.Width = 62;
            // 
            // coldskCodeAP
            // 
            this.coldskCodeAP.Caption = "АП";
            this.coldskCodeAP.FieldName = "dskCodeAP";
            this.coldskCodeAP.Name = "coldskCodeAP";
            this.coldskCodeAP.OptionsColumn.AllowEdit = false;
            this.coldskCodeAP.OptionsColumn.FixedWidth = true;
            this.coldskCodeAP.Visible = true;
            this.coldskCodeAP.VisibleIndex = 12;
            this.coldskCodeAP.Width = 39;
            // 
            // colAttDate
            // 
            this.colAttDate.Caption = "Дата аттестации";
            this.colAttDate.FieldName = "AttDate";
            this.colAttDate.Name = "colAttDate";
            this.colAttDate.OptionsColumn.AllowEdit = false;
            this.colAttDate.Visible = true;
            this.colAttDate.VisibleIndex = 13;
            this.colAttDate.Width = 52;
            // 
            // colPeriodDate
            // 
            this.colPeriodDate.Caption = "Срок действия";
            this.colPeriodDate.FieldName = "PeriodDate";
            this.colPeriodDate.Name = "colPeriodDate";
            this.colPeriodDate.OptionsColumn.AllowEdit = false;
            this.colPeriodDate.Visible = true;
            this.colPeriodDate.VisibleIndex = 14;
            this.colPeriodDate.Width = 55;
            // 
            // colExtendDate
            // 
            this.colExtendDate.Caption = "Срок продления";
            this.colExtendDate.FieldName = "ExtendDate";
            this.colExtendDate.Name = "colExtendDate";
            this.colExtendDate.OptionsColumn.AllowEdit = false;
            this.colExtendDate.Visible = true;
            this.colExtendDate.VisibleIndex = 15;
            this.colExtendDate.Width = 53;
            // 
            // coldskAttType
            // 
            this.coldskAttType.Caption = "Вид аттестации";
            this.coldskAttType.FieldName = "dskAttType";
            this.coldskAttType.Name = "coldskAttType";
            this.coldskAttType.OptionsColumn.AllowEdit = false;
            this.coldskAttType.OptionsColumn.FixedWidth = true;
            this.coldskAttType.Visible = true;
            this.coldskAttType.VisibleIndex = 10;
            this.coldskAttType.Width = 60;
            // 
            // coldskReady
            // 
            this.coldskReady.Caption = "Готовность записи";
            this.coldskReady.FieldName = "dskReady";
            this.coldskReady.Name = "coldskReady";
            this.coldskReady.OptionsColumn.AllowEdit = false;
            this.coldskReady.Width = 171;
            // 
            // colreserve1
            // 
            this.colreserve1.Caption = "reserve1";
            this.colreserve1.FieldName = "reserve1";
            this.colreserve1.Name = "colreserve1";
            this.colreserve1.OptionsColumn.AllowEdit = false;
            this.colreserve1.OptionsColumn.ShowInCustomizationForm = false;
            this.colreserve1.Width = 51;
            // 
            // colreserve2
            // 
            this.colreserve2.Caption = "reserve2";
            this.colreserve2.FieldName = "reserve2";
            this.colreserve2.Name = "colreserve2";
            this.colreserve2.OptionsColumn.AllowEdit = false;
            this.colreserve2.OptionsColumn.ShowInCustomizationForm = false;
            this.colreserve2.Width = 51;
            // 
            // colreserve3
            // 
            this.colreserve3.Caption = "reserve3";
            this.colreserve3.FieldName = "reserve3";
            this.colreserve3.Name = "colreserve3";
            this.colreserve3.OptionsColumn.AllowEdit = false;
            this.colreserve3.OptionsColumn.ShowInCustomizationForm = false;
            this.colreserve3.Width = 51;
            // 
            // colLevel
            // 
            this.colLevel.Caption = "Level";
            this.colLevel.FieldName = "Level";
            this.colLevel.Name = "colLevel";
            this.colLevel.OptionsColumn.AllowEdit = false;
            this.colLevel.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colTrainNumber
            // 
            this.colTrainNumber.Caption = "Номер св-ва о подготовке";
            this.colTrainNumber.FieldName = "TrainNumber";
            this.colTrainNumber.Name = "colTrainNumber";
            this.colTrainNumber.Visible = true;
            this.colTrainNumber.VisibleIndex = 17;
            this.colTrainNumber.Width = 84;
            // 
            // colComment
            // 
            this.colComment.Caption = "Комментарий";
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 16;
            this.colComment.Width = 51;
            // 
            // colNumIncl
            // 
            this.colNumIncl.Caption = "Номер вкладыша";
            this.colNumIncl.FieldName = "NumIncl";
            this.colNumIncl.Name = "colNumIncl";
            this.colNumIncl.OptionsColumn.AllowEdit = false;
            this.colNumIncl.OptionsColumn.FixedWidth = true;
            this.colNumIncl.OptionsColumn.ShowInCustomizationForm = false;
            this.colNumIncl.Width = 46;
            // 
            // colCodeAC2
            // 
            this.colCodeAC2.Caption = "CodeAC2";
            this.colCodeAC2.FieldName = "CodeAC2";
            this.colCodeAC2.Name = "colCodeAC2";
            this.colCodeAC2.OptionsColumn.AllowEdit = false;
            this.colCodeAC2.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colAttType
            // 
            this.colAttType.Caption = "AttType";
            this.colAttType.FieldName = "AttType";
            this.colAttType.Name = "colAttType";
            this.colAttType.OptionsColumn.AllowEdit = false;
            this.colAttType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colAttPeriod
            // 
            this.colAttPeriod.Caption = "AttPeriod";
            this.colAttPeriod.FieldName = "AttPeriod";
            this.colAttPeriod.Name = "colAttPeriod";
            this.colAttPeriod.OptionsColumn.AllowEdit = false;
            this.colAttPeriod.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colAttReady
            // 
            this.colAttReady.Caption = "AttReady";
            this.colAttReady.FieldName = "AttReady";
            this.colAttReady.Name = "colAttReady";
            this.colAttReady.OptionsColumn.AllowEdit = false;
            this.colAttReady.OptionsColumn.AllowIncrementalSearch = false;
            this.colAttReady.OptionsColumn.ShowInCustomizationForm = false;
            this.colAttReady.OptionsFilter.AllowAutoFilter = false;
            this.colAttReady.OptionsFilter.AllowFilter = false;
            this.colAttReady.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // colCodeAP
            // 
            this.colCodeAP.Caption = "CodeAP";
            this.colCodeAP.FieldName = "CodeAP";
            this.colCodeAP.Name = "colCodeAP";
            this.colCodeAP.OptionsColumn.AllowEdit = false;
            this.colCodeAP.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colCodeAC1
            // 
            this.colCodeAC1.Caption = "CodeAC1";
            this.colCodeAC1.FieldName = "CodeAC1";
            this.colCodeAC1.Name = "colCodeAC1";
            this.colCodeAC1.OptionsColumn.AllowEdit = false;
            this.colCodeAC1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colid
            // 
            this.colid.Caption = "id";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colReportId
            // 
            this.colReportId.Caption = "ReportId";
            this.colReportId.FieldName = "ReportId";
            this.colReportId.Name = "colReportId";
            this.colReportId.OptionsColumn.AllowEdit = false;
            this.colReportId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colImage
            // 
            this.colImage.Caption = "Статус записи";
            this.colImage.ColumnEdit = this.riImageCB;
            this.colImage.FieldName = "AttReady";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.OptionsColumn.AllowFocus = false;
            this.colImage.OptionsColumn.AllowIncrementalSearch = false;
            this.colImage.OptionsColumn.AllowSize = false;
            this.colImage.OptionsColumn.FixedWidth = true;
            this.colImage.OptionsColumn.ShowCaption = false;
            this.colImage.OptionsFilter.AllowAutoFilter = false;
            this.colImage.OptionsFilter.AllowFilter = false;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 0;
            this.colImage.Width = 25;
            // 
            // riImageCB
            // 
            this.riImageCB.AutoHeight = false;
            this.riImageCB.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riImageCB.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.riImageCB.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 5)});
            this.riImageCB.Name = "riImageCB";
            this.riImageCB.SmallImages = this.imgcolStatuses;
            // 
            // imgcolStatuses
            // 
            this.imgcolStatuses.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgcolStatuses.ImageStream")));
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDrop = true;
            this.gridControl1.DataSource = this.mainViewBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(200, 51);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riImageCB});
            this.gridControl1.Size = new System.Drawing.Size(893, 245);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DragLeave += new System.EventHandler(this.gridControl1_DragLeave);
            this.gridControl1.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragOver);
            this.gridControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseUp);
            this.gridControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseMove);
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            this.gridControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_KeyPress);
            this.gridControl1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.gridControl1_GiveFeedback);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            this.gridControl1.MouseLeave += new System.EventHandler(this.gridControl1_MouseLeave);
            // 
            // pmFolders
            // 
            this.pmFolders.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biNewFolder, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.biRenameFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.biDeleteFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.miImportFromXML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCSVImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miNewReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miReportMissedNumbers, true)});
            this.pmFolders.Manager = this.barManager1;
            this.pmFolders.Name = "pmFolders";
            // 
            // sfdReport
            // 
            this.sfdReport.DefaultExt = "xrpt";
            this.sfdReport.Filter = "Файлы отчетов (*.xrpt)|*.xrpt";
            this.sfdReport.RestoreDirectory = true;
            // 
            // pmGrid
            // 
            this.pmGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miGoToReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.miDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.miSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miIsDeletedMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miMenuAddToReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.miCSVExport, true)});
            this.pmGrid.Manager = this.barManager1;
            this.pmGrid.Name = "pmGrid";
            // 
            // ofdKey
            // 
            this.ofdKey.DefaultExt = "key";
            this.ofdKey.Filter = "Ключ программы|*.key";
            this.ofdKey.RestoreDirectory = true;
            this.ofdKey.Title = "Выбор файла ключа";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 562);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.dpTree);
            this.Controls.Add(this.dpDetails);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Reestr.Properties.Settings.Default, "MainFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Reestr.Properties.Settings.Default.MainFormLocation;
            this.MinimumSize = new System.Drawing.Size(800, 36);
            this.Name = "Form1";
            this.toolTipController1.SetSuperTip(this, null);
            this.Text = "Реестр персонала";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsReadyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbProgressEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpDetails.ResumeLayout(false);
            this.dpTree.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riImageCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcolStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmFolders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmGrid)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
