-- Schema of a new expenses database (DatabaseSelectForm runs it on a new file)

CREATE TABLE Accounts (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL DEFAULT '', Comment TEXT);
CREATE VIEW vAccounts AS SELECT * FROM Accounts;

CREATE TABLE Currencies (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL DEFAULT '', Comment TEXT);
CREATE VIEW vCurrencies AS SELECT * FROM Currencies;

CREATE TABLE Categories (ID INTEGER PRIMARY KEY AUTOINCREMENT, ParentID INTEGER NOT NULL DEFAULT 0, Name TEXT NOT NULL DEFAULT '');
CREATE VIEW vCategories AS SELECT * FROM Categories;

CREATE TABLE Projects (ID INTEGER PRIMARY KEY AUTOINCREMENT, ParentID INTEGER NOT NULL DEFAULT 0, Name TEXT NOT NULL DEFAULT '');
CREATE VIEW vProjects AS SELECT * FROM Projects;

CREATE TABLE Transactions (ID INTEGER PRIMARY KEY AUTOINCREMENT, Description TEXT, Total DOUBLE, ID_Currency INTEGER,
  Add_Date DATETIME, Account INTEGER, Category INT, Project INT);
CREATE VIEW vTransactions AS
  SELECT t.ID, t.Add_Date, t.Description, t.Total, c.Name AS CurrencyName, g.Name AS CategoryName, p.Name AS ProjectName,
         a.Name AS AccountName, t.ID_Currency, t.Account, t.Category, t.Project
  FROM Transactions t LEFT JOIN Currencies c ON c.ID = t.ID_Currency LEFT JOIN Categories g ON g.ID = t.Category
       LEFT JOIN Projects p ON p.ID = t.Project LEFT JOIN Accounts a ON a.ID = t.Account
  ORDER BY t.Add_Date DESC, t.ID DESC;

CREATE VIEW vBalance AS
  SELECT a.Name AS Name, c.Name AS Currency, TOTAL(t.Total) AS Balance
  FROM Transactions t JOIN Accounts a ON a.ID = t.Account LEFT JOIN Currencies c ON c.ID = t.ID_Currency
  GROUP BY t.Account, t.ID_Currency ORDER BY a.Name;

-- reports: the query (its filter goes in place of /*FILTER*/) and the chart of its result
CREATE TABLE ReportGroups (ID INTEGER PRIMARY KEY AUTOINCREMENT, ParentID INTEGER NOT NULL DEFAULT 0, Name TEXT NOT NULL DEFAULT '',
  Query TEXT, Columns TEXT, XColumn TEXT, YColumn TEXT, SeriesPrefix TEXT, ShowLabels BOOLEAN NOT NULL DEFAULT 1, ChartType INT NOT NULL DEFAULT 10);
CREATE VIEW vReports AS SELECT * FROM ReportGroups;

-- settings of this database (selected account, currency)
CREATE TABLE Settings (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT UNIQUE, IntValue INTEGER, DoubleValue DOUBLE, StringValue TEXT, BoolValue BOOLEAN);
CREATE VIEW SettingsView AS SELECT * FROM Settings;

-- columns of a view that are not written to its table
CREATE TABLE EditableColumns (ID INTEGER PRIMARY KEY AUTOINCREMENT, TableName TEXT, ColumnName TEXT, Editable BOOLEAN);

-- display settings of the columns of each table
CREATE TABLE ColumnSettings (ID INTEGER PRIMARY KEY AUTOINCREMENT, TableName TEXT, ColumnName TEXT, Header TEXT, DisplayedName TEXT,
  Position INT, ColumnIndex INT, Display BOOLEAN, Sorted BOOLEAN, Sort TEXT, New BOOLEAN, Visible BOOLEAN, AllowEdit BOOLEAN,
  Changeable BOOLEAN, Editable BOOLEAN, System BOOLEAN, Selectable BOOLEAN);

