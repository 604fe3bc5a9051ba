-- DrataVan database 1.0.0.0: every table of the model, then the rows the program expects.
-- Ids that the program makes are lowercase GUID text; dates are ISO-8601 text.

CREATE TABLE Country (
    CountryId INTEGER PRIMARY KEY,
    CountryName TEXT NOT NULL
);

CREATE TABLE State (
    StateAbbreviation TEXT PRIMARY KEY,
    StateName TEXT NOT NULL
);

CREATE TABLE Company (
    CompanyId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyName TEXT NOT NULL,
    CompanyAddress1 TEXT NOT NULL,
    CompanyAddress2 TEXT,
    City TEXT NOT NULL,
    State TEXT NOT NULL,
    ZipCode TEXT NOT NULL,
    Country INTEGER NOT NULL,
    Phone TEXT,
    Fax TEXT,
    Email TEXT NOT NULL,
    TaxId TEXT,
    EntityType TEXT,
    NotificationEmail TEXT,
    NotificationStartTime DATETIME,
    Website TEXT
);

CREATE TABLE Dictionary (
    DictionaryId TEXT PRIMARY KEY,
    DictionaryStandardSingular TEXT NOT NULL,
    DictionaryStandardPlural TEXT NOT NULL,
    DictionaryCustomSingular TEXT,
    DictionaryCustomPlural TEXT
);

CREATE TABLE ClientType (
    ClientTypeId TEXT PRIMARY KEY,
    Type TEXT NOT NULL,
    Description TEXT NOT NULL,
    IsActive BIT NOT NULL,
    IsSystem BIT NOT NULL,
    Color TEXT,
    SyncId TEXT,
    UTCSyncDate DATETIME
);

CREATE TABLE Client (
    ClientId TEXT PRIMARY KEY,
    ClientTypeId TEXT,
    Title TEXT,
    FirstName TEXT,
    MiddleName TEXT,
    LastName TEXT,
    Suffix TEXT,
    Company TEXT,
    Department TEXT,
    JobTitle TEXT,
    BusinessStreet TEXT,
    BusinessStreet2 TEXT,
    BusinessStreet3 TEXT,
    BusinessCity TEXT,
    BusinessState TEXT,
    BusinessPostalCode TEXT,
    BusinessCountryRegion TEXT,
    HomeStreet TEXT,
    HomeStreet2 TEXT,
    HomeStreet3 TEXT,
    HomeCity TEXT,
    HomeState TEXT,
    HomePostalCode TEXT,
    HomeCountryRegion TEXT,
    OtherStreet TEXT,
    OtherStreet2 TEXT,
    OtherStreet3 TEXT,
    OtherCity TEXT,
    OtherState TEXT,
    OtherPostalCode TEXT,
    OtherCountryRegion TEXT,
    AssistantsPhone TEXT,
    BusinessFax TEXT,
    BusinessPhone TEXT,
    BusinessPhone2 TEXT,
    Callback TEXT,
    CarPhone TEXT,
    CompanyMainPhone TEXT,
    HomeFax TEXT,
    HomePhone TEXT,
    HomePhone2 TEXT,
    ISDN TEXT,
    MobilePhone TEXT,
    OtherFax TEXT,
    OtherPhone TEXT,
    Pager TEXT,
    PrimaryPhone TEXT,
    RadioPhone TEXT,
    TTYTDDPhone TEXT,
    Telex TEXT,
    Account TEXT,
    Anniversary DATETIME,
    AssistantsName TEXT,
    BillingInformation TEXT,
    Birthday DATETIME,
    BusinessAddressPOBox TEXT,
    Categories TEXT,
    Children TEXT,
    DirectoryServer TEXT,
    EmailAddress TEXT,
    EmailType TEXT,
    EmailDisplayName TEXT,
    Email2Address TEXT,
    Email2Type TEXT,
    Email2DisplayName TEXT,
    Email3Address TEXT,
    Email3Type TEXT,
    Email3DisplayName TEXT,
    Gender TEXT,
    GovernmentIDNumber TEXT,
    Hobby TEXT,
    HomeAddressPOBox TEXT,
    Initials TEXT,
    InternetFreeBusy TEXT,
    Keywords TEXT,
    Language1 TEXT,
    Location TEXT,
    ManagersName TEXT,
    Mileage TEXT,
    Notes TEXT,
    OfficeLocation TEXT,
    OrganizationalIDNumber TEXT,
    OtherAddressPOBox TEXT,
    Priority TEXT,
    Private BIT,
    Profession TEXT,
    ReferredBy TEXT,
    Sensitivity TEXT,
    Spouse TEXT,
    User1 TEXT,
    User2 TEXT,
    User3 TEXT,
    User4 TEXT,
    WebPage TEXT,
    Portrait BLOB,
    CreatedBy INTEGER,
    CreatedDate DATETIME,
    UpdatedBy INTEGER,
    UpdatedDate DATETIME,
    IsActive BIT NOT NULL,
    WholeName TEXT,
    IsBirthdayReminder BIT NOT NULL,
    SyncId TEXT,
    UTCSyncDate DATETIME,
    BirthdayReminderSentDate DATETIME
);

