-- Schema of the register database (an SQLite file named *.mdb, read through the Jet OLE DB stand-in).
-- The build runs it through sqlite3 to make the empty database that Defaults/empty.zdb carries.
-- GUIDs are stored as text, dates as ISO-8601 text ('yyyy-MM-dd HH:mm:ss').

CREATE TABLE main (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    LastName TEXT,
    FirstName TEXT,
    ParentName TEXT,
    Work TEXT,
    Job TEXT,
    CodeAC1 INT,
    Level INT,
    Number TEXT,
    NumIncl INT,
    CodeAC2 INT,
    CodeAP TINYINT,
    AttDate DATETIME,
    PeriodDate DATETIME,
    ExtendDate DATETIME,
    AttType INT,
    AttPeriod TEXT,
    AttReady INT,
    reserve1 TEXT,
    reserve2 TEXT,
    reserve3 TEXT,
    ReportId GUID,
    Comment TEXT,
    TrainNumber TEXT,
    CodeAP1 TINYINT,
    tn TEXT,
    tc INT,
    tl INT,
    IsDeleted INT
);

CREATE TABLE ActList (person_id INT, Activity INT, Area INT);
CREATE TABLE CommentList (person_id INT, Cmnt INT);

CREATE TABLE ReportLog (
    id GUID PRIMARY KEY,
    ExportDate DATETIME NULL,
    Level1Cnt INT,
    Level2Cnt INT,
    Level3Cnt INT,
    Level4Cnt INT,
    Cnt INT,
    ReportDate DATETIME,
    Caption TEXT,
    AC INT
);

CREATE TABLE Folders (id GUID PRIMARY KEY, caption TEXT);
CREATE TABLE Config (Name TEXT PRIMARY KEY, Value TEXT);

CREATE TABLE clsActivity (id INT PRIMARY KEY, dskActivity TEXT, Text TEXT);
CREATE TABLE clsActivityI (id INT PRIMARY KEY, dskActivityI TEXT, Text TEXT);
CREATE TABLE clsActivityII (id INT PRIMARY KEY, dskActivityII TEXT, Text TEXT);
CREATE TABLE clsArea (id INT PRIMARY KEY, dskArea TEXT, Text TEXT);
CREATE TABLE clsAttType (id INT PRIMARY KEY, dskAttType TEXT, Text TEXT);
CREATE TABLE clsCodeAC (id INT PRIMARY KEY, dskCodeAC TEXT, Text TEXT);
CREATE TABLE clsCodeAP (id INT PRIMARY KEY, dskCodeAP TEXT, Text TEXT);
CREATE TABLE clsCodeTC (Id INT PRIMARY KEY, Code TEXT, Description TEXT);
CREATE TABLE clsComment (id INT PRIMARY KEY, dskComment TEXT, Text TEXT);
CREATE TABLE clsJob (id INT PRIMARY KEY, dskJob TEXT, Text TEXT);
CREATE TABLE clsLevel (id INT PRIMARY KEY, dskLevel TEXT, Text TEXT);
CREATE TABLE clsNumIncl (id INT PRIMARY KEY, dskNumIncl TEXT, Text TEXT);
CREATE TABLE clsReady (id INT PRIMARY KEY, dskReady TEXT, Text TEXT);
CREATE TABLE clsReadyForEdit (id INT PRIMARY KEY, dskReadyForEdit TEXT, Text TEXT);
CREATE TABLE clsRes1 (id INT PRIMARY KEY, dskRes1 TEXT, Text TEXT);
CREATE TABLE clsRes2 (id INT PRIMARY KEY, dskRes2 TEXT, Text TEXT);
CREATE TABLE clsRes3 (id INT PRIMARY KEY, dskRes3 TEXT, Text TEXT);

