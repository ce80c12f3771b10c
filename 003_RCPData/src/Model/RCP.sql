-- Schema of the RCP database (SQLite), run by DataUtil.RunScript on a new, empty database file.
-- Tables keep the names the program's SQL uses: the connection attaches the file as rcp and imp,
-- so rcp.Person and Person name the same table. Dates are kept as text in the format the SQLite
-- provider writes ("2024-05-06 07:30:00"), times of day (type time) as "07:30:00".
BEGIN;

CREATE TABLE Activity (
    ActivityID INTEGER PRIMARY KEY AUTOINCREMENT,
    ActivityTypeID int NOT NULL REFERENCES ActivityType,
    ActivityName nvarchar NOT NULL,
    UnitTypeID int NOT NULL REFERENCES UnitType,
    UnitAmount int NOT NULL,
    UnitPrice decimal NOT NULL,
    SecondaryUnitTypeID int REFERENCES UnitType,
    SecondaryUnitAmount int,
    SecondaryUnitPrice decimal
);
CREATE TABLE ActivityType (
    ActivityTypeID INTEGER PRIMARY KEY,
    ActivityTypeName nvarchar NOT NULL
);
CREATE TABLE CalcMethod (
    CalcMethodID INTEGER PRIMARY KEY,
    CalcMethodName nvarchar NOT NULL
);
CREATE TABLE CalcMethodResult (
    CalcMethodResultID INTEGER PRIMARY KEY AUTOINCREMENT,
    CalcMethodID int NOT NULL REFERENCES CalcMethod,
    StartEventTypeID int NOT NULL REFERENCES EventType,
    EndEventTypeID int NOT NULL REFERENCES EventType,
    CalcResultID int NOT NULL REFERENCES CalcResult
);
CREATE TABLE CalcResult (
    CalcResultID INTEGER PRIMARY KEY,
    CalcResultName nvarchar NOT NULL
);
CREATE TABLE Calendar (
    CalendarID INTEGER PRIMARY KEY AUTOINCREMENT,
    CalendarName nvarchar NOT NULL,
    IsDefault bit NOT NULL,
    CalendarInfo nvarchar
);
CREATE TABLE CalendarHoliday (
    CalendarHolidayID INTEGER PRIMARY KEY AUTOINCREMENT,
    CalendarID int NOT NULL REFERENCES Calendar,
    HolidayDate datetime NOT NULL,
    HolidayName nvarchar NOT NULL,
    CalendarHolidayTypeID int NOT NULL REFERENCES CalendarHolidayType,
    IsActive bit NOT NULL
);
CREATE TABLE CalendarHolidayType (
    CalendarHolidayTypeID INTEGER PRIMARY KEY,
    DayTypeID int NOT NULL REFERENCES DayType
);
CREATE TABLE CalendarWeekDay (
    CalendarWeekDayID INTEGER PRIMARY KEY AUTOINCREMENT,
    CalendarID int NOT NULL REFERENCES Calendar,
    WeekDayID int NOT NULL REFERENCES WeekDay,
    WeekDayTypeID int NOT NULL REFERENCES WeekDayType
);
CREATE TABLE DayType (
    DayTypeID INTEGER PRIMARY KEY,
    DayTypeName nvarchar NOT NULL
);
CREATE TABLE Event (
    EventID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonCodeID int NOT NULL REFERENCES PersonCode,
    EventDateTime datetime NOT NULL,
    EventTypeID int NOT NULL REFERENCES EventType,
    WorkCalcDate datetime NOT NULL,
    IsAdded bit NOT NULL,
    IsModified bit NOT NULL,
    IsExcludedFromCalc bit NOT NULL,
    SourceID int NOT NULL REFERENCES Source
);
CREATE TABLE EventType (
    EventTypeID INTEGER PRIMARY KEY,
    EventTypeName nvarchar NOT NULL
);
CREATE TABLE Person (
    PersonID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonLastName nvarchar NOT NULL,
    PersonFirstName nvarchar,
    PersonGroupID int NOT NULL REFERENCES PersonGroup,
    UseGroupSettings bit NOT NULL
);
CREATE TABLE PersonCode (
    PersonCodeID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonID int NOT NULL REFERENCES Person,
    CodeValue nvarchar NOT NULL
);
CREATE TABLE PersonGroup (
    PersonGroupID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonGroupName nvarchar NOT NULL,
    IsDefault bit NOT NULL
);
CREATE TABLE PersonGroupWorkTimeScheme (
    PersonGroupWorkTimeSchemeID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonGroupID int NOT NULL REFERENCES PersonGroup,
    WorkTimeSchemeID int NOT NULL REFERENCES WorkTimeScheme
);
CREATE TABLE PersonHoliday (
    PersonHolidayID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonID int NOT NULL REFERENCES Person,
    HolidayStart datetime NOT NULL,
    HolidayEnd datetime NOT NULL,
    PersonHolidayTypeID int NOT NULL REFERENCES PersonHolidayType
);
CREATE TABLE PersonHolidayType (
    PersonHolidayTypeID INTEGER PRIMARY KEY,
    DayTypeID int NOT NULL REFERENCES DayType
);
CREATE TABLE PersonWorkTimeScheme (
    PersonWorkTimeSchemeID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonID int NOT NULL REFERENCES Person,
    WorkTimeSchemeID int NOT NULL REFERENCES WorkTimeScheme
);
CREATE TABLE UnitType (
    UnitTypeID INTEGER PRIMARY KEY,
    UnitTypeName nvarchar NOT NULL,
    UnitTypeShortName nvarchar NOT NULL,
    NumberOfMinutes int NOT NULL
);
CREATE TABLE WeekDay (
    WeekDayID INTEGER PRIMARY KEY,
    WeekDayName nvarchar NOT NULL,
    WeekDayShortName nvarchar NOT NULL
);
CREATE TABLE WeekDayType (
    WeekDayTypeID INTEGER PRIMARY KEY,
    DayTypeID int NOT NULL REFERENCES DayType
);
CREATE TABLE WorkTimeScheme (
    WorkTimeSchemeID INTEGER PRIMARY KEY AUTOINCREMENT,
    WorkTimeSchemeName nvarchar NOT NULL,
    WorkTimeTypeBasicID int NOT NULL REFERENCES WorkTimeTypeBasic,
    WorkTimeTypeBasicLimit int NOT NULL,
    WorkTimeTypeBasicStart time NOT NULL,
    WorkTimeTypeBasicEnd time NOT NULL,
    WorkTimeTypeOvertimeID int NOT NULL REFERENCES WorkTimeTypeOvertime,
    BreakTimeLimit int NOT NULL,
    CalcMethodID int NOT NULL REFERENCES CalcMethod,
    CalendarID int NOT NULL REFERENCES Calendar,
    IsDefault bit NOT NULL,
    WorkTimeSchemeInfo nvarchar,
    IgnoreEventTypes bit NOT NULL,
    SubtractBreaks bit NOT NULL,
    SubtractDelays bit NOT NULL,
    SubtractEarlyLeaves bit NOT NULL,
    SubtractBreaksOnlyOverLimit bit NOT NULL,
    ShiftOffset time NOT NULL,
    WorkCalcDateTypeID int NOT NULL REFERENCES WorkCalcDateType
);
CREATE TABLE WorkTimeSchemeDayType (
    WorkTimeSchemeDayTypeID INTEGER PRIMARY KEY AUTOINCREMENT,
    WorkTimeSchemeID int NOT NULL REFERENCES WorkTimeScheme,
    DayTypeID int NOT NULL REFERENCES DayType,
    ActivityID int NOT NULL REFERENCES Activity,
    UseWorkTimeBasicLimit bit NOT NULL
);
CREATE TABLE WorkTimeSchemeSource (
    WorkTimeSchemeSourceID INTEGER PRIMARY KEY AUTOINCREMENT,
    WorkTimeSchemeID int NOT NULL REFERENCES WorkTimeScheme,
    SourceID int NOT NULL REFERENCES Source
);
CREATE TABLE WorkTimeTypeBasic (
    WorkTimeTypeBasicID INTEGER PRIMARY KEY,
    WorkTimeTypeBasicName nvarchar NOT NULL
);
CREATE TABLE WorkTimeTypeOvertime (
    WorkTimeTypeOvertimeID INTEGER PRIMARY KEY,
    WorkTimeTypeOvertimeName nvarchar NOT NULL
);
CREATE TABLE ImportLog (
    ImportLogID INTEGER PRIMARY KEY AUTOINCREMENT,
    ImportLogDateTime datetime NOT NULL
);
CREATE TABLE RecordImportLog (
    RecordImportLogID INTEGER PRIMARY KEY AUTOINCREMENT,
    SourceImportLogID int NOT NULL REFERENCES SourceImportLog,
    RecordID int NOT NULL,
    RecordDateTime datetime NOT NULL,
    CodeValue nvarchar,
    PersonID int NOT NULL,
    PersonName nvarchar,
    RecordType int NOT NULL
);
CREATE TABLE Source (
    SourceID INTEGER PRIMARY KEY AUTOINCREMENT,
    SourceName nvarchar NOT NULL,
    IsActive bit NOT NULL,
    SourceTypeID int NOT NULL REFERENCES SourceType,
    DeviceID int,
    DeviceAddressIP nvarchar,
    DeviceCOMPort nvarchar,
    DatabasePath nvarchar,
    DatabaseUserName nvarchar,
    DatabasePassword nvarchar,
    IsRemote bit NOT NULL,
    ServerName nvarchar
);
CREATE TABLE SourceImportLog (
    SourceImportLogID INTEGER PRIMARY KEY AUTOINCREMENT,
    SourceID int NOT NULL REFERENCES Source,
    ImportLogID int NOT NULL REFERENCES ImportLog,
    LastRecordDateTime datetime NOT NULL
);
CREATE TABLE SourceRecordType (
    SourceRecordTypeID INTEGER PRIMARY KEY AUTOINCREMENT,
    SourceTypeID int NOT NULL REFERENCES SourceType,
    RecordType int NOT NULL,
    EventTypeID int NOT NULL REFERENCES EventType
);
CREATE TABLE SourceType (
    SourceTypeID INTEGER PRIMARY KEY,
    SourceTypeName nvarchar NOT NULL
);
CREATE TABLE PersonWorkTimeSchemeDay (
    PersonWorkTimeSchemeDayID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonWorkTimeSchemeID int NOT NULL REFERENCES PersonWorkTimeScheme,
    WeekDayID int NOT NULL REFERENCES WeekDay,
    DeclaredStartTime time NOT NULL,
    DeclaredEndTime time NOT NULL
);
CREATE TABLE WorkCalcDateType (
    WorkCalcDateTypeID INTEGER PRIMARY KEY,
    WorkCalcDateTypeName nvarchar NOT NULL
);