CREATE TABLE Address (
    AddressId INTEGER PRIMARY KEY AUTOINCREMENT,
    Address1 TEXT NOT NULL,
    Address2 TEXT,
    City TEXT NOT NULL,
    State TEXT NOT NULL,
    Zip TEXT NOT NULL,
    Country TEXT NOT NULL,
    IsMailingAddress BIT NOT NULL,
    ClientId TEXT NOT NULL
);

CREATE TABLE User (
    UserId TEXT PRIMARY KEY,
    Title TEXT,
    FirstName TEXT,
    MiddleName TEXT,
    LastName TEXT,
    Suffix TEXT,
    Company TEXT,
    Department TEXT,
    JobTitle TEXT,
    BusinessStreet TEXT,
    BusinessStreet2 TEXT,
    BusinessStreet3 TEXT,
    BusinessCity TEXT,
    BusinessState TEXT,
    BusinessPostalCode TEXT,
    BusinessCountryRegion TEXT,
    HomeStreet TEXT,
    HomeStreet2 TEXT,
    HomeStreet3 TEXT,
    HomeCity TEXT,
    HomeState TEXT,
    HomePostalCode TEXT,
    HomeCountryRegion TEXT,
    OtherStreet TEXT,
    OtherStreet2 TEXT,
    OtherStreet3 TEXT,
    OtherCity TEXT,
    OtherState TEXT,
    OtherPostalCode TEXT,
    OtherCountryRegion TEXT,
    AssistantsPhone TEXT,
    BusinessFax TEXT,
    BusinessPhone TEXT,
    BusinessPhone2 TEXT,
    Callback TEXT,
    CarPhone TEXT,
    CompanyMainPhone TEXT,
    HomeFax TEXT,
    HomePhone TEXT,
    HomePhone2 TEXT,
    ISDN TEXT,
    MobilePhone TEXT,
    OtherFax TEXT,
    OtherPhone TEXT,
    Pager TEXT,
    PrimaryPhone TEXT,
    RadioPhone TEXT,
    TTYTDDPhone TEXT,
    Telex TEXT,
    Account TEXT,
    Anniversary DATETIME,
    AssistantsName TEXT,
    BillingInformation TEXT,
    Birthday DATETIME,
    BusinessAddressPOBox TEXT,
    Categories TEXT,
    Children TEXT,
    DirectoryServer TEXT,
    EmailAddress TEXT,
    EmailType TEXT,
    EmailDisplayName TEXT,
    Email2Address TEXT,
    Email2Type TEXT,
    Email2DisplayName TEXT,
    Email3Address TEXT,
    Email3Type TEXT,
    Email3DisplayName TEXT,
    Gender TEXT,
    GovernmentIDNumber TEXT,
    Hobby TEXT,
    HomeAddressPOBox TEXT,
    Initials TEXT,
    InternetFreeBusy TEXT,
    Keywords TEXT,
    Language1 TEXT,
    Location TEXT,
    ManagersName TEXT,
    Mileage TEXT,
    Notes TEXT,
    OfficeLocation TEXT,
    OrganizationalIDNumber TEXT,
    OtherAddressPOBox TEXT,
    Priority TEXT,
    Private BIT,
    Profession TEXT,
    ReferredBy TEXT,
    Sensitivity TEXT,
    Spouse TEXT,
    User1 TEXT,
    User2 TEXT,
    User3 TEXT,
    User4 TEXT,
    WebPage TEXT,
    Portrait BLOB,
    CreatedBy INTEGER,
    CreatedDate DATETIME,
    UpdatedBy INTEGER,
    UpdatedDate DATETIME,
    UserName TEXT,
    Password TEXT,
    IsActive BIT
);

