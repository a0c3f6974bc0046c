-- The tables and columns of the elections database that Export Headshots reads.
CREATE DATABASE IF NOT EXISTS election_fed CHARACTER SET utf8mb4;
USE election_fed;

CREATE TABLE IF NOT EXISTS elc_party (
  ID INT NOT NULL PRIMARY KEY,
  prt_name_short_1 VARCHAR(50),
  prt_datafeedChar VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS elc_riding (
  ID INT NOT NULL PRIMARY KEY,
  rdg_datafeedID INT
);

CREATE TABLE IF NOT EXISTS elc_candidates (
  ID INT NOT NULL PRIMARY KEY,
  cnd_firstname VARCHAR(100) NOT NULL,
  cnd_lastname VARCHAR(100) NOT NULL,
  cnd_partyID INT NOT NULL,
  cnd_ridingID INT NOT NULL,
  cnd_date DATE NOT NULL
);

CREATE TABLE IF NOT EXISTS elc_candidates_heads (
  candidateID INT NOT NULL PRIMARY KEY,
  cnd_headshot LONGBLOB
);
