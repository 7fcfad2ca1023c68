-- BelvaVia teachers database (DBTEACHERS): the teachers list that frmTeachers and the student lists read (no code creates or fills it).
-- Run after the setup tab creates the teachers database:
--   dotnet run --project stubs/SqlServer -- -d DBTEACHERS -i db/teachers.sql

CREATE TABLE CSADPT (ADNUMB varchar(10),ADNAME varchar(100),ADFATH varchar(100),ADLAST varchar(100),ADGEND varchar(1),ADNACT varchar(1));
