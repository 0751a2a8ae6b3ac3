-- SQL Server stand-in, its data: the Benchmark database as a MariaDB script, loaded by stubs/start
-- when the database is missing. Tables for cases, charges, parties (with their codes, contact
-- information and representation), the last run and the service log, and the six procedures that
-- DataAccess.cs calls. Each Get procedure returns the column groups of the `types` array that reads
-- it, in its order, each group's columns named after the properties of its type, and a `Split`
-- column (never NULL) before every group after the first.
CREATE DATABASE Benchmark CHARACTER SET utf8mb4;
USE Benchmark;

CREATE TABLE Codes (
  CodeID INT PRIMARY KEY,
  LocalCode VARCHAR(50),
  GalroraCode VARCHAR(50),
  CodeDescription VARCHAR(200)
);

CREATE TABLE Cases (
  CaseID INT AUTO_INCREMENT PRIMARY KEY,
  UniformCaseNumber VARCHAR(50),
  ApplicationId INT NOT NULL DEFAULT 0,
  CountyID VARCHAR(10),
  LocalCaseNumber VARCHAR(50),
  CaseStyle VARCHAR(200),
  FilingDate DATE,
  StatusDate DATE,
  CloseIndicator VARCHAR(1),
  ClassificationID INT,
  SubClassificationID INT,
  FlagID INT,
  StatusID INT,
  MatrixTypeID INT,
  Division VARCHAR(50),
  JudgeName VARCHAR(100),
  SpecialReportCategoryID INT,
  SrsDispositionID INT,
  ReopenDate DATE,
  ReopenCloseDate DATE,
  ReopenReasonID INT,
  ModifiedDate DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
);

CREATE TABLE Charges (
  ChargeID INT AUTO_INCREMENT PRIMARY KEY,
  CaseID INT NOT NULL,
  ChargeSequenceNumber VARCHAR(10),
  CitationNumber VARCHAR(50),
  OffenseDate DATE,
  ObtsNumber VARCHAR(50),
  PleaID INT,
  PleaDate DATE,
  IssuingAgencyID INT,
  OffenseLocationID INT,
  DispositionID INT,
  DispositionDate DATE,
  DispositionJudge VARCHAR(100),
  InitialDegreeID INT, InitialGeneralOffenseID INT, InitialLevelID INT,
  InitialNcicCodeID INT, InitialOffenseActivityID INT, InitialStatusID INT,
  ProsecutorFilingDate DATE,
  ProsecutorFinalActionID INT,
  ProsecutorDegreeID INT, ProsecutorGeneralOffenseID INT, ProsecutorLevelID INT,
  ProsecutorNcicCodeID INT, ProsecutorOffenseActivityID INT, ProsecutorStatusID INT,
  CourtActionTakenID INT,
  CourtDecisionDate DATE,
  TypeOfTrialID INT,
  CourtDegreeID INT, CourtGeneralOffenseID INT, CourtLevelID INT,
  CourtNcicCodeID INT, CourtOffenseActivityID INT, CourtStatusID INT,
  ModifiedDate DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
);

-- A person or, with a last name and no first name, an organization named by its last name.
CREATE TABLE Entities (
  EntityID INT AUTO_INCREMENT PRIMARY KEY,
  FirstName VARCHAR(50),
  MiddleName VARCHAR(50),
  LastName VARCHAR(100),
  DateOfBirth DATE,
  DLNumber VARCHAR(20),
  BarNumber VARCHAR(20),
  DLStateID INT, EyeColorID INT, GenderID INT, HairColorID INT, RaceID INT,
  StreetLines VARCHAR(500), -- the street lines, packed with '|||'
  City VARCHAR(50),
  PostalCode VARCHAR(10),
  CountryID INT, StateID INT, AddressTypeID INT,
  PhoneNumber VARCHAR(20),
  PhoneTypeID INT,
  Emails VARCHAR(500) -- the email addresses, packed with ','
);

CREATE TABLE Parties (
  PartyID INT AUTO_INCREMENT PRIMARY KEY,
  CaseID INT NOT NULL,
  PartyTrackingId VARCHAR(50),
  EntityID INT NOT NULL,
  StatusID INT,
  StatusDate DATE,
  TypeID INT,
  RepresentativeEntityID INT,
  RepresentationTrackingId VARCHAR(50),
  RepresentationTypeID INT,
  RepresentationStartDate DATE,
  ModifiedDate DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6)
);

