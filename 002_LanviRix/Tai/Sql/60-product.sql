-- Sales items and their categories. Product.Type: Service, product, expense; Category.Type:
-- service, product, expense, template, turnvalue, paymenttype. Status: 0 active/shown, 1 hidden.

CREATE TABLE [ellatra_category] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [Alias] VARCHAR(255) NULL,
  [Type] VARCHAR(50) NULL,
  [Parent] INT NOT NULL DEFAULT 0,
  [Level] INT NOT NULL DEFAULT 0,
  [Order] INT NOT NULL DEFAULT 0,
  [Status] INT NOT NULL DEFAULT 0,
  [Approved] BOOLEAN NOT NULL DEFAULT 0,
  [Path] LONGTEXT NULL,
  [Path2] VARCHAR(100) NULL,
  [Path3] VARCHAR(100) NULL,
  [PathList] TEXT NULL,
  [Param] VARCHAR(255) NULL,
  [Home] BOOLEAN NOT NULL DEFAULT 0,
  [New] BOOLEAN NOT NULL DEFAULT 0,
  [Video] VARCHAR(500) NULL,
  [Typical] BOOLEAN NOT NULL DEFAULT 0,
  [Color] VARCHAR(50) NULL,
  [Mode] VARCHAR(50) NULL,
  [Anchor] VARCHAR(255) NULL,
  [Headline] VARCHAR(500) NULL,
  [Content] TEXT NULL,
  [OptionIDs] VARCHAR(500) NULL,
  [DeleteNote] VARCHAR(500) NULL,
  [DisplayOnline] BOOLEAN NOT NULL DEFAULT 0,
  [StatusOnline] BOOLEAN NOT NULL DEFAULT 0,
  [OrderOnline] INT NOT NULL DEFAULT 0,
  [RowOnline] INT NOT NULL DEFAULT 0,
  [ColOnline] INT NOT NULL DEFAULT 0,
  [Site] VARCHAR(50) NULL,
  [Lang] VARCHAR(50) NULL,
  [CreatedByID] VARCHAR(100) NULL,
  [CreatedDate] DATETIME(3) NULL,
  [UpdatedByID] VARCHAR(100) NULL,
  [UpdatedDate] DATETIME(3) NULL,
  KEY [IX_category_Type] ([Type])
);

CREATE TABLE [ellatra_product] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [cID] INT NULL,
  [Code] VARCHAR(255) NULL,
  [Name] VARCHAR(255) NULL,
  [Alias] VARCHAR(255) NULL,
  [Type] VARCHAR(50) NULL,
  [Path] LONGTEXT NULL,
  [Tags] VARCHAR(255) NULL,
  [Unit] VARCHAR(50) NULL,
  [ProductOption] TEXT NULL,
  [WorkTime] VARCHAR(50) NULL,
  [Price] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [PricePC] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Tax] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Qualtity] INT NOT NULL DEFAULT 0,
  [Order] INT NOT NULL DEFAULT 0,
  [Page] INT NOT NULL DEFAULT 0,
  [Row] INT NOT NULL DEFAULT 0,
  [Col] INT NOT NULL DEFAULT 0,
  [BackgroundColor] VARCHAR(50) NULL,
  [ForeColor] VARCHAR(50) NULL,
  [Color] VARCHAR(50) NULL,
  [Status] INT NOT NULL DEFAULT 0,
  [IsDelete] BOOLEAN NOT NULL DEFAULT 0,
  [DisplayOnline] BOOLEAN NOT NULL DEFAULT 0,
  [DisplayPrice] BOOLEAN NOT NULL DEFAULT 0,
  [StatusOnline] BOOLEAN NOT NULL DEFAULT 0,
  [OrderOnline] INT NOT NULL DEFAULT 0,
  [RowOnline] INT NOT NULL DEFAULT 0,
  [ColOnline] INT NOT NULL DEFAULT 0,
  [DiscountPreset] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [DiscountPresetDate] DATETIME(3) NULL,
  [DiscountPresetMon] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountPresetTues] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountPresetWeb] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountPresetThur] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountPresetFri] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountPresetSat] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountPresetSun] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountStudent] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [DiscountStudentMon] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountStudentTues] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountStudentWeb] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountStudentThur] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountStudentFri] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountStudentSat] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountStudentSun] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountSenior] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [DiscountSeniorMon] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountSeniorTues] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountSeniorWeb] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountSeniorThur] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountSeniorFri] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountSeniorSat] BOOLEAN NOT NULL DEFAULT 0,
  [DiscountSeniorSun] BOOLEAN NOT NULL DEFAULT 0,
  [Site] VARCHAR(50) NULL,
  [Lang] VARCHAR(50) NULL,
  [CreatedByID] VARCHAR(100) NULL,
  [CreatedDate] DATETIME(3) NULL,
  [UpdatedByID] VARCHAR(100) NULL,
  [UpdatedDate] DATETIME(3) NULL,
  KEY [IX_product_cID] ([cID]),
  KEY [IX_product_Type] ([Type])
);

