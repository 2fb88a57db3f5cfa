-- Addressinator database on MariaDB in SQL Server mode (database dbo). GUIDs are CHAR(36),
-- times are stored as UTC.
SET sql_mode = 'MSSQL';

CREATE TABLE Contact (
	ID CHAR(36) NOT NULL PRIMARY KEY,
	Created DATETIME(3), Modified DATETIME(3), Creator CHAR(36), Modifier CHAR(36),
	Sig VARCHAR(32),
	FirstName VARCHAR(255), LastName VARCHAR(255), Middle VARCHAR(255),
	MiddleName VARCHAR(255) AS (Middle) VIRTUAL,
	Title VARCHAR(255), Suffix VARCHAR(255), Company VARCHAR(255),
	Street VARCHAR(255), Box VARCHAR(255), City VARCHAR(255), StateProv VARCHAR(255),
	PostalZip VARCHAR(255), CountryRegion VARCHAR(255), Notes TEXT,
	Custom0 VARCHAR(255), Custom1 VARCHAR(255), Custom2 VARCHAR(255), Custom3 VARCHAR(255),
	Custom4 VARCHAR(255), Custom5 VARCHAR(255), Custom6 VARCHAR(255), Custom7 VARCHAR(255),
	Custom8 VARCHAR(255), Custom9 VARCHAR(255), Custom10 VARCHAR(255), Custom11 VARCHAR(255),
	Custom12 VARCHAR(255), Custom13 VARCHAR(255), Custom14 VARCHAR(255), Custom15 VARCHAR(255),
	Custom16 VARCHAR(255), Custom17 VARCHAR(255), Custom18 VARCHAR(255), Custom19 VARCHAR(255),
	INDEX (Sig)
);

-- The text of a contact that searches read.
CREATE TABLE CustomData (
	ContactID CHAR(36) NOT NULL PRIMARY KEY,
	Sig TEXT
);

CREATE TABLE [Group] (
	ID CHAR(36) NOT NULL PRIMARY KEY,
	Created DATETIME(3), Modified DATETIME(3), Creator CHAR(36), Modifier CHAR(36),
	Name VARCHAR(255), Description TEXT, Statik BOOL NOT NULL DEFAULT 1, SearchText TEXT
);

CREATE TABLE GroupContact (
	ID CHAR(36) NOT NULL DEFAULT (UUID()) PRIMARY KEY,
	GroupID CHAR(36) NOT NULL, ContactID CHAR(36) NOT NULL,
	INDEX (GroupID), INDEX (ContactID)
);

