-- The back-end stand-in's tables, with a few zones, categories and translations.
CREATE TABLE IF NOT EXISTS zone (id INTEGER PRIMARY KEY, nume TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS terminale (androidID TEXT PRIMARY KEY, idZona INTEGER NOT NULL REFERENCES zone (id), detalii TEXT, descriere TEXT);
CREATE TABLE IF NOT EXISTS categorii (id INTEGER PRIMARY KEY, nume TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS evenimente (id INTEGER PRIMARY KEY AUTOINCREMENT, androidID TEXT, idCategorie INTEGER NOT NULL REFERENCES categorii (id), latitudine REAL, longitudine REAL, descriere TEXT, stare INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS poze (id INTEGER PRIMARY KEY AUTOINCREMENT, fileName TEXT, continut BLOB NOT NULL, androidID TEXT, latitudine REAL, longitudine REAL, idEveniment INTEGER);
CREATE TABLE IF NOT EXISTS fisiere (nume TEXT NOT NULL, isPicture INTEGER NOT NULL, continut BLOB, PRIMARY KEY (nume, isPicture));
CREATE TABLE IF NOT EXISTS traduceri (textOriginal TEXT PRIMARY KEY, textTradus TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS traduceri_lipsa (text TEXT PRIMARY KEY, androidID TEXT);

INSERT OR IGNORE INTO zone (id, nume) VALUES (1, 'Centru'), (2, 'Nord'), (3, 'Sud');
INSERT OR IGNORE INTO categorii (id, nume) VALUES (1, 'Groapa in asfalt'), (2, 'Iluminat public'), (3, 'Gunoi');
INSERT OR IGNORE INTO traduceri (textOriginal, textTradus) VALUES ('poza', 'Picture'), ('Inapoi', 'Back'), ('stanga', 'Left');
