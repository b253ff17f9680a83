-- 替身：视频会议服务器的数据库（只有 Jaltavo_Meeting 写入的会议室表），不是会议服务器本身
CREATE TABLE gac_conferenceroom (
  id INT AUTO_INCREMENT PRIMARY KEY,
  serverid INT NOT NULL,
  name VARCHAR(200) NOT NULL,
  userid INT NOT NULL,
  status INT NOT NULL
) DEFAULT CHARSET=utf8mb4;
