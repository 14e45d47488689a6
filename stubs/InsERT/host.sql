-- Stand-in for the InsERT GT host's tables in the company database (not InsERT's schema): the company,
-- operators, accounting registers, categories, chart of accounts and the journal that the Sfera
-- stand-in (stubs/InsERT) writes, with a few demo rows. MariaDB dialect; loaded before src/Sql/RMK.sql.
SET NAMES utf8mb4;

DROP TABLE IF EXISTS gt_Podmiot, gt_Operator, gt_RejestrKsiegowy, gt_Kategoria, gt_Konto, gt_Dekret, gt_DekretPozycja;

CREATE TABLE gt_Podmiot (
  pd_Id INT NOT NULL PRIMARY KEY,
  pd_Nazwa VARCHAR(200) NOT NULL,
  pd_NIP VARCHAR(20) NOT NULL
);

CREATE TABLE gt_Operator (
  op_Id INT NOT NULL PRIMARY KEY,
  op_Nazwa VARCHAR(50) NOT NULL,
  op_Haslo VARCHAR(50) COLLATE utf8mb4_bin NOT NULL
);

CREATE TABLE gt_RejestrKsiegowy (
  rks_Id INT NOT NULL PRIMARY KEY,
  rks_Symbol VARCHAR(20) NOT NULL,
  rks_Nazwa VARCHAR(100) NOT NULL,
  rks_Opis VARCHAR(250) NOT NULL
);

CREATE TABLE gt_Kategoria (
  kat_Id INT NOT NULL PRIMARY KEY,
  kat_Nazwa VARCHAR(100) NOT NULL,
  kat_Podtytul VARCHAR(100) NOT NULL,
  kat_Typ INT NOT NULL
);

CREATE TABLE gt_Konto (
  ko_Id INT NOT NULL PRIMARY KEY,
  ko_Nr VARCHAR(50) NOT NULL UNIQUE,
  ko_Nazwa VARCHAR(100) NOT NULL,
  ko_JestLisciem TINYINT(1) NOT NULL
);

CREATE TABLE gt_Dekret (
  dk_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  dk_RejestrId INT NOT NULL,
  dk_Numer INT NOT NULL,
  dk_NrPelny VARCHAR(50) NOT NULL,
  dk_DataDekretacji DATETIME NOT NULL,
  dk_DataDokumentu DATETIME NULL,
  dk_DokumentZrodlowy VARCHAR(50) NULL,
  dk_Uwagi VARCHAR(250) NULL,
  dk_KategoriaId INT NULL,
  dk_OperatorId INT NULL
);

CREATE TABLE gt_DekretPozycja (
  dkp_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  dkp_DekretId INT NOT NULL,
  dkp_Konto VARCHAR(50) NOT NULL,
  dkp_Strona INT NOT NULL,            -- 1 Wn, 2 Ma
  dkp_Kwota DECIMAL(19,2) NOT NULL,
  dkp_Tresc VARCHAR(250) NULL,
  KEY ix_dkp_DekretId (dkp_DekretId)
);

INSERT INTO gt_Podmiot VALUES (1, 'Przykładowa Firma Handlowa Sp. z o.o.', '1234563218');

INSERT INTO gt_Operator VALUES
  (1, 'Szef', 'szef'),
  (2, 'Księgowa', 'ksiegowa');

INSERT INTO gt_RejestrKsiegowy VALUES
  (1, 'PK', 'Polecenia księgowania', 'Dowody wewnętrzne'),
  (2, 'RMK', 'Rozliczenia międzyokresowe', 'Rozliczenia międzyokresowe kosztów'),
  (3, 'WB', 'Wyciągi bankowe', 'Rachunek bieżący');

INSERT INTO gt_Kategoria VALUES
  (1, 'Ubezpieczenia', 'Polisy majątkowe i OC', 1),
  (2, 'Prenumeraty', 'Czasopisma i serwisy', 1),
  (3, 'Licencje', 'Oprogramowanie i abonamenty', 1);

INSERT INTO gt_Konto VALUES
  (1, '201', 'Rozrachunki z odbiorcami', 0),
  (2, '201-1', 'Rozrachunki z odbiorcami krajowymi', 1),
  (3, '202', 'Rozrachunki z dostawcami', 0),
  (4, '202-1', 'Rozrachunki z dostawcami krajowymi', 1),
  (5, '400', 'Koszty według rodzaju', 0),
  (6, '400-1', 'Usługi obce', 1),
  (7, '400-2', 'Ubezpieczenia majątkowe', 1),
  (8, '500', 'Koszty działalności podstawowej', 1),
  (9, '640', 'Rozliczenia międzyokresowe kosztów czynne', 1);