CREATE INDEX IX_Event_EventDateTime ON Event (EventDateTime);
CREATE INDEX IX_Event_PersonCodeID ON Event (PersonCodeID);
CREATE INDEX IX_PersonCode_CodeValue ON PersonCode (CodeValue);
CREATE INDEX IX_RecordImportLog_SourceImportLogID ON RecordImportLog (SourceImportLogID);

-- Imported records with their import, source and the event type their record type maps to.
CREATE VIEW ReportImportView AS
SELECT il.ImportLogDateTime, src.SourceName, r.RecordID, r.RecordDateTime, r.PersonID, r.PersonName, r.CodeValue, et.EventTypeName
FROM RecordImportLog r
JOIN SourceImportLog s ON s.SourceImportLogID = r.SourceImportLogID
JOIN ImportLog il ON il.ImportLogID = s.ImportLogID
JOIN Source src ON src.SourceID = s.SourceID
LEFT JOIN SourceRecordType srt ON srt.SourceTypeID = src.SourceTypeID AND srt.RecordType = r.RecordType
LEFT JOIN EventType et ON et.EventTypeID = srt.EventTypeID;

-- Lookup rows. The program casts these IDs to its enums (RCPCalc Utils.cs, RCPData
-- EventForCalcView.cs and SourceTypes.cs), so they must not change.
INSERT INTO DayType (DayTypeID, DayTypeName) VALUES
    (1, 'Roboczy'), (2, 'Sobota'), (3, 'Niedziela'), (4, 'Święto'), (5, 'Firmowe'),
    (6, 'Urlop płatny'), (7, 'Urlop bezpłatny'), (8, 'Zwolnienie');
