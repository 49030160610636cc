-- The plainest data the program needs to start and the jobs need to run, loaded by db/start-db.sh after schema.sql.
-- Keys are given explicitly; the identity counters are moved past them at the end.

-- The own company (main contact), a department and its stock.
INSERT INTO Contact (pkID, CompanyName, Street, City, Zip, Country, RegistrationNo, VatNo, IsVatPayer) VALUES
    (1, 'Moje firma s.r.o.', 'Hlavní 1', 'Praha', '110 00', 'CZ', '12345678', 'CZ12345678', true);
INSERT INTO Department (pkID, Name) VALUES (1, 'Provozovna');
INSERT INTO Stock (pkID, Name, Department_FK) VALUES (1, 'Hlavní sklad', 1);
INSERT INTO POSConfig (pkID, Name, Number, StockItemSource_FK, ProductSource_FK, FiscalType, PriceLevel, CountOfBillCopy, BillPrinterPath, BillFontSizeRatio, FontSizeRatio, CountOfBtnColumns, CountOfBtnRows, PreBillText)
    VALUES (1, 'Pokladna 1', '1', 1, 1, 0, 1, 1, 'BillPrinter', 1, 1, 5, 5, 'Děkujeme za návštěvu');
-- Templates of the pub designer's objects: its toolbar offers one button for each.
INSERT INTO PubComponent (pkID, Name) VALUES (1, 'Stůl'), (2, 'Bar');
-- Categories of the pub menu's items: PubMenuForm puts a picked item into the first by name.
INSERT INTO PubMenuItemCategory (pkID, Name) VALUES (1, 'Hlavní jídla'), (2, 'Polévky'), (3, 'Moučníky');

-- The first user: login admin, password admin, all rights on every module.
INSERT INTO "user" (pkID, Contact_FK, FirstName, LastName, LoginName, LoginPassword, LoginDate) VALUES
    (1, 1, 'Správce', 'Systému', 'admin', 'admin', now());

-- Module groups (the menu) and modules: one per [Authorization("GUID")] of 003_POSExpert and 005_POSPubModules.
INSERT INTO ModuleGroup (pkID, Name, IsFunctionGroup, ParentGroup_FK, ListOrder) VALUES
    (1, 'Přehled', true, NULL, 1),
    (2, 'Sklad', false, NULL, 2),
    (3, 'Doklady', false, NULL, 3),
    (4, 'Pokladna', false, NULL, 4),
    (5, 'Adresář', false, NULL, 5),
    (6, 'Výroba', false, NULL, 6),
    (7, 'Provozovna', false, NULL, 7),
    (8, 'Reporty', true, NULL, 8),
    (9, 'Správa', false, NULL, 9);

