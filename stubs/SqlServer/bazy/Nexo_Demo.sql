-- Zastępnik SQL Server (stubs/SqlServer): przykładowa baza firmy "Demo" (Nexo_Demo), tworzona przy
-- starcie serwera, gdy jej brak. Tabele nexo (schematy InsLauncher i ModelDanychContainer) i GT
-- (dbo), w kształcie, w jakim czyta je program i zastępniki InsERT. Dane są zmyślone.
CREATE SCHEMA InsLauncher
GO
CREATE SCHEMA ModelDanychContainer
GO

-- ---------------------------------------------------------------- nexo
CREATE TABLE InsLauncher.InstalledProducts (Name nvarchar(50) NOT NULL, VersionMajor int, VersionMinor int, VersionBuild int, VersionRevision int);
INSERT INTO InsLauncher.InstalledProducts VALUES (N'Nexo', 47, 1, 0, 0);

CREATE TABLE ModelDanychContainer.Uzytkownicy (Osoba_Id int NOT NULL PRIMARY KEY, Nazwa nvarchar(100) NOT NULL, Login nvarchar(50) NOT NULL, Haslo nvarchar(50) NOT NULL, IsInRecycleBin bit NOT NULL);
INSERT INTO ModelDanychContainer.Uzytkownicy VALUES (1, N'Administrator', N'Szef', N'', 0);
INSERT INTO ModelDanychContainer.Uzytkownicy VALUES (2, N'Jan Kowalski', N'jkowalski', N'tajne', 0);
INSERT INTO ModelDanychContainer.Uzytkownicy VALUES (3, N'Usunięty Operator', N'usuniety', N'x', 1);

CREATE TABLE ModelDanychContainer.GrupyAsortymentu (Id int IDENTITY(1,1) PRIMARY KEY, Nazwa nvarchar(50) NOT NULL, IsInRecycleBin bit NOT NULL DEFAULT (0));
INSERT INTO ModelDanychContainer.GrupyAsortymentu (Nazwa) VALUES (N'Podstawowa');
INSERT INTO ModelDanychContainer.GrupyAsortymentu (Nazwa) VALUES (N'Elektronarzędzia');

CREATE TABLE ModelDanychContainer.CechyAsortymentu (Id int IDENTITY(1,1) PRIMARY KEY, Nazwa nvarchar(50) NOT NULL, IsInRecycleBin bit NOT NULL DEFAULT (0));
INSERT INTO ModelDanychContainer.CechyAsortymentu (Nazwa) VALUES (N'Promocja');
INSERT INTO ModelDanychContainer.CechyAsortymentu (Nazwa) VALUES (N'Nowość');

CREATE TABLE ModelDanychContainer.Magazyny (Id int IDENTITY(1,1) PRIMARY KEY, Nazwa nvarchar(64) NOT NULL, Symbol nvarchar(32) NOT NULL);
INSERT INTO ModelDanychContainer.Magazyny (Nazwa, Symbol) VALUES (N'Magazyn główny', N'MAG');
INSERT INTO ModelDanychContainer.Magazyny (Nazwa, Symbol) VALUES (N'Sklep', N'SKL');

CREATE TABLE ModelDanychContainer.FlagiWlasne (Id int IDENTITY(1,1) PRIMARY KEY, Nazwa nvarchar(64) NOT NULL);
INSERT INTO ModelDanychContainer.FlagiWlasne (Nazwa) VALUES (N'Pilne');
INSERT INTO ModelDanychContainer.FlagiWlasne (Nazwa) VALUES (N'Sprawdzić');

CREATE TABLE ModelDanychContainer.KategorieDokumentow (Id int IDENTITY(1,1) PRIMARY KEY, Nazwa nvarchar(64) NOT NULL);
INSERT INTO ModelDanychContainer.KategorieDokumentow (Nazwa) VALUES (N'Sprzedaż');
INSERT INTO ModelDanychContainer.KategorieDokumentow (Nazwa) VALUES (N'Zamówienie internetowe');

