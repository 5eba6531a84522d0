-- Scheduled jobs and to-dos.
CREATE TABLE [ellatra_schedule_task] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [Type] VARCHAR(255) NULL,
  [Seconds] INT NOT NULL DEFAULT 0,
  [Enabled] TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE [ellatra_todo] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Title] VARCHAR(255) NULL,
  [Content] LONGTEXT NULL,
  [CreatedDate] DATETIME(3) NOT NULL
);
