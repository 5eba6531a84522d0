-- Roles and the functions each permits.
CREATE TABLE [ellatra_role] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [Description] TEXT NULL
);

CREATE TABLE [ellatra_role_detail] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [RoleID] INT NULL,
  [Function] VARCHAR(255) NULL
);