INSERT INTO Module (pkID, ModuleGroup_FK, ListOrder, ModuleGUID, Name, Description) VALUES
    (1, 1, 1, '65b8a0f6-523f-41f0-88f5-26c4f137cd93', 'Přehled', 'DashboardModule'),
    (2, 2, 2, '34bfc7ed-dbee-4e78-8d1b-9208faac1835', 'Skladové karty', 'StockContentModule'),
    (3, 2, 3, 'f21d50ff-e15a-4ebf-849a-97096c9a4ace', 'Skladové karty (ceník)', 'StockContentModule2'),
    (4, 2, 4, '411189b7-eece-492c-a687-be27dbdc02e8', 'Skladové kategorie', 'StockCategoryModule'),
    (5, 2, 5, 'b6aabb58-91aa-4691-a8a7-283517e14dbe', 'Inventury', 'InventoryCheckModule'),
    (6, 2, 6, 'a679602e-6e3e-4747-a950-6e29a023a823', 'Fronta skladových pohybů', 'StockTransactionQueueModule'),
    (7, 2, 7, 'c1a7da64-9da0-4f9f-83e9-5f820c72a990', 'Nepotvrzené převodky', 'NonConfirmedTransferModule'),
    (8, 2, 8, '4b0d20cf-ddda-4dea-a867-39b1a00d9fa3', 'Převody mezi provozovnami', 'DepartmentTransactionModule'),
    (9, 2, 9, '911fd0c0-507a-4e8a-bce8-b7dad6ed36fe', 'Výdeje z pokladen', 'StockDocumentModule_ReleaseByPOS'),
    (10, 2, 10, '92d6b36f-039d-48e1-9ee9-c9a7d002c290', 'Kroky položek', 'StepDefinitionModule'),
    (11, 3, 11, '891d799c-891a-4f4f-a84d-5db55ef88f73', 'Vydané faktury', 'IssuedInvoiceModule'),
    (12, 3, 12, 'b5eae71d-3d17-4918-84e9-517ea3be2bc4', 'Dobropisy', 'IssuedCreditNoteModule'),
    (13, 3, 13, '71bed62e-ff33-4cb3-8049-6c264944fef5', 'Dodací listy', 'IssuedDeliveryNoteModule'),
    (14, 3, 14, 'b14b8222-06ee-467d-937a-ed27218114d2', 'Přijaté faktury', 'RecievedInvoiceModule'),
    (15, 3, 15, '95232cf0-4850-4108-8a55-acd98e7f2f8d', 'Vrácené zboží', 'ReturnedItemsModule'),
    (16, 3, 16, 'c5c66812-eb10-4f1c-91dc-b2b7e50e6d2b', 'Vydané objednávky', 'IssuedOrderModule'),
    (17, 3, 17, 'd649f884-8550-45a0-a316-0a745dd2014c', 'Přijaté objednávky', 'RecievedOrderModule'),
    (18, 3, 18, '77e856d8-784a-4258-bbdc-f87ef3704c00', 'Reklamace', 'ComplaintModule'),
    (19, 4, 19, '401b6db9-c3ba-4865-b817-13cdba638abb', 'Účtenky', 'POSBillModule'),
    (20, 4, 20, 'b52cd3b1-1386-4fd4-86b4-57b7e41d7309', 'Směny', 'POSShiftModule'),
    (21, 4, 21, '84b3125f-2614-4142-9ae2-9633c25dacbb', 'Pokladny', 'POSConfigModule'),
    (22, 4, 22, '889b8c6b-2a1e-4ed0-bab0-348607f98ebe', 'Slevy', 'DiscountModule'),
    (23, 5, 23, 'ca5b031a-147f-4906-9828-d4b3dff10a39', 'Odběratelé', 'CustomerModule'),
    (24, 5, 24, 'df84038a-235f-4f3c-ab7b-a5ef66ae75d5', 'Odběratelé (seznam)', 'CustomerModule2'),
    (25, 5, 25, '2439462a-19d2-43c5-a8de-50062c0d3e6a', 'Dodavatelé', 'PurchaserModule'),
    (26, 5, 26, '491dd5dc-878c-43f2-8ffd-d42971040460', 'Dodavatelé (seznam)', 'PurchaserModule2'),
    (27, 5, 27, '965a7fb4-4863-43ec-90b0-fe91a1f32bf8', 'Zaměstnanci', 'EmployeeModule'),
    (28, 5, 28, 'c3f86775-5024-4ae3-bfed-46f41592e45f', 'Zaměstnanci (seznam)', 'EmployeeModule2'),
    (29, 6, 29, 'a3e5bef6-dacf-491a-a842-fcc3f8a57a51', 'Výroba', 'ProductionModule'),
    (30, 6, 30, '04241cf4-20db-4e6e-91c4-28352a7840a8', 'Rozvozové skupiny', 'DeliveryGroupModule'),
    (31, 7, 31, '77be1a4f-5e1c-4d28-a7bc-2c78199aafc2', 'Návrh provozovny', 'PubDesignerModule'),
    (32, 7, 32, 'a3d65952-3f6a-4056-87d6-3d5c78dc2135', 'Jídelní lístek', 'PubMenuModule'),
    (33, 8, 33, 'e9a95aab-61f9-4519-83a7-83c969590562', 'Tržby', 'ReportModule_Incomes'),
    (34, 8, 34, '188208c9-0d59-40ac-8067-b680ae77c9c9', 'Statistiky', 'ReportModule_Statistics'),
    (35, 8, 35, '8ef412d7-938d-4af5-a98b-a206807608ab', 'Sklad', 'ReportModule_Stock'),
    (36, 8, 36, 'e9b6fe8c-44e1-46ac-8f9e-79d06cc79c74', 'Slevy', 'ReportModule_Discount'),
    (37, 8, 37, '60e589f0-e49e-4233-b296-2854507b512a', 'Výroba', 'ReportModule_Production'),
    (38, 8, 38, '267e6c1e-fa51-4d5d-b02a-04941459519f', 'Příjmy (přehled)', 'ReportModule2_Incomes'),
    (39, 8, 39, 'd2b92f8d-0bb8-49ed-b09a-dad7847620dc', 'Statistiky (přehled)', 'ReportModule2_Statistics'),
    (40, 8, 40, '89bcb664-ff4a-4a71-91df-df16017b8ff5', 'Stav skladu (přehled)', 'ReportModule2_Stock'),
    (41, 8, 41, '91d2203b-c8ab-40e5-95d7-737a8ba002ec', 'Slevy (přehled)', 'ReportModule2_Discount'),
    (42, 8, 42, '46de22be-dd35-4765-b320-54f803db1184', 'Výroba (přehled)', 'ReportModule2_Production'),
    (43, 9, 43, '7d2c9f65-ddb2-4883-b1ea-b37da359fd61', 'Uživatelé a přístupová práva', 'UserAccessModule'),
    (44, 9, 44, '39ca1747-cb7d-4cb6-a113-2beabe330f2b', 'Kamery', 'DahuaModule');

