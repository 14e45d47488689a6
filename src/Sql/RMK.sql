-- valvaNo - RMK: the program's own tables and zzs_rmk_* procedures, MariaDB dialect (the database behind
-- the SQL Server replacement). Loaded by the setup after stubs/InsERT/host.sql, whose tables the lookups read.
-- Procedure parameters carry the T-SQL names without '@'; inside the bodies every column is qualified with
-- an alias, because MariaDB resolves a bare name to a parameter or variable first.
SET NAMES utf8mb4;

DROP TABLE IF EXISTS zzs_rmk_Rozliczenie, zzs_rmk_RozliczeniePozycja, zzs_rmk_RozliczenieHarmonogram,
  zzs_rmk_Parametr, zzs_rmk_Wariant;

CREATE TABLE zzs_rmk_Rozliczenie (
  ro_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ro_symbol VARCHAR(50) NOT NULL UNIQUE,
  ro_nazwa VARCHAR(100) NOT NULL,
  ro_opis VARCHAR(250) NULL,
  ro_dokument VARCHAR(50) NULL,
  ro_datazakupu DATETIME NOT NULL,
  ro_kwotadok DECIMAL(19,4) NOT NULL,
  ro_datarozp DATETIME NOT NULL,
  ro_datazak DATETIME NOT NULL,
  ro_kwota DECIMAL(19,4) NOT NULL,
  ro_kwotajedn DECIMAL(19,4) NOT NULL,
  ro_ilmies DECIMAL(19,4) NOT NULL,
  ro_ilokres DECIMAL(19,4) NOT NULL,
  ro_zaokro INT NOT NULL,
  ro_rks_id INT NOT NULL,
  ro_kat_id INT NOT NULL,
  ro_statusid INT NOT NULL,           -- 1 Niezatwierdzone, 2 Zatwierdzone, 3 Zakończone
  ro_uz_id INT NULL,
  ro_uznazwa VARCHAR(100) NULL
);

CREATE TABLE zzs_rmk_RozliczeniePozycja (
  rp_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rp_ro_id INT NOT NULL,
  rp_kwotaMa DECIMAL(19,4) NOT NULL,
  rp_kwotaWn DECIMAL(19,4) NOT NULL,
  rp_procentMa DECIMAL(19,4) NOT NULL,
  rp_procentWn DECIMAL(19,4) NOT NULL,
  rp_opis VARCHAR(250) NULL,
  rp_ko_id INT NOT NULL,
  rp_typkonta INT NOT NULL,           -- 1 Wn, 2 Ma
  rp_typrozl INT NOT NULL,            -- 1 share of the unit amount, 2 fixed amount
  KEY ix_rp_ro_id (rp_ro_id)
);

CREATE TABLE zzs_rmk_RozliczenieHarmonogram (
  rh_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rh_ro_id INT NOT NULL,
  rh_statusid INT NOT NULL,           -- 1 Nierozliczone, 2 Rozliczone
  rh_kwota DECIMAL(19,4) NOT NULL,
  rh_dataplanzaks DATETIME NOT NULL,
  rh_datazaks DATETIME NULL,
  rh_uz_id INT NULL,
  rh_uznazwa VARCHAR(100) NULL,
  rh_nrdok VARCHAR(100) NULL,
  rh_dok_id INT NULL,
  KEY ix_rh_ro_id (rh_ro_id)
);

CREATE TABLE zzs_rmk_Parametr (
  pa_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pa_Nazwa VARCHAR(50) NOT NULL UNIQUE,
  pa_Wartosc VARCHAR(250) NULL,
  pa_Opis VARCHAR(250) NOT NULL
);

CREATE TABLE zzs_rmk_Wariant (
  wa_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  wa_Widok VARCHAR(50) NOT NULL,
  wa_Nazwa VARCHAR(100) NOT NULL,
  wa_Uklad TEXT NULL
);

DELIMITER $$

