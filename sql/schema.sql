-- The database of IDCardScanner (MariaDB): groups, people and their visits.

CREATE TABLE IF NOT EXISTS person_group (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    warning TINYINT(1) NOT NULL DEFAULT 0
) DEFAULT CHARSET = utf8mb4;

INSERT INTO person_group (id, name, warning) VALUES (1, 'Khách', 0), (2, 'Cảnh báo', 1)
    ON DUPLICATE KEY UPDATE id = id;

CREATE TABLE IF NOT EXISTS person (
    CCCD VARCHAR(20) PRIMARY KEY,
    CMND VARCHAR(20),
    cardType VARCHAR(20),
    fullName VARCHAR(200),
    fullName_ascii VARCHAR(200),
    birthday DATE,
    gender VARCHAR(10),
    address VARCHAR(500),
    issueDate DATE,
    phone VARCHAR(20),
    count INT NOT NULL DEFAULT 0,
    state VARCHAR(10),
    personGroup_id INT
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS appear (
    id INT AUTO_INCREMENT PRIMARY KEY,
    CCCD VARCHAR(20) NOT NULL,
    CMND VARCHAR(20),
    cardType VARCHAR(20),
    fullName VARCHAR(200),
    fullName_ascii VARCHAR(200),
    birthday DATE,
    gender VARCHAR(10),
    address VARCHAR(500),
    issueDate DATE,
    phone VARCHAR(20),
    count INT NOT NULL DEFAULT 0,
    state VARCHAR(10),
    personGroup_id INT,
    timeCheckin DATETIME NOT NULL,
    timeCheckout DATETIME,
    imageFront VARCHAR(500),
    imageBack VARCHAR(500),
    note VARCHAR(1000),
    INDEX (CCCD)
) DEFAULT CHARSET = utf8mb4;