INSERT INTO WeekDayType (WeekDayTypeID, DayTypeID) VALUES (1, 1), (2, 2), (3, 3);
INSERT INTO WeekDay (WeekDayID, WeekDayName, WeekDayShortName) VALUES
    (1, 'Poniedziałek', 'Pn'), (2, 'Wtorek', 'Wt'), (3, 'Środa', 'Śr'), (4, 'Czwartek', 'Cz'),
    (5, 'Piątek', 'Pt'), (6, 'Sobota', 'So'), (7, 'Niedziela', 'Nd');
-- CalendarHolidayTypes: PublicHoliday 1, CompanyHoliday 2; the calculator reads their day types.
INSERT INTO CalendarHolidayType (CalendarHolidayTypeID, DayTypeID) VALUES (1, 4), (2, 5);
-- The leave types carry the IDs of their day types: the leave editor preselects 6.
INSERT INTO PersonHolidayType (PersonHolidayTypeID, DayTypeID) VALUES (6, 6), (7, 7), (8, 8);
INSERT INTO EventType (EventTypeID, EventTypeName) VALUES
    (1, 'Wejście'), (2, 'Wyjście'), (3, 'Wyjście służbowe'), (4, 'Przerwa');
INSERT INTO CalcMethod (CalcMethodID, CalcMethodName) VALUES
    (1, 'Pierwsze - Ostatnie'), (2, 'Wejście - Wyjście'), (3, 'Obecność');
