CREATE TABLE SignUps (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Password TEXT);
CREATE TABLE Stores (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, PhoneNo TEXT, Address TEXT);
CREATE TABLE Products (Id INTEGER PRIMARY KEY AUTOINCREMENT, PName TEXT, Price INTEGER, PSID INTEGER, Quantity INTEGER, StoreIDs TEXT, GenName TEXT);
CREATE TABLE ContactUs (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Message TEXT, Date TEXT);

INSERT INTO Stores (Name, PhoneNo, Address) VALUES
 ('City Medical Store', '042-1111111', 'Mall Road, Lahore'),
 ('Shifa Pharmacy', '051-2222222', 'Blue Area, Islamabad'),
 ('Care Surgical', '021-3333333', 'Saddar, Karachi'),
 ('Health Point', '061-4444444', 'Cantt, Multan');

INSERT INTO Products (PName, Price, PSID, Quantity, StoreIDs, GenName) VALUES
 ('JMS Blood Bag 450ml', 250, 1, 100, '1,2', 'Blood Bag'),
 ('Terumo Blood Bag 350ml', 300, 1, 80, '2,3', 'Blood Bag'),
 ('Ansell Surgical Glove', 40, 2, 500, '1,4', 'Surgical Glove'),
 ('Burette Set 100ml', 120, 3, 60, '3', 'Burette'),
 ('Urine Bag 2000ml', 90, 4, 200, '2,4', 'Urine Bag'),
 ('Butterfly Needle 23G', 15, 5, 1000, '1', 'Scalp Vein Set'),
 ('Netto Surgical Tissue', 70, 6, 300, '4', 'Surgical Tissue'),
 ('IV Cannula 22G', 35, 7, 400, '1,3', 'IV Cannula'),
 ('Paracetamol 500mg', 20, 8, 900, '2', 'Paracetamol'),
 ('Panadol 500mg', 30, 9, 700, '1,2', 'Paracetamol'),
 ('Brufen 400mg', 45, 10, 600, '3,4', 'Ibuprofen');