CREATE TABLE ModelDanychContainer.Cenniki (Id int IDENTITY(1,1) PRIMARY KEY, Tytul nvarchar(100) NOT NULL, Bazowy bit NOT NULL);
INSERT INTO ModelDanychContainer.Cenniki (Tytul, Bazowy) VALUES (N'Cennik podstawowy', 1);
INSERT INTO ModelDanychContainer.Cenniki (Tytul, Bazowy) VALUES (N'Cennik hurtowy', 1);
INSERT INTO ModelDanychContainer.Cenniki (Tytul, Bazowy) VALUES (N'Promocja jesienna', 0);

-- Podmiot: Typ 1 firma, MojaFirma 1 dla własnej firmy; adres NULL, gdy podmiot nie ma adresu.
CREATE TABLE ModelDanychContainer.Podmioty (Id int IDENTITY(1,1) PRIMARY KEY, Symbol nvarchar(64) NOT NULL, NazwaSkrocona nvarchar(128) NOT NULL,
    NIP nvarchar(16) NOT NULL DEFAULT (''), NIPUE nvarchar(20) NOT NULL DEFAULT (''), MozliwoscNegocjacjiCeny bit NOT NULL DEFAULT (0), Typ smallint NOT NULL DEFAULT (1),
    MojaFirma bit NOT NULL DEFAULT (0), AdresNazwa nvarchar(255) NULL, Ulica nvarchar(100) NULL, NrDomu nvarchar(20) NULL, NrLokalu nvarchar(20) NULL,
    Miejscowosc nvarchar(100) NULL, KodPocztowy nvarchar(10) NULL, IsInRecycleBin bit NOT NULL DEFAULT (0));
INSERT INTO ModelDanychContainer.Podmioty (Symbol, NazwaSkrocona, NIP, MojaFirma, AdresNazwa, Ulica, NrDomu, NrLokalu, Miejscowosc, KodPocztowy)
    VALUES (N'DEMO', N'Demo sp. z o.o.', N'5260001246', 1, N'Demo spółka z o.o.', N'Prosta', N'1', N'', N'Warszawa', N'00-001');
INSERT INTO ModelDanychContainer.Podmioty (Symbol, NazwaSkrocona, NIP, AdresNazwa, Ulica, NrDomu, NrLokalu, Miejscowosc, KodPocztowy)
    VALUES (N'HURTOWNIA', N'Hurtownia Metali', N'7740001454', N'Hurtownia Metali S.A.', N'Stalowa', N'12', N'3', N'Poznań', N'60-001');
INSERT INTO ModelDanychContainer.Podmioty (Symbol, NazwaSkrocona, NIP, NIPUE, MozliwoscNegocjacjiCeny, AdresNazwa, Ulica, NrDomu, NrLokalu, Miejscowosc, KodPocztowy)
    VALUES (N'TECHMET', N'Techmet', N'894-000-11-14', N'PL8940001114', 1, N'Techmet Jan Nowak', N'Polna', N'5', N'', N'Wrocław', N'50-001');
INSERT INTO ModelDanychContainer.Podmioty (Symbol, NazwaSkrocona, NIP) VALUES (N'KLIENT', N'Klient detaliczny', N'');

CREATE TABLE ModelDanychContainer.Asortymenty (Id int IDENTITY(1,1) PRIMARY KEY, Symbol nvarchar(64) NOT NULL, Nazwa nvarchar(255) NOT NULL,
    Usluga bit NOT NULL DEFAULT (0), Grupa_Id int NULL, Producent_Id int NULL, JednostkaMiary nvarchar(10) NOT NULL DEFAULT ('szt.'),
    KodKreskowy nvarchar(64) NULL, PoleWlasne1 nvarchar(255) NULL, PoleWlasne2 nvarchar(255) NULL, PoleWlasne3 nvarchar(255) NULL, PoleWlasne4 nvarchar(255) NULL,
    PoleWlasne5 nvarchar(255) NULL, PoleWlasne6 nvarchar(255) NULL, PoleWlasne7 nvarchar(255) NULL, PoleWlasne8 nvarchar(255) NULL,
    Naglowek_Zmieniono datetime NOT NULL, IsInRecycleBin bit NOT NULL DEFAULT (0));
