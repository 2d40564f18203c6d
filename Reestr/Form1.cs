/*
 * Holds the main form's component fields: a typed data set with its table adapters and binding
 * sources, bar-manager menus and status items, dock panels holding a grid and a tree list, and
 * file dialogs. It also keeps the form's state for progress, the current report, dragging,
 * resizing, search and the current grid record. Dispose frees the form's components container and
 * then hands off to the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.XPath;

using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;

using ICSharpCode.SharpZipLib.Zip;

using NaksCommon;

using Reestr.DataSet1TableAdapters;

namespace Reestr
{
    public partial class Form1 : XtraForm
    {
        #region Элементы формы

        /// <summary>
        /// Typed DataSet that the table adapters and binding sources below read from and write to;
        /// the TableAdapterManager from the same generated namespace coordinates saving across
        /// several adapters.
        /// </summary>
        private DataSet1 dataSet1;
        private BindingSource mainViewBindingSource;
        private MainViewTableAdapter mainViewTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private clsReadyTableAdapter clsReadyTableAdapter;
        private BindingSource clsReadyBindingSource;
        private ImageList imageList1;
        private OpenFileDialog ofdDB;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a pool thread, while its ProgressChanged
        /// and RunWorkerCompleted events come back on the thread that started it, which is where UI
        /// controls may be touched.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private BindingSource reportListBindingSource;
        /// <summary>
        /// The BarManager owns every bar, menu item, static status item and popup menu declared
        /// after it, and the four BarDockControls are the form edges that its bars dock into.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private Bar bar2;
        private BarSubItem miFile;
        private BarButtonItem miImportDB;
        private BarSubItem miRecordMenu;
        private BarButtonItem miNew;
        private BarButtonItem miEdit;
        private BarButtonItem miDelete;
        private Bar bar3;
        private BarStaticItem sblDBName;
        private BarStaticItem sblRowCount;
        private BarStaticItem sblSelection;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem miReportMenu;
        private BarButtonItem miExportToXML;
        private BarButtonItem miImportFromXML;
        private BarButtonItem miNewReport;
        private BarSubItem miServiceMenu;
        private BarButtonItem miSettings;
        private BarButtonItem miCancelReport;
        /// <summary>
        /// Popup menus are not shown automatically; each one appears only when code calls ShowPopup
        /// on it for a position.
        /// </summary>
        private PopupMenu pmReport;
        private BarButtonItem pmiNewReport;
        /// <summary>
        /// The DockManager hosts the two dock panels, each of which puts its grid or tree in a
        /// ControlContainer.
        /// </summary>
        private DockManager dockManager1;
        private DockPanel dpDetails;
        private ControlContainer controlContainer1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colLastName;
        private GridColumn colFirstName;
        private GridColumn colParentName;
        private GridColumn colWork;
        private GridColumn colJob;
        private GridColumn coldskCodeAC;
        private GridColumn coldskLevel;
        private GridColumn colNumber;
        private GridColumn coldskNumIncl;
        private GridColumn coldskCodeAC2;
        private GridColumn coldskCodeAP;
        private GridColumn colAttDate;
        private GridColumn colPeriodDate;
        private GridColumn colExtendDate;
        private GridColumn coldskAttType;
        private GridColumn coldskReady;
        private GridColumn colreserve1;
        private GridColumn colreserve2;
        private GridColumn colreserve3;
        private GridColumn colLevel;
        private GridColumn colNumIncl;
        private GridColumn colCodeAC2;
        private GridColumn colAttType;
        private GridColumn colAttPeriod;
        private GridColumn colAttReady;
        private GridColumn colCodeAP;
        private GridColumn colCodeAC1;
        private GridColumn colid;
        private GridColumn colReportId;
        private DockPanel dpTree;
        private ControlContainer dockPanel2_Container;
        private TreeList treeList1;
        private TreeListColumn colcaption;
        private TreeListColumn colreportid1;
        private Bar bar4;
        private ToolTipController toolTipController1;
        private BarButtonItem biNewFolder;
        private BarButtonItem biRenameFolder;
        private BarButtonItem biDeleteFolder;
        private BarButtonItem biCheckDoubles;
        private PopupMenu pmFolders;
        private BarStaticItem barStaticItem1;
        private SaveFileDialog sfdReport;
        private BarSubItem miViewMenu;
        private BarButtonItem miViewColumns;
        private BarSubItem miViewColumnsMenu;
        private BarButtonItem miViewColumnsFull;
        private BarButtonItem miViewColumnsShort;
        private BarButtonItem miViewFilter;
        private BarButtonItem miViewResetFilter;
        private BarButtonItem miStatistics;
        private BarButtonItem miReportMissedNumbers;
        private Bar bar5;
        private BarSubItem miViewBars;
        private BarToolbarsListItem barToolbarsListItem1;
        private BarStaticItem blRecord;
        private BarStaticItem blReport;
        private BarStaticItem blFolders;
        private BarStaticItem blService;
        private BarButtonItem miAbout;
        private BarButtonItem miRenameReport;
        private BarButtonItem miReportDelete;
        private BarSubItem miMenuAddToReport;
        private PopupMenu pmGrid;
        private BarButtonItem miSelectAll;
        private BarStaticItem sblACName;
        private GridColumn colTrainNumber;
        private GridColumn colComment;
        private FolderBrowserDialog openFolder;
        private GridColumn colImage;
        private ImageCollection imgcolStatuses;
        /// <summary>
        /// An image combo box repository item shows a cell's value as an image from its image list,
        /// chosen by the item whose value matches, instead of showing the raw value.
        /// </summary>
        private RepositoryItemImageComboBox riImageCB;
        private BarButtonItem miSearch;
        private BarStaticItem sblSearch;
        private BarButtonItem miSearchNext;
        private BarButtonItem miCSVExport;
        private BarButtonItem miCSVImport;
        /// <summary>
        /// The marquee progress bar animates continuously and shows no percentage, so it only tells
        /// the user that something is running.
        /// </summary>
        private BarEditItem sbProgress;
        private RepositoryItemMarqueeProgressBar sbProgressEditor;
        private BarButtonItem miRegisterKey;
        private OpenFileDialog ofdKey;
        private BarButtonItem miImportDicts;
        private BarSubItem miSelected;
        private BarButtonItem miNewDB;
        private BarButtonItem miOpenDB;
        private ImageList treeImages;
        private BarSubItem miHelpMenu;
        private BarButtonItem miHelp;
        private BarButtonItem miGoToReport;
        private BarButtonItem miUpdateDB;
        private BarButtonItem miSetIsDeleted;
        private BarSubItem miIsDeletedMenu;
        private BarButtonItem miUnsetIsDeleted;

        #endregion

        #region Переменные

        /// <summary>
        /// These progress fields are public, so code outside the form can read and set them;
        /// nothing here keeps OperationCurrent between 0 and OperationMax.
        /// </summary>
        public int OperationMax;
        public int OperationCurrent;
        public string OperationLabel;
        fmEditPerson fmEP;
        fmProgress fp;
        /// <summary>
        /// Starts false when the form is built, which lets handlers tell the loading phase apart
        /// from later user changes.
        /// </summary>
        private bool IsLoaded = false;
        /// <summary>
        /// Nullable, so it can also mean that no report is chosen; it starts as null.
        /// </summary>
        public Guid? CurrentReport;
        /// <summary>
        /// A public delegate field, so any caller can replace or invoke it; invoking it while it is
        /// null throws a NullReferenceException.
        /// </summary>
        public MergeMainViewDelegate dlgtMergeMainView;
        private bool isDataCell;
        // для перетаскивания записей из грида в дерево
        private bool isDrag;
        /// <summary>
        /// Static, so one flag is shared by every Form1 instance and keeps its value after a form
        /// closes; it starts false once per process.
        /// </summary>
        static bool fillFinished = false;
        // для изменения размера окна редактирования записи
        int oldX = 0;
        int oldY = 0;

        // для поиска
        NaksCommon.IdValuePair curSearch = new NaksCommon.IdValuePair(0, "", null);

        // текущий id записи в гриде
        int currentId = 0;
        // фрейм окна редактирования записи
        fmEditControl fec;

        #endregion

        #region Переопределения

        /// <summary>
        /// Follows the Dispose(bool) pattern: disposing is true for an explicit Dispose call, when
        /// managed components may still be freed, and false for finalization, when only the base
        /// class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer creates the components container only when some component needs it, so
            // it can be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases and comes after the components are freed, so the base form
            // releases its own controls and handle last.
            base.Dispose(disposing);
        }

        #endregion
    }
}