CREATE TABLE Role (
    RoleId INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleName TEXT NOT NULL
);

CREATE TABLE TicklerType (
    TicklerTypeId TEXT PRIMARY KEY,
    Type TEXT NOT NULL,
    Description TEXT,
    IsActive BIT NOT NULL,
    IsSystem BIT NOT NULL,
    Sequence INTEGER NOT NULL,
    Color TEXT,
    SyncId TEXT,
    UTCSyncDate DATETIME
);

CREATE TABLE Tickler (
    TicklerId INTEGER PRIMARY KEY AUTOINCREMENT,
    TicklerTypeId TEXT NOT NULL,
    ClientId TEXT NOT NULL,
    CategoryColor TEXT,
    Description TEXT,
    DisplayTemplate TEXT,
    EndTime DATETIME NOT NULL,
    ImageAlign TINYINT,
    ImageKey TEXT,
    IsMultiDayOrAllDayEvent BIT NOT NULL,
    IsRecurringInstance BIT NOT NULL,
    IsSelected BIT NOT NULL,
    LocalEndTime DATETIME NOT NULL,
    LocalStartTime DATETIME NOT NULL,
    Locked BIT NOT NULL,
    OwnerKey TEXT,
    RecurrenceId INTEGER,
    StartTime DATETIME NOT NULL,
    StartTimeAction TINYINT NOT NULL,
    Subject TEXT,
    TimeMarkedAs TEXT,
    ToolTip TEXT,
    IsCompleted BIT NOT NULL,
    OriginalStartDate DATETIME,
    NotificationSentDate DATETIME,
    IsAppointment BIT NOT NULL,
    Location TEXT,
    IsPriority BIT NOT NULL,
    SyncId TEXT,
    UTCSyncDate DATETIME,
    CompletedDate DATETIME,
    UserId TEXT,
    BillableUnit DECIMAL(18,2)
);

CREATE TABLE ReminderType (
    ReminderTypeName TEXT PRIMARY KEY
);

CREATE TABLE Reminder (
    ReminderId INTEGER PRIMARY KEY AUTOINCREMENT,
    TicklerId INTEGER NOT NULL,
    Description TEXT,
    IsActive BIT NOT NULL,
    ReminderTime DATETIME NOT NULL,
    Tag TEXT,
    ReminderTypeName TEXT NOT NULL,
    ReminderQuantity INTEGER,
    ReminderFrequency TEXT
);

CREATE TABLE Recurrence (
    RecurrenceId INTEGER PRIMARY KEY AUTOINCREMENT,
    RecurrenceType INTEGER NOT NULL,
    RecurrenceStartDate DATETIME NOT NULL,
    RecurrenceEndDate DATETIME,
    RangeNumberOfOccurrences INTEGER,
    RangeLimitType INTEGER,
    RecurrenceSetting INTEGER NOT NULL,
    RepeatInterval INTEGER,
    RepeatOnDaysOfWeek INTEGER,
    RelativeDayOfWeek INTEGER,
    RepeatOnRelativeDayInMonth INTEGER,
    RepeatOnDayOfMonth INTEGER,
    RepeatOnMonth INTEGER
);