INSERT INTO ModuleUser (Module_FK, User_FK, AccessRights) SELECT pkID, 1, 7 FROM Module;

-- VAT rates (ListOrder 1 and 2 go to the fiscal printers), units, the default currency.
INSERT INTO Tax (pkID, Name, Value, ListOrder) VALUES
    (1, 'Základní sazba 21 %', 21, 1),
    (2, 'Snížená sazba 12 %', 12, 2),
    (3, 'Nulová sazba', 0, 3);
INSERT INTO StockUnit (pkID, Name, Ratio, UnitGroup) VALUES
    (1, 'ks', 1, 1),
    (2, 'kg', 1, 2),
    (3, 'g', 0.001, 2),
    (4, 'l', 1, 3),
    (5, 'ml', 0.001, 3);
INSERT INTO Currency (pkID, Code, ExchangeRate, format, isDefault) VALUES
    (1, 'CZK', 1, 'C', true),
    (2, 'EUR', 25, 'N2', false);

-- Lists of values (GetEnumeration): the keys of a list that backs an enum of POS.DataService.Services are its values.
INSERT INTO Enumeration (EnumerationType, ItemKey, ItemValue, ListOrder) VALUES
    ('PaymentType', '1', 'Hotově', 1),
    ('PaymentType', '2', 'Platební karta', 2),
    ('PaymentType', '4', 'Bankovní převod', 3),
    ('PaymentType', '8', 'Faktura', 4),
    ('PaymentType', '16', 'Stravenky', 5),
    ('ContactCategory', '1', 'Odběratel', 1),
    ('ContactCategory', '2', 'Dodavatel', 2),
    ('ContactCategory', '4', 'Zaměstnanec', 3),
    ('ContactCategory', '8', 'Nákupčí', 4),
    ('ContactCategory', '16', 'Odběratel výrobků', 5),
    ('ContactCategory', '32', 'Výroba', 6),
    ('ContactCategory', '64', 'Jídelna', 7),
    ('ContactCategory', '128', 'Důležitý dodavatel', 8),
    ('ComplaintState', '0', 'Vše', 1),
    ('ComplaintState', '1', 'Nová', 2),
    ('ComplaintState', '2', 'Uznaná', 3),
    ('ComplaintState', '3', 'Zamítnutá', 4),
    ('OrderState', '0', 'Vše', 1),
    ('OrderState', '1', 'Nová', 2),
    ('OrderState', '2', 'Potvrzená', 3),
    ('OrderState', '3', 'Vyřízená', 4),
    ('BillStateForList', '0', 'Vše', 1),
    ('BillStateForList', '1', 'Otevřené', 2),
    ('BillStateForList', '2', 'Uzavřené', 3),
    ('BillStateForList', '3', 'Stornované', 4),
    ('ProductionPaymentType', '0', 'Neurčeno', 1),
    ('ProductionPaymentType', '1', 'Hotově', 2),
    ('ProductionPaymentType', '2', 'Platební karta', 3),
    ('ProductionPaymentType', '4', 'Záloha nebo srážka', 4),
    ('ProductionPaymentType', '8', 'Faktura', 5),
    ('ProductionPaymentType', '16', 'Dárková karta', 6),
    ('ProductionPaymentType', '32', 'Karta provozovny', 7),
    ('ProductionPaymentPeriod', '1', 'Denně', 1),
    ('ProductionPaymentPeriod', '2', 'Týdně', 2),
    ('ProductionPaymentPeriod', '3', 'Měsíčně', 3),
    ('ManualDiscountType', '1', 'Lahev', 1),
    ('ManualDiscountType', '2', 'Množství', 2),
    ('ManualDiscountType', '3', 'Kombinace (mix & match)', 3),
    ('ItemExpiration', '0', 'Bez expirace', 1),
    ('ItemExpiration', '1', 'Minimální trvanlivost', 2),
    ('ItemExpiration', '2', 'Datum použitelnosti', 3),
    ('ProfitSharingType', '0', 'Bez podílu', 1),
    ('ProfitSharingType', '1', 'Bar', 2),
    ('ProfitSharingType', '2', 'Kuchyně', 3),
    ('PaymentTransferType', '1', 'Bar', 1),
    ('PaymentTransferType', '2', 'Kuchyně', 2),
    ('AllergenType', '1', 'Lepek', 1),
    ('AllergenType', '2', 'Korýši', 2),
    ('AllergenType', '4', 'Vejce', 3),
    ('AllergenType', '8', 'Ryby', 4),
    ('AllergenType', '16', 'Arašídy', 5),
    ('AllergenType', '32', 'Sója', 6),
    ('AllergenType', '64', 'Mléko', 7),
    ('AllergenType', '128', 'Skořápkové plody', 8),
    ('AllergenType', '256', 'Celer', 9),
    ('AllergenType', '512', 'Hořčice', 10),
    ('AllergenType', '1024', 'Sezam', 11),
    ('AllergenType', '2048', 'Oxid siřičitý', 12),
    ('AllergenType', '4096', 'Vlčí bob', 13),
    ('AllergenType', '8192', 'Měkkýši', 14),
    ('EET_MODE', '0', 'Vypnuto', 1),
    ('EET_MODE', '1', 'Běžný režim', 2),
    ('EET_MODE', '2', 'Zjednodušený režim', 3),
    ('ReportType', '0', 'Faktura', 1),
    ('ReportType', '1', 'Faktura se soupisem dodacích listů', 2),
    ('PaymentPeriod', '1', 'Denně', 1),
    ('PaymentPeriod', '2', 'Týdně', 2),
    ('PaymentPeriod', '3', 'Měsíčně', 3),
    ('Country', 'CZ', 'Česká republika', 1),
    ('Country', 'SK', 'Slovensko', 2),
    ('Country', 'DE', 'Německo', 3),
    ('Country', 'AT', 'Rakousko', 4),
    ('Country', 'PL', 'Polsko', 5),
    ('Country', 'HU', 'Maďarsko', 6),
    ('Countries', 'CZ', 'Česká republika', 1),
    ('Countries', 'SK', 'Slovensko', 2),
    ('Countries', 'DE', 'Německo', 3),
    ('Countries', 'AT', 'Rakousko', 4),
    ('Countries', 'PL', 'Polsko', 5),
    ('Countries', 'HU', 'Maďarsko', 6);

