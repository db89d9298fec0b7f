-- The client's local database (SQLite). DBUtils runs this file when the database file does not
-- exist yet, then the other data/*.sql files in name order. Column names are the entity member names.

-- Local users. One table for the login users (C_*/M_* columns, read by LoginFrm through People)
-- and for the per-user scheme (print setting) rows that the backup reads and restores.
CREATE TABLE PLATFORM_USER (
    ID TEXT PRIMARY KEY,
    -- login user
    C_SHBH TEXT,
    C_MC TEXT,
    M_JMMC TEXT,
    C_ZFLX TEXT,
    C_SFZH TEXT,
    C_YHID TEXT,
    M_KJBM TEXT,
    M_QYBM TEXT,
    M_QHT TEXT,
    M_GLH TEXT,
    M_ZFID TEXT,
    M_YXQZ DATETIME,
    C_XGR TEXT,
    M_XGSJ DATETIME,
    M_SPAREACODE TEXT,
    M_SPAREANAME TEXT,
    -- scheme row
    COMBINATIONLABEL TEXT,
    SCHEMECLASS TEXT,
    INCLUDE TEXT,
    ARGS TEXT,
    BROADTIME DATETIME,
    CREATETIME DATETIME,
    FLOOR TEXT,
    GROUPS TEXT,
    KEYS TEXT,
    MINJSZL TEXT,
    NAME TEXT,
    PARENTNAME TEXT,
    SACCTYPE TEXT,
    SLMONEY TEXT,
    SORTING TEXT,
    STATUS TEXT,
    STMONEY TEXT,
    TAG TEXT,
    TYPE TEXT,
    USER TEXT,
    VALUE TEXT,
    VALUE2 TEXT,
    VALUE3 TEXT,
    XJTIME DATETIME,
    ZXMONEY TEXT,
    ZZETIME DATETIME,
    TAG2 TEXT,
    TAG3 TEXT,
    BIGTSTATUS TEXT,
    ISUPORG TEXT,
    ISUPSYSTEM TEXT,
    ISWEIGHT TEXT,
    LOCAL TEXT,
    OMID TEXT,
    OMTIME DATETIME,
    PACETIME DATETIME,
    SENDMODE TEXT,
    SISIGN TEXT
);

-- The company of a login (ENDDATE is the licence end date the expiry notice checks).
CREATE TABLE COMPANY_INFO (
    INTERNALID TEXT PRIMARY KEY,
    TAXNO TEXT,
    CHARGECODE TEXT,
    CHARGE_LOGON_ID TEXT,
    CUSNAME TEXT,
    CHARGE_PASSWORD TEXT,
    CUSCODE TEXT,
    ENDDATE DATETIME
);

-- The provinces of the logins (short names, People.InsertProvince).
CREATE TABLE PLATFORM_PROVINCE (
    JC TEXT PRIMARY KEY
);

-- Provinces, cities and districts. Each area picker reads its own column set:
--   Area (SQL of its own):                          ID, PARENTID, EXPANDNAME (12-digit codes)
--   AreaSetFrm, InvitedCodeAreaSetFrm:              AREA_CODE, AREA_NAME, AREA_PID (provinces: AREA_PID '-1')
--   BGAreaSelection, UpdateUserAreaFrm (by parent): PCODE, FULLNAME, PPCODE (provinces: PPCODE '86')
--   BGChooseAddiaion (by parent, then by code):     AREA_ID, AREA_PARENTID (provinces: '0'), AREA_CODE
CREATE TABLE PlATFORM_ALLAREA (
    ID TEXT,
    PARENTID TEXT,
    EXPANDNAME TEXT,
    AREA_CODE TEXT,
    AREA_NAME TEXT,
    AREA_PID TEXT,
    PCODE TEXT,
    FULLNAME TEXT,
    PPCODE TEXT,
    AREA_ID TEXT,
    AREA_PARENTID TEXT
);

-- The user's custom (favourite/setting) rows; FAV key/value pairs in PLATFORM_FAVCUSTOM.
CREATE TABLE PLATFORM_CUSTOM (
    ID TEXT PRIMARY KEY,
    AGENTID TEXT,
    AGENTCODE TEXT,
    ARGS TEXT,
    CREATETIME DATETIME,
    EDITTIME DATETIME,
    GROUPS TEXT,
    KEYS TEXT,
    NAME TEXT,
    PARENTNAME TEXT,
    STATUS INTEGER,
    TAG TEXT,
    TAG2 TEXT,
    TAG3 TEXT,
    TYPE INTEGER,
    USER TEXT,
    VALUE TEXT
);

CREATE TABLE PLATFORM_FAVCUSTOM (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CUSTOMID TEXT,
    KEYS TEXT,
    VALUE TEXT
);

-- The company (AREATYPE '0') and personal (AREATYPE '1') service area.
CREATE TABLE APP_AREA (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CORPID TEXT,
    AREATYPE TEXT,
    PROVINCE TEXT,
    PROVINCEID INTEGER,
    CITY TEXT,
    CITYID INTEGER,
    COUNTRY TEXT,
    COUNTRYID INTEGER
);

-- The licensed user (APP_USER, and BA_APP_USER with its agent).
CREATE TABLE APP_USER (
    ID TEXT PRIMARY KEY,
    PROVINCE TEXT,
    PROVINCEID INTEGER,
    CITY TEXT,
    CITYID INTEGER,
    COUNTRY TEXT,
    COUNTRYID INTEGER,
    AGENTID TEXT,
    AGENTNAME TEXT
);

-- Own settings (by.SaveConfig, ConfigManager) and the simple operation log (by.Add*LogInfo).
CREATE TABLE PLATFORM_CONFIG (
    KEYS TEXT PRIMARY KEY,
    VALUE TEXT
);

CREATE TABLE PLATFORM_LOG (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LOGTIME DATETIME,
    LOGTYPE TEXT,
    CONTENT TEXT
);

-- The server date the expiry notice compares with.
CREATE VIEW D_SYS_SERVER AS SELECT date('now', 'localtime') AS SYSDATE_C;