-- One settlement when ro_id > 0, else those ending (ro_datazak) between the dates; 2100-01-01 = no bound.
DROP PROCEDURE IF EXISTS zzs_rmk_RozliczeniePobierz$$
CREATE PROCEDURE zzs_rmk_RozliczeniePobierz(IN ro_id INT, IN data_od DATETIME, IN data_do DATETIME)
BEGIN
  SELECT r.ro_id, r.ro_symbol, r.ro_nazwa, r.ro_opis, r.ro_dokument, r.ro_datazakupu, r.ro_kwotadok,
         r.ro_datarozp, r.ro_datazak, r.ro_kwota, r.ro_kwotajedn, r.ro_ilmies, r.ro_ilokres, r.ro_zaokro,
         r.ro_rks_id, r.ro_kat_id, r.ro_statusid, k.rks_Nazwa, c.kat_Nazwa
  FROM zzs_rmk_Rozliczenie r
  LEFT JOIN gt_RejestrKsiegowy k ON k.rks_Id = r.ro_rks_id
  LEFT JOIN gt_Kategoria c ON c.kat_Id = r.ro_kat_id
  WHERE (ro_id > 0 AND r.ro_id = ro_id)
     OR (COALESCE(ro_id, 0) <= 0
         AND (data_od IS NULL OR data_od >= '2100-01-01' OR r.ro_datazak >= data_od)
         AND (data_do IS NULL OR data_do >= '2100-01-01' OR r.ro_datazak <= data_do))
  ORDER BY r.ro_datazak, r.ro_symbol;
END$$

-- edycja 0 inserts (new id back in ro_id), 1 updates; usun 1 deletes the settlement with its lines and
-- schedule (the lines' and instalments' own delete calls that follow then find nothing and succeed).
DROP PROCEDURE IF EXISTS zzs_rmk_RozliczenieZapisz$$
CREATE PROCEDURE zzs_rmk_RozliczenieZapisz(INOUT ro_id INT, IN ro_symbol VARCHAR(50), IN ro_nazwa VARCHAR(100),
  IN ro_opis VARCHAR(250), IN ro_dokument VARCHAR(50), IN ro_datazakupu DATETIME, IN ro_kwotadok DECIMAL(19,4),
  IN ro_datarozp DATETIME, IN ro_datazak DATETIME, IN ro_kwota DECIMAL(19,4), IN ro_kwotajedn DECIMAL(19,4),
  IN ro_ilmies DECIMAL(19,4), IN ro_ilokres DECIMAL(19,4), IN ro_zaokro INT, IN ro_rks_id INT, IN ro_kat_id INT,
  IN ro_statusid INT, IN uz_id INT, IN uznazwa VARCHAR(100), IN edycja TINYINT, IN usun TINYINT)
BEGIN
  IF usun = 1 THEN
    DELETE p FROM zzs_rmk_RozliczeniePozycja p WHERE p.rp_ro_id = ro_id;
    DELETE h FROM zzs_rmk_RozliczenieHarmonogram h WHERE h.rh_ro_id = ro_id;
    DELETE r FROM zzs_rmk_Rozliczenie r WHERE r.ro_id = ro_id;
  ELSEIF edycja = 1 THEN
    UPDATE zzs_rmk_Rozliczenie r
    SET r.ro_symbol = ro_symbol, r.ro_nazwa = ro_nazwa, r.ro_opis = ro_opis, r.ro_dokument = ro_dokument,
        r.ro_datazakupu = ro_datazakupu, r.ro_kwotadok = ro_kwotadok, r.ro_datarozp = ro_datarozp,
        r.ro_datazak = ro_datazak, r.ro_kwota = ro_kwota, r.ro_kwotajedn = ro_kwotajedn, r.ro_ilmies = ro_ilmies,
        r.ro_ilokres = ro_ilokres, r.ro_zaokro = ro_zaokro, r.ro_rks_id = ro_rks_id, r.ro_kat_id = ro_kat_id,
        r.ro_statusid = ro_statusid, r.ro_uz_id = uz_id, r.ro_uznazwa = uznazwa
    WHERE r.ro_id = ro_id;
  ELSE
    INSERT INTO zzs_rmk_Rozliczenie (ro_symbol, ro_nazwa, ro_opis, ro_dokument, ro_datazakupu, ro_kwotadok,
      ro_datarozp, ro_datazak, ro_kwota, ro_kwotajedn, ro_ilmies, ro_ilokres, ro_zaokro, ro_rks_id, ro_kat_id,
      ro_statusid, ro_uz_id, ro_uznazwa)
    VALUES (ro_symbol, ro_nazwa, ro_opis, ro_dokument, ro_datazakupu, ro_kwotadok, ro_datarozp, ro_datazak,
      ro_kwota, ro_kwotajedn, ro_ilmies, ro_ilokres, ro_zaokro, ro_rks_id, ro_kat_id, ro_statusid, uz_id, uznazwa);
    SET ro_id = LAST_INSERT_ID();
  END IF;