INSERT INTO ModelDanychContainer.Asortymenty (Symbol, Nazwa, Grupa_Id, Producent_Id, KodKreskowy, PoleWlasne1, Naglowek_Zmieniono) VALUES (N'SR-M6', N'Śruba M6x40', 1, 2, N'5900000000011', N'Regał A1', '2026-11-02 10:15:00');
INSERT INTO ModelDanychContainer.Asortymenty (Symbol, Nazwa, Grupa_Id, Producent_Id, KodKreskowy, Naglowek_Zmieniono) VALUES (N'WK-20', N'Wkrętarka 20V', 2, 3, N'5900000000028', '2026-12-01 08:00:00');
INSERT INTO ModelDanychContainer.Asortymenty (Symbol, Nazwa, Usluga, JednostkaMiary, Naglowek_Zmieniono) VALUES (N'TRANSPORT', N'Usługa transportowa', 1, N'usł.', '2026-10-20 12:00:00');
INSERT INTO ModelDanychContainer.Asortymenty (Symbol, Nazwa, Grupa_Id, KodKreskowy, Naglowek_Zmieniono) VALUES (N'KL-01', N'Klej montażowy', 1, N'5900000000035', '2026-09-14 09:30:00');

CREATE TABLE ModelDanychContainer.StanyMagazynowe (Asortyment_Id int NOT NULL, Magazyn_Id int NOT NULL, IloscDostepna decimal(18,6) NOT NULL);
INSERT INTO ModelDanychContainer.StanyMagazynowe VALUES (1, 1, 120);
INSERT INTO ModelDanychContainer.StanyMagazynowe VALUES (1, 2, 15.5);
INSERT INTO ModelDanychContainer.StanyMagazynowe VALUES (2, 1, 4);
INSERT INTO ModelDanychContainer.StanyMagazynowe VALUES (4, 2, 0);

CREATE TABLE ModelDanychContainer.CechyAsortymentuAsortyment (Cechy_Id int NOT NULL, Asortymenty_Id int NOT NULL);
INSERT INTO ModelDanychContainer.CechyAsortymentuAsortyment VALUES (2, 2);

-- Rola 1: dostawca asortymentu; Symbol: symbol asortymentu u dostawcy.
CREATE TABLE ModelDanychContainer.DaneAsortymentuDlaPodmiotow (Id int IDENTITY(1,1) PRIMARY KEY, Symbol nvarchar(64) NOT NULL DEFAULT (''), Rola tinyint NOT NULL,
    Asortyment_Id int NULL, Podmiot_Id int NOT NULL, Podstawowy bit NOT NULL DEFAULT (0));
INSERT INTO ModelDanychContainer.DaneAsortymentuDlaPodmiotow (Symbol, Rola, Asortyment_Id, Podmiot_Id, Podstawowy) VALUES (N'HM-6-40', 1, 1, 2, 1);
INSERT INTO ModelDanychContainer.DaneAsortymentuDlaPodmiotow (Symbol, Rola, Asortyment_Id, Podmiot_Id, Podstawowy) VALUES (N'TM-WK20', 1, 2, 3, 1);
INSERT INTO ModelDanychContainer.DaneAsortymentuDlaPodmiotow (Symbol, Rola, Asortyment_Id, Podmiot_Id, Podstawowy) VALUES (N'TM-KL', 1, 4, 3, 1);

-- Nazwy prostych pól własnych encji (1..8).
CREATE TABLE ModelDanychContainer.ProstePolaWlasne (Encja nvarchar(64) NOT NULL, Numer int NOT NULL, NazwaPola nvarchar(64) NOT NULL);
INSERT INTO ModelDanychContainer.ProstePolaWlasne VALUES (N'Asortyment', 1, N'Lokalizacja');
INSERT INTO ModelDanychContainer.ProstePolaWlasne VALUES (N'Asortyment', 2, N'Kolor');