CREATE TABLE Attachment (
    AttachmentId TEXT PRIMARY KEY,
    ParentId TEXT NOT NULL,
    Type TEXT NOT NULL,
    MimeType TEXT NOT NULL,
    FileName TEXT NOT NULL,
    Path TEXT NOT NULL,
    Document TEXT,
    Description TEXT
);

CREATE TABLE Email (
    EmailId INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId TEXT NOT NULL,
    ClientId TEXT NOT NULL,
    TicklerId INTEGER,
    ToAddress TEXT NOT NULL,
    FromAddress TEXT NOT NULL,
    CCAddress TEXT,
    BCCAddress TEXT NOT NULL,
    Subject TEXT,
    Body TEXT,
    Attachments TEXT,
    CreatedBy TEXT,
    CreatedDate DATETIME,
    UpdatedBy TEXT,
    UpdatedDate DATETIME
);

CREATE TABLE EventLog (
    EventLogId INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId TEXT NOT NULL,
    Event TEXT NOT NULL,
    EventId TEXT,
    CreatedBy TEXT,
    CreatedDate DATETIME,
    UpdatedBy TEXT,
    UpdatedDate DATETIME,
    EventType TEXT NOT NULL,
    Description TEXT
);

CREATE TABLE UserOption (
    UserId TEXT NOT NULL,
    Name TEXT NOT NULL,
    Description TEXT,
    Value TEXT NOT NULL,
    UserOptionId TEXT PRIMARY KEY
);

CREATE TABLE Version (
    VersionId INTEGER PRIMARY KEY AUTOINCREMENT,
    MajorVersion INTEGER NOT NULL,
    MinorVersion INTEGER NOT NULL,
    BuildNumber INTEGER NOT NULL,
    Revision INTEGER NOT NULL
);

CREATE TABLE Upgrades (
    ResourcePath TEXT NOT NULL,
    UpgradeId INTEGER PRIMARY KEY AUTOINCREMENT,
    OldVersion TEXT NOT NULL,
    NewVersion TEXT NOT NULL,
    CreateDate DATETIME NOT NULL,
    VersionId INTEGER NOT NULL REFERENCES Version(VersionId)
);

CREATE TABLE UserClient (
    UserId TEXT NOT NULL,
    ClientId TEXT NOT NULL,
    PRIMARY KEY (UserId, ClientId)
);

CREATE TABLE UserRole (
    UserId TEXT NOT NULL,
    RoleId INTEGER NOT NULL,
    PRIMARY KEY (UserId, RoleId)
);

CREATE TABLE Template (
    TemplateId TEXT PRIMARY KEY,
    Name TEXT NOT NULL,
    Description TEXT
);

CREATE TABLE TemplateDetail (
    TemplateDetailId TEXT PRIMARY KEY,
    TemplateId TEXT NOT NULL REFERENCES Template(TemplateId),
    TicklerTypeId TEXT NOT NULL,
    Delay INTEGER,
    Unit TEXT,
    Sequence INTEGER NOT NULL,
    StartTime DATETIME,
    Description TEXT,
    IsMultiDayOrAllDayEvent BIT NOT NULL
);

CREATE TABLE Parameter (
    ParameterId INTEGER PRIMARY KEY,
    Name TEXT,
    Description TEXT,
    Value TEXT,
    Type TEXT NOT NULL
);

CREATE UNIQUE INDEX IX_UserOption_UserId_Name ON UserOption (UserId, Name);
CREATE INDEX IX_Tickler_ClientId ON Tickler (ClientId);
CREATE INDEX IX_EventLog_ClientId ON EventLog (ClientId);

INSERT INTO Company (CompanyName, CompanyAddress1, City, State, ZipCode, Country, Email) VALUES ('', '', '', '', '', 225, '');

