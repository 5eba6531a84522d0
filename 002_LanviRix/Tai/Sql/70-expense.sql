-- Expense items (Expense/frmList) with their price.

CREATE TABLE [ellatra_expense] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Name] VARCHAR(255) NULL,
  [Price] DECIMAL(18,2) NOT NULL DEFAULT 0
);