-- Dokumenty: Rodzaj ZK (zamówienie od klienta) albo FS (faktura sprzedaży).
CREATE TABLE ModelDanychContainer.Dokumenty (Id int IDENTITY(1,1) PRIMARY KEY, Rodzaj nvarchar(4) NOT NULL, Podmiot_Id int NULL, Magazyn_Id int NULL,
    Kategoria_Id int NULL, DataWprowadzenia datetime NOT NULL, NumerZewnetrzny nvarchar(64) NOT NULL DEFAULT (''), Uwagi nvarchar(1000) NOT NULL DEFAULT (''));
INSERT INTO ModelDanychContainer.Dokumenty (Rodzaj, Podmiot_Id, Magazyn_Id, Kategoria_Id, DataWprowadzenia, NumerZewnetrzny) VALUES (N'FS', 4, 1, 1, '2026-12-02', N'');

CREATE TABLE ModelDanychContainer.PozycjeDokumentow (Id int IDENTITY(1,1) PRIMARY KEY, Dokument_Id int NOT NULL, Asortyment_Id int NOT NULL, Ilosc decimal(18,6) NOT NULL,
    Jednostka nvarchar(10) NOT NULL, CenaNettoPoRabacie decimal(18,2) NULL, CenaBruttoPoRabacie decimal(18,2) NULL);
INSERT INTO ModelDanychContainer.PozycjeDokumentow (Dokument_Id, Asortyment_Id, Ilosc, Jednostka, CenaNettoPoRabacie, CenaBruttoPoRabacie) VALUES (1, 1, 10, N'szt.', 0.5, 0.62);

-- Zaawansowane pola własne dokumentów: definicje i wartości.
CREATE TABLE ModelDanychContainer.PolaWlasneDokumentow (NazwaPola nvarchar(64) NOT NULL PRIMARY KEY);
INSERT INTO ModelDanychContainer.PolaWlasneDokumentow VALUES (N'Nrzam');
INSERT INTO ModelDanychContainer.PolaWlasneDokumentow VALUES (N'Opiekun');
CREATE TABLE ModelDanychContainer.WartosciPolWlasnychDokumentow (Dokument_Id int NOT NULL, NazwaPola nvarchar(64) NOT NULL, Wartosc nvarchar(1000) NULL);
INSERT INTO ModelDanychContainer.WartosciPolWlasnychDokumentow VALUES (1, N'Opiekun', N'Anna');
GO

-- ---------------------------------------------------------------- GT
CREATE TABLE sl_GrupaTw (grt_Id int NOT NULL PRIMARY KEY, grt_Nazwa varchar(50) NOT NULL, grt_NrAnalityka varchar(3) NULL);
INSERT INTO sl_GrupaTw VALUES (1, 'Śruby i wkręty', '01');
INSERT INTO sl_GrupaTw VALUES (2, 'Narzędzia', '02');
INSERT INTO sl_GrupaTw VALUES (3, 'Chemia budowlana', '03');

CREATE TABLE sl_CechaTw (ctw_Id int NOT NULL PRIMARY KEY, ctw_Nazwa varchar(50) NOT NULL);
INSERT INTO sl_CechaTw VALUES (1, 'Promocja');
INSERT INTO sl_CechaTw VALUES (2, 'Nowość');