-- display settings of each table
CREATE TABLE TableSettings (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Visible BOOLEAN, FilterAvailable BOOLEAN,
  SortAvailable BOOLEAN, SelectRows BOOLEAN, AddRows BOOLEAN, EditRows BOOLEAN, DeleteRows BOOLEAN, SetFields BOOLEAN,
  width_default INT, DataColumn BOOLEAN, DataColumnVisible BOOLEAN, DataColumnShortFormat BOOLEAN,
  AllowUserChangeData BOOLEAN, Updatable BOOLEAN, AllowUserChangeStruct BOOLEAN, AutoSizeColumnMode INT,
  ParentCanSubAdd BOOLEAN, ChildCanAdd BOOLEAN, ParentTableName BOOLEAN, ParentCanEdit BOOLEAN, ParentCanCopy BOOLEAN,
  ParentCanDelete BOOLEAN, ParentHasChildren BOOLEAN);

INSERT INTO Accounts (Name) VALUES ('Наличные');
INSERT INTO Currencies (Name) VALUES ('руб.');
INSERT INTO Settings (Name, IntValue, DoubleValue, StringValue, BoolValue) VALUES ('Account', 1, 0, '', 0), ('Currency', 1, 0, '', 0);

INSERT INTO EditableColumns (TableName, ColumnName, Editable) VALUES
  ('vTransactions', 'CurrencyName', 0), ('vTransactions', 'CategoryName', 0),
  ('vTransactions', 'ProjectName', 0), ('vTransactions', 'AccountName', 0);

INSERT INTO TableSettings (Name, Visible, FilterAvailable, SortAvailable, SelectRows, AddRows, EditRows, DeleteRows, SetFields,
  width_default, DataColumn, DataColumnVisible, DataColumnShortFormat, AllowUserChangeData, Updatable, AllowUserChangeStruct,
  AutoSizeColumnMode, ParentCanSubAdd, ChildCanAdd, ParentTableName, ParentCanEdit, ParentCanCopy, ParentCanDelete, ParentHasChildren) VALUES
  ('vAccounts',     1, 0, 1, 0, 1, 1, 1, 0, 16, 0, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 0),
  ('vCurrencies',   1, 0, 1, 0, 1, 1, 1, 0, 16, 0, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 0),
  ('vCategories',   1, 0, 1, 0, 1, 1, 1, 1, 16, 0, 0, 0, 0, 0, 0, 16, 1, 1, 1, 1, 1, 1, 1),
  ('vProjects',     1, 0, 1, 0, 1, 1, 1, 1, 16, 0, 0, 0, 0, 0, 0, 16, 1, 1, 1, 1, 1, 1, 1),
  ('vTransactions', 1, 0, 1, 0, 1, 1, 1, 0, 16, 1, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 0),
  ('vBalance',      1, 0, 0, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 0),
  ('vReports',      1, 0, 0, 0, 0, 0, 0, 1, 16, 0, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 0),
  ('Report',        1, 0, 0, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 16, 0, 0, 0, 0, 0, 0, 0);