-- The twenty custom field definitions; CustomField is the field number 0..19, LU_CustomType the FieldType.
CREATE TABLE CustomField (
	ID CHAR(36) NOT NULL PRIMARY KEY,
	Modified DATETIME(3), Modifier CHAR(36),
	CustomField SMALLINT NOT NULL UNIQUE, Prompt VARCHAR(255), Description TEXT,
	LU_CustomType SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE [User] (
	ID CHAR(36) NOT NULL PRIMARY KEY,
	Created DATETIME(3), Modified DATETIME(3), Creator CHAR(36), Modifier CHAR(36),
	Active BOOL NOT NULL DEFAULT 1, FirstName VARCHAR(255), LastName VARCHAR(255),
	UserType SMALLINT NOT NULL DEFAULT 0, ContactListFormat SMALLINT NOT NULL DEFAULT 4,
	LoginName VARCHAR(64), Pass VARCHAR(64)
);

CREATE TABLE Report (
	ID CHAR(36) NOT NULL PRIMARY KEY,
	Created DATETIME(3), Modified DATETIME(3), Creator CHAR(36), Modifier CHAR(36),
	Name VARCHAR(255), ReportKey VARCHAR(255), Active BOOL NOT NULL DEFAULT 1,
	ReportContent LONGBLOB, ReportSize INT NOT NULL DEFAULT 0
);

-- The single row of mailing settings.
CREATE TABLE [Global] (
	ID CHAR(36) NOT NULL PRIMARY KEY,
	Created DATETIME(3), Modified DATETIME(3), Creator CHAR(36), Modifier CHAR(36),
	MaxEmails INT NOT NULL DEFAULT 50, EmailDelimiter VARCHAR(255), EmailCCTo VARCHAR(255)
);

CREATE TABLE Title (Title VARCHAR(50) NOT NULL PRIMARY KEY);
CREATE TABLE Country (CountryName VARCHAR(100) NOT NULL PRIMARY KEY);

-- Second names of the tables above.
CREATE VIEW tbl_People_Contact AS SELECT * FROM Contact;
CREATE VIEW tbl_People_Group AS SELECT * FROM [Group];
CREATE VIEW tbl_People_GroupContact AS SELECT * FROM GroupContact;
CREATE VIEW tbl_Dyn_Custom AS SELECT * FROM CustomData;
CREATE VIEW tbl_People_DynamicExConfig AS SELECT * FROM CustomData;

-- A contact's search text beside its custom values, the e-mail fields among them.
CREATE VIEW Custom AS SELECT c.ID AS ContactID, d.Sig,
	c.Custom0 AS Email0, c.Custom1 AS Email1, c.Custom2 AS Email2, c.Custom3 AS Email3,
	c.Custom4 AS Email4, c.Custom5 AS Email5, c.Custom6 AS Email6, c.Custom7 AS Email7,
	c.Custom8 AS Email8, c.Custom9 AS Email9, c.Custom10 AS Email10, c.Custom11 AS Email11,
	c.Custom12 AS Email12, c.Custom13 AS Email13, c.Custom14 AS Email14, c.Custom15 AS Email15,
	c.Custom16 AS Email16, c.Custom17 AS Email17, c.Custom18 AS Email18, c.Custom19 AS Email19
	FROM Contact AS c LEFT JOIN CustomData AS d ON d.ContactID = c.ID;

-- Rows whose last change a save checks first (ID, Modified, Modifier).
CREATE VIEW CheckCustomCon AS SELECT ID, Modified, Modifier FROM CustomField;
CREATE VIEW CheckGroupCon AS SELECT ID, Modified, Modifier FROM [Group];
CREATE VIEW ItemChecker AS SELECT ID, Modified, Modifier FROM [Global]
	UNION ALL SELECT ID, Modified, Modifier FROM Report;

-- Reports that can be picked.
CREATE VIEW conAStats AS SELECT ID, Name AS Huamanreadablename FROM Report WHERE Active = 1;

CREATE FUNCTION IIF(c BOOL, a TEXT, b TEXT) RETURNS TEXT DETERMINISTIC RETURN CASE WHEN c THEN a ELSE b END;

DELIMITER ;;

CREATE PROCEDURE GetContact(IN ID CHAR(36))
BEGIN
	SELECT * FROM Contact AS c WHERE c.ID = ID;
END;;

CREATE PROCEDURE AddContact(IN ID CHAR(36), IN Creator CHAR(36), IN Created DATETIME(3), IN Modified DATETIME(3),
	IN Sig VARCHAR(32), IN FirstName VARCHAR(255), IN LastName VARCHAR(255), IN Middle VARCHAR(255),
	IN Title VARCHAR(255), IN Suffix VARCHAR(255), IN Company VARCHAR(255), IN Street VARCHAR(255),
	IN Box VARCHAR(255), IN City VARCHAR(255), IN StateProv VARCHAR(255), IN PostalZip VARCHAR(255),
	IN CountryRegion VARCHAR(255), IN Notes TEXT,
	IN Custom0 VARCHAR(255), IN Custom1 VARCHAR(255), IN Custom2 VARCHAR(255), IN Custom3 VARCHAR(255),
	IN Custom4 VARCHAR(255), IN Custom5 VARCHAR(255), IN Custom6 VARCHAR(255), IN Custom7 VARCHAR(255),
	IN Custom8 VARCHAR(255), IN Custom9 VARCHAR(255), IN Custom10 VARCHAR(255), IN Custom11 VARCHAR(255),
	IN Custom12 VARCHAR(255), IN Custom13 VARCHAR(255), IN Custom14 VARCHAR(255), IN Custom15 VARCHAR(255),
	IN Custom16 VARCHAR(255), IN Custom17 VARCHAR(255), IN Custom18 VARCHAR(255), IN Custom19 VARCHAR(255))
BEGIN
	INSERT INTO Contact (ID, Created, Modified, Creator, Modifier, Sig, FirstName, LastName, Middle,
		Title, Suffix, Company, Street, Box, City, StateProv, PostalZip, CountryRegion, Notes,
		Custom0, Custom1, Custom2, Custom3, Custom4, Custom5, Custom6, Custom7, Custom8, Custom9,
		Custom10, Custom11, Custom12, Custom13, Custom14, Custom15, Custom16, Custom17, Custom18, Custom19)
	VALUES (ID, Created, Modified, Creator, Creator, Sig, FirstName, LastName, Middle,
		Title, Suffix, Company, Street, Box, City, StateProv, PostalZip, CountryRegion, Notes,
		Custom0, Custom1, Custom2, Custom3, Custom4, Custom5, Custom6, Custom7, Custom8, Custom9,
		Custom10, Custom11, Custom12, Custom13, Custom14, Custom15, Custom16, Custom17, Custom18, Custom19);
END;;

-- Creator is the saving user, who becomes the modifier; Created stays as stored.
CREATE PROCEDURE UpdateContact(IN ID CHAR(36), IN Creator CHAR(36), IN Created DATETIME(3), IN Modified DATETIME(3),
	IN Sig VARCHAR(32), IN FirstName VARCHAR(255), IN LastName VARCHAR(255), IN Middle VARCHAR(255),
	IN Title VARCHAR(255), IN Suffix VARCHAR(255), IN Company VARCHAR(255), IN Street VARCHAR(255),
	IN Box VARCHAR(255), IN City VARCHAR(255), IN StateProv VARCHAR(255), IN PostalZip VARCHAR(255),
	IN CountryRegion VARCHAR(255), IN Notes TEXT,
	IN Custom0 VARCHAR(255), IN Custom1 VARCHAR(255), IN Custom2 VARCHAR(255), IN Custom3 VARCHAR(255),
	IN Custom4 VARCHAR(255), IN Custom5 VARCHAR(255), IN Custom6 VARCHAR(255), IN Custom7 VARCHAR(255),
	IN Custom8 VARCHAR(255), IN Custom9 VARCHAR(255), IN Custom10 VARCHAR(255), IN Custom11 VARCHAR(255),
	IN Custom12 VARCHAR(255), IN Custom13 VARCHAR(255), IN Custom14 VARCHAR(255), IN Custom15 VARCHAR(255),
	IN Custom16 VARCHAR(255), IN Custom17 VARCHAR(255), IN Custom18 VARCHAR(255), IN Custom19 VARCHAR(255))
BEGIN
	UPDATE Contact AS c SET c.Modified = Modified, c.Modifier = Creator, c.Sig = Sig,
		c.FirstName = FirstName, c.LastName = LastName, c.Middle = Middle, c.Title = Title,
		c.Suffix = Suffix, c.Company = Company, c.Street = Street, c.Box = Box, c.City = City,
		c.StateProv = StateProv, c.PostalZip = PostalZip, c.CountryRegion = CountryRegion, c.Notes = Notes,
		c.Custom0 = Custom0, c.Custom1 = Custom1, c.Custom2 = Custom2, c.Custom3 = Custom3,
		c.Custom4 = Custom4, c.Custom5 = Custom5, c.Custom6 = Custom6, c.Custom7 = Custom7,
		c.Custom8 = Custom8, c.Custom9 = Custom9, c.Custom10 = Custom10, c.Custom11 = Custom11,
		c.Custom12 = Custom12, c.Custom13 = Custom13, c.Custom14 = Custom14, c.Custom15 = Custom15,
		c.Custom16 = Custom16, c.Custom17 = Custom17, c.Custom18 = Custom18, c.Custom19 = Custom19
	WHERE c.ID = ID;
END;;

CREATE PROCEDURE DeleteContact(IN ID CHAR(36))
BEGIN
	DELETE FROM Contact WHERE Contact.ID = ID;
END;;

CREATE PROCEDURE DeleteContact_ClearGroupMembership(IN ID CHAR(36))
BEGIN
	DELETE FROM GroupContact WHERE GroupContact.ContactID = ID;
END;;

CREATE PROCEDURE GetContact_GroupMembership(IN ID CHAR(36))
BEGIN
	SELECT gc.GroupID FROM GroupContact AS gc WHERE gc.ContactID = ID;
END;;

-- Prompt and description of each custom field that the contact has filled in.
CREATE PROCEDURE GetCustomFieldMetadatasAll(IN ID CHAR(36))
BEGIN
	SELECT f.Prompt AS Label, f.Description AS Label1, '' AS Label2, '' AS Label3, '' AS Label4, '' AS Label5
	FROM CustomField AS f JOIN Contact AS c ON c.ID = ID
	WHERE COALESCE(ELT(f.CustomField + 1, c.Custom0, c.Custom1, c.Custom2, c.Custom3, c.Custom4,
		c.Custom5, c.Custom6, c.Custom7, c.Custom8, c.Custom9, c.Custom10, c.Custom11, c.Custom12,
		c.Custom13, c.Custom14, c.Custom15, c.Custom16, c.Custom17, c.Custom18, c.Custom19), '') <> ''
	ORDER BY f.CustomField;
END;;

CREATE PROCEDURE spSelectCustoms()
BEGIN
	SELECT ID, Modified, Modifier, CustomField, Prompt, Description, LU_CustomType FROM CustomField ORDER BY CustomField;
END;;

CREATE PROCEDURE spDyn_Custom_Update(IN Description TEXT, IN Prompt VARCHAR(255), IN LU_CustomType SMALLINT,
	IN ID CHAR(36), IN Modifier CHAR(36), IN Modified DATETIME(3))
BEGIN
	UPDATE CustomField AS f SET f.Description = Description, f.Prompt = Prompt, f.LU_CustomType = LU_CustomType,
		f.Modifier = Modifier, f.Modified = Modified
	WHERE f.ID = ID;
END;;

CREATE PROCEDURE GroupGetList()
BEGIN
	SELECT ID, Created, Modified, Creator, Modifier, Name, Description, Statik, SearchText FROM [Group] ORDER BY Name;
END;;

CREATE PROCEDURE spSelectGroups()
BEGIN
	SELECT ID, Name, Statik AS Static FROM [Group] ORDER BY Name;
END;;

CREATE PROCEDURE spSelectGroup(IN GroupID CHAR(36))
BEGIN
	SELECT g.ID, g.Name, g.Statik AS Static, g.SearchText FROM [Group] AS g WHERE g.ID = GroupID;
END;;

CREATE PROCEDURE spPeople_Group_Insert(IN Description TEXT, IN Name VARCHAR(255), IN Statik BOOL, IN SearchText TEXT,
	IN ID CHAR(36), IN Modifier CHAR(36), IN Created DATETIME(3), IN Modified DATETIME(3))
BEGIN
	INSERT INTO [Group] (ID, Created, Modified, Creator, Modifier, Name, Description, Statik, SearchText)
	VALUES (ID, Created, Modified, Modifier, Modifier, Name, Description, Statik, SearchText);
END;;

CREATE PROCEDURE spPeople_Group_Update(IN Description TEXT, IN Name VARCHAR(255), IN Statik BOOL, IN SearchText TEXT,
	IN ID CHAR(36), IN Modifier CHAR(36), IN Created DATETIME(3), IN Modified DATETIME(3))
BEGIN
	UPDATE [Group] AS g SET g.Modified = Modified, g.Modifier = Modifier, g.Name = Name,
		g.Description = Description, g.Statik = Statik, g.SearchText = SearchText
	WHERE g.ID = ID;
END;;

-- The group's memberships go with it.
CREATE PROCEDURE spPeople_Group_Delete(IN ID CHAR(36))
BEGIN
	DELETE FROM GroupContact WHERE GroupContact.GroupID = ID;
	DELETE FROM [Group] WHERE [Group].ID = ID;
END;;

CREATE PROCEDURE InsertUser(IN _ID CHAR(36), IN _Active BOOL, IN _FirstName VARCHAR(255), IN _LastName VARCHAR(255),
	IN _UserType SMALLINT, IN _ContactListFormat SMALLINT, IN _Modifier CHAR(36), IN _LoginName VARCHAR(64),
	IN _Pass VARCHAR(64), IN _Created DATETIME(3), IN _Modified DATETIME(3))
BEGIN
	INSERT INTO [User] (ID, Created, Modified, Creator, Modifier, Active, FirstName, LastName, UserType,
		ContactListFormat, LoginName, Pass)
	VALUES (_ID, _Created, _Modified, _Modifier, _Modifier, _Active, _FirstName, _LastName, _UserType,
		_ContactListFormat, _LoginName, _Pass);
END;;

CREATE PROCEDURE UpdateUser(IN _ID CHAR(36), IN _Active BOOL, IN _FirstName VARCHAR(255), IN _LastName VARCHAR(255),
	IN _UserType SMALLINT, IN _ContactListFormat SMALLINT, IN _Modifier CHAR(36), IN _LoginName VARCHAR(64),
	IN _Pass VARCHAR(64), IN _Created DATETIME(3), IN _Modified DATETIME(3))
BEGIN
	UPDATE [User] SET Modified = _Modified, Modifier = _Modifier, Active = _Active, FirstName = _FirstName,
		LastName = _LastName, UserType = _UserType, ContactListFormat = _ContactListFormat,
		LoginName = _LoginName, Pass = _Pass
	WHERE ID = _ID;
END;;

CREATE PROCEDURE DeleteUser(IN _ID CHAR(36))
BEGIN
	DELETE FROM [User] WHERE ID = _ID;
END;;

CREATE PROCEDURE spPeople_User_PickList()
BEGIN
	SELECT ID AS RecordID, FirstName, LastName FROM [User];
END;;

CREATE PROCEDURE spSelectCountriesRegions()
BEGIN
	SELECT CountryName FROM Country ORDER BY CountryName;
END;;

-- The settings row's last change, for the check before it is saved.
CREATE PROCEDURE ItemChecker()
BEGIN
	SELECT Modified, Modifier FROM [Global];
END;;

DELIMITER ;

-- The administrator; its login and password are the single-user ones, kept as User stores them.
INSERT INTO [User] (ID, Created, Modified, Creator, Modifier, Active, FirstName, LastName, UserType,
	ContactListFormat, LoginName, Pass)
VALUES ('2ecc77fc-69e2-4a7e-b88d-bd0ecaf36aed', UTC_TIMESTAMP(3), UTC_TIMESTAMP(3),
	'2ecc77fc-69e2-4a7e-b88d-bd0ecaf36aed', '2ecc77fc-69e2-4a7e-b88d-bd0ecaf36aed', 1, 'System', 'Administrator', 2, 4,
	UPPER(SHA2('SINGLE_USER_LOGIN', 256)), UPPER(SHA2('SINGLE_USER_LOGINSINGLE_USER_PASSWORD', 256)));

INSERT INTO [Global] (ID, Created, Modified, Creator, Modifier, MaxEmails, EmailDelimiter, EmailCCTo)
VALUES ('8d3f0c52-41b7-4b0e-9a65-2f6c1e7a9d10', UTC_TIMESTAMP(3), UTC_TIMESTAMP(3),
	'2ecc77fc-69e2-4a7e-b88d-bd0ecaf36aed', '2ecc77fc-69e2-4a7e-b88d-bd0ecaf36aed', 50, ',', '');

-- FieldType: 0 text, 1 number, 2 date, 3 money, 4 true/false, 5 e-mail, 6 web address, 7 telephone, 8 fax, 9 pager.
INSERT INTO CustomField (ID, Modified, Modifier, CustomField, Prompt, Description, LU_CustomType)
SELECT UUID(), UTC_TIMESTAMP(3), '2ecc77fc-69e2-4a7e-b88d-bd0ecaf36aed', f.n, f.p, f.d, f.t FROM (
	SELECT 0 AS n, 'E-mail' AS p, 'Main e-mail address' AS d, 5 AS t
	UNION ALL SELECT 1, 'Web site', 'Home page', 6
	UNION ALL SELECT 2, 'Home phone', '', 7
	UNION ALL SELECT 3, 'Work phone', '', 7
	UNION ALL SELECT 4, 'Mobile phone', '', 7
	UNION ALL SELECT 5, 'Fax', '', 8
	UNION ALL SELECT 6, 'Birthday', '', 2
	UNION ALL SELECT 7, 'Anniversary', '', 2
	UNION ALL SELECT 8, 'Send card', 'Gets a holiday card', 4
	UNION ALL SELECT 9, 'Spouse', '', 0
	UNION ALL SELECT 10, 'Children', '', 0
	UNION ALL SELECT 11, 'Other e-mail', 'Second e-mail address', 5
	UNION ALL SELECT 12, 'Pager', '', 9
	UNION ALL SELECT 13, 'Account', 'Account number', 1
	UNION ALL SELECT 14, 'Balance', '', 3
	UNION ALL SELECT 15, 'Custom 16', '', 0
	UNION ALL SELECT 16, 'Custom 17', '', 0
	UNION ALL SELECT 17, 'Custom 18', '', 0
	UNION ALL SELECT 18, 'Custom 19', '', 0
	UNION ALL SELECT 19, 'Custom 20', '', 0) AS f;

INSERT INTO Title (Title) VALUES ('Mr.'), ('Mrs.'), ('Ms.'), ('Miss'), ('Mx.'), ('Dr.'), ('Prof.'),
	('Rev.'), ('Hon.'), ('Sir'), ('Dame'), ('Lord'), ('Lady'), ('Capt.'), ('Fr.'), ('Sr.');

INSERT INTO Country (CountryName) VALUES
	('Afghanistan'), ('Albania'), ('Algeria'), ('Andorra'), ('Angola'), ('Antigua and Barbuda'),
	('Argentina'), ('Armenia'), ('Australia'), ('Austria'), ('Azerbaijan'), ('Bahamas'), ('Bahrain'),
	('Bangladesh'), ('Barbados'), ('Belarus'), ('Belgium'), ('Belize'), ('Benin'), ('Bhutan'),
	('Bolivia'), ('Bosnia and Herzegovina'), ('Botswana'), ('Brazil'), ('Brunei'), ('Bulgaria'),
	('Burkina Faso'), ('Burundi'), ('Cambodia'), ('Cameroon'), ('Canada'), ('Cape Verde'),
	('Central African Republic'), ('Chad'), ('Chile'), ('China'), ('Colombia'), ('Comoros'),
	('Congo'), ('Costa Rica'), ('Croatia'), ('Cuba'), ('Cyprus'), ('Czech Republic'),
	('Democratic Republic of the Congo'), ('Denmark'), ('Djibouti'), ('Dominica'),
	('Dominican Republic'), ('Ecuador'), ('Egypt'), ('El Salvador'), ('Equatorial Guinea'),
	('Eritrea'), ('Estonia'), ('Eswatini'), ('Ethiopia'), ('Fiji'), ('Finland'), ('France'),
	('Gabon'), ('Gambia'), ('Georgia'), ('Germany'), ('Ghana'), ('Greece'), ('Grenada'),
	('Guatemala'), ('Guinea'), ('Guinea-Bissau'), ('Guyana'), ('Haiti'), ('Honduras'), ('Hong Kong'),
	('Hungary'), ('Iceland'), ('India'), ('Indonesia'), ('Iran'), ('Iraq'), ('Ireland'), ('Israel'),
	('Italy'), ('Ivory Coast'), ('Jamaica'), ('Japan'), ('Jordan'), ('Kazakhstan'), ('Kenya'),
	('Kiribati'), ('Kuwait'), ('Kyrgyzstan'), ('Laos'), ('Latvia'), ('Lebanon'), ('Lesotho'),
	('Liberia'), ('Libya'), ('Liechtenstein'), ('Lithuania'), ('Luxembourg'), ('Madagascar'),
	('Malawi'), ('Malaysia'), ('Maldives'), ('Mali'), ('Malta'), ('Marshall Islands'), ('Mauritania'),
	('Mauritius'), ('Mexico'), ('Micronesia'), ('Moldova'), ('Monaco'), ('Mongolia'), ('Montenegro'),
	('Morocco'), ('Mozambique'), ('Myanmar'), ('Namibia'), ('Nauru'), ('Nepal'), ('Netherlands'),
	('New Zealand'), ('Nicaragua'), ('Niger'), ('Nigeria'), ('North Korea'), ('North Macedonia'),
	('Norway'), ('Oman'), ('Pakistan'), ('Palau'), ('Panama'), ('Papua New Guinea'), ('Paraguay'),
	('Peru'), ('Philippines'), ('Poland'), ('Portugal'), ('Puerto Rico'), ('Qatar'), ('Romania'),
	('Russia'), ('Rwanda'), ('Saint Kitts and Nevis'), ('Saint Lucia'),
	('Saint Vincent and the Grenadines'), ('Samoa'), ('San Marino'), ('Sao Tome and Principe'),
	('Saudi Arabia'), ('Senegal'), ('Serbia'), ('Seychelles'), ('Sierra Leone'), ('Singapore'),
	('Slovakia'), ('Slovenia'), ('Solomon Islands'), ('Somalia'), ('South Africa'), ('South Korea'),
	('South Sudan'), ('Spain'), ('Sri Lanka'), ('Sudan'), ('Suriname'), ('Sweden'), ('Switzerland'),
	('Syria'), ('Taiwan'), ('Tajikistan'), ('Tanzania'), ('Thailand'), ('Timor-Leste'), ('Togo'),
	('Tonga'), ('Trinidad and Tobago'), ('Tunisia'), ('Turkey'), ('Turkmenistan'), ('Tuvalu'),
	('Uganda'), ('Ukraine'), ('United Arab Emirates'), ('United Kingdom'), ('United States'),
	('Uruguay'), ('Uzbekistan'), ('Vanuatu'), ('Vatican City'), ('Venezuela'), ('Vietnam'),
	('Yemen'), ('Zambia'), ('Zimbabwe');
