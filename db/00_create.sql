-- The database and its user (run as root; dropped and recreated on each load so every run starts clean).
DROP DATABASE IF EXISTS enterprise;
CREATE DATABASE enterprise CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'enterprise'@'localhost' IDENTIFIED BY 'enterprise';
CREATE USER IF NOT EXISTS 'enterprise'@'127.0.0.1' IDENTIFIED BY 'enterprise';
GRANT ALL PRIVILEGES ON enterprise.* TO 'enterprise'@'localhost';
GRANT ALL PRIVILEGES ON enterprise.* TO 'enterprise'@'127.0.0.1';
FLUSH PRIVILEGES;
