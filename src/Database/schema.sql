-- The hotel desk program's MySQL tables, with the columns its screens' SQL uses.
CREATE DATABASE IF NOT EXISTS brarivan CHARACTER SET utf8mb4;
USE brarivan;

CREATE TABLE IF NOT EXISTS TblBooking (
  BookId VARCHAR(50) PRIMARY KEY,
  HotelId VARCHAR(50),
  GuestId VARCHAR(50),
  Status VARCHAR(20),
  Email VARCHAR(100),
  PinNo VARCHAR(20),
  Name VARCHAR(100),
  StartDate DATE,
  EndDate DATE,
  Days INT,
  Roomcount INT,
  AdultCount INT,
  ChildCount INT,
  TotalAmount DOUBLE,
  PayAmount DOUBLE,
  RemainAmount DOUBLE,
  FirstName VARCHAR(100),
  Phone VARCHAR(50),
  Country VARCHAR(50),
  Township VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS TblBookingDetail (
  BookDetailId VARCHAR(50) PRIMARY KEY,
  HotelId VARCHAR(50),
  BookId VARCHAR(50),
  StartDate DATE,
  EndDate DATE,
  RoomId VARCHAR(50),
  RoomName VARCHAR(100),
  RoomCount INT,
  Status VARCHAR(20),
  ExtraBedAvaliable VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS TblCheckIn (
  CheckInNo VARCHAR(50) PRIMARY KEY,
  BookId VARCHAR(50),
  Total DOUBLE,
  Deposit DOUBLE,
  PrvRemain DOUBLE,
  NowPay DOUBLE,
  Remain DOUBLE,
  Status VARCHAR(20),
  HotelId VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS TblPriletorFeed (
  PriletorFeedId VARCHAR(50) PRIMARY KEY,
  HotelId VARCHAR(50),
  BookId VARCHAR(50),
  Date DATE,
  TotalAmount DOUBLE,
  BookAmount DOUBLE,
  HotelAmount DOUBLE,
  PriletorAmount DOUBLE,
  State VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS TblHotelRooms (
  RoomId VARCHAR(50) PRIMARY KEY,
  HotelId VARCHAR(50),
  Roomtype VARCHAR(100),
  Roomname VARCHAR(100),
  NumberofRooms INT
);

CREATE TABLE IF NOT EXISTS TblCloseRooms (
  CloseRoomId VARCHAR(50) PRIMARY KEY,
  RoomId VARCHAR(50),
  CloseDate DATE,
  Year INT,
  Month INT,
  Day INT
);

CREATE TABLE IF NOT EXISTS TblHotelPhotos (
  _Id VARCHAR(50) PRIMARY KEY,
  HotelId VARCHAR(50),
  PicString TEXT,
  Description VARCHAR(200),
  Imageid VARCHAR(50)
);