CREATE TABLE LastRun (
  ID INT PRIMARY KEY,
  LastRunTime DATETIME(6) NOT NULL
);
INSERT INTO LastRun VALUES (1, '1900-01-01');

CREATE TABLE ServiceLog (
  ServiceLogID INT AUTO_INCREMENT PRIMARY KEY,
  ApplicationId VARCHAR(100),
  ActionName VARCHAR(100),
  ActionParameters LONGTEXT,
  ActionResultMessage LONGTEXT,
  ActionResultError LONGTEXT,
  ApplicationVer VARCHAR(50),
  FullName VARCHAR(500),
  MachineName VARCHAR(100),
  OsVersion VARCHAR(200),
  MachineIp VARCHAR(50),
  ActionResult LONGTEXT,
  CreatedBy INT,
  CreatedDate DATETIME(6),
  ModifiedBy INT,
  ModifiedDate DATETIME(6)
);

DELIMITER //

-- The new last-run time, then the cases changed since the stored last run, the cases whose
-- charges changed and the cases whose parties changed.
CREATE PROCEDURE GALRORA3_GetPushCases()
BEGIN
  DECLARE since DATETIME(6) DEFAULT (SELECT LastRunTime FROM LastRun WHERE ID = 1);
  SELECT NOW(6) AS LastRan;
  SELECT CaseID, UniformCaseNumber FROM Cases WHERE ModifiedDate > since ORDER BY CaseID;
  SELECT DISTINCT c.CaseID, c.UniformCaseNumber FROM Cases c JOIN Charges h ON h.CaseID = c.CaseID WHERE h.ModifiedDate > since ORDER BY c.CaseID;
  SELECT DISTINCT c.CaseID, c.UniformCaseNumber FROM Cases c JOIN Parties p ON p.CaseID = c.CaseID WHERE p.ModifiedDate > since ORDER BY c.CaseID;
END //

CREATE PROCEDURE GALRORA3_UpdateLastRan(IN LastRan DATETIME(6))
BEGIN
  UPDATE LastRun SET LastRunTime = LastRan WHERE ID = 1;
END //

-- CaseIds: the comma-joined case IDs.
CREATE PROCEDURE GALRORA3_GetCases(IN CaseIds LONGTEXT)
BEGIN
  SELECT CAST(c.CaseID AS CHAR) CaseTrackingID, c.CountyID, c.UniformCaseNumber, c.LocalCaseNumber, c.CaseStyle,
    DATE_FORMAT(c.FilingDate, '%Y-%m-%d') CaseFilingDate, DATE_FORMAT(c.StatusDate, '%Y-%m-%d') CaseStatusDate,
    c.CloseIndicator CaseCloseIndicator, c.ApplicationId,
    1 Split, cls.LocalCode, cls.GalroraCode, cls.CodeDescription,
    1 Split, flg.LocalCode, flg.GalroraCode, flg.CodeDescription,
    1 Split,
    1 Split, sts.LocalCode, sts.GalroraCode, sts.CodeDescription,
    1 Split, sub.LocalCode, sub.GalroraCode, sub.CodeDescription,
    1 Split, mtx.LocalCode, mtx.GalroraCode, mtx.CodeDescription,
    1 Split, c.Division CodeDescription,
    1 Split, c.JudgeName CodeDescription,
    1 Split, src.LocalCode, src.GalroraCode, src.CodeDescription,
    1 Split, srs.LocalCode, srs.GalroraCode, srs.CodeDescription,
    1 Split,
    1 Split,
    1 Split, DATE_FORMAT(c.ReopenDate, '%Y-%m-%d') ReopenDate, DATE_FORMAT(c.ReopenCloseDate, '%Y-%m-%d') ReopenCloseDate,
    1 Split, rr.LocalCode, rr.GalroraCode, rr.CodeDescription
  FROM Cases c
    LEFT JOIN Codes cls ON cls.CodeID = c.ClassificationID
    LEFT JOIN Codes flg ON flg.CodeID = c.FlagID
    LEFT JOIN Codes sts ON sts.CodeID = c.StatusID
    LEFT JOIN Codes sub ON sub.CodeID = c.SubClassificationID
    LEFT JOIN Codes mtx ON mtx.CodeID = c.MatrixTypeID
    LEFT JOIN Codes src ON src.CodeID = c.SpecialReportCategoryID
    LEFT JOIN Codes srs ON srs.CodeID = c.SrsDispositionID
    LEFT JOIN Codes rr ON rr.CodeID = c.ReopenReasonID
  WHERE FIND_IN_SET(c.CaseID, CaseIds);
