-- Tickets and what hangs on them: details, payments, merged lines, edit history, refunds and
-- gift cards. Order.Status: 0 open, 4 paid. OrderDetail.Type: S service, P product, T tip,
-- D discount, C combined ticket. Payment Type: cash, credit, check, giftcard or an "other" name.

CREATE TABLE [ellatra_order] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [TicketNo] INT NOT NULL DEFAULT 0,
  [CustomerID] INT NULL,
  [FullName] VARCHAR(255) NULL,
  [Company] VARCHAR(255) NULL,
  [Fax] VARCHAR(255) NULL,
  [Status] INT NOT NULL DEFAULT 0,
  [Weight] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Tax] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Total] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Type] VARCHAR(50) NULL,
  [Content] TEXT NULL,
  [HasVisitCount] BOOLEAN NOT NULL DEFAULT 0,
  [VisitPoint] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [EmployeeOpenID] INT NULL,
  [EmployeeCloseID] INT NULL,
  [CheckOut] DATETIME(3) NULL,
  [CreatedDate] DATETIME(3) NULL,
  KEY [IX_order_CreatedDate] ([CreatedDate]),
  KEY [IX_order_CustomerID] ([CustomerID])
);

CREATE TABLE [ellatra_order_detail] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [OID] INT NULL,
  [Type] VARCHAR(10) NULL,
  [PID] INT NOT NULL DEFAULT 0,
  [Name] VARCHAR(500) NULL,
  [Path] LONGTEXT NULL,
  [Url] VARCHAR(500) NULL,
  [Price] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Tax] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [PC] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Qualtity] INT NOT NULL DEFAULT 0,
  [Salary] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Promotion] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Weight] INT NOT NULL DEFAULT 0,
  [Color] VARCHAR(50) NULL,
  [Size] VARCHAR(50) NULL,
  [EmployeeID] INT NULL,
  [CreatedDate] DATETIME(3) NULL,
  KEY [IX_order_detail_OID] ([OID]),
  KEY [IX_order_detail_EmployeeID] ([EmployeeID])
);

CREATE TABLE [ellatra_order_payment] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [OID] INT NULL,
  [Type] VARCHAR(100) NULL,
  [Code] VARCHAR(255) NULL,
  [Value] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [IsRefferal] BOOLEAN NOT NULL DEFAULT 0,
  [Complete] BOOLEAN NOT NULL DEFAULT 0,
  [CardType] VARCHAR(50) NULL,
  [AuthCode] VARCHAR(100) NULL,
  [ApprovedAmount] VARCHAR(50) NULL,
  [HostCode] VARCHAR(100) NULL,
  [HostResponse] VARCHAR(255) NULL,
  [Timestamp] VARCHAR(50) NULL,
  [SigFileName] VARCHAR(255) NULL,
  [InvNum] VARCHAR(100) NULL,
  [ExtData] TEXT NULL,
  [Response] VARCHAR(255) NULL,
  [TransID] VARCHAR(100) NULL,
  [CreatedDate] DATETIME(3) NULL,
  KEY [IX_order_payment_OID] ([OID])
);

CREATE TABLE [ellatra_order_detail_combine] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [OID] INT NULL,
  [Type] VARCHAR(10) NULL,
  [Name] VARCHAR(500) NULL,
  [Path] LONGTEXT NULL,
  [Url] VARCHAR(500) NULL,
  [Price] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Tax] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [PC] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Qualtity] INT NOT NULL DEFAULT 0,
  [Salary] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Weight] INT NOT NULL DEFAULT 0,
  [EmployeeID] INT NULL,
  [EmployeeName] VARCHAR(255) NULL,
  [TicketNo] VARCHAR(50) NULL,
  [TransactionID] VARCHAR(50) NULL,
  [CreatedDate] DATETIME(3) NULL,
  KEY [IX_order_detail_combine_OID] ([OID])
);

CREATE TABLE [ellatra_order_detail_history] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [OID] INT NULL,
  [EmployeeFromID] INT NULL,
  [CreatedDate] DATETIME(3) NULL,
  KEY [IX_order_detail_history_OID] ([OID])
);