END$$

-- Posting lines with their account number; 0 leaves an id out.
DROP PROCEDURE IF EXISTS zzs_rmk_RozliczeniePozycjaPobierz$$
CREATE PROCEDURE zzs_rmk_RozliczeniePozycjaPobierz(IN rp_id INT, IN ro_id INT)
BEGIN
  SELECT p.rp_id, p.rp_ro_id, p.rp_kwotaMa, p.rp_kwotaWn, p.rp_procentMa, p.rp_procentWn, p.rp_opis, p.rp_ko_id,
         p.rp_typkonta, p.rp_typrozl, k.ko_Nr
  FROM zzs_rmk_RozliczeniePozycja p
  LEFT JOIN gt_Konto k ON k.ko_Id = p.rp_ko_id
  WHERE (COALESCE(rp_id, 0) <= 0 OR p.rp_id = rp_id)
    AND (COALESCE(ro_id, 0) <= 0 OR p.rp_ro_id = ro_id)
  ORDER BY p.rp_id;
END$$

-- edycja 0 inserts (new id back in rp_id), 1 updates; usun 1 deletes (rp_id comes back unchanged).
DROP PROCEDURE IF EXISTS zzs_rmk_RozliczeniePozycjaZapisz$$
CREATE PROCEDURE zzs_rmk_RozliczeniePozycjaZapisz(INOUT rp_id INT, IN rp_ro_id INT, IN rp_kwotaMa DECIMAL(19,4),
  IN rp_kwotaWn DECIMAL(19,4), IN rp_procentMa DECIMAL(19,4), IN rp_procentWn DECIMAL(19,4), IN rp_opis VARCHAR(250),
  IN rp_ko_id INT, IN rp_typkonta INT, IN rp_typrozl INT, IN uz_id INT, IN uznazwa VARCHAR(100),
  IN edycja TINYINT, IN usun TINYINT)
BEGIN
  IF usun = 1 THEN
    DELETE p FROM zzs_rmk_RozliczeniePozycja p WHERE p.rp_id = rp_id;
  ELSEIF edycja = 1 THEN
    UPDATE zzs_rmk_RozliczeniePozycja p
    SET p.rp_kwotaMa = rp_kwotaMa, p.rp_kwotaWn = rp_kwotaWn, p.rp_procentMa = rp_procentMa,
        p.rp_procentWn = rp_procentWn, p.rp_opis = rp_opis, p.rp_ko_id = rp_ko_id, p.rp_typkonta = rp_typkonta,
        p.rp_typrozl = rp_typrozl
    WHERE p.rp_id = rp_id;
  ELSE
    INSERT INTO zzs_rmk_RozliczeniePozycja (rp_ro_id, rp_kwotaMa, rp_kwotaWn, rp_procentMa, rp_procentWn, rp_opis,
      rp_ko_id, rp_typkonta, rp_typrozl)
    VALUES (rp_ro_id, rp_kwotaMa, rp_kwotaWn, rp_procentMa, rp_procentWn, rp_opis, rp_ko_id, rp_typkonta, rp_typrozl);
    SET rp_id = LAST_INSERT_ID();
  END IF;
END$$

