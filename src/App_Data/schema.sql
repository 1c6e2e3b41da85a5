CREATE TABLE Users (UId INTEGER PRIMARY KEY, display TEXT, firstName TEXT, lastName TEXT, email TEXT, phone DECIMAL, password TEXT, role INT NOT NULL);
CREATE TABLE institutes (IId INTEGER PRIMARY KEY, name TEXT, category TEXT, location TEXT, is_public INT, added_by INT, information TEXT, image TEXT);
CREATE TABLE applications (App_Id INTEGER PRIMARY KEY, user INT, institute INT, date DATETIME, category TEXT);
CREATE TABLE reviews (RId INTEGER PRIMARY KEY, title TEXT, content TEXT, user INT, institute INT, date DATETIME, category INT, images TEXT, status TEXT);
