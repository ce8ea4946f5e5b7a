CREATE TABLE customer (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, phone TEXT, address TEXT);
CREATE TABLE invioce (id INTEGER PRIMARY KEY AUTOINCREMENT, customer_id INTEGER, date DATETIME, total_id DECIMAL, is_shipped BOOLEAN);
CREATE TABLE invioce_details (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, Quantity INT, Unit INT, price DECIMAL, total DECIMAL, inv_id INTEGER);
CREATE TABLE unite (id INT PRIMARY KEY, unite_name TEXT);
INSERT INTO unite (id, unite_name) VALUES (1, 'قطعة');
INSERT INTO unite (id, unite_name) VALUES (2, 'دزينة');