CREATE TABLE [ellatra_refund] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [OID] INT NULL,
  [OrderID] INT NULL,
  [TicketNo] INT NOT NULL DEFAULT 0,
  [CustomerID] INT NULL,
  [CustomerName] VARCHAR(255) NULL,
  [CustomerPhone] VARCHAR(100) NULL,
  [EmployeeCreatedID] INT NULL,
  [CreatedDate] DATETIME(3) NOT NULL,
  [UpdatedByID] VARCHAR(100) NULL,
  [UpdatedDate] DATETIME(3) NULL,
  KEY [IX_refund_OID] ([OID]),
  KEY [IX_refund_OrderID] ([OrderID])
);

CREATE TABLE [ellatra_refund_detail] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [RID] INT NULL,
  [Type] VARCHAR(10) NULL,
  [Status] VARCHAR(50) NULL,
  [TransferFrom] VARCHAR(255) NULL,
  [PID] INT NOT NULL DEFAULT 0,
  [Name] VARCHAR(500) NULL,
  [Price] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Tax] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [PC] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Qualtity] INT NOT NULL DEFAULT 0,
  [EmployeeID] INT NULL,
  [CreatedDate] DATETIME(3) NULL,
  KEY [IX_refund_detail_RID] ([RID])
);

CREATE TABLE [ellatra_refund_payment] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [RID] INT NULL,
  [Type] VARCHAR(100) NULL,
  [Code] VARCHAR(255) NULL,
  [Value] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Complete] BOOLEAN NOT NULL DEFAULT 0,
  [CardType] VARCHAR(50) NULL,
  [AuthCode] VARCHAR(100) NULL,
  [ApprovedAmount] VARCHAR(50) NULL,
  [HostCode] VARCHAR(100) NULL,
  [HostResponse] VARCHAR(255) NULL,
  [Timestamp] VARCHAR(50) NULL,
  [SigFileName] VARCHAR(255) NULL,
  [InvNum] VARCHAR(100) NULL,
  [ExtData] TEXT NULL,
  [Response] VARCHAR(255) NULL,
  [TransID] VARCHAR(100) NULL,
  [CreatedDate] DATETIME(3) NULL,
  KEY [IX_refund_payment_RID] ([RID])
);

CREATE TABLE [ellatra_gift_card] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Code] VARCHAR(255) NULL,
  [Amount] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Used] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [OrderID] INT NULL,
  [RefundID] INT NULL,
  [EmployeeID] INT NULL,
  [LastUsed] DATETIME(3) NOT NULL,
  [CreatedDate] DATETIME(3) NULL,
  [CreatedByID] VARCHAR(100) NULL,
  [UpdatedDate] DATETIME(3) NULL,
  [UpdatedByID] VARCHAR(100) NULL,
  KEY [IX_gift_card_Code] ([Code])
);

CREATE TABLE [ellatra_gift_card_history] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [GiftID] INT NOT NULL,
  [OrderID] INT NULL,
  [RefundID] INT NULL,
  [Added] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Spent] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [EmployeeID] INT NULL,
  [Customer] VARCHAR(255) NULL,
  [LastUsed] DATETIME(3) NOT NULL,
  KEY [IX_gift_card_history_GiftID] ([GiftID])
);

-- GiftCards/frmImport: one call a sheet row. A card already stored with the code (EncryptBase64)
-- takes the sheet's amount and used value; another one is added, sold by @EmployeeID.
DELIMITER //
CREATE PROCEDURE [ImportGiftCard] (
  IN [Code] VARCHAR(255),
  IN [Amount] DECIMAL(18,2),
  IN [Used] DECIMAL(18,2),
  IN [EmployeeID] INT)
BEGIN
  IF EXISTS (SELECT 1 FROM [ellatra_gift_card] g WHERE g.[Code] = [Code]) THEN
    UPDATE [ellatra_gift_card] g
       SET g.[Amount] = [Amount], g.[Used] = [Used], g.[LastUsed] = NOW(), g.[UpdatedDate] = NOW()
     WHERE g.[Code] = [Code];
  ELSE
    INSERT INTO [ellatra_gift_card] ([Code], [Amount], [Used], [EmployeeID], [LastUsed], [CreatedDate])
    VALUES ([Code], [Amount], [Used], [EmployeeID], NOW(), NOW());
  END IF;
END //
DELIMITER ;
