-- The languages the program can show.
CREATE TABLE [ellatra_language] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(100) NULL,
  [Culture] VARCHAR(20) NULL,
  [Order] INT NOT NULL DEFAULT 0
);
