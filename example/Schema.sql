-- The example's database: its tables and the inline table-valued function that
-- ExampleDbContext.MyInquiriesFuncView calls. Batches are separated by GO.
CREATE TABLE [dbo].[AutoMatches] (
    [ID] nvarchar(50) NOT NULL PRIMARY KEY,
    [Source] int NOT NULL,
    [ClientID] nvarchar(50) NULL,
    [PartNumber] nvarchar(50) NULL,
    [Brand] nvarchar(50) NULL,
    [Quantity] int NOT NULL,
    [Package] nvarchar(50) NULL,
    [Packing] nvarchar(50) NULL,
    [MOQ] int NULL,
    [MPQ] int NULL,
    [DateCode] nvarchar(50) NULL,
    [Currency] int NOT NULL,
    [InvoiceType] int NOT NULL,
    [InvoiceMethod] int NOT NULL,
    [InPrice] decimal(18,5) NULL,
    [Surcharge] decimal(18,5) NULL,
    [SalePrice] decimal(18,5) NULL,
    [DeliveryDay] int NOT NULL,
    [TermDate] datetime NULL,
    [SupplierGrade] nvarchar(50) NULL,
    [SupplierID] nvarchar(50) NULL,
    [SupplierEnterpriseID] nvarchar(50) NULL,
    [Channel] nvarchar(50) NULL,
    [AdminID] nvarchar(50) NULL,
    [AdminName] nvarchar(50) NULL,
    [Summary] nvarchar(max) NULL,
    [CreateDate] datetime NOT NULL,
    [QuoteCreateDate] datetime NOT NULL,
    [StorageDate] datetime NULL,
    [Warehouse] nvarchar(50) NULL,
    [OrderID] nvarchar(50) NULL,
    [Status] nvarchar(50) NULL,
    [IsPM] bit NOT NULL
);
GO
CREATE TABLE [dbo].[Logs_Errors] (
    [ID] nvarchar(50) NOT NULL PRIMARY KEY,
    [AdminID] nvarchar(50) NULL,
    [Url] nvarchar(max) NULL,
    [HsCode] nvarchar(50) NULL,
    [Message] nvarchar(max) NULL,
    [Source] nvarchar(max) NULL,
    [Stack] nvarchar(max) NULL,
    [CreateDate] datetime NOT NULL
);
GO
-- A client's inquiries for one admin, counted by state.
CREATE FUNCTION [dbo].[MyInquiriesFuncView](@AdminID nvarchar(50))
RETURNS TABLE
AS
RETURN
(
    SELECT [ClientID] AS [ID],
        [ClientID],
        [ClientID] AS [ClientName],
        SUM(CASE WHEN [Status] = N'Inquiry' THEN 1 ELSE 0 END) AS [Inquiry],
        SUM(CASE WHEN [Status] = N'Quoted' THEN 1 ELSE 0 END) AS [Quoted],
        SUM(CASE WHEN [Status] = N'WaitSaleConfirm' THEN 1 ELSE 0 END) AS [WaitSaleConfirm],
        SUM(CASE WHEN [Status] = N'Reject' THEN 1 ELSE 0 END) AS [Reject],
        MAX([CreateDate]) AS [CreateDate]
    FROM [dbo].[AutoMatches]
    WHERE [AdminID] = @AdminID
    GROUP BY [ClientID]
)
