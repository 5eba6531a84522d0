-- Users, their groups, positions, addresses and details.
CREATE TABLE [ellatra_user] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [UserName] VARCHAR(255) NULL,
  [Password] VARCHAR(255) NULL,
  [FullName] VARCHAR(255) NULL,
  [Email] VARCHAR(255) NULL,
  [Locked] TINYINT(1) NOT NULL DEFAULT 0,
  [CreatedDate] DATETIME(3) NOT NULL
);

CREATE TABLE [ellatra_user_position] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL
);

CREATE TABLE [ellatra_user_group] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [RoleIDs] TEXT NULL
);

CREATE TABLE [ellatra_user_address] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [UserID] INT NULL,
  [Address] VARCHAR(500) NULL,
  [City] VARCHAR(255) NULL,
  [State] VARCHAR(100) NULL,
  [Zip] VARCHAR(20) NULL
);

CREATE TABLE [ellatra_user_info] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [UserID] INT NULL,
  [Phone] VARCHAR(50) NULL,
  [DOB] DATETIME(3) NULL
);