INSERT INTO Dictionary (DictionaryId, DictionaryStandardSingular, DictionaryStandardPlural) VALUES
    ('6a0c3f0e-2f8b-4d35-9c1e-5b7e0f3a9d01', 'DrataVan', 'DrataVan'),
    ('6a0c3f0e-2f8b-4d35-9c1e-5b7e0f3a9d02', 'Client', 'Clients'),
    ('6a0c3f0e-2f8b-4d35-9c1e-5b7e0f3a9d03', 'User', 'Users'),
    ('6a0c3f0e-2f8b-4d35-9c1e-5b7e0f3a9d04', 'Tickler', 'Ticklers'),
    ('6a0c3f0e-2f8b-4d35-9c1e-5b7e0f3a9d05', 'Company', 'Companies'),
    ('6a0c3f0e-2f8b-4d35-9c1e-5b7e0f3a9d06', 'Name', 'Names');

INSERT INTO ClientType (ClientTypeId, Type, Description, IsActive, IsSystem, Color) VALUES
    ('ld378ec7-7a0b-41e6-a97c-454586456eaa', 'Uncategorized', 'Uncategorized Client Type', 1, 1, '#ACD8E6');

INSERT INTO TicklerType (TicklerTypeId, Type, Description, IsActive, IsSystem, Sequence, Color) VALUES
    ('3c9e2b7a-5f14-4d8e-b6a2-1e0f9c8d7b01', 'Birthday', 'Birthday reminder', 1, 1, 1, '#FFD700'),
    ('3c9e2b7a-5f14-4d8e-b6a2-1e0f9c8d7b02', 'Call', 'Phone call', 1, 0, 2, '#90EE90'),
    ('3c9e2b7a-5f14-4d8e-b6a2-1e0f9c8d7b03', 'Meeting', 'Meeting', 1, 0, 3, '#ACD8E6'),
    ('3c9e2b7a-5f14-4d8e-b6a2-1e0f9c8d7b04', 'Follow Up', 'Follow up', 1, 0, 4, '#FF6666');

INSERT INTO ReminderType (ReminderTypeName) VALUES ('Popup'), ('Email'), ('Text');

INSERT INTO Country (CountryId, CountryName) VALUES
    (38, 'Canada'), (138, 'Mexico'), (224, 'United Kingdom'), (225, 'United States');

INSERT INTO State (StateAbbreviation, StateName) VALUES
    ('AL', 'Alabama'), ('AK', 'Alaska'), ('AZ', 'Arizona'), ('AR', 'Arkansas'), ('CA', 'California'),
    ('CO', 'Colorado'), ('CT', 'Connecticut'), ('DE', 'Delaware'), ('DC', 'District of Columbia'), ('FL', 'Florida'),
    ('GA', 'Georgia'), ('HI', 'Hawaii'), ('ID', 'Idaho'), ('IL', 'Illinois'), ('IN', 'Indiana'),
    ('IA', 'Iowa'), ('KS', 'Kansas'), ('KY', 'Kentucky'), ('LA', 'Louisiana'), ('ME', 'Maine'),
    ('MD', 'Maryland'), ('MA', 'Massachusetts'), ('MI', 'Michigan'), ('MN', 'Minnesota'), ('MS', 'Mississippi'),
    ('MO', 'Missouri'), ('MT', 'Montana'), ('NE', 'Nebraska'), ('NV', 'Nevada'), ('NH', 'New Hampshire'),
    ('NJ', 'New Jersey'), ('NM', 'New Mexico'), ('NY', 'New York'), ('NC', 'North Carolina'), ('ND', 'North Dakota'),
    ('OH', 'Ohio'), ('OK', 'Oklahoma'), ('OR', 'Oregon'), ('PA', 'Pennsylvania'), ('RI', 'Rhode Island'),
    ('SC', 'South Carolina'), ('SD', 'South Dakota'), ('TN', 'Tennessee'), ('TX', 'Texas'), ('UT', 'Utah'),
    ('VT', 'Vermont'), ('VA', 'Virginia'), ('WA', 'Washington'), ('WV', 'West Virginia'), ('WI', 'Wisconsin'),
    ('WY', 'Wyoming');
