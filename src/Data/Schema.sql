-- The tables that DocumentContext maps, for the SQLite database that stands in for the host's.
-- Guid columns are declared uniqueidentifier and DateTime columns datetime, so System.Data.SQLite
-- reads them back as Guid and DateTime. Connect with BinaryGUID=False: the SQLite EF6 provider
-- passes Guids in queries as text, so they must be stored as text too.
CREATE TABLE ValvovoUser (
    ValvovoUserId uniqueidentifier NOT NULL PRIMARY KEY,
    LoginName nvarchar
);

CREATE TABLE Documents (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ConfigurationId uniqueidentifier NOT NULL,
    UserId uniqueidentifier NOT NULL,
    Version float NOT NULL,
    ModifiedDate datetime NOT NULL,
    Name nvarchar,
    IsShared bit NOT NULL,
    Content ntext,
    Thumbnail blob
);

CREATE TABLE CalculatedFields (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ConfigurationId uniqueidentifier NOT NULL,
    Name nvarchar,
    Title nvarchar,
    DataSetName nvarchar,
    InsertionSite int NOT NULL,
    Format int NOT NULL,
    Expression ntext,
    ExpressionTemplate ntext
);
