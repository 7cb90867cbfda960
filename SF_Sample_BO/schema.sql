-- The StrataFrameSample database in SQLite, for the business objects' tables and columns.
CREATE TABLE Customers (cust_pk INTEGER PRIMARY KEY AUTOINCREMENT, cust_LastName NVARCHAR(50), cust_Address1 NVARCHAR(100), cust_City NVARCHAR(50));
CREATE TABLE Orders (or_pk INTEGER PRIMARY KEY AUTOINCREMENT, or_cust_pk INTEGER, or_ponumber NVARCHAR(50), or_Created DATETIME);
CREATE TABLE OrderItems (orit_pk INTEGER PRIMARY KEY AUTOINCREMENT, orit_or_pk INTEGER, orit_prod_pk INTEGER, orit_Quantity FLOAT, orit_Created DATETIME, orit_Version INTEGER);
CREATE TABLE Products (prod_pk INTEGER PRIMARY KEY AUTOINCREMENT, prod_SKU VARCHAR(20), prod_Name NVARCHAR(100), prod_Desc NVARCHAR(1000), prod_Price DECIMAL, prod_Image BLOB, prod_IsActive BIT, prod_Created DATETIME, prod_Version INTEGER);

INSERT INTO Customers VALUES (1, 'Abbott', '12 High Street', 'Leeds');
INSERT INTO Customers VALUES (2, 'Baker', '3 Mill Lane', 'York');
INSERT INTO Customers VALUES (3, 'Carter', '40 Park Road', 'Hull');
INSERT INTO Orders VALUES (1, 1, 'PO-1001', '2026-01-05 09:30:00');
INSERT INTO Orders VALUES (2, 1, 'PO-1002', '2026-02-11 14:00:00');
INSERT INTO Orders VALUES (3, 2, 'PO-2001', '2026-03-20 11:15:00');
INSERT INTO Products VALUES (1, 'BOLT-10', 'Bolt M10', 'Steel bolt, M10', 0.35, X'', 1, '2025-12-01 08:00:00', 1);
INSERT INTO Products VALUES (2, 'NUT-10', 'Nut M10', 'Steel nut, M10', 0.12, X'', 1, '2025-12-01 08:00:00', 1);
INSERT INTO OrderItems VALUES (1, 1, 1, 100, '2026-01-05 09:31:00', 1);
INSERT INTO OrderItems VALUES (2, 1, 2, 100, '2026-01-05 09:32:00', 1);
INSERT INTO OrderItems VALUES (3, 2, 1, 25, '2026-02-11 14:01:00', 1);
INSERT INTO OrderItems VALUES (4, 3, 2, 40, '2026-03-20 11:16:00', 1);
