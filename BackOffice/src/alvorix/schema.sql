-- Till database of the back office (MySQL / MariaDB): the tables and columns the back office reads and writes.
-- Run it on an empty database: mysql <database> < schema.sql

CREATE TABLE IF NOT EXISTS tblz (
  fldz INT NOT NULL PRIMARY KEY,
  flddatetime DATETIME NOT NULL
);

CREATE TABLE IF NOT EXISTS tblusers (
  flduserid INT NOT NULL PRIMARY KEY,
  fldusername VARCHAR(50) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS tblticket (
  fldticketid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fldz INT NOT NULL,
  flduserid INT NOT NULL DEFAULT 0,
  fldterminal VARCHAR(50) NOT NULL DEFAULT '',
  flddatetime DATETIME NOT NULL,
  KEY ix_ticket_z (fldz)
);

CREATE TABLE IF NOT EXISTS tblticketdetail (
  fldid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fldticketid INT NOT NULL,
  fldproductid INT NOT NULL,
  fldqty DECIMAL(10,3) NOT NULL DEFAULT 1,
  fldprice DECIMAL(10,2) NOT NULL DEFAULT 0,
  fldtva INT NOT NULL DEFAULT 0,
  KEY ix_ticketdetail_ticket (fldticketid)
);

CREATE TABLE IF NOT EXISTS tblticketpay (
  fldid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fldticketid INT NOT NULL,
  fldpaymethod VARCHAR(50) NOT NULL,
  fldamount DECIMAL(10,2) NOT NULL DEFAULT 0,
  KEY ix_ticketpay_ticket (fldticketid)
);

-- Money counted per Z, user and payment method (cash count, frmFinances; receipts, frmWallet).
CREATE TABLE IF NOT EXISTS tblrealreceipt (
  fldz INT NOT NULL,
  flduserid INT NOT NULL,
  fldpaymethod VARCHAR(50) NOT NULL,
  fldamount DECIMAL(10,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (fldz, flduserid, fldpaymethod)
);

CREATE TABLE IF NOT EXISTS tblsalesgroups (
  fldsalesgroupid INT NOT NULL PRIMARY KEY,
  fldsalesgroup VARCHAR(50) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS tblproducts (
  fldproductid INT NOT NULL PRIMARY KEY,
  flddescription VARCHAR(100) NOT NULL DEFAULT '',
  fldsalesgroupid INT NULL,
  fldsalespos INT NOT NULL DEFAULT 0,
  fldprice1 DECIMAL(10,2) NOT NULL DEFAULT 0,
  fldprice2 DECIMAL(10,2) NOT NULL DEFAULT 0,
  fldprice3 DECIMAL(10,2) NOT NULL DEFAULT 0,
  fldprice4 DECIMAL(10,2) NOT NULL DEFAULT 0,
  fldprice5 DECIMAL(10,2) NOT NULL DEFAULT 0,
  fldprice6 DECIMAL(10,2) NOT NULL DEFAULT 0,
  fldtva1 INT NOT NULL DEFAULT 0,
  fldtva2 INT NOT NULL DEFAULT 0,
  fldtva3 INT NOT NULL DEFAULT 0,
  fldtva4 INT NOT NULL DEFAULT 0,
  fldtva5 INT NOT NULL DEFAULT 0,
  fldsync TINYINT NOT NULL DEFAULT 0
);

-- Actions for the tills to pick up (price changes: fldaction 15).
CREATE TABLE IF NOT EXISTS tblactions (
  fldid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fldaction INT NOT NULL,
  fldinfo TEXT NOT NULL,
  fldrespons TEXT NOT NULL,
  fldprocessed INT NOT NULL DEFAULT 0,
  fldterminal VARCHAR(50) NOT NULL DEFAULT '',
  flduserid INT NOT NULL DEFAULT 0,
  fldupdate DATETIME NOT NULL
);
