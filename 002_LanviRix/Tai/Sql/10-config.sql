-- Configuration: one row per Key/Site/Lang, and the text templates.
CREATE TABLE [ellatra_config] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Key] VARCHAR(255) NOT NULL,
  [Content] LONGTEXT NULL,
  [Site] VARCHAR(100) NULL,
  [Lang] VARCHAR(20) NULL,
  [CreatedByID] VARCHAR(100) NULL,
  [CreatedDate] DATETIME(3) NULL,
  [UpdatedByID] VARCHAR(100) NULL,
  [UpdatedDate] DATETIME(3) NULL,
  KEY [IX_config_key] ([Key], [Site], [Lang])
);

CREATE TABLE [ellatra_template] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [Content] LONGTEXT NULL,
  [Site] VARCHAR(100) NULL,
  [Lang] VARCHAR(20) NULL,
  [CreatedByID] VARCHAR(100) NULL,
  [CreatedDate] DATETIME(3) NULL,
  [UpdatedByID] VARCHAR(100) NULL,
  [UpdatedDate] DATETIME(3) NULL
);

-- Inserts or updates the config row of one Key/Site/Lang (the columns are written qualified,
-- because a parameter of the same name as a column would win over the bare column name).
DELIMITER //
CREATE PROCEDURE [UpdateConfig](IN [Key] VARCHAR(255), IN [Content] LONGTEXT, IN [Site] VARCHAR(100),
                                IN [Lang] VARCHAR(20), IN [CreatedByID] VARCHAR(100), IN [UpdatedByID] VARCHAR(100))
BEGIN
  IF EXISTS (SELECT 1 FROM [ellatra_config] c WHERE c.[Key] = [Key] AND c.[Site] <=> [Site] AND c.[Lang] <=> [Lang]) THEN
    UPDATE [ellatra_config] c SET c.[Content] = [Content], c.[UpdatedByID] = [UpdatedByID], c.[UpdatedDate] = NOW(3)
     WHERE c.[Key] = [Key] AND c.[Site] <=> [Site] AND c.[Lang] <=> [Lang];
  ELSE
    INSERT INTO [ellatra_config] ([Key], [Content], [Site], [Lang], [CreatedByID], [CreatedDate], [UpdatedByID], [UpdatedDate])
    VALUES ([Key], [Content], [Site], [Lang], [CreatedByID], NOW(3), [UpdatedByID], NOW(3));
  END IF;
END //
DELIMITER ;
