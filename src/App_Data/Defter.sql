-- The guestbook's table; the start creates App_Data/Defter.db from this file when it is missing.
CREATE TABLE Defter (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    yazan TEXT,
    eposta TEXT,
    sehir TEXT,
    mesaj TEXT,
    ip TEXT,
    onay INTEGER NOT NULL DEFAULT 0
);
