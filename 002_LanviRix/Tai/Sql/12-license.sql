-- The store's licence (keys EncryptBase64).
CREATE TABLE [ellatra_license] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Key1] TEXT NULL,
  [Key2] VARCHAR(255) NULL,
  [Key3] VARCHAR(255) NULL,
  [DateCheckRequired] DATETIME(3) NULL,
  [CreatedByID] VARCHAR(100) NULL,
  [CreatedDate] DATETIME(3) NULL,
  [UpdatedByID] VARCHAR(100) NULL,
  [UpdatedDate] DATETIME(3) NULL,
  KEY [IX_license_key3] ([Key3])
);
