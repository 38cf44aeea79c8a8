-- Torrevio's database, its user (as App.config names them) and tables.
-- Load as root: mysql < src/Torrevio/db/schema.sql
CREATE DATABASE IF NOT EXISTS torrevio CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'torrevio'@'localhost' IDENTIFIED BY 'torrevio';
GRANT ALL PRIVILEGES ON torrevio.* TO 'torrevio'@'localhost';
USE torrevio;

CREATE TABLE IF NOT EXISTS tblProject (
  pkProject INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  strName VARCHAR(255) NOT NULL,
  strInServerAdress VARCHAR(255) NOT NULL DEFAULT '',
  intInServerPort INT NOT NULL DEFAULT 110,
  bitInUseSSL BOOLEAN NOT NULL DEFAULT 0,
  strInUsername VARCHAR(255) NOT NULL DEFAULT '',
  strInPassword VARCHAR(255) NOT NULL DEFAULT '',
  bitInLeaveCopyOnServer BOOLEAN NOT NULL DEFAULT 0,
  intInServerType INT NOT NULL DEFAULT 0,
  strProjectEmailAdress VARCHAR(255) NOT NULL,
  strTestEmails TEXT NOT NULL,
  strInSubscribeKeyword VARCHAR(255) NOT NULL DEFAULT '',
  strInRemoveKeywords VARCHAR(255) NOT NULL DEFAULT '',
  intOutServerType INT NOT NULL DEFAULT 0,
  strOutPickup VARCHAR(255) NOT NULL DEFAULT '',
  strSmtpServerAdress VARCHAR(255) NOT NULL DEFAULT '',
  intSmtpServerPort INT NOT NULL DEFAULT 25,
  bitSmtpUseSSL BOOLEAN NOT NULL DEFAULT 0,
  strSmtpUsername VARCHAR(255) NOT NULL DEFAULT '',
  strSmtpPassword VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS tblContact (
  pkContact INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fkProject INT NOT NULL,
  strEmail VARCHAR(255) NOT NULL,
  FOREIGN KEY (fkProject) REFERENCES tblProject (pkProject)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS tblMailing (
  pkMailing INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fkProject INT NOT NULL,
  strName VARCHAR(255) NOT NULL,
  strSubject VARCHAR(255) NOT NULL,
  fkLastContactIDSent INT NOT NULL DEFAULT 0,
  bitDone BOOLEAN NOT NULL DEFAULT 0,
  dtmSent DATETIME NULL,
  FOREIGN KEY (fkProject) REFERENCES tblProject (pkProject)
) ENGINE=InnoDB;
