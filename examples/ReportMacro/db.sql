-- Sample table for db.tsv: psql -h localhost -U ex ex -f db.sql
DROP TABLE IF EXISTS tank_log;
CREATE TABLE tank_log (datasavedtime timestamp, millisecond int, level double precision, temp double precision, note varchar(20));
INSERT INTO tank_log VALUES
	('2026-12-01 00:00:00', 0, 40.0, 20.1, 'start'),
	('2026-12-01 00:30:00', 0, 41.5, 20.4, 'fill'),
	('2026-12-01 01:00:00', 0, 43.0, 20.9, 'fill'),
	('2026-12-01 01:00:00', 500, 43.2, 21.0, 'fill'),
	('2026-12-01 01:45:00', 0, 44.5, 21.3, 'high'),
	('2026-12-01 02:15:00', 0, 42.0, 21.1, 'drain'),
	('2026-12-01 03:10:00', 0, 39.5, 20.7, 'low');
