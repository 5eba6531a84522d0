-- Notices and log lines (Url = kind), and the mails sent.
CREATE TABLE [ellatra_message] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [Url] VARCHAR(100) NULL,
  [Content] LONGTEXT NULL,
  [LinkID] INT NULL,
  [IsRead] TINYINT(1) NOT NULL DEFAULT 0,
  [CreatedDate] DATETIME(3) NOT NULL,
  KEY [IX_message_url] ([Url], [LinkID])
);

CREATE TABLE [ellatra_send_mail] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [From] VARCHAR(255) NULL,
  [To] VARCHAR(255) NULL,
  [Subject] VARCHAR(500) NULL,
  [Body] LONGTEXT NULL,
  [CreatedDate] DATETIME(3) NOT NULL
);