-- Instalments with their settlement's symbol, name and status; 0 leaves an id or the status out,
-- 2100-01-01 leaves a bound out (a done-date bound also leaves out instalments without a done date).
DROP PROCEDURE IF EXISTS zzs_rmk_RozliczenieHarmonogramPobierz$$
CREATE PROCEDURE zzs_rmk_RozliczenieHarmonogramPobierz(IN rh_id INT, IN ro_id INT, IN rh_statusid INT,
  IN dataplan_od DATETIME, IN dataplan_do DATETIME, IN datazaks_od DATETIME, IN datazaks_do DATETIME)
BEGIN
  SELECT h.rh_id, h.rh_ro_id, h.rh_statusid, h.rh_kwota, h.rh_dataplanzaks, h.rh_datazaks, h.rh_uz_id,
         h.rh_uznazwa, h.rh_nrdok, h.rh_dok_id, r.ro_symbol, r.ro_nazwa, r.ro_statusid
  FROM zzs_rmk_RozliczenieHarmonogram h
  JOIN zzs_rmk_Rozliczenie r ON r.ro_id = h.rh_ro_id
  WHERE (COALESCE(rh_id, 0) <= 0 OR h.rh_id = rh_id)
    AND (COALESCE(ro_id, 0) <= 0 OR h.rh_ro_id = ro_id)
    AND (COALESCE(rh_statusid, 0) <= 0 OR h.rh_statusid = rh_statusid)
    AND (dataplan_od IS NULL OR dataplan_od >= '2100-01-01' OR h.rh_dataplanzaks >= dataplan_od)
    AND (dataplan_do IS NULL OR dataplan_do >= '2100-01-01' OR h.rh_dataplanzaks <= dataplan_do)
    AND (datazaks_od IS NULL OR datazaks_od >= '2100-01-01' OR h.rh_datazaks >= datazaks_od)
    AND (datazaks_do IS NULL OR datazaks_do >= '2100-01-01' OR h.rh_datazaks <= datazaks_do)
  ORDER BY h.rh_dataplanzaks, r.ro_symbol, h.rh_id;
END$$

-- edycja 0 inserts (new id back in rh_id), 1 updates; usun 1 deletes (rh_id comes back unchanged). Settling
-- the last unsettled instalment of an approved settlement (2) makes the settlement Zakończone (3).
DROP PROCEDURE IF EXISTS zzs_rmk_RozliczenieHarmonogramZapisz$$
CREATE PROCEDURE zzs_rmk_RozliczenieHarmonogramZapisz(INOUT rh_id INT, IN rh_ro_id INT, IN rh_statusid INT,
  IN rh_kwota DECIMAL(19,4), IN rh_dataplanzaks DATETIME, IN rh_datazaks DATETIME, IN rh_uz_id INT,
  IN rh_uznazwa VARCHAR(100), IN rh_nrdok VARCHAR(100), IN rh_dok_id INT, IN uz_id INT, IN uznazwa VARCHAR(100),
  IN edycja TINYINT, IN usun TINYINT)
BEGIN
  IF usun = 1 THEN
    DELETE h FROM zzs_rmk_RozliczenieHarmonogram h WHERE h.rh_id = rh_id;
  ELSE
    IF edycja = 1 THEN
      UPDATE zzs_rmk_RozliczenieHarmonogram h
      SET h.rh_statusid = rh_statusid, h.rh_kwota = rh_kwota, h.rh_dataplanzaks = rh_dataplanzaks,
          h.rh_datazaks = rh_datazaks, h.rh_uz_id = rh_uz_id, h.rh_uznazwa = rh_uznazwa, h.rh_nrdok = rh_nrdok,
          h.rh_dok_id = rh_dok_id
      WHERE h.rh_id = rh_id;
    ELSE
      INSERT INTO zzs_rmk_RozliczenieHarmonogram (rh_ro_id, rh_statusid, rh_kwota, rh_dataplanzaks, rh_datazaks,
        rh_uz_id, rh_uznazwa, rh_nrdok, rh_dok_id)
      VALUES (rh_ro_id, rh_statusid, rh_kwota, rh_dataplanzaks, rh_datazaks, rh_uz_id, rh_uznazwa, rh_nrdok, rh_dok_id);
      SET rh_id = LAST_INSERT_ID();
    END IF;
    IF rh_statusid = 2 THEN
      UPDATE zzs_rmk_Rozliczenie r
      JOIN zzs_rmk_RozliczenieHarmonogram s ON s.rh_ro_id = r.ro_id AND s.rh_id = rh_id
      SET r.ro_statusid = 3
      WHERE r.ro_statusid = 2
        AND NOT EXISTS (SELECT 1 FROM zzs_rmk_RozliczenieHarmonogram o
                        WHERE o.rh_ro_id = r.ro_id AND o.rh_statusid <> 2);
    END IF;
  END IF;