-- kh_Rodzaj: 1 dostawca, 2 producent, 0 odbiorca
CREATE TABLE kh__Kontrahent (kh_Id int NOT NULL PRIMARY KEY, kh_Symbol varchar(20) NOT NULL, kh_Rodzaj int NOT NULL, kh_Jednorazowy bit NOT NULL, kh_Zablokowany bit NOT NULL, kh_Uwagi varchar(255) NULL);
INSERT INTO kh__Kontrahent VALUES (1, 'HURTOWNIA-A', 1, 0, 0, NULL);
INSERT INTO kh__Kontrahent VALUES (2, 'TECHMET', 1, 0, 0, NULL);
INSERT INTO kh__Kontrahent VALUES (3, 'KRAM', 1, 0, 0, NULL);
INSERT INTO kh__Kontrahent VALUES (4, 'STALPROD', 2, 0, 0, NULL);
INSERT INTO kh__Kontrahent VALUES (5, 'NARZEDZIA-PL', 2, 0, 0, NULL);
INSERT INTO kh__Kontrahent VALUES (6, 'CHEMBUD', 2, 0, 0, NULL);
INSERT INTO kh__Kontrahent VALUES (7, 'JEDNORAZOWY', 0, 1, 0, NULL);
INSERT INTO kh__Kontrahent VALUES (8, 'ZABLOKOWANY', 1, 0, 1, NULL);

CREATE TABLE sl_Magazyn (mag_Id int NOT NULL PRIMARY KEY, mag_Symbol varchar(3) NOT NULL, mag_Nazwa varchar(50) NOT NULL, mag_Status int NOT NULL, mag_Opis varchar(255) NULL,
    mag_Analityka varchar(5) NULL, mag_Glowny bit NOT NULL, mag_POS bit NOT NULL, mag_POSIdent uniqueidentifier NULL, mag_POSNazwa varchar(255) NULL, mag_POSAdres varchar(82) NULL);
INSERT INTO sl_Magazyn VALUES (1, 'MAG', 'Magazyn główny', 1, NULL, NULL, 1, 0, NULL, NULL, NULL);
INSERT INTO sl_Magazyn VALUES (2, 'SKL', 'Sklep', 1, NULL, NULL, 0, 0, NULL, NULL, NULL);
INSERT INTO sl_Magazyn VALUES (3, 'ARC', 'Archiwum', 0, NULL, NULL, 0, 0, NULL, NULL, NULL);

-- tw_Rodzaj: 1 towar, 2 usługa; tw_JednMiaryZak: jednostka zakupu
CREATE TABLE tw__Towar (tw_Id int NOT NULL PRIMARY KEY, tw_Symbol varchar(20) NOT NULL, tw_Nazwa varchar(50) NOT NULL, tw_Rodzaj int NOT NULL, tw_Zablokowany bit NOT NULL,
    tw_IdPodstDostawca int NULL, tw_IdProducenta int NULL, tw_IdGrupa int NULL, tw_JednMiary varchar(10) NOT NULL, tw_JednMiaryZak varchar(10) NOT NULL,
    tw_Pole1 varchar(50) NULL, tw_Pole2 varchar(50) NULL, tw_Pole3 varchar(50) NULL, tw_Pole4 varchar(50) NULL,
    tw_Pole5 varchar(50) NULL, tw_Pole6 varchar(50) NULL, tw_Pole7 varchar(50) NULL, tw_Pole8 varchar(50) NULL);