END //

CREATE PROCEDURE GALRORA3_GetCaseCharges(IN CaseIds LONGTEXT)
BEGIN
  SELECT h.ChargeSequenceNumber, h.CitationNumber, DATE_FORMAT(h.OffenseDate, '%Y-%m-%d') OffenseDate, h.ObtsNumber,
    DATE_FORMAT(h.PleaDate, '%Y-%m-%d') PleaDate, c.UniformCaseNumber, c.ApplicationId,
    1 Split, DATE_FORMAT(h.DispositionDate, '%Y-%m-%d') DispositionDate, h.DispositionJudge,
    1 Split, dsp.LocalCode, dsp.GalroraCode, dsp.CodeDescription,
    1 Split, DATE_FORMAT(h.CourtDecisionDate, '%Y-%m-%d') CourtDecisionDate,
    1 Split, cat.LocalCode, cat.GalroraCode, cat.CodeDescription,
    1 Split, tot.LocalCode, tot.GalroraCode, tot.CodeDescription,
    1 Split, cdg.LocalCode, cdg.GalroraCode, cdg.CodeDescription,
    1 Split, cgo.LocalCode, cgo.GalroraCode, cgo.CodeDescription,
    1 Split, clv.LocalCode, clv.GalroraCode, clv.CodeDescription,
    1 Split, cnc.LocalCode, cnc.GalroraCode, cnc.CodeDescription,
    1 Split, coa.LocalCode, coa.GalroraCode, coa.CodeDescription,
    1 Split, cst.LocalCode, cst.GalroraCode, cst.CodeDescription,
    1 Split,
    1 Split, idg.LocalCode, idg.GalroraCode, idg.CodeDescription,
    1 Split, igo.LocalCode, igo.GalroraCode, igo.CodeDescription,
    1 Split, ilv.LocalCode, ilv.GalroraCode, ilv.CodeDescription,
    1 Split, inc.LocalCode, inc.GalroraCode, inc.CodeDescription,
    1 Split, ioa.LocalCode, ioa.GalroraCode, ioa.CodeDescription,
    1 Split, ist.LocalCode, ist.GalroraCode, ist.CodeDescription,
    1 Split, iag.LocalCode, iag.GalroraCode, iag.CodeDescription,
    1 Split, olc.LocalCode, olc.GalroraCode, olc.CodeDescription,
    1 Split, ple.LocalCode, ple.GalroraCode, ple.CodeDescription,
    1 Split, DATE_FORMAT(h.ProsecutorFilingDate, '%Y-%m-%d') ProsecutorFilingDate,
    1 Split, pfa.LocalCode, pfa.GalroraCode, pfa.CodeDescription,
    1 Split, pdg.LocalCode, pdg.GalroraCode, pdg.CodeDescription,
    1 Split, pgo.LocalCode, pgo.GalroraCode, pgo.CodeDescription,
    1 Split, plv.LocalCode, plv.GalroraCode, plv.CodeDescription,
    1 Split, pnc.LocalCode, pnc.GalroraCode, pnc.CodeDescription,
    1 Split, poa.LocalCode, poa.GalroraCode, poa.CodeDescription,
    1 Split, pst.LocalCode, pst.GalroraCode, pst.CodeDescription
  FROM Charges h
    JOIN Cases c ON c.CaseID = h.CaseID
    LEFT JOIN Codes dsp ON dsp.CodeID = h.DispositionID
    LEFT JOIN Codes cat ON cat.CodeID = h.CourtActionTakenID
    LEFT JOIN Codes tot ON tot.CodeID = h.TypeOfTrialID
    LEFT JOIN Codes cdg ON cdg.CodeID = h.CourtDegreeID
    LEFT JOIN Codes cgo ON cgo.CodeID = h.CourtGeneralOffenseID
    LEFT JOIN Codes clv ON clv.CodeID = h.CourtLevelID
    LEFT JOIN Codes cnc ON cnc.CodeID = h.CourtNcicCodeID
    LEFT JOIN Codes coa ON coa.CodeID = h.CourtOffenseActivityID
    LEFT JOIN Codes cst ON cst.CodeID = h.CourtStatusID
    LEFT JOIN Codes idg ON idg.CodeID = h.InitialDegreeID
    LEFT JOIN Codes igo ON igo.CodeID = h.InitialGeneralOffenseID
    LEFT JOIN Codes ilv ON ilv.CodeID = h.InitialLevelID
    LEFT JOIN Codes inc ON inc.CodeID = h.InitialNcicCodeID
    LEFT JOIN Codes ioa ON ioa.CodeID = h.InitialOffenseActivityID
    LEFT JOIN Codes ist ON ist.CodeID = h.InitialStatusID
    LEFT JOIN Codes iag ON iag.CodeID = h.IssuingAgencyID
    LEFT JOIN Codes olc ON olc.CodeID = h.OffenseLocationID
    LEFT JOIN Codes ple ON ple.CodeID = h.PleaID
    LEFT JOIN Codes pfa ON pfa.CodeID = h.ProsecutorFinalActionID
    LEFT JOIN Codes pdg ON pdg.CodeID = h.ProsecutorDegreeID
    LEFT JOIN Codes pgo ON pgo.CodeID = h.ProsecutorGeneralOffenseID
    LEFT JOIN Codes plv ON plv.CodeID = h.ProsecutorLevelID
    LEFT JOIN Codes pnc ON pnc.CodeID = h.ProsecutorNcicCodeID
    LEFT JOIN Codes poa ON poa.CodeID = h.ProsecutorOffenseActivityID
    LEFT JOIN Codes pst ON pst.CodeID = h.ProsecutorStatusID
  WHERE FIND_IN_SET(h.CaseID, CaseIds)
  ORDER BY h.CaseID, h.ChargeID;
