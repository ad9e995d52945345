-- The site's database, its login and its users; safe to load on every start.
CREATE DATABASE IF NOT EXISTS drainscanals;
CREATE USER IF NOT EXISTS 'drainscanals'@'localhost' IDENTIFIED BY 'drainscanals';
GRANT SELECT, INSERT, UPDATE, DELETE ON drainscanals.* TO 'drainscanals'@'localhost';

USE drainscanals;

CREATE TABLE IF NOT EXISTS users (
    userid VARCHAR(50) NOT NULL PRIMARY KEY,
    password VARCHAR(100) NOT NULL,
    username VARCHAR(100) NOT NULL,
    userrole VARCHAR(100) NOT NULL,
    changepwd VARCHAR(3) NOT NULL DEFAULT 'no'
);

INSERT IGNORE INTO users (userid, password, username, userrole, changepwd) VALUES
    ('wlmaster', 'wl@123', 'Water Logging Officer', 'Water Logging Area Master', 'yes'),
    ('dbmaster', 'db@123', 'Building Survey Officer', 'Dilapidated Building and Structure Master', 'no'),
    ('drainmaster', 'dm@123', 'Drain Section Officer', 'Drain Master', 'yes'),
    ('draincleaning', 'dc@123', 'Drain Cleaning Supervisor', 'Drain Cleaning Details', 'no'),
    ('canalcleaning', 'cc@123', 'Canal Cleaning Supervisor', 'Canal Cleaning Details', 'yes'),
    ('admin', 'admin@123', 'Works Board Administrator', 'Administrator', 'no');