END$$

-- Settled instalments whose journal entry no longer exists in the ledger (gt_Dekret).
DROP PROCEDURE IF EXISTS zzs_rmk_HarmonogramSynchronizuj$$
CREATE PROCEDURE zzs_rmk_HarmonogramSynchronizuj()
BEGIN
  SELECT h.rh_id, h.rh_ro_id, r.ro_statusid
  FROM zzs_rmk_RozliczenieHarmonogram h
  JOIN zzs_rmk_Rozliczenie r ON r.ro_id = h.rh_ro_id
  WHERE h.rh_statusid = 2 AND h.rh_dok_id IS NOT NULL
    AND NOT EXISTS (SELECT 1 FROM gt_Dekret d WHERE d.dk_Id = h.rh_dok_id)
  ORDER BY h.rh_ro_id, h.rh_id;
END$$

-- Id of the settlement with the symbol; no row when there is none.
DROP PROCEDURE IF EXISTS zzs_rmk_SettlementIdGet$$
CREATE PROCEDURE zzs_rmk_SettlementIdGet(IN ro_symbol VARCHAR(50))
BEGIN
  SELECT r.ro_id AS ro_Id FROM zzs_rmk_Rozliczenie r WHERE r.ro_symbol = ro_symbol;
END$$

-- Chart of accounts; ko_id 0 = every account, wszystkie 0 = leaves only.
DROP PROCEDURE IF EXISTS zzs_rmk_KontoPobierz$$
CREATE PROCEDURE zzs_rmk_KontoPobierz(IN ko_id INT, IN wszystkie TINYINT)
BEGIN
  SELECT k.ko_Id, k.ko_Nr, k.ko_Nazwa, k.ko_JestLisciem
  FROM gt_Konto k
  WHERE (COALESCE(ko_id, 0) <= 0 OR k.ko_Id = ko_id)
    AND (wszystkie = 1 OR k.ko_JestLisciem = 1)
  ORDER BY k.ko_Nr;
END$$

-- Accounting registers; rks_id 0 = every register (wszystkie is accepted and not used).
DROP PROCEDURE IF EXISTS zzs_rmk_RejestrPobierz$$
CREATE PROCEDURE zzs_rmk_RejestrPobierz(IN rks_id INT, IN wszystkie TINYINT)
BEGIN
  SELECT k.rks_Id, k.rks_Symbol, k.rks_Nazwa, k.rks_Opis
  FROM gt_RejestrKsiegowy k
  WHERE COALESCE(rks_id, 0) <= 0 OR k.rks_Id = rks_id
  ORDER BY k.rks_Symbol;
END$$

-- Categories; kat_id 0 / kat_typ 0 = all (wszystkie is accepted and not used).
DROP PROCEDURE IF EXISTS zzs_rmk_KategoriaPobierz$$
CREATE PROCEDURE zzs_rmk_KategoriaPobierz(IN kat_id INT, IN kat_typ INT, IN wszystkie TINYINT)
BEGIN
  SELECT c.kat_Id, c.kat_Nazwa, c.kat_Podtytul
  FROM gt_Kategoria c
  WHERE (COALESCE(kat_id, 0) <= 0 OR c.kat_Id = kat_id)
    AND (COALESCE(kat_typ, 0) <= 0 OR c.kat_Typ = kat_typ)
  ORDER BY c.kat_Nazwa;
END$$

DELIMITER ;
