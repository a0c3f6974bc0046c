-- Sample rows for trying the program and for its tests, and the user that Globals names by default.
USE election_fed;

REPLACE INTO elc_party VALUES (1, 'LIB', 'L'), (2, 'NDP', 'N');
REPLACE INTO elc_riding VALUES (1, 10001), (2, 24002);
REPLACE INTO elc_candidates VALUES
  (1, 'John', 'Smith', 1, 1, '2019-10-21'),
  (2, 'MARIE', 'Tremblay', 2, 2, '2019-10-21'),
  (3, 'Ann', 'Noface', 1, 2, '2019-10-21'),
  (4, 'Old', 'Timer', 2, 1, '2015-10-19');
REPLACE INTO elc_candidates_heads VALUES
  (1, X'89504E470D0A1A0A0001FF'),
  (2, X'89504E470D0A1A0A0002FE00'),
  (3, NULL),
  (4, X'89504E470D0A1A0A0004');

CREATE USER IF NOT EXISTS 'Player'@'%' IDENTIFIED BY 'MYSQL_PASSWORD';
GRANT SELECT ON election_fed.* TO 'Player'@'%';
