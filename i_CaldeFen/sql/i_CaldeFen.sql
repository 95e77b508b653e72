-- Obiekty programu w bazie firmy: profile, kolumny profili, ich procedury i pierwszy profil.
-- Skrypt można uruchamiać wielokrotnie: tworzy tylko to, czego brakuje.

IF OBJECT_ID(N'[dbo].[__i-CaldeFen_Profile]', N'U') IS NULL
CREATE TABLE [dbo].[__i-CaldeFen_Profile] (
    [id_profilu] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nazwa] nvarchar(50) NOT NULL,
    [id_wlasciciela] int NULL,
    [ZD_DomyslnyKontrahent] int NULL,
    [ZD_DomyslnyMagazynID] int NULL,
    [ZD_DomyslnaCena] int NULL,
    [ZD_PokazywacZD] int NULL,
    [Filtr_Grupy] nvarchar(4000) NOT NULL DEFAULT (''),
    [Filtr_Cechy] nvarchar(4000) NOT NULL DEFAULT (''),
    [Filtr_Flagi] nvarchar(4000) NOT NULL DEFAULT (''),
    [Filtr_Dostawcy] nvarchar(4000) NOT NULL DEFAULT (''),
    [Filtr_Producenci] nvarchar(4000) NOT NULL DEFAULT (''),
    [Filtr_Magazyny] nvarchar(4000) NOT NULL DEFAULT (''),
    [Grid_Ustawienia] nvarchar(4000) NULL
)
GO

-- Typ: 0 stała (wyrażenie SQL), 1 miara z dokumentów, 2 miara stanu magazynowego, 3 wyliczeniowa (wyrażenie siatki).
IF OBJECT_ID(N'[dbo].[__i-CaldeFen_Zapytania]', N'U') IS NULL
CREATE TABLE [dbo].[__i-CaldeFen_Zapytania] (
    [Id_zapytania] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [id_profilu] int NOT NULL,
    [Typ] int NULL,
    [Nazwa] nvarchar(50) NOT NULL,
    [NazwaWyswietlana] nvarchar(100) NULL,
    [Kryteria] nvarchar(4000) NULL,
    [Formatowanie] nvarchar(50) NULL,
    [Kolejnosc] int NULL,
    [Wyrownanie] nvarchar(50) NULL,
    [Aktywne] bit NULL,
    [Edytowalna] bit NULL,
    [Systemowa] bit NULL,
    [Zapytanie] nvarchar(4000) NULL
)
GO

IF OBJECT_ID(N'[dbo].[__i-CaldeFen_Profile_ZmienUstawienia]', N'P') IS NOT NULL
DROP PROCEDURE [dbo].[__i-CaldeFen_Profile_ZmienUstawienia]
GO

-- Zapisuje układ siatki profilu ('' przywraca układ domyślny).
CREATE PROCEDURE [dbo].[__i-CaldeFen_Profile_ZmienUstawienia] @id_profilu int, @Ustawienia nvarchar(4000)
AS
BEGIN
    UPDATE [dbo].[__i-CaldeFen_Profile] SET [Grid_Ustawienia] = @Ustawienia WHERE [id_profilu] = @id_profilu
END
GO

IF OBJECT_ID(N'[dbo].[__i-CaldeFen_Zapytania_Dodaj]', N'P') IS NOT NULL
DROP PROCEDURE [dbo].[__i-CaldeFen_Zapytania_Dodaj]
GO

-- Kolumny domyślne profilu. Propozycja zamówienia: poniżej stanu minimalnego zamówić do stanu maksymalnego.
CREATE PROCEDURE [dbo].[__i-CaldeFen_Zapytania_Dodaj] @id_profilu int
AS
BEGIN
    INSERT INTO [dbo].[__i-CaldeFen_Zapytania] ([id_profilu], [Typ], [Nazwa], [NazwaWyswietlana], [Kryteria], [Formatowanie], [Kolejnosc], [Wyrownanie], [Aktywne], [Edytowalna], [Systemowa])
    VALUES (@id_profilu, 0, N'tw_Id', N'Id', N'Tw.tw_Id', N'', 0, N'Do lewej', 1, 0, 1),
           (@id_profilu, 0, N'tw_IdPodstDostawca', N'Id dostawcy', N'Tw.tw_IdPodstDostawca', N'', 0, N'Do lewej', 1, 0, 1),
           (@id_profilu, 0, N'tw_IdProducenta', N'Id producenta', N'Tw.tw_IdProducenta', N'', 0, N'Do lewej', 1, 0, 1),
           (@id_profilu, 3, N'Check', N'Zam.', N'[IleDoZam] > 0', N'', 1, N'Do środka', 1, 0, 1),
           (@id_profilu, 0, N'Symbol', N'Symbol', N'Tw.tw_Symbol', N'', 2, N'Do lewej', 1, 1, 0),
           (@id_profilu, 0, N'Nazwa', N'Nazwa', N'Tw.tw_Nazwa', N'', 3, N'Do lewej', 1, 1, 0),
           (@id_profilu, 0, N'Magazyn', N'Magazyn', N'Mag.mag_Symbol', N'', 4, N'Do środka', 1, 1, 0),
           (@id_profilu, 0, N'Stan', N'Stan', N'ISNULL(Stan.st_Stan, 0)', N'999 999.99', 5, N'Do prawej', 1, 0, 1),
           (@id_profilu, 0, N'StanMin', N'Stan min.', N'ISNULL(Stan.st_StanMin, 0)', N'999 999.99', 6, N'Do prawej', 1, 0, 1),
           (@id_profilu, 0, N'StanMax', N'Stan maks.', N'ISNULL(Stan.st_StanMax, 0)', N'999 999.99', 7, N'Do prawej', 1, 0, 1),
           (@id_profilu, 3, N'IleDoZam', N'Do zamówienia', N'IIF([Stan] < [StanMin], [StanMax] - [Stan], 0)', N'999 999.99', 8, N'Do prawej', 1, 0, 1),
           (@id_profilu, 0, N'JMZ', N'J.m.', N'Tw.tw_JednMiaryZak', N'', 9, N'Do środka', 1, 0, 1),
           (@id_profilu, 0, N'Dostawca', N'Dostawca', N'Dost.kh_Symbol', N'', 10, N'Do lewej', 1, 1, 0),
           (@id_profilu, 0, N'Producent', N'Producent', N'Prod.kh_Symbol', N'', 11, N'Do lewej', 1, 1, 0)
END
GO

-- Pierwszy profil (globalny): zamówienia do domyślnego dostawcy, magazyn główny, cena z ostatniej dostawy.
IF NOT EXISTS (SELECT * FROM [dbo].[__i-CaldeFen_Profile])
BEGIN
    INSERT INTO [dbo].[__i-CaldeFen_Profile] ([Nazwa], [id_wlasciciela], [ZD_DomyslnyKontrahent], [ZD_DomyslnyMagazynID], [ZD_DomyslnaCena], [ZD_PokazywacZD], [Grid_Ustawienia])
    VALUES (N'Domyślny', NULL, -1, (SELECT TOP 1 [mag_Id] FROM [dbo].[sl_Magazyn] WHERE [mag_Glowny] = 1), -1, 1, N'')
    EXEC [dbo].[__i-CaldeFen_Zapytania_Dodaj] 1
END
GO
