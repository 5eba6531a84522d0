-- Bookings (and time-off rows), their services, deleted-booking history, time off and the
-- waiting list (sign-ins).

CREATE TABLE [ellatra_appointment] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [UserId] VARCHAR(128) NULL,
  [EmployeeID] INT NULL,
  [CustomerID] INT NULL,
  [OrderID] INT NULL,
  [FullName] VARCHAR(255) NULL,
  [Company] VARCHAR(255) NULL,
  [Citi] VARCHAR(255) NULL,
  [District] VARCHAR(255) NULL,
  [Ward] VARCHAR(255) NULL,
  [Address] VARCHAR(500) NULL,
  [Email] VARCHAR(255) NULL,
  [Phone] VARCHAR(255) NULL,
  [Fax] VARCHAR(255) NULL,
  [StartDate] DATETIME(3) NOT NULL,
  [EndDate] DATETIME(3) NOT NULL,
  [TimeType] VARCHAR(50) NULL,
  [RecurrenceType] VARCHAR(50) NULL,
  [Subject] TEXT NULL,
  [Location] VARCHAR(255) NULL,
  [Description] TEXT NULL,
  [Label] INT NOT NULL DEFAULT 0,
  [Status] INT NOT NULL DEFAULT 0,
  [OnlineCustomer] TINYINT(1) NOT NULL DEFAULT 0,
  [NewCustomer] TINYINT(1) NOT NULL DEFAULT 0,
  [NoShow] TINYINT(1) NOT NULL DEFAULT 0,
  [Confirm] TINYINT(1) NOT NULL DEFAULT 0,
  [CheckIn] TINYINT(1) NOT NULL DEFAULT 0,
  [Working] TINYINT(1) NOT NULL DEFAULT 0,
  [Complete] TINYINT(1) NOT NULL DEFAULT 0,
  [Called] TINYINT(1) NOT NULL DEFAULT 0,
  [TypeOff] INT NOT NULL DEFAULT 0,
  [EveryDayOff] VARCHAR(50) NULL,
  [CreatedDate] DATETIME(3) NULL,
  [CreatedByID] VARCHAR(128) NULL
);

CREATE TABLE [ellatra_appointment_detail] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [AppointID] INT NULL,
  [EmployeeID] INT NULL,
  [PID] TEXT NULL,
  [Name] TEXT NULL,
  [Type] VARCHAR(50) NULL,
  [Qualtity] INT NOT NULL DEFAULT 0,
  [QtyPrice] TEXT NULL,
  [Request] TINYINT(1) NOT NULL DEFAULT 0,
  [StartTime] DATETIME(3) NULL,
  [EndTime] DATETIME(3) NULL
);

CREATE TABLE [ellatra_appointment_history] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CustomerName] VARCHAR(255) NULL,
  [CustomerPhone] VARCHAR(255) NULL,
  [EmployeeName] VARCHAR(255) NULL,
  [EmployeeNickName] VARCHAR(255) NULL,
  [ServiceNames] TEXT NULL,
  [StartDate] DATETIME(3) NOT NULL,
  [EndDate] DATETIME(3) NOT NULL,
  [EmployeeDeleteID] INT NULL,
  [IsOwner] TINYINT(1) NOT NULL DEFAULT 0,
  [CreatedDate] DATETIME(3) NOT NULL
);

CREATE TABLE [ellatra_appointment_off] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

CREATE TABLE [ellatra_signin] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [EmployeeID] INT NOT NULL DEFAULT 0,
  [CustomerID] INT NULL,
  [AppointmentID] INT NULL,
  [ServiceIDs] TEXT NULL,
  [TimeSignin] DATETIME(3) NOT NULL,
  [StartDate] DATETIME(3) NOT NULL,
  [EndDate] DATETIME(3) NOT NULL,
  [IsWorking] TINYINT(1) NOT NULL DEFAULT 0
);
