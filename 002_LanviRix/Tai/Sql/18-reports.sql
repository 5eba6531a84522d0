-- Amounts counted per day, and payroll per technician and period.
CREATE TABLE [ellatra_report_sumary_real] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CastReal] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [CheckReal] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [CreditReal] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [CashIn] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [CashOut] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [CreatedDate] DATETIME(3) NOT NULL,
  KEY [IX_report_sumary_real_date] ([CreatedDate])
);

CREATE TABLE [ellatra_report_payroll_salary] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [EmployeeID] INT NULL,
  [FromDate] DATETIME(3) NOT NULL,
  [ToDate] DATETIME(3) NOT NULL,
  [Salary] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [CreatedDate] DATETIME(3) NOT NULL
);