-- AttReady states (dskReady holds at most 20 characters).
INSERT INTO clsReady (id, dskReady, Text) VALUES (0, 'Готова', 'Готова к выгрузке');
INSERT INTO clsReady (id, dskReady, Text) VALUES (1, 'Не готова', 'Не готова к выгрузке');
INSERT INTO clsReady (id, dskReady, Text) VALUES (2, 'Выгружена', 'Выгружена');
INSERT INTO clsReady (id, dskReady, Text) VALUES (3, 'Выгружена, удалена', 'Выгружена, помечена удаленной');
INSERT INTO clsReadyForEdit (id, dskReadyForEdit, Text) VALUES (0, 'Готова', 'Готова к выгрузке');
INSERT INTO clsReadyForEdit (id, dskReadyForEdit, Text) VALUES (1, 'Не готова', 'Не готова к выгрузке');

-- Records with the dictionary texts; AttReady is 3 for a record of an exported report marked deleted,
-- 2 for a record of an exported report, else the stored 0/1.
CREATE VIEW MainView AS
SELECT main.id, main.LastName, main.FirstName, main.ParentName, main.Work, main.Job, main.CodeAC1,
    main.Level, main.Number, main.NumIncl, main.CodeAC2, main.CodeAP, main.AttDate, main.PeriodDate,
    main.ExtendDate, main.AttType, main.AttPeriod, main.reserve1, main.reserve2, main.reserve3,
    clsAttType.dskAttType, ac2.dskCodeAC AS dskCodeAC2, clsLevel.dskLevel, clsCodeAP.dskCodeAP,
    clsNumIncl.dskNumIncl, clsCodeAC.dskCodeAC, main.ReportId,
    CAST(CASE WHEN ReportLog.ExportDate IS NOT NULL AND main.IsDeleted = 1 THEN 3
        WHEN ReportLog.ExportDate IS NOT NULL THEN 2 ELSE main.AttReady END AS INT) AS AttReady,
    main.Comment, main.TrainNumber, main.CodeAP1, main.tn, main.tc, main.tl, clsReady.dskReady
FROM main
    LEFT JOIN ReportLog ON ReportLog.id = main.ReportId
    LEFT JOIN clsAttType ON clsAttType.id = main.AttType
    LEFT JOIN clsCodeAC ac2 ON ac2.id = main.CodeAC2
    LEFT JOIN clsLevel ON clsLevel.id = main.Level
    LEFT JOIN clsCodeAP ON clsCodeAP.id = main.CodeAP
    LEFT JOIN clsNumIncl ON clsNumIncl.id = main.NumIncl
    LEFT JOIN clsCodeAC ON clsCodeAC.id = main.CodeAC1
    LEFT JOIN clsReady ON clsReady.id = CASE WHEN ReportLog.ExportDate IS NOT NULL AND main.IsDeleted = 1 THEN 3
        WHEN ReportLog.ExportDate IS NOT NULL THEN 2 ELSE main.AttReady END;

