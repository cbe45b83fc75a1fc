-- The BidMaster database: what every user of an installation shares on its SQL Server (saved grid
-- and tree views, filters, application settings, user preferences and answers, ribbon layouts,
-- client configurations, tag captions, timesheet download times). Run once on a new database.
-- ColumnCaptions is created by the program itself (ColumnCaptionManager.Init).

CREATE TABLE GridLayouts (
    UserName nvarchar(100) NOT NULL,
    TableName nvarchar(50) NOT NULL,
    ControlName nvarchar(50) NOT NULL,
    ViewName nvarchar(100) NOT NULL,
    Filter image NULL,
    LayoutStream image NULL,
    DetailLayoutStream image NULL,
    DetailLayoutStream1 image NULL,
    IsPredefined bit NULL DEFAULT 0,
    IsLocked bit NULL DEFAULT 0,
    IsReport bit NULL DEFAULT 0,
    PageSettingsStream image NULL,
    ActiveFilterCriteria nvarchar(max) NULL,
    PRIMARY KEY (UserName, TableName, ControlName, ViewName)
)
GO

CREATE TABLE TreeLayouts (
    UserName nvarchar(100) NOT NULL,
    ControlName nvarchar(100) NOT NULL,
    LayoutStream image NULL,
    PRIMARY KEY (UserName, ControlName)
)
GO

CREATE TABLE CustomFilters (
    Name nvarchar(100) NOT NULL,
    Filter image NULL,
    TableName nvarchar(50) NULL
)
GO

CREATE TABLE ApplicationSettings (
    Name nvarchar(100) NOT NULL PRIMARY KEY,
    Category nvarchar(100) NULL,
    Setting nvarchar(max) NULL,
    SettingBinary image NULL,
    LastChangedBy nvarchar(100) NULL,
    LastChanged datetime NULL
)
GO

CREATE TABLE UserPreferences (
    UserName nvarchar(100) NOT NULL,
    Name nvarchar(200) NOT NULL,
    Setting nvarchar(max) NULL,
    PRIMARY KEY (UserName, Name)
)
GO

CREATE TABLE UserPreferencesBinary (
    UserName nvarchar(100) NOT NULL,
    Name nvarchar(200) NOT NULL,
    Setting varbinary(max) NULL,
    PRIMARY KEY (UserName, Name)
)
GO

CREATE TABLE UserResponses (
    UserName nvarchar(100) NOT NULL,
    Code nvarchar(200) NOT NULL,
    IsPermitted bit NULL,
    PRIMARY KEY (UserName, Code)
)
GO

CREATE TABLE RibbonLayouts (
    UserName nvarchar(100) NOT NULL,
    Name nvarchar(100) NOT NULL,
    Setting varbinary(max) NULL,
    PRIMARY KEY (UserName, Name)
)
GO

CREATE TABLE ClientConfigurations (
    UserName nvarchar(100) NOT NULL PRIMARY KEY,
    Value nvarchar(max) NULL
)
GO

CREATE TABLE TagCaptions (
    TagField nvarchar(50) NOT NULL,
    TagNumber int NOT NULL,
    Caption nvarchar(100) NULL,
    PRIMARY KEY (TagField, TagNumber)
)
GO

CREATE TABLE LastTimesheetDownloadTimes (
    JobCode nvarchar(50) NOT NULL PRIMARY KEY,
    DownloadTime datetime NULL
)
GO
