-- BelvaVia online database of the marks export ("Initial Catalog=<database>" in frmStudentsMarks.8.cs), on the server that stands in for the online host.
-- Any time (no setup step depends on it):
--   dotnet run --project stubs/SqlServer -- -d master -i db/online.sql

CREATE DATABASE [<database>] COLLATE Arabic_CI_AI
GO
USE [<database>]
GO
CREATE TABLE HSA_CSAGPT (AGSCHO varchar(10),AGYEAR varchar(10),AGADNB varchar(10),AGAENB varchar(10),
    AGD1P1 varchar(15),AGD1P2 varchar(15),AGD1P3 varchar(15),AGD1P4 varchar(15),AGD1AV varchar(15),
    AGD2P1 varchar(15),AGD2P2 varchar(15),AGD2P3 varchar(15),AGD2P4 varchar(15),AGD2AV varchar(15),AGD12A varchar(15),AGS1E1 varchar(15),AGS1AV varchar(15),
    AGD3P1 varchar(15),AGD3P2 varchar(15),AGD3P3 varchar(15),AGD3P4 varchar(15),AGD3AV varchar(15),
    AGD4P1 varchar(15),AGD4P2 varchar(15),AGD4P3 varchar(15),AGD4P4 varchar(15),AGD4AV varchar(15),AGD34A varchar(15),AGS2E2 varchar(15),AGS2AV varchar(15),AGS12A varchar(15),
    AGUPDU varchar(10),AGUPDD varchar(8),AGCRTU varchar(10),AGCRTD varchar(8));
