CREATE TABLE CustomerInformation (
    SNO INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerID INT NOT NULL UNIQUE,
    First_Name NVARCHAR,
    Last_Name NVARCHAR,
    Email NVARCHAR,
    Phone NVARCHAR,
    User_Name NVARCHAR,
    Password NVARCHAR
);
