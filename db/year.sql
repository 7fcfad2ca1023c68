-- BelvaVia year database (DBALRITEC): the tables and columns that the program uses and no code creates.
-- Run after the setup tab's "Create Tables" (frmPass Create_Tables_C / Create_Tables) and before the first sign-in
-- (sign-in runs checkData_TF, which adds AJCACD/AKCACD to CSAJPT/CSAKPT):
--   dotnet run --project stubs/SqlServer -- -d DBALRITEC -i db/year.sql

CREATE TABLE CSAJPT (AJBANB varchar(10),AJAANB varchar(3),AJNUMB varchar(3),AJNAME varchar(100),AJPRIO varchar(3),AJUPDU varchar(10),AJUPDD varchar(8),AJCRTU varchar(10),AJCRTD varchar(8));
CREATE TABLE CSAKPT (AKBANB varchar(10),AKAANB varchar(3),AKAJNB varchar(3),AKAENB varchar(10),AKUPDU varchar(10),AKUPDD varchar(8),AKCRTU varchar(10),AKCRTD varchar(8));
CREATE TABLE CSBDPT (BDGEND varchar(1),BDTELB varchar(100),BDCITY varchar(100),BDCADA varchar(100),BDPROV varchar(100),BDSTRE varchar(100),BDPLAD varchar(100),BDMANE varchar(100),BDFRID varchar(1));
CREATE TABLE CSBNPT (BNNUMB varchar(10),BNNAME varchar(100));
CREATE TABLE CSBGPT (BGNUMB varchar(10),BGNAME varchar(100));
CREATE TABLE CSCDPT (CDNUMB bigint,CDBANB varchar(10),CDCACD varchar(2),CDAANB varchar(3),CDABNB varchar(2),CDNBTA int,CDNBRO int);
CREATE TABLE CSCEPT (CENUMB bigint,CEBANB varchar(10),CECACD varchar(2),CECDNB bigint,CERONB int,CECONB int,CEADNB varchar(10));

ALTER TABLE CSAAPT ADD AAALPT varchar(1),AAFINR varchar(1),AATREA varchar(15),AACOSC varchar(15),AACOMA varchar(15),AACOSS varchar(15);

ALTER TABLE CSADPT ADD ADADPR varchar(100),ADBGNB varchar(10),ADBNNB varchar(10),ADCEHN varchar(50),ADCEHY varchar(50),ADCEHD varchar(50),ADCEHR varchar(50),ADCEHM varchar(50),
    ADFARD varchar(100),ADLSNM varchar(100),ADMOUB varchar(100),ADNTRE varchar(1),ADPOFA varchar(1),ADSCHT varchar(100),ADSHON varchar(8),ADSHOU varchar(50),
    ADWAKH varchar(1),ADWARD varchar(1),ADWARN varchar(50),ADWARS varchar(100),ADWATP varchar(100),
    ADADAT varchar(15),ADTARB varchar(50),ADRELI varchar(50),ADCEN2 varchar(50),ADCYY2 varchar(50),ADCED2 varchar(50),ADSHA2 varchar(100),
    ADCHN2 varchar(50),ADCHY2 varchar(50),ADCHD2 varchar(50),ADCHR2 varchar(50),ADCHM2 varchar(50),ADBADR varchar(250),ADBRAN varchar(10),ADBRNM varchar(100),ADDTYP varchar(1),ADFFAY varchar(15),ADLAWN varchar(50),ADPDAT varchar(15),ADSCHN varchar(50);

ALTER TABLE CSAHPT ADD AHBANB varchar(10),AHCACD varchar(2);

ALTER TABLE CSBBPT ADD BBBYCC varchar(1);

-- The first user, an administrator, so that a new install can sign in: user admin, password admin
-- (BBPASW holds the password as cls_Static.sEncrypt writes it; a value that is not in that form, as here, reads back as it is).
INSERT INTO CSBBPT (BBNUMB,BBUSER,BBPASW,BBADMI,BBNACT,BBBYCC,BBUPDU,BBUPDD,BBCRTU,BBCRTD) VALUES('0000000001','admin','admin','Y','','','','','','');

-- The marks-entry locks of the first year (frmSetting updates this row; frmStudentsMarks reads it).
INSERT INTO CSBCPT (BCNUMB) VALUES('0000000001');

-- The nationalities that the fee collection (frmReports butStatistic01/02, frmReports_Rib butFeesCollection) counts by number
-- (ADBGNB): Syrian, Palestinian and Iraqi; frmStudents' "New" on the nationality list numbers further entries after them.
INSERT INTO CSBGPT (BGNUMB,BGNAME) VALUES('0000000005','سوري');
INSERT INTO CSBGPT (BGNUMB,BGNAME) VALUES('0000000006','فلسطيني');
INSERT INTO CSBGPT (BGNUMB,BGNAME) VALUES('0000000007','عراقي');