END //

-- The party (e) and its representative (r) each give: organization, person, five person codes,
-- then after the party's status and type, or the representation type, the contact groups:
-- contact information, address, country, state, street lines, address type, telephone, its type,
-- and emails.
CREATE PROCEDURE GALRORA3_GetCaseParties(IN CaseIds LONGTEXT)
BEGIN
  SELECT p.PartyTrackingId, DATE_FORMAT(p.StatusDate, '%Y-%m-%d') StatusDate, c.UniformCaseNumber, c.ApplicationId,
    1 Split, e.LastName Name,
    1 Split, e.FirstName, e.MiddleName, e.LastName, DATE_FORMAT(e.DateOfBirth, '%Y-%m-%d') DateOfBirth, e.DLNumber, e.BarNumber,
    1 Split, edl.LocalCode, edl.GalroraCode, edl.CodeDescription,
    1 Split, eey.LocalCode, eey.GalroraCode, eey.CodeDescription,
    1 Split, egn.LocalCode, egn.GalroraCode, egn.CodeDescription,
    1 Split, ehr.LocalCode, ehr.GalroraCode, ehr.CodeDescription,
    1 Split, erc.LocalCode, erc.GalroraCode, erc.CodeDescription,
    1 Split, pst.LocalCode, pst.GalroraCode, pst.CodeDescription,
    1 Split, pty.LocalCode, pty.GalroraCode, pty.CodeDescription,
    1 Split,
    1 Split, e.City, e.PostalCode,
    1 Split, eco.LocalCode, eco.GalroraCode, eco.CodeDescription,
    1 Split, est.LocalCode, est.GalroraCode, est.CodeDescription,
    1 Split, e.StreetLines CodeDescription,
    1 Split, eat.LocalCode, eat.GalroraCode, eat.CodeDescription,
    1 Split, e.PhoneNumber,
    1 Split, ept.LocalCode, ept.GalroraCode, ept.CodeDescription,
    1 Split, e.Emails CodeDescription,
    1 Split, p.RepresentationTrackingId TrackingId, DATE_FORMAT(p.RepresentationStartDate, '%Y-%m-%d') EffectiveStartDate,
    1 Split, r.LastName Name,
    1 Split, r.FirstName, r.MiddleName, r.LastName, DATE_FORMAT(r.DateOfBirth, '%Y-%m-%d') DateOfBirth, r.DLNumber, r.BarNumber,
    1 Split, rdl.LocalCode, rdl.GalroraCode, rdl.CodeDescription,
    1 Split, rey.LocalCode, rey.GalroraCode, rey.CodeDescription,
    1 Split, rgn.LocalCode, rgn.GalroraCode, rgn.CodeDescription,
    1 Split, rhr.LocalCode, rhr.GalroraCode, rhr.CodeDescription,
    1 Split, rrc.LocalCode, rrc.GalroraCode, rrc.CodeDescription,
    1 Split, rty.LocalCode, rty.GalroraCode, rty.CodeDescription,
    1 Split,
    1 Split, r.City, r.PostalCode,
    1 Split, rco.LocalCode, rco.GalroraCode, rco.CodeDescription,
    1 Split, rst.LocalCode, rst.GalroraCode, rst.CodeDescription,
    1 Split, r.StreetLines CodeDescription,
    1 Split, rat.LocalCode, rat.GalroraCode, rat.CodeDescription,
    1 Split, r.PhoneNumber,
    1 Split, rpt.LocalCode, rpt.GalroraCode, rpt.CodeDescription,
    1 Split, r.Emails CodeDescription
  FROM Parties p
    JOIN Cases c ON c.CaseID = p.CaseID
    JOIN Entities e ON e.EntityID = p.EntityID
    LEFT JOIN Entities r ON r.EntityID = p.RepresentativeEntityID
    LEFT JOIN Codes edl ON edl.CodeID = e.DLStateID
    LEFT JOIN Codes eey ON eey.CodeID = e.EyeColorID
    LEFT JOIN Codes egn ON egn.CodeID = e.GenderID
    LEFT JOIN Codes ehr ON ehr.CodeID = e.HairColorID
    LEFT JOIN Codes erc ON erc.CodeID = e.RaceID
    LEFT JOIN Codes pst ON pst.CodeID = p.StatusID
    LEFT JOIN Codes pty ON pty.CodeID = p.TypeID
    LEFT JOIN Codes eco ON eco.CodeID = e.CountryID
    LEFT JOIN Codes est ON est.CodeID = e.StateID
    LEFT JOIN Codes eat ON eat.CodeID = e.AddressTypeID
    LEFT JOIN Codes ept ON ept.CodeID = e.PhoneTypeID
    LEFT JOIN Codes rdl ON rdl.CodeID = r.DLStateID
    LEFT JOIN Codes rey ON rey.CodeID = r.EyeColorID
    LEFT JOIN Codes rgn ON rgn.CodeID = r.GenderID
    LEFT JOIN Codes rhr ON rhr.CodeID = r.HairColorID
    LEFT JOIN Codes rrc ON rrc.CodeID = r.RaceID
    LEFT JOIN Codes rty ON rty.CodeID = p.RepresentationTypeID
    LEFT JOIN Codes rco ON rco.CodeID = r.CountryID
    LEFT JOIN Codes rst ON rst.CodeID = r.StateID
    LEFT JOIN Codes rat ON rat.CodeID = r.AddressTypeID
    LEFT JOIN Codes rpt ON rpt.CodeID = r.PhoneTypeID
  WHERE FIND_IN_SET(p.CaseID, CaseIds)
  ORDER BY p.CaseID, p.PartyID;