INSERT INTO ColumnSettings (TableName, ColumnName, Header, Position, Display, Sorted, Visible, Editable, System, Selectable) VALUES
  ('vTransactions', 'ID', 'ID', 0, 1, 0, 0, 0, 1, 0),
  ('vTransactions', 'Add_Date', 'Дата', 1, 0, 1, 1, 1, 0, 1),
  ('vTransactions', 'Description', 'Описание', 2, 0, 1, 1, 1, 0, 1),
  ('vTransactions', 'Total', 'Сумма', 4, 0, 1, 1, 1, 0, 1),
  ('vTransactions', 'CurrencyName', 'Валюта', 5, 0, 1, 1, 0, 0, 0),
  ('vTransactions', 'CategoryName', 'Категория', 6, 0, 1, 1, 0, 0, 0),
  ('vTransactions', 'ProjectName', 'Проект', 7, 0, 1, 1, 0, 0, 0),
  ('vTransactions', 'AccountName', 'Счёт', 8, 1, 0, 0, 0, 0, 0),
  ('vTransactions', 'ID_Currency', 'Валюта', 9, 1, 0, 0, 1, 1, 0),
  ('vTransactions', 'Account', 'Счёт', 10, 1, 0, 0, 1, 1, 0),
  ('vTransactions', 'Category', 'Категория', 11, 1, 0, 0, 1, 1, 1),
  ('vTransactions', 'Project', 'Проект', 12, 1, 0, 0, 1, 1, 0),
  ('vAccounts', 'ID', 'ID', 0, 1, 0, 0, 0, 1, 0),
  ('vAccounts', 'Name', 'Счёт', 1, 0, 1, 1, 1, 0, 1),
  ('vAccounts', 'Comment', 'Комментарий', 2, 0, 1, 1, 1, 0, 1),
  ('vCurrencies', 'ID', 'ID', 0, 1, 0, 0, 0, 1, 0),
  ('vCurrencies', 'Name', 'Валюта', 1, 0, 1, 1, 1, 0, 1),
  ('vCurrencies', 'Comment', 'Комментарий', 2, 0, 1, 1, 1, 0, 1),
  ('vBalance', 'Name', 'Счёт', 0, 0, 1, 1, 0, 0, 0),
  ('vBalance', 'Currency', 'Валюта', 1, 0, 1, 1, 0, 0, 0),
  ('vBalance', 'Balance', 'Баланс', 2, 0, 1, 1, 0, 0, 0),
  ('vCategories', 'ID', 'ID', 0, 1, 0, 0, 0, 1, 0),
  ('vCategories', 'ParentID', 'ParentID', 1, 1, 0, 0, 1, 1, 0),
  ('vCategories', 'Name', 'Название', 2, 0, 1, 1, 1, 0, 1),
  ('vProjects', 'ID', 'ID', 0, 1, 0, 0, 0, 1, 0),
  ('vProjects', 'ParentID', 'ParentID', 1, 1, 0, 0, 1, 1, 0),
  ('vProjects', 'Name', 'Название', 2, 0, 1, 1, 1, 0, 1),
  ('vReports', 'ID', 'ID', 0, 1, 0, 0, 0, 1, 0),
  ('vReports', 'ParentID', 'ParentID', 1, 1, 0, 0, 1, 1, 0),
  ('vReports', 'Name', 'Название', 2, 0, 1, 1, 1, 0, 1),
  ('vReports', 'Query', 'Запрос', 3, 0, 1, 1, 1, 0, 0),
  ('vReports', 'Columns', 'Колонки', 3, 0, 1, 1, 1, 0, 0),
  ('vReports', 'XColumn', 'Колонка X', 3, 0, 1, 1, 1, 0, 0),
  ('vReports', 'YColumn', 'Колонка Y', 3, 0, 1, 1, 1, 0, 0),
  ('vReports', 'SeriesPrefix', 'Префикс серий', 3, 0, 1, 1, 1, 0, 0),
  ('vReports', 'ShowLabels', 'Подписи значений', 3, 0, 1, 1, 1, 0, 0),
  ('vReports', 'ChartType', 'Тип диаграммы', 3, 0, 1, 1, 1, 0, 0);

INSERT INTO ReportGroups (ParentID, Name, Query, Columns, XColumn, YColumn, SeriesPrefix, ShowLabels, ChartType) VALUES
  (0, 'Отчёты', '', '', '', '', '', 1, 10),
  (1, 'Расходы по категориям',
   'SELECT g.Name AS Name, COUNT(*) AS Count, TOTAL(t.Total) AS Total FROM vTransactions t LEFT JOIN Categories g ON g.ID = t.Category /*FILTER*/ GROUP BY t.Category ORDER BY Name',
   'Name', 'Name', 'Total', '', 1, 10),
  (1, 'Расходы по месяцам',
   'SELECT strftime(''%Y-%m'', t.Add_Date) AS Name, COUNT(*) AS Count, TOTAL(t.Total) AS Total, CAST(strftime(''%Y'', t.Add_Date) AS INT) AS Year, CAST(strftime(''%m'', t.Add_Date) AS INT) AS Month FROM vTransactions t /*FILTER*/ GROUP BY Name ORDER BY Name',
   'Year', '', 'Total', '', 1, 10);
