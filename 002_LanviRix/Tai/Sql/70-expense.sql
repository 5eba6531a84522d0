-- Expenses recorded in Expense/frmList: the item's name, the amount and the day.

CREATE TABLE [ellatra_expense] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [Price] DECIMAL(18,2) NOT NULL DEFAULT 0,
  [Date] DATETIME(3) NULL
);
