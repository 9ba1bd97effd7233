-- Sample till data for the back office tests (and a look at the program): two users, three Z periods,
-- four tickets on two terminals, payments, counted money and products.
DELETE FROM tblz; DELETE FROM tblusers; DELETE FROM tblticket; DELETE FROM tblticketdetail; DELETE FROM tblticketpay;
DELETE FROM tblrealreceipt; DELETE FROM tblsalesgroups; DELETE FROM tblproducts; DELETE FROM tblactions;
INSERT INTO tblusers VALUES (1,'Anna'),(2,'Bert');
INSERT INTO tblz VALUES (1,'2026-11-02 22:00:00'),(2,'2026-11-03 22:00:00'),(3,'2026-12-01 22:00:00');
INSERT INTO tblsalesgroups VALUES (1,'Dranken'),(2,'Gebak');
INSERT INTO tblproducts (fldproductid,flddescription,fldsalesgroupid,fldsalespos,fldprice1,fldprice2,fldtva1,fldtva2) VALUES
 (1,'Korting',NULL,0,0,0,21,21),(2,'Diversen',NULL,0,0,0,21,21),
 (3,'Koffie',1,1,2.50,2.50,21,6),(4,'Taart',2,1,4.00,4.00,6,6),(5,'Water',1,2,2.00,2.00,21,6);
INSERT INTO tblticket (fldticketid,fldz,flduserid,fldterminal,flddatetime) VALUES
 (1,1,1,'KASSA1','2026-11-02 10:00:00'),(2,1,2,'KASSA2','2026-11-02 11:00:00'),
 (3,2,1,'KASSA1','2026-11-03 12:00:00'),(4,3,2,'KASSA1','2026-12-01 09:00:00');
INSERT INTO tblticketdetail (fldticketid,fldproductid,fldqty,fldprice,fldtva) VALUES
 (1,3,2,2.50,21),(1,4,1,4.00,6),(2,5,1,2.00,21),(3,4,2,4.00,6),(4,3,1,2.50,21);
INSERT INTO tblticketpay (fldticketid,fldpaymethod,fldamount) VALUES
 (1,'CASH',9.00),(2,'CARD',2.00),(3,'CASH',5.00),(3,'CARD',3.00),(4,'CASH',2.50);
INSERT INTO tblrealreceipt VALUES (1,1,'CASH',9.00),(1,2,'CARD',1.50);
