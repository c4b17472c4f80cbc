-- The counters of Sqls.Extensions.Pick: ID is the prefix, Value the last number given.
CREATE TABLE [dbo].[SubsidiaryKey] (
    [ID] nvarchar(50) NOT NULL PRIMARY KEY,
    [Value] int NOT NULL
);
