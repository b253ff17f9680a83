-- Jaltavo 数据库结构（MariaDB），含第一个企业及其管理员（admin / jaltavo）
SET NAMES utf8mb4;

CREATE TABLE wxt_company (
  companyId INT AUTO_INCREMENT PRIMARY KEY,
  cName VARCHAR(100) NOT NULL,
  cDateTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
) DEFAULT CHARSET=utf8mb4;

-- rType：1 学员，2 教师，3 管理员
CREATE TABLE wxt_role (
  rId INT AUTO_INCREMENT PRIMARY KEY,
  companyId INT NOT NULL,
  rName VARCHAR(50) NOT NULL,
  rType INT NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- uPwd：密码的MD5（大写十六进制）
CREATE TABLE wxt_user (
  uId INT AUTO_INCREMENT PRIMARY KEY,
  companyId INT NOT NULL,
  uName VARCHAR(50) NOT NULL UNIQUE,
  uPwd VARCHAR(64) NOT NULL,
  uNameReal VARCHAR(50) NOT NULL,
  rId INT NOT NULL,
  cId INT NOT NULL DEFAULT 0,
  uPost VARCHAR(100) NOT NULL DEFAULT '',
  uImg VARCHAR(200) NOT NULL DEFAULT '',
  uIsShow INT NOT NULL DEFAULT 1,
  uLoginTime DATETIME NULL,
  uRegisterTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE wxt_style (
  sId INT AUTO_INCREMENT PRIMARY KEY,
  companyId INT NOT NULL DEFAULT 1,
  sName VARCHAR(50) NOT NULL,
  sStyle VARCHAR(50) NOT NULL,
  sIUse INT NOT NULL DEFAULT 0,
  sDateTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
) DEFAULT CHARSET=utf8mb4;

INSERT INTO wxt_company (companyId, cName) VALUES (1, 'Jaltavo');
INSERT INTO wxt_role (rId, companyId, rName, rType) VALUES (1, 1, '学员', 1), (2, 1, '教师', 2), (3, 1, '管理员', 3);
INSERT INTO wxt_user (uId, companyId, uName, uPwd, uNameReal, rId) VALUES (1, 1, 'admin', UPPER(MD5('jaltavo')), '系统管理员', 3);
INSERT INTO wxt_style (sId, companyId, sName, sStyle, sIUse) VALUES (1, 1, '默认风格', 'Default', 1);
