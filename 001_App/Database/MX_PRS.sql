-- Schema of the License Manager database, from which the SQL Server Compact stand-in makes MX_PRS.sdf
CREATE TABLE Products (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name nvarchar(100) NOT NULL, Description nvarchar(255), Version nvarchar(50), GUID nvarchar(40) NOT NULL, ProductKey nvarchar(100), ExpirationDate datetime);
CREATE TABLE ProductAttributes (ID INTEGER PRIMARY KEY AUTOINCREMENT, ProductID int NOT NULL, Attribute nvarchar(255) NOT NULL);
CREATE TABLE Customers (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name nvarchar(100) NOT NULL, CustomerCode nvarchar(100) NOT NULL);
CREATE TABLE Licenses (ID INTEGER PRIMARY KEY AUTOINCREMENT, ProductID int NOT NULL, CustomerID int, FileName nvarchar(260), Code nvarchar(255), LicenseData ntext, PrivateKey ntext);