END //

CREATE PROCEDURE spInsertServiceLog(IN ApplicationId VARCHAR(100), IN ActionName VARCHAR(100),
  IN ActionParameters LONGTEXT, IN ActionResultMessage LONGTEXT, IN ActionResultError LONGTEXT,
  IN ApplicationVer VARCHAR(50), IN FullName VARCHAR(500), IN MachineName VARCHAR(100),
  IN OsVersion VARCHAR(200), IN MachineIp VARCHAR(50), IN ActionResult LONGTEXT,
  IN CreatedBy INT, IN CreatedDate DATETIME(6), IN ModifiedBy INT, IN ModifiedDate DATETIME(6))
BEGIN
  INSERT INTO ServiceLog (ApplicationId, ActionName, ActionParameters, ActionResultMessage, ActionResultError,
    ApplicationVer, FullName, MachineName, OsVersion, MachineIp, ActionResult, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate)
  VALUES (ApplicationId, ActionName, ActionParameters, ActionResultMessage, ActionResultError,
    ApplicationVer, FullName, MachineName, OsVersion, MachineIp, ActionResult, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate);
END //

DELIMITER ;

-- The connection string's login: it may only run the procedures.
CREATE USER IF NOT EXISTS 'benchmark'@'localhost' IDENTIFIED BY 'benchmark';
GRANT EXECUTE ON Benchmark.* TO 'benchmark'@'localhost';
