-- PetPlanner database schema for SQLite (ships with the program; the build makes an empty
-- database from it). Stored columns only: the names, customers' debts and type descriptions are
-- computed in PetPlannerDataSet. Dates are DATETIME columns holding 'yyyy-MM-dd HH:mm:ss' text.
-- The ON DELETE actions match the DataSet's relations (which delete children first anyway).

CREATE TABLE Settings (
    SettingID INTEGER PRIMARY KEY AUTOINCREMENT,
    Vat REAL,
    CompanyData TEXT,
    Logo BLOB
);

CREATE TABLE Drivers (
    DriverID INTEGER PRIMARY KEY AUTOINCREMENT,
    DriverFullName TEXT
);

CREATE TABLE Rooms (
    RoomID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoomNumber INTEGER,
    RoomName TEXT
);

CREATE TABLE AnimalTypes (
    AnimalTypeID INTEGER PRIMARY KEY AUTOINCREMENT,
    TypeName TEXT
);

CREATE TABLE Breeds (
    BreedID INTEGER PRIMARY KEY AUTOINCREMENT,
    AnimalTypeID INTEGER REFERENCES AnimalTypes (AnimalTypeID) ON DELETE CASCADE,
    BreedName TEXT
);

CREATE TABLE Veterinarians (
    VeterinarianID INTEGER PRIMARY KEY AUTOINCREMENT,
    FullName TEXT,
    Address TEXT,
    Phone TEXT,
    Mobile TEXT,
    Email TEXT,
    Notes TEXT
);

CREATE TABLE Contacts (
    ContactID INTEGER PRIMARY KEY AUTOINCREMENT,
    FullName TEXT,
    Address TEXT,
    City TEXT,
    Phone TEXT,
    Mobile TEXT,
    Email TEXT,
    Notes TEXT
);

CREATE TABLE Animals (
    AnimalID INTEGER PRIMARY KEY AUTOINCREMENT,
    ContactID INTEGER REFERENCES Contacts (ContactID) ON DELETE CASCADE,
    AnimalName TEXT,
    AnimalTypeID INTEGER REFERENCES AnimalTypes (AnimalTypeID) ON DELETE SET NULL,
    BreedID INTEGER REFERENCES Breeds (BreedID) ON DELETE SET NULL,
    VeterinarianID INTEGER REFERENCES Veterinarians (VeterinarianID) ON DELETE SET NULL,
    Color TEXT,
    Notes TEXT
);

CREATE TABLE Reservations (
    ReservationID INTEGER PRIMARY KEY AUTOINCREMENT,
    AnimalID INTEGER REFERENCES Animals (AnimalID) ON DELETE CASCADE,
    RoomID INTEGER REFERENCES Rooms (RoomID) ON DELETE RESTRICT,
    StartDate DATETIME,
    EndDate DATETIME,
    Description TEXT,
    Amount NUMERIC,
    Vat REAL,
    TotalAmount NUMERIC,
    Payed BOOLEAN,
    PaymentDate DATETIME,
    PaymentType TEXT
);

CREATE TABLE Disposals (
    DisposalID INTEGER PRIMARY KEY AUTOINCREMENT,
    AnimalID INTEGER REFERENCES Animals (AnimalID) ON DELETE CASCADE,
    Date DATETIME,
    DisposalType TEXT,
    Description TEXT,
    Notes TEXT,
    Amount NUMERIC,
    Vat REAL,
    TotalAmount NUMERIC,
    Payed BOOLEAN,
    PaymentDate DATETIME,
    PaymentType TEXT
);

CREATE TABLE Tasks (
    TaskID INTEGER PRIMARY KEY AUTOINCREMENT,
    AnimalID INTEGER REFERENCES Animals (AnimalID) ON DELETE CASCADE,
    DriverID INTEGER REFERENCES Drivers (DriverID) ON DELETE SET NULL,
    StartDate DATETIME,
    EndDate DATETIME,
    TaskType TEXT,
    Description TEXT,
    Notes TEXT,
    Amount NUMERIC,
    Vat REAL,
    TotalAmount NUMERIC,
    Payed BOOLEAN,
    PaymentDate DATETIME,
    PaymentType TEXT
);

INSERT INTO Settings (Vat) VALUES (0.24);