-- A value for every ConfigKey; dataType names the CLR type GetConfigValue returns (itemTitle names the property of the
-- configuration dialog, so it is unique).
INSERT INTO AppConfig (itemKey, configCategory, itemTitle, itemDescription, dataType, value, readOnly) VALUES
    ('DbVersion', 'Systém', 'Verze databáze', 'Verze schématu databáze; mění ji aktualizace z launcheru.', 'System.String', '1.0.0.0', true),
    ('AllowPLU', 'Sklad', 'Povolit PLU', 'Etikety mohou nést kód PLU.', 'System.Boolean', 'False', false),
    ('BatchQuantityPrecision', 'Výroba', 'Přesnost množství dávky', 'Na kolik se zaokrouhluje množství výrobní dávky.', 'System.Decimal', '1', false),
    ('CONFIG_REPORT_PRODUCTION', 'Reporty', 'Report výroby', 'Vlastní report výroby (prázdné: žádný).', 'System.String', '', false),
    ('CONFIG_REPORT_PRODUCTION_CONSUMPTION_BY_ITEM1', 'Reporty', 'Report spotřeby 1', 'Vlastní report spotřeby podle položek.', 'System.String', '', false),
    ('CONFIG_REPORT_PRODUCTION_CONSUMPTION_BY_ITEM2', 'Reporty', 'Report spotřeby 2', 'Vlastní report spotřeby podle položek.', 'System.String', '', false),
    ('CONFIG_REPORT_PRODUCTION_PLAN', 'Reporty', 'Report plánu výroby', 'Vlastní report plánu výroby.', 'System.String', '', false),
    ('CanPrintStockDocumentInSalePrice', 'Sklad', 'Tisk dokladů v prodejních cenách', 'Skladové doklady lze tisknout v prodejních cenách.', 'System.Boolean', 'False', false),
    ('CipherLab1503BaudRate', 'Terminál', 'Rychlost terminálu', 'Přenosová rychlost datového terminálu.', 'System.Int32', '9600', false),
    ('CipherLab1503COMPort', 'Terminál', 'Port terminálu', 'Číslo sériového portu datového terminálu.', 'System.Int32', '1', false),
    ('CipherLabExportDepartmentID', 'Terminál', 'Provozovna pro terminál', 'Provozovna, jejíž položky jdou do terminálu.', 'System.Int32', '1', false),
    ('CipherLabExportStockID', 'Terminál', 'Sklad pro terminál', 'Sklad, jehož položky jdou do terminálu.', 'System.Int32', '1', false),
    ('Company', 'Firma', 'Firma', 'Kontakt vlastní firmy.', 'System.Int32', '1', false),
    ('CompanyContactId', 'Firma', 'Kontakt firmy', 'Kontakt vlastní firmy na dokladech.', 'System.Int32', '1', false),
    ('Country', 'Firma', 'Země', 'Výchozí země kontaktů.', 'System.String', 'CZ', false),
    ('CurrentDepartment', 'Provozovny', 'Aktuální provozovna', 'Provozovna tohoto počítače.', 'System.Int32', '1', false),
    ('CurrentDepartmentID', 'Provozovny', 'Provozovna kontaktů', 'Provozovna nových kontaktů.', 'System.Int32', '1', false),
    ('CustomedReportName_StockDocument', 'Reporty', 'Report skladového dokladu', 'Vlastní report skladového dokladu.', 'System.String', '', false),
    ('DefaultContactID', 'Firma', 'Výchozí kontakt', 'Kontakt nových uživatelů.', 'System.Int32', '1', false),
    ('DefaultDepartment_FK', 'Provozovny', 'Výchozí provozovna', 'Provozovna nových faktur.', 'System.Int32', '1', false),
    ('DefaultStock', 'Sklad', 'Výchozí sklad', 'Sklad nových dokladů.', 'System.Int32', '1', false),
    ('DeliveryListReportServer', 'Reporty', 'Report dodacího listu', 'Report dodacího listu na serveru (prázdné: místní report).', 'System.String', '', false),
    ('Department', 'Provozovny', 'Provozovny', 'Položky se rozlišují podle provozoven.', 'System.Boolean', 'False', false),
    ('DepartmentData', 'Provozovny', 'Data provozoven', 'Data se vedou zvlášť pro každou provozovnu.', 'System.Boolean', 'False', false),
    ('DepartmentTransactionHistoryDuration', 'Provozovny', 'Historie převodů (dny)', 'Kolik dní zpět se ukazují převody mezi provozovnami.', 'System.Int32', '30', false),
    ('Department_IsOptimalizationTurn', 'Provozovny', 'Optimalizace kategorií', 'Slevy optimalizují kategorie provozoven.', 'System.Boolean', 'False', false),
    ('DistinguishDepartment', 'Provozovny', 'Rozlišovat provozovnu', 'Doklady se rozlišují podle provozovny.', 'System.Boolean', 'False', false),
    ('DistinguishDepartments', 'Provozovny', 'Rozlišovat provozovny', 'Inventury a kategorie se rozlišují podle provozoven.', 'System.Boolean', 'False', false),
    ('DocumentLocking', 'Sklad', 'Zamykání dokladů', 'Zpracované doklady se zamykají.', 'System.Boolean', 'False', false),
    ('EETEvidentationFlag', 'EET', 'Režim evidence', 'Příznak režimu evidence tržeb.', 'System.Int32', '0', false),
    ('EETRegistrationEnabled', 'EET', 'Evidence tržeb', 'Tržby se evidují.', 'System.Boolean', 'False', false),
    ('EETServiceCode', 'EET', 'Kód služby', 'Kód služby evidence tržeb.', 'System.Int32', '0', false),
    ('EnableDepartments', 'Provozovny', 'Povolit provozovny', 'Objednávky mezi provozovnami.', 'System.Boolean', 'False', false),
    ('ExtendedShiftReport', 'Pokladna', 'Rozšířená uzávěrka', 'Uzávěrka směny s podrobnostmi.', 'System.Boolean', 'False', false),
    ('FiscReadyFile', 'Pokladna', 'Soubor odpovědi fiskální tiskárny', 'Soubor, kterým fiskální tiskárna hlásí hotovo.', 'System.String', 'fiscal.ready', false),
    ('FiscalFile', 'Pokladna', 'Soubor fiskální tiskárny', 'Soubor s daty pro fiskální tiskárnu.', 'System.String', 'fiscal.txt', false),
    ('InSalePrices', 'Sklad', 'Inventury v prodejních cenách', 'Inventury se oceňují prodejními cenami.', 'System.Boolean', 'False', false),
    ('InventoryCheckBlind', 'Sklad', 'Slepá inventura', 'Inventura neukazuje stav skladu.', 'System.Boolean', 'False', false),
    ('InventoryCheckContentQuantity', 'Sklad', 'Inventura v obsahu', 'Inventura počítá v jednotkách obsahu.', 'System.Boolean', 'False', false),
    ('InventoryCheckDefaultTime', 'Sklad', 'Čas inventury', 'Výchozí čas nové inventury.', 'System.TimeSpan', '23:59:00', false),
    ('IsItemNoEmptyCategory', 'Sklad', 'Číslo položky bez kategorie', 'Tisk ceníku bez kategorie v čísle položky.', 'System.Boolean', 'False', false),
    ('Logo', 'Tisk', 'Logo', 'Logo na účtenkách.', 'System.Drawing.Bitmap', NULL, false),
    ('MainContact', 'Firma', 'Hlavní kontakt', 'Kontakt vlastní firmy (dodavatel).', 'System.Int32', '1', false),
    ('MainContactId', 'Firma', 'Hlavní kontakt (poukázky)', 'Kontakt vlastní firmy na poukázkách.', 'System.Int32', '1', false),
    ('MyPOCompanyID', 'Firma', 'Firma pro export', 'Firma v exportu účtenek.', 'System.Int32', '1', false),
    ('NumberOfPrices', 'Sklad', 'Počet cen', 'Počet cenových hladin v ceníku.', 'System.Int32', '3', false),
    ('OutDepartmentData', 'Provozovny', 'Data mimo provozovnu', 'Položky lze vidět i mimo jejich provozovnu.', 'System.Boolean', 'False', false),
    ('PriceLevelCount', 'Sklad', 'Počet cenových hladin', 'Počet prodejních cenových hladin.', 'System.Int32', '3', false),
    ('PrintDiscountOnShiftReport', 'Pokladna', 'Slevy na uzávěrce', 'Uzávěrka směny ukazuje slevy.', 'System.Boolean', 'False', false),
    ('PrintInvoiceUrl', 'Reporty', 'Report faktury', 'Report faktury na serveru (prázdné: místní report).', 'System.String', '', false),
    ('Rpt_ProductPrice', 'Reporty', 'Report ceníku', 'Report ceníku výrobků.', 'System.String', '/POSExpert/Custom/ProductPrice', false),
    ('ShowPricesWithVat', 'Sklad', 'Ceny s DPH', 'Skladové karty ukazují ceny s DPH.', 'System.Boolean', 'True', false),
    ('StockCalcStartDate', 'Sklad', 'Počátek výpočtu skladu', 'Datum, od kterého se počítají stavy skladu.', 'System.DateTime', '2020-01-01', false),
    ('StockCategoryContainsProducts', 'Sklad', 'Kategorie s výrobky', 'Kategorie obsahují výrobky.', 'System.Boolean', 'False', false),
    ('StockCategoryDisplayFullName', 'Sklad', 'Celé názvy kategorií', 'Kategorie se ukazují s celou cestou.', 'System.Boolean', 'False', false),
    ('StockCategoryOptimalizationTask', 'Sklad', 'Úloha optimalizace kategorií', 'Úloha optimalizace kategorií slev.', 'System.Int32', '0', false),
    ('StockCategoryViewHierarchy', 'Sklad', 'Strom kategorií', 'Kategorie se ukazují jako strom.', 'System.Boolean', 'True', false),
    ('StockInSalePrices', 'Sklad', 'Sklad v prodejních cenách', 'Sklad se oceňuje prodejními cenami.', 'System.Boolean', 'False', false),
    ('StockItemCustomReportName', 'Reporty', 'Vlastní report položky', 'Vlastní report skladové položky.', 'System.String', '', false),
    ('StockItemCustomReportName2', 'Reporty', 'Vlastní report položky 2', 'Druhý vlastní report skladové položky.', 'System.String', '', false),
    ('StockItem_Search_print_with_eancode', 'Sklad', 'Hledání s EAN', 'Výsledky hledání se tisknou s EAN.', 'System.Boolean', 'False', false),
    ('StockItem_Search_show_parent_category', 'Sklad', 'Hledání s nadřazenou kategorií', 'Výsledky hledání ukazují nadřazenou kategorii.', 'System.Boolean', 'False', false),
    ('StockUICloseWithVat', 'Sklad', 'Uzavírat s DPH', 'Objednávky se uzavírají s DPH.', 'System.Boolean', 'False', false),
    ('SystemDepartment', 'Provozovny', 'Systémová provozovna', 'Provozovna výroby.', 'System.Int32', '1', false),
    ('UseDepartment', 'Provozovny', 'Používat provozovnu', 'Skladové karty podle provozovny.', 'System.Boolean', 'False', false),
    ('UseDepartments', 'Provozovny', 'Používat provozovny', 'Kategorie a doklady podle provozoven.', 'System.Boolean', 'False', false),
    ('UseProducts', 'Sklad', 'Výrobky', 'Používají se výrobky (receptury).', 'System.Boolean', 'True', false),
    ('UseSteps', 'Sklad', 'Kroky', 'Položky mají kroky (volby při prodeji).', 'System.Boolean', 'False', false),
    ('UseTransactionQueue', 'Sklad', 'Fronta pohybů', 'Skladové pohyby jdou přes frontu.', 'System.Boolean', 'False', false),
    ('VatBasedPriceLevel', 'Sklad', 'Cenová hladina pro DPH', 'Cenová hladina, ze které se počítá DPH.', 'System.Int32', '1', false),
    ('VoucherLogo', 'Tisk', 'Logo poukázky', 'Logo na poukázkách.', 'System.Drawing.Bitmap', NULL, false),
    ('WorkingDepartmentID', 'Provozovny', 'Pracovní provozovna', 'Provozovna skladových dokladů.', 'System.Int32', '1', false);

-- Move the identity counters past the keys given above.
DO $$
DECLARE t text;
BEGIN
    FOR t IN SELECT table_name FROM information_schema.columns WHERE table_schema = 'public' AND column_name = 'pkid' LOOP
        EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, ''pkid''), COALESCE(MAX(pkid), 0) + 1, false) FROM %I', quote_ident(t), t);
    END LOOP;
END $$;