INSERT INTO CalcResult (CalcResultID, CalcResultName) VALUES
    (1, 'OK'), (2, 'Przerwa'), (3, 'Brak wejścia'), (4, 'Brak wyjścia');
INSERT INTO WorkCalcDateType (WorkCalcDateTypeID, WorkCalcDateTypeName) VALUES
    (1, 'Stała wg informacji w zdarzeniach'), (2, 'Wyliczana wg daty zdarzenia'),
    (3, 'Wyliczana wg daty wejścia'), (4, 'Wyliczana wg daty wyjścia');
INSERT INTO WorkTimeTypeBasic (WorkTimeTypeBasicID, WorkTimeTypeBasicName) VALUES
    (1, 'Zakres godzin'), (2, 'Limit czasu');
-- The calculator's WorkCalcOvertimeType: 3 only after work, 4 only before work.
INSERT INTO WorkTimeTypeOvertime (WorkTimeTypeOvertimeID, WorkTimeTypeOvertimeName) VALUES
    (1, 'Bez nadgodzin'), (2, 'Nadgodziny'), (3, 'Tylko po pracy'), (4, 'Tylko przed pracą');
INSERT INTO ActivityType (ActivityTypeID, ActivityTypeName) VALUES (1, 'Praca'), (2, 'Obecność');
INSERT INTO UnitType (UnitTypeID, UnitTypeName, UnitTypeShortName, NumberOfMinutes) VALUES
    (1, 'Godzina', 'h', 60), (2, 'Minuta', 'min', 1), (3, 'Obecność', 'ob.', 1);
INSERT INTO SourceType (SourceTypeID, SourceTypeName) VALUES
    (1, 'ProxNet - baza danych'), (2, 'OC500 - baza danych'), (3, 'OC500 - TCP/IP'),
    (4, 'OC500 - RS-232'), (5, 'ProxNet - bufor'), (6, 'Verde - baza danych');

COMMIT;