-- The tree: roots, a node per month of export (id ' M -  yyyy') holding the exported reports,
-- the folders and the reports not exported yet. Parents come before their children.
CREATE VIEW reportListSQL AS
SELECT id, parentId, caption, reportid, IconId FROM (
    SELECT 'FullDatabase' AS id, NULL AS parentId, 'Вся база данных' AS caption, NULL AS reportid,
        3 AS IconId, '0' AS sortKey
    UNION ALL SELECT '0FullReports', NULL, 'Выгруженные отчеты', NULL, 4, '1'
    UNION ALL SELECT '1FullFolders', NULL, 'Папки', NULL, 2, '2'
    UNION ALL SELECT '2NewReports', NULL, 'Новые отчеты', NULL, 5, '3'
    UNION ALL SELECT DISTINCT ' ' || CAST(strftime('%m', ExportDate) AS INT) || ' -  ' || strftime('%Y', ExportDate),
        '0FullReports',
        CASE CAST(strftime('%m', ExportDate) AS INT) WHEN 1 THEN 'Январь' WHEN 2 THEN 'Февраль'
            WHEN 3 THEN 'Март' WHEN 4 THEN 'Апрель' WHEN 5 THEN 'Май' WHEN 6 THEN 'Июнь' WHEN 7 THEN 'Июль'
            WHEN 8 THEN 'Август' WHEN 9 THEN 'Сентябрь' WHEN 10 THEN 'Октябрь' WHEN 11 THEN 'Ноябрь'
            ELSE 'Декабрь' END || ' ' || strftime('%Y', ExportDate),
        NULL, 4, '4' || strftime('%Y%m', ExportDate)
    FROM ReportLog WHERE ExportDate IS NOT NULL
    UNION ALL SELECT Caption, ' ' || CAST(strftime('%m', ExportDate) AS INT) || ' -  ' || strftime('%Y', ExportDate),
        Caption, id, 1, '5' || ExportDate
    FROM ReportLog WHERE ExportDate IS NOT NULL
    UNION ALL SELECT caption, '1FullFolders', caption, id, 2, '6' || caption FROM Folders
    UNION ALL SELECT Caption, '2NewReports', Caption, id, 0, '7' || COALESCE(ReportDate, '') || Caption
    FROM ReportLog WHERE ExportDate IS NULL
) ORDER BY sortKey;

CREATE VIEW rptAct AS
SELECT ActList.person_id, clsActivity.dskActivity, clsArea.dskArea
FROM ActList
    LEFT JOIN clsActivity ON clsActivity.id = ActList.Activity
    LEFT JOIN clsArea ON clsArea.id = ActList.Area;

CREATE VIEW rptComment AS
SELECT CommentList.person_id, clsComment.dskComment
FROM CommentList LEFT JOIN clsComment ON clsComment.id = CommentList.Cmnt;

-- Statistics: records per attestation type and per level, over all records and over exported reports.
CREATE VIEW statAttType AS
SELECT clsAttType.dskAttType AS Text, CAST(COUNT(*) AS INT) AS Cnt
FROM main LEFT JOIN clsAttType ON clsAttType.id = main.AttType
GROUP BY main.AttType, clsAttType.dskAttType;

CREATE VIEW statLevelCnt AS
SELECT clsLevel.dskLevel AS Text, CAST(COUNT(*) AS INT) AS Cnt
FROM main LEFT JOIN clsLevel ON clsLevel.id = main.Level
GROUP BY main.Level, clsLevel.dskLevel;

CREATE VIEW statAttTypeReported AS
SELECT clsAttType.dskAttType AS Text, CAST(COUNT(*) AS INT) AS Cnt
FROM main
    INNER JOIN ReportLog ON ReportLog.id = main.ReportId
    LEFT JOIN clsAttType ON clsAttType.id = main.AttType
WHERE ReportLog.ExportDate IS NOT NULL
GROUP BY main.AttType, clsAttType.dskAttType;

CREATE VIEW statLevelCntReported AS
SELECT CAST(SUM(CASE WHEN main.Level = 1 THEN 1 ELSE 0 END) AS INT) AS Level1Cnt,
    CAST(SUM(CASE WHEN main.Level = 2 THEN 1 ELSE 0 END) AS INT) AS Level2Cnt,
    CAST(SUM(CASE WHEN main.Level = 3 THEN 1 ELSE 0 END) AS INT) AS Level3Cnt,
    CAST(SUM(CASE WHEN main.Level = 4 THEN 1 ELSE 0 END) AS INT) AS Level4Cnt,
    CAST(COUNT(main.id) AS INT) AS Cnt, ReportLog.Caption AS ReportName, ReportLog.id AS Id
FROM ReportLog LEFT JOIN main ON main.ReportId = ReportLog.id
WHERE ReportLog.ExportDate IS NOT NULL
GROUP BY ReportLog.id, ReportLog.Caption, ReportLog.ExportDate
ORDER BY ReportLog.ExportDate;