INSERT INTO tw__Towar VALUES (1, 'SR-M6', 'Śruba M6x40', 1, 0, 1, 4, 1, 'szt.', 'op.', 'srebrny', NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (2, 'SR-M8', 'Śruba M8x60', 1, 0, 1, 4, 1, 'szt.', 'op.', 'srebrny', NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (3, 'WK-35', 'Wkręt do drewna 3,5x35', 1, 0, 1, 4, 1, 'szt.', 'op.', 'złoty', NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (4, 'KOL-3', 'Kołek rozporowy 8 mm', 1, 0, 3, 6, 1, 'szt.', 'op.', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (5, 'WKR-20', 'Wkrętarka 20V', 1, 0, 2, 5, 2, 'szt.', 'szt.', 'zielony', NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (6, 'MLT-500', 'Młotek 500 g', 1, 0, 2, 5, 2, 'szt.', 'szt.', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (7, 'PIL-10', 'Piła ręczna', 1, 0, 2, 5, 2, 'szt.', 'szt.', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (8, 'KL-01', 'Klej montażowy', 1, 0, 3, 6, 3, 'szt.', 'karton', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (9, 'PNK-750', 'Pianka montażowa 750 ml', 1, 0, 3, 6, 3, 'szt.', 'karton', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (10, 'SIL-B', 'Silikon biały', 1, 0, 3, 6, 3, 'szt.', 'szt.', 'biały', NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (11, 'GRT-25', 'Grunt 5 l', 1, 0, NULL, NULL, 3, 'szt.', 'szt.', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (12, 'TASMA-50', 'Taśma malarska 50 mm', 1, 0, 1, NULL, NULL, 'szt.', 'szt.', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (13, 'TRANSPORT', 'Usługa transportowa', 2, 0, NULL, NULL, NULL, 'usł.', 'usł.', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tw__Towar VALUES (14, 'STARY-01', 'Towar wycofany', 1, 1, 1, 4, 1, 'szt.', 'szt.', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);

-- Stan, stan minimalny i maksymalny towaru w magazynie.
CREATE TABLE tw_Stan (st_TowId int NOT NULL, st_MagId int NOT NULL, st_Stan decimal(19,4) NOT NULL, st_StanMin decimal(19,4) NOT NULL, st_StanMax decimal(19,4) NOT NULL, st_StanRez decimal(19,4) NOT NULL);
INSERT INTO tw_Stan VALUES (1, 1, 40, 100, 500, 0);
INSERT INTO tw_Stan VALUES (1, 2, 25, 20, 50, 0);
INSERT INTO tw_Stan VALUES (2, 1, 300, 100, 500, 10);
INSERT INTO tw_Stan VALUES (2, 2, 5, 20, 50, 0);
INSERT INTO tw_Stan VALUES (3, 1, 0, 50, 200, 0);
INSERT INTO tw_Stan VALUES (4, 1, 120, 100, 400, 0);
INSERT INTO tw_Stan VALUES (5, 1, 2, 5, 10, 1);
INSERT INTO tw_Stan VALUES (5, 2, 1, 2, 4, 0);
INSERT INTO tw_Stan VALUES (6, 1, 12, 5, 20, 0);
INSERT INTO tw_Stan VALUES (7, 1, 3, 4, 8, 0);
INSERT INTO tw_Stan VALUES (8, 1, 18, 24, 96, 0);
INSERT INTO tw_Stan VALUES (9, 1, 60, 24, 96, 0);
INSERT INTO tw_Stan VALUES (10, 2, 7, 10, 30, 0);
INSERT INTO tw_Stan VALUES (11, 1, 9, 5, 15, 0);
INSERT INTO tw_Stan VALUES (12, 1, 1, 10, 40, 0);

CREATE TABLE tw_CechaTw (cht_IdTowar int NOT NULL, cht_IdCecha int NOT NULL);
INSERT INTO tw_CechaTw VALUES (1, 1);
INSERT INTO tw_CechaTw VALUES (5, 1);
INSERT INTO tw_CechaTw VALUES (5, 2);
INSERT INTO tw_CechaTw VALUES (9, 2);

-- Flagi: grupa 19 towary, grupa 9 zamówienia do dostawcy (ZD), grupa 4 faktury sprzedaży.
CREATE TABLE fl__Flagi (flg_Id int NOT NULL PRIMARY KEY, flg_Numer int NOT NULL, flg_Text varchar(50) NOT NULL, flg_IdGrupy int NOT NULL, flg_Domyslna bit NOT NULL,
    flg_DomyslnyKomentarz varchar(1000) NOT NULL, flg_IdUprNadaj int NULL, flg_IdUprZdejmij int NULL);
INSERT INTO fl__Flagi VALUES (1, 1, 'Do zamówienia', 19, 0, '', NULL, NULL);
INSERT INTO fl__Flagi VALUES (2, 2, 'Wyprzedaż', 19, 0, '', NULL, NULL);
INSERT INTO fl__Flagi VALUES (3, 1, 'Pilne', 9, 0, '', NULL, NULL);
INSERT INTO fl__Flagi VALUES (4, 1, 'Internet', 4, 0, '', NULL, NULL);

CREATE TABLE fl_Wartosc (flw_Id int NOT NULL PRIMARY KEY, flw_IdGrupyFlag int NOT NULL, flw_IdFlagi int NOT NULL, flw_IdObiektu int NOT NULL, flw_Komentarz varchar(255) NULL);
INSERT INTO fl_Wartosc VALUES (1, 19, 1, 1, NULL);
INSERT INTO fl_Wartosc VALUES (2, 19, 1, 8, NULL);
INSERT INTO fl_Wartosc VALUES (3, 19, 2, 6, NULL);
INSERT INTO fl_Wartosc VALUES (4, 4, 4, 3, NULL);

CREATE TABLE pw_Pole (pwp_Id int NOT NULL PRIMARY KEY, pwp_TypObiektu int NOT NULL, pwp_Pole varchar(50) NOT NULL, pwp_Nazwa varchar(50) NOT NULL);
INSERT INTO pw_Pole VALUES (1, -14, 'pwd_Tekst01', 'Lokalizacja');
CREATE TABLE pw_Dane (pwd_Id int NOT NULL PRIMARY KEY, pwd_TypObiektu int NOT NULL, pwd_IdObiektu int NOT NULL, pwd_Tekst01 varchar(255) NULL);
INSERT INTO pw_Dane VALUES (1, -14, 1, 'Regał A1');
INSERT INTO pw_Dane VALUES (2, -14, 5, 'Regał C3');

CREATE TABLE tw_Parametr (twp_Id int NOT NULL PRIMARY KEY, twp_Nazwa1 varchar(50) NOT NULL, twp_Nazwa2 varchar(50) NOT NULL, twp_Nazwa3 varchar(50) NOT NULL, twp_Nazwa4 varchar(50) NOT NULL,
    twp_Nazwa5 varchar(50) NOT NULL, twp_Nazwa6 varchar(50) NOT NULL, twp_Nazwa7 varchar(50) NOT NULL, twp_Nazwa8 varchar(50) NOT NULL);
INSERT INTO tw_Parametr VALUES (1, 'Kolor', '', '', '', '', '', '', '');

CREATE TABLE sl_Kategoria (kat_Id int NOT NULL PRIMARY KEY, kat_Nazwa varchar(50) NOT NULL);
INSERT INTO sl_Kategoria VALUES (1, 'Sprzedaż');
INSERT INTO sl_Kategoria VALUES (2, 'Zakup');
INSERT INTO sl_Kategoria VALUES (3, 'Sprzedaż internetowa');

-- Dokumenty: dok_Typ 2 FS, 10 PZ, 11 WZ, 15 ZD, 16 ZK; dok_Status > 0 dla dokumentów wystawionych.
CREATE TABLE dok__Dokument (dok_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, dok_Typ int NOT NULL, dok_NrPelny varchar(30) NOT NULL, dok_DataWyst datetime NOT NULL,
    dok_MagId int NOT NULL, dok_KatId int NULL, dok_Status int NOT NULL, dok_DefiniowalnyId int NULL, dok_PlatnikId int NULL, dok_OdbiorcaId int NULL,
    dok_CenyPoziom int NULL, dok_Uwagi varchar(500) NULL);
CREATE TABLE dok_Pozycja (ob_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ob_DokHanId int NULL, ob_DokMagId int NULL, ob_TowId int NOT NULL, ob_Jm varchar(10) NOT NULL,
    ob_Ilosc decimal(19,4) NOT NULL, ob_IloscMag decimal(19,4) NOT NULL);
INSERT INTO dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_Status) VALUES (2, 'FS 1/11/2026', '2026-11-05', 1, 1, 1);
INSERT INTO dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_Status) VALUES (2, 'FS 2/11/2026', '2026-11-20', 2, 3, 1);
INSERT INTO dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_Status) VALUES (2, 'FS 1/12/2026', '2026-12-03', 1, 1, 1);
INSERT INTO dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_Status) VALUES (10, 'PZ 1/11/2026', '2026-11-10', 1, 2, 1);
INSERT INTO dok__Dokument (dok_Typ, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_Status) VALUES (2, 'FS 3/11/2026', '2026-11-25', 1, 1, 0);
INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (1, 1, 'szt.', 150, 150);
INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (1, 5, 'szt.', 2, 2);
INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (2, 1, 'szt.', 30, 30);
INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (2, 10, 'szt.', 6, 6);
INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (3, 1, 'szt.', 45.5, 45.5);
INSERT INTO dok_Pozycja (ob_DokMagId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (4, 1, 'szt.', 200, 200);
INSERT INTO dok_Pozycja (ob_DokHanId, ob_TowId, ob_Jm, ob_Ilosc, ob_IloscMag) VALUES (5, 1, 'szt.', 999, 999);

CREATE TABLE sl_WalutaTabelaKursow (wtk_ID int NOT NULL PRIMARY KEY, wtk_IdBanku int NOT NULL, wtk_Data datetime NOT NULL, wtk_Nazwa varchar(50) NOT NULL);
INSERT INTO sl_WalutaTabelaKursow VALUES (1, 1, '2026-12-01', '231/A/NBP/2026');
INSERT INTO sl_WalutaTabelaKursow VALUES (2, 1, '2026-12-04', '234/A/NBP/2026');
INSERT INTO sl_WalutaTabelaKursow VALUES (3, 2, '2026-12-03', 'Bank firmowy');
CREATE TABLE sl_WalutaKurs (wk_Id int NOT NULL PRIMARY KEY, wk_IdTabeli int NOT NULL, wk_Symbol varchar(3) NOT NULL, wk_Sredni decimal(19,4) NOT NULL, wk_Zakup decimal(19,4) NOT NULL, wk_Sprzedaz decimal(19,4) NOT NULL);
INSERT INTO sl_WalutaKurs VALUES (1, 1, 'EUR', 4.2150, 4.1700, 4.2600);
INSERT INTO sl_WalutaKurs VALUES (2, 2, 'EUR', 4.2310, 4.1850, 4.2770);
INSERT INTO sl_WalutaKurs VALUES (3, 2, 'USD', 3.9820, 3.9400, 4.0240);

CREATE TABLE sl_FormaPlatnosci (fp_Id int NOT NULL PRIMARY KEY, fp_Nazwa varchar(50) NOT NULL, fp_Termin int NOT NULL);
INSERT INTO sl_FormaPlatnosci VALUES (1, 'Gotówka', 0);
INSERT INTO sl_FormaPlatnosci VALUES (2, 'Przelew 14 dni', 14);
INSERT INTO sl_FormaPlatnosci VALUES (3, 'Przelew 30 dni', 30);

-- Uprawnienia użytkowników; pr_IdMagazynu NULL: we wszystkich magazynach.
CREATE TABLE pd_Prawo (pr_IdUzytkownika int NOT NULL, pr_Uprawnienie varchar(100) NOT NULL, pr_Modul varchar(50) NOT NULL, pr_IdMagazynu int NULL);
INSERT INTO pd_Prawo VALUES (1, 'GenerowanieZD', 'Zamowienia', NULL);
INSERT INTO pd_Prawo VALUES (2, 'GenerowanieZD', 'Zamowienia', 2);
INSERT INTO pd_Prawo VALUES (2, 'EksportExcel', 'Zamowienia', NULL);
GO

CREATE PROCEDURE sp_CzyUserMaPrawo @idUsera int, @uprawnienie varchar(100), @modul varchar(50), @idMagazynu int = NULL
AS
BEGIN
    SELECT 1 AS Prawo FROM pd_Prawo
    WHERE pr_IdUzytkownika = @idUsera AND pr_Uprawnienie = @uprawnienie AND pr_Modul = @modul
      AND (@idMagazynu IS NULL OR pr_IdMagazynu IS NULL OR pr_IdMagazynu = @idMagazynu)
END
GO
