-- Customers, their notes and discounts.

CREATE TABLE [ellatra_customer] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Code] VARCHAR(50) NULL,
  [FirstName] VARCHAR(255) NULL,
  [LastName] VARCHAR(255) NULL,
  [FullName] VARCHAR(255) NULL,
  [Cell] VARCHAR(255) NULL,
  [Phone] VARCHAR(255) NULL,
  [Email] VARCHAR(255) NULL,
  [DOB] DATETIME(3) NULL,
  [Gender] INT NOT NULL DEFAULT 0,
  [IDCard] VARCHAR(50) NULL,
  [Address] VARCHAR(500) NULL,
  [City] VARCHAR(255) NULL,
  [State] VARCHAR(255) NULL,
  [Zip] VARCHAR(50) NULL,
  [Description] TEXT NULL,
  [CustomerType] INT NOT NULL DEFAULT 0,
  [IsDefault] TINYINT(1) NOT NULL DEFAULT 0,
  [Locked] TINYINT(1) NOT NULL DEFAULT 0,
  [VIP] TINYINT(1) NOT NULL DEFAULT 0,
  [DiscountPatron] DECIMAL(18,2) NULL,
  [TotalMonenRewardDiscount] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [IsUsedRewardDiscount] TINYINT(1) NOT NULL DEFAULT 0,
  [CreatedDate] DATETIME(3) NULL,
  [CreatedByID] VARCHAR(128) NULL,
  [UpdatedDate] DATETIME(3) NULL,
  [UpdatedByID] VARCHAR(128) NULL
);

CREATE TABLE [ellatra_customer_note] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CustomerID] INT NULL,
  [Note] TEXT NULL,
  [CreatedDate] DATETIME(3) NULL
);

CREATE TABLE [ellatra_customer_discount] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY
);