-- SalesItem/frmList.Import: one call a sheet row. The item is stored in the category @CID (and its
-- site and language); an item of that name and type already in the category takes the sheet's
-- values, another one is added, active and not yet placed on a page (Page 0).
DELIMITER //
CREATE PROCEDURE [ImportProduct] (
  IN [Name] VARCHAR(255), IN [CID] INT, IN [Order] INT,
  IN [Price] DECIMAL(18,2), IN [PricePC] DECIMAL(18,2), IN [Tax] DECIMAL(18,2),
  IN [Type] VARCHAR(50), IN [WorkTime] VARCHAR(50),
  IN [DiscountPreset] DECIMAL(18,2), IN [DiscountPresetDate] DATETIME,
  IN [DiscountPresetMon] BOOLEAN, IN [DiscountPresetTues] BOOLEAN, IN [DiscountPresetWeb] BOOLEAN,
  IN [DiscountPresetThur] BOOLEAN, IN [DiscountPresetFri] BOOLEAN, IN [DiscountPresetSat] BOOLEAN,
  IN [DiscountPresetSun] BOOLEAN,
  IN [DiscountStudent] DECIMAL(18,2),
  IN [DiscountStudentMon] BOOLEAN, IN [DiscountStudentTues] BOOLEAN, IN [DiscountStudentWeb] BOOLEAN,
  IN [DiscountStudentThur] BOOLEAN, IN [DiscountStudentFri] BOOLEAN, IN [DiscountStudentSat] BOOLEAN,
  IN [DiscountStudentSun] BOOLEAN,
  IN [DiscountSenior] DECIMAL(18,2),
  IN [DiscountSeniorMon] BOOLEAN, IN [DiscountSeniorTues] BOOLEAN, IN [DiscountSeniorWeb] BOOLEAN,
  IN [DiscountSeniorThur] BOOLEAN, IN [DiscountSeniorFri] BOOLEAN, IN [DiscountSeniorSat] BOOLEAN,
  IN [DiscountSeniorSun] BOOLEAN,
  IN [BackgroundColor] VARCHAR(50), IN [ForeColor] VARCHAR(50),
  IN [Barcode] VARCHAR(255), IN [Qualtity] INT, IN [Unit] VARCHAR(50))
BEGIN
  DECLARE vSite VARCHAR(50);
  DECLARE vLang VARCHAR(50);
  DECLARE vId INT DEFAULT NULL;
  SELECT c.[Site], c.[Lang] INTO vSite, vLang FROM [ellatra_category] c WHERE c.[Id] = [CID];
  SELECT p.[Id] INTO vId FROM [ellatra_product] p
   WHERE p.[cID] = [CID] AND p.[Name] = [Name] AND p.[Type] = [Type] LIMIT 1;
  IF vId IS NULL THEN
    INSERT INTO [ellatra_product] ([cID], [Name], [Alias], [Type], [Order], [Page], [Status], [CreatedDate])
    VALUES ([CID], [Name], [Name], [Type], [Order], 0, 0, NOW());
    SET vId = LAST_INSERT_ID();
  END IF;
  UPDATE [ellatra_product] p SET
    p.[Order] = [Order], p.[Price] = [Price], p.[PricePC] = [PricePC], p.[Tax] = [Tax],
    p.[WorkTime] = [WorkTime], p.[Code] = [Barcode], p.[Qualtity] = [Qualtity], p.[Unit] = [Unit],
    p.[DiscountPreset] = [DiscountPreset], p.[DiscountPresetDate] = [DiscountPresetDate],
    p.[DiscountPresetMon] = [DiscountPresetMon], p.[DiscountPresetTues] = [DiscountPresetTues],
    p.[DiscountPresetWeb] = [DiscountPresetWeb], p.[DiscountPresetThur] = [DiscountPresetThur],
    p.[DiscountPresetFri] = [DiscountPresetFri], p.[DiscountPresetSat] = [DiscountPresetSat],
    p.[DiscountPresetSun] = [DiscountPresetSun],
    p.[DiscountStudent] = [DiscountStudent],
    p.[DiscountStudentMon] = [DiscountStudentMon], p.[DiscountStudentTues] = [DiscountStudentTues],
    p.[DiscountStudentWeb] = [DiscountStudentWeb], p.[DiscountStudentThur] = [DiscountStudentThur],
    p.[DiscountStudentFri] = [DiscountStudentFri], p.[DiscountStudentSat] = [DiscountStudentSat],
    p.[DiscountStudentSun] = [DiscountStudentSun],
    p.[DiscountSenior] = [DiscountSenior],
    p.[DiscountSeniorMon] = [DiscountSeniorMon], p.[DiscountSeniorTues] = [DiscountSeniorTues],
    p.[DiscountSeniorWeb] = [DiscountSeniorWeb], p.[DiscountSeniorThur] = [DiscountSeniorThur],
    p.[DiscountSeniorFri] = [DiscountSeniorFri], p.[DiscountSeniorSat] = [DiscountSeniorSat],
    p.[DiscountSeniorSun] = [DiscountSeniorSun],
    p.[BackgroundColor] = [BackgroundColor], p.[ForeColor] = [ForeColor],
    p.[Site] = vSite, p.[Lang] = vLang
  WHERE p.[Id] = vId;
END //
DELIMITER ;
