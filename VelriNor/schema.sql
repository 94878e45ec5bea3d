-- The tables of the four data files. DBF creates a missing file with the tables of its section.
-- Date/Time columns are DATETIME COLLATE JETDATE (see stubs/OleDb); every other value is text.

-- file: Mdfs.dtf
CREATE TABLE Loads (ID INTEGER PRIMARY KEY AUTOINCREMENT, Numb TEXT, LFrom TEXT, LTo TEXT,
  PickDate DATETIME COLLATE JETDATE, DelDate DATETIME COLLATE JETDATE, Broker TEXT, BookedBy TEXT,
  DateBooked DATETIME COLLATE JETDATE, AssigNumb TEXT, AssignedTo TEXT, Status TEXT, Price TEXT, Distance TEXT,
  DeliveredD DATETIME COLLATE JETDATE, DeliveredT TEXT, DeliveredB TEXT, DeliveredC TEXT, DeliveredDID TEXT,
  InvNum TEXT DEFAULT 'Uni', PaidToDrvrID TEXT DEFAULT 'UnP');
CREATE TABLE Units (ID INTEGER PRIMARY KEY AUTOINCREMENT, UnitNo TEXT, Stat TEXT, Loc TEXT,
  updated DATETIME COLLATE JETDATE, Ufrom TEXT, Uto TEXT, LoadNo TEXT, ETA TEXT, Yearr TEXT, TrailerSize TEXT,
  TrailerType TEXT, MaxWeight TEXT, FuelCard TEXT, Comm TEXT, Driver TEXT DEFAULT '', DriverID TEXT DEFAULT 'Available');
CREATE TABLE Drivers (ID INTEGER PRIMARY KEY AUTOINCREMENT, FName TEXT, LName TEXT, SSN TEXT, DOB TEXT, Address TEXT,
  City TEXT, State TEXT, Zip TEXT, Phone TEXT, AltPhone TEXT, memoo TEXT, FullNam TEXT, Emil TEXT, LicNum TEXT,
  LicClass TEXT, LicState TEXT, LicExpy TEXT, DHir TEXT, Dterm TEXT, DStat TEXT, EmN TEXT, EmPh TEXT, EmRe TEXT,
  AssUid TEXT, AssUnum TEXT, PayTipe TEXT, CPM TEXT, Pecnt TEXT);
CREATE TABLE Remind (ID INTEGER PRIMARY KEY AUTOINCREMENT, DID TEXT, RemNam TEXT, RemDat TEXT, RemDays TEXT,
  RemType TEXT, RemNotes TEXT, Remresolved TEXT, RemresolvedNote TEXT, SpareOne TEXT, SpareTwo TEXT,
  SpareThree TEXT, SpareFour TEXT, SpareFive TEXT, SpareSix TEXT);
CREATE TABLE Trailers (ID INTEGER PRIMARY KEY AUTOINCREMENT, Tnum TEXT, Yearr TEXT, TrailerType TEXT,
  TrailerSize TEXT, Plate TEXT, Comm TEXT);
CREATE TABLE MyComp (ID INTEGER PRIMARY KEY AUTOINCREMENT, CNam TEXT, CAddress TEXT, CCity TEXT, CState TEXT,
  CZip TEXT, CPhone TEXT, CFax TEXT);
CREATE TABLE Brokers (ID INTEGER PRIMARY KEY AUTOINCREMENT, BName TEXT, BNumb TEXT, Address TEXT, City TEXT,
  State TEXT, Zip TEXT, Phone TEXT, Fax TEXT, memoo TEXT, Ratin TEXT, Contact TEXT, TotOver TEXT, TotPend TEXT,
  TotPaid TEXT);
CREATE TABLE Companys (ID INTEGER PRIMARY KEY AUTOINCREMENT, CompName TEXT, CAddress TEXT, CCity TEXT, CState TEXT,
  CPCode TEXT, CPhone1 TEXT, Cphone2 TEXT, CComments TEXT, CDirections TEXT);

-- file: Incs.dtf
CREATE TABLE Invoicing (ID INTEGER PRIMARY KEY AUTOINCREMENT, InvNum TEXT, InvAmt TEXT,
  InvDate DATETIME COLLATE JETDATE, InvDue DATETIME COLLATE JETDATE, PendPaid TEXT, InvDatePaid TEXT, InvBal TEXT,
  BrokID TEXT, InvPO TEXT, InvComm TEXT, InvPaidComm TEXT);
CREATE TABLE InvData (ID INTEGER PRIMARY KEY AUTOINCREMENT, ItemNo TEXT, LodID TEXT, Description TEXT, Unts TEXT,
  Rte TEXT, ItemPrice TEXT, Status TEXT, InvNo TEXT);

-- file: Pys.dtf
CREATE TABLE DPays (ID INTEGER PRIMARY KEY AUTOINCREMENT, Did TEXT, PayNo TEXT, DTFrom TEXT, DTTo TEXT, Amnt TEXT,
  Sttus TEXT, DtePaid TEXT, Deducts TEXT, Gross TEXT, FuelAd TEXT, CashAd TEXT, Comm TEXT, DNam TEXT,
  SpareOne TEXT, SpareTwo TEXT, SpareThree TEXT, SpareFour TEXT);
CREATE TABLE DPaysData (ID INTEGER PRIMARY KEY AUTOINCREMENT, LID TEXT, DID TEXT, ItemNo TEXT, [Desc] TEXT,
  Miles TEXT, Units TEXT, Rate TEXT, Amnt TEXT, DelDate TEXT, TxAble TEXT, TxAbleTypeID TEXT, DedorAdd TEXT,
  PayId TEXT, SpareOne TEXT, SpareTwo TEXT, SpareThree TEXT, SpareFour TEXT, SpareFive TEXT);

-- file: dduc.dtf
CREATE TABLE CashAd (ID INTEGER PRIMARY KEY AUTOINCREMENT, DID TEXT, [Desc] TEXT, Amnt TEXT, Dte TEXT, Paied TEXT,
  Tajm TEXT, Tipe TEXT);
CREATE TABLE FuelAd (ID INTEGER PRIMARY KEY AUTOINCREMENT, DID TEXT, UID TEXT, FCard TEXT, [Desc] TEXT, Amnt TEXT,
  Dte TEXT, Paied TEXT, Tajm TEXT, Tipe TEXT);
