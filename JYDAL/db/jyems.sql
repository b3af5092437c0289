-- 配置库 jyems.db（CDBHelp）：数据库文件新建时执行。
CREATE TABLE sensor_group (
    fID INTEGER PRIMARY KEY AUTOINCREMENT,
    fName TEXT,
    fRemark TEXT,
    fScreenStyle INTEGER DEFAULT 0
);

CREATE TABLE sensor_info (
    fID INTEGER PRIMARY KEY AUTOINCREMENT,
    fGroupID INTEGER,
    fTeam TEXT,
    fName TEXT,
    fLinkMode INTEGER,
    fLinkInfo TEXT,
    fAddr INTEGER,
    fSensorMode INTEGER,
    fSensorAddr INTEGER,
    fIsDOTiming INTEGER,
    fIsAlarmEn INTEGER,
    fRemark TEXT,
    fUNIT TEXT,
    -- 系数、偏移、报警值声明为 DOUBLE：声明为 REAL 的列经 Mono.Data.Sqlite 读出为单精度
    fX0 DOUBLE,
    fX1 DOUBLE,
    fAlarmL DOUBLE,
    fAlarmH DOUBLE,
    fImgON TEXT,
    fImgOFF TEXT,
    fImgOFFLine TEXT,
    fParam TEXT
);

-- 逻辑规则（fType='CSensorLogicModel'，fFlag=区域ID）与定时（fType='CSensorTimingModel'，fFlag=传感器ID）
CREATE TABLE sensor_param (
    fID TEXT PRIMARY KEY,
    fType TEXT,
    fFlag TEXT,
    fParam TEXT
);

CREATE TABLE user_users (
    fID TEXT PRIMARY KEY,
    fRoleID INTEGER,
    fName TEXT,
    fPassword TEXT,
    fDescription TEXT,
    fQQ TEXT,
    fEMail TEXT,
    fWeiXin TEXT,
    fPhone TEXT,
    fAPIToken TEXT,
    fPost TEXT,
    fAPITokenTime TEXT,
    fMaxEquipNum INTEGER,
    fParam TEXT
);

-- fID = fEquipID + '_' + fUserID
CREATE TABLE user_authority (
    fID TEXT PRIMARY KEY,
    fEquipID TEXT,
    fUserID TEXT,
    fOpr INTEGER,
    fRead INTEGER,
    fEdit INTEGER,
    fDelete INTEGER
);

CREATE TABLE equip_info (
    fID TEXT PRIMARY KEY,
    fUNID TEXT,
    fName TEXT,
    fGroup TEXT,
    fEquipType TEXT,
    fUserID TEXT
);

-- 首次登录用的管理员（角色 0 拥有全部权限）
INSERT INTO user_users (fID, fRoleID, fName, fPassword, fDescription) VALUES ('1', 0, 'admin', 'admin', '管理员');
