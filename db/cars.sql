-- The cars database: one table per entity set of OpenAccessModel2.EntitiesModel, columns named as
-- the model's properties, and the stored procedure SpName that ConsumerProject runs.
-- Loading this file again drops everything and starts from the sample rows below.
DROP FUNCTION IF EXISTS SpName();
DROP TABLE IF EXISTS Car, Category, RentalRate, RentalOrder, Employee, Customer;

CREATE TABLE Category (
    CategoryID int PRIMARY KEY,
    CategoryName text,
    ImageFileName text
);

CREATE TABLE Car (
    CarID int PRIMARY KEY,
    ModelName text NOT NULL,
    Description text NOT NULL,
    ImageFileName text NOT NULL,
    CategoryId int NOT NULL
);

CREATE TABLE RentalRate (
    RentalRateID int PRIMARY KEY,
    CategoryID int,
    Daily numeric(10, 2),
    Weekly numeric(10, 2),
    Monthly numeric(10, 2),
    FromDate timestamp NOT NULL,
    ToDate timestamp NOT NULL,
    Rate numeric(10, 2) NOT NULL,
    RatesCategoryID int NOT NULL
);

CREATE TABLE Employee (
    EmployeeID int PRIMARY KEY,
    EmployeeNumber text,
    FirstName text,
    LastName text,
    FullName text,
    Title text,
    HourlySalary numeric(10, 2)
);

CREATE TABLE Customer (
    CustomerID int PRIMARY KEY,
    DrvLicNumber text,
    FullName text,
    Address text,
    City text,
    State text,
    ZIPCode text,
    Country text
);

CREATE TABLE RentalOrder (
    RentalOrderID int PRIMARY KEY,
    DateProcessed timestamp,
    EmployeeID int NOT NULL,
    CustomerID int NOT NULL,
    CarID int NOT NULL,
    TankLevel text,
    MileageStart int,
    MileageEnd int,
    RentStartDate timestamp,
    RentEndDate timestamp,
    Days int,
    RateApplied numeric(10, 2),
    OrderTotal numeric(10, 2),
    OrderStatus text
);

-- The stored procedure: every car, in key order.
CREATE FUNCTION SpName() RETURNS SETOF Car AS 'SELECT * FROM Car ORDER BY CarID' LANGUAGE sql STABLE;

COPY Category (CategoryID, CategoryName, ImageFileName) FROM stdin WITH (FORMAT csv);
1,Economy,economy.png
2,SUV,suv.png
\.

COPY Car (CarID, ModelName, Description, ImageFileName, CategoryId) FROM stdin WITH (FORMAT csv);
1,Corolla,"Compact sedan, automatic",corolla.png,1
2,Golf,Five-door hatchback,golf.png,1
3,RAV4,Four-wheel drive,rav4.png,2
\.

COPY RentalRate (RentalRateID, CategoryID, Daily, Weekly, Monthly, FromDate, ToDate, Rate, RatesCategoryID) FROM stdin WITH (FORMAT csv);
1,1,35.00,210.00,800.00,2026-01-01,2026-12-31,35.00,1
2,2,60.00,360.00,1400.00,2026-01-01,2026-12-31,60.00,2
\.

COPY Employee (EmployeeID, EmployeeNumber, FirstName, LastName, FullName, Title, HourlySalary) FROM stdin WITH (FORMAT csv);
1,E-100,Ana,Lopez,Ana Lopez,Clerk,18.50
\.

COPY Customer (CustomerID, DrvLicNumber, FullName, Address, City, State, ZIPCode, Country) FROM stdin WITH (FORMAT csv);
1,D1234567,Sam Reed,12 Elm Street,Springfield,IL,62701,USA
\.

COPY RentalOrder (RentalOrderID, DateProcessed, EmployeeID, CustomerID, CarID, TankLevel, MileageStart, MileageEnd, RentStartDate, RentEndDate, Days, RateApplied, OrderTotal, OrderStatus) FROM stdin WITH (FORMAT csv);
1,2026-03-01 09:30,1,1,2,Full,12000,12450,2026-03-01,2026-03-04,3,35.00,105.00,Closed
\.
