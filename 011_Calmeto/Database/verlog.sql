-- verlog.sql: the Verlog database (version 3.0.52) for the stand-in for the Jet 4.0 OLE DB provider,
-- which keeps it in SQLite (stubs/JetOleDb; the file keeps its name verlog.mdb). The build runs this
-- script into bin/verlog.mdb; tests make their own fresh copy from it. Plain SQLite SQL with the Jet
-- column types as declared types (COUNTER keys as INTEGER PRIMARY KEY AUTOINCREMENT, text compared
-- without case as in Jet, indexes named <table>_<index> because Jet names them per table).
PRAGMA journal_mode = WAL;

-- ---------------------------------------------------------------------------------------------
-- Tables: every table and column the program uses, in their 3.0.52 form.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE T_AdditionalFeeDetail (
    additionalFeeDetailNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    feeDetailName TEXT(100) COLLATE NOCASE,
    percentValue DOUBLE,
    dayNumber INT
);

CREATE TABLE T_AdditionalFeeRows (
    additionalFeeNr INT NOT NULL,
    additionalFeeDetailNr INT NOT NULL,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (additionalFeeNr, additionalFeeDetailNr)
);

CREATE TABLE T_AdditionalFees (
    additionalFeeNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    feeName TEXT(50) COLLATE NOCASE
);

CREATE TABLE T_AesKeys (
    aesKeysNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    aesKeyName TEXT(255) COLLATE NOCASE,
    kassenIdentNr INTEGER,
    isAesKeyInUse YESNO DEFAULT FALSE,
    inUSeSinceDate DATE
);

CREATE TABLE T_Angebot (
    autoAngebotNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    angebotNr LONG,
    reportDescTextOffer TEXT(255) COLLATE NOCASE,
    datum DATE,
    jobCreated YESNO DEFAULT FALSE,
    billCreated YESNO DEFAULT FALSE,
    isDeliveryNoteCreated YESNO DEFAULT FALSE,
    pauschalAngebot YESNO DEFAULT FALSE,
    numberCycleYear INTEGER,
    numberCycleMonth INTEGER,
    offerFirstPart TEXT(255) COLLATE NOCASE,
    suffix TEXT(20) COLLATE NOCASE,
    personalNr LONG,
    bearbeiter TEXT(255) COLLATE NOCASE,
    kundenNr LONG,
    anrede TEXT(255) COLLATE NOCASE,
    kundenname TEXT(255) COLLATE NOCASE,
    adresse TEXT(255) COLLATE NOCASE,
    plz TEXT(255) COLLATE NOCASE,
    ort TEXT(255) COLLATE NOCASE,
    land TEXT(255) COLLATE NOCASE,
    zuHanden TEXT(255) COLLATE NOCASE,
    uidNummer TEXT(255) COLLATE NOCASE,
    keinMwStVerrechnen YESNO DEFAULT FALSE,
    kopfText LONGTEXT COLLATE NOCASE,
    zahlungsbedingungText LONGTEXT COLLATE NOCASE,
    fusszeileText LONGTEXT COLLATE NOCASE,
    kindOfDocument INT,
    prefixContainsYear YESNO DEFAULT FALSE,
    prefixContainsMonth YESNO DEFAULT FALSE,
    separator TEXT(5) COLLATE NOCASE,
    shortDescription TEXT(100) COLLATE NOCASE,
    totalAmountsInvisible YESNO DEFAULT FALSE
);

CREATE TABLE T_Angebotszeilen (
    angebotszeilenNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    autoAngebotNr LONG,
    artikelNr LONG,
    bezeichnung TEXT(255) COLLATE NOCASE,
    artikelKategorie TEXT(255) COLLATE NOCASE,
    beschreibung LONGTEXT COLLATE NOCASE,
    einzelpreis DOUBLE,
    menge DOUBLE,
    einheit TEXT(255) COLLATE NOCASE,
    nettoPreis CURRENCY,
    rabattProcent DOUBLE,
    rabattValue CURRENCY,
    mwstProcent DOUBLE,
    bruttoPreis CURRENCY,
    productGroupName TEXT(30) COLLATE NOCASE,
    purchasePrice CURRENCY,
    lagerNr LONG,
    producerProductNr TEXT(50) COLLATE NOCASE
);

CREATE TABLE T_Artikel (
    artikelNr LONG,
    activ YESNO DEFAULT FALSE,
    producerArtikelNr TEXT(255) COLLATE NOCASE,
    bezeichnung TEXT(255) COLLATE NOCASE,
    artikelKategorie TEXT(255) COLLATE NOCASE,
    beschreibung LONGTEXT COLLATE NOCASE,
    einkaufspreis CURRENCY,
    einzelpreis CURRENCY,
    einheit TEXT(255) COLLATE NOCASE,
    mwst DOUBLE,
    artikelRabatt DOUBLE,
    imagePath TEXT(255) COLLATE NOCASE,
    useWarehouseManagement YESNO DEFAULT FALSE,
    CONSTRAINT PrimaryKey PRIMARY KEY (artikelNr)
);

CREATE TABLE T_ArtikelKategorie (
    artikelKategorieNr LONG,
    artikelKategorie TEXT(255) COLLATE NOCASE,
    categoryIsService YESNO DEFAULT FALSE,
    CONSTRAINT PrimaryKey PRIMARY KEY (artikelKategorieNr)
);

CREATE TABLE T_Auftrag (
    lfdNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    acceptanceDate DATE,
    verrechnet YESNO DEFAULT FALSE,
    status INT,
    auftragNr LONG,
    reportDescJob TEXT(100) COLLATE NOCASE,
    numberCycleYear INTEGER,
    numberCycleMonth INTEGER,
    personalNr LONG,
    calculateTax YESNO DEFAULT FALSE,
    kundenNr LONG,
    mitarbeiterName TEXT(255) COLLATE NOCASE,
    pickUpDate DATE,
    mehrArbeitenBisEur CURRENCY,
    mehrArbeitenDurchfuehren YESNO DEFAULT FALSE,
    mehrArbeitenNachAbsprache YESNO DEFAULT FALSE,
    kundenBeschreibung LONGTEXT COLLATE NOCASE,
    result LONGTEXT COLLATE NOCASE,
    offerNr LONG,
    bezeichnung TEXT(100) COLLATE NOCASE,
    externalReferenceNr TEXT(30) COLLATE NOCASE,
    prefix TEXT(20) COLLATE NOCASE,
    kindOfDocument INT,
    suffix TEXT(20) COLLATE NOCASE,
    anrede TEXT(80) COLLATE NOCASE,
    kundenname TEXT(100) COLLATE NOCASE,
    adresse TEXT(200) COLLATE NOCASE,
    plz TEXT(50) COLLATE NOCASE,
    ort TEXT(100) COLLATE NOCASE,
    land TEXT(100) COLLATE NOCASE,
    zuHanden TEXT(255) COLLATE NOCASE,
    uidNummer TEXT(50) COLLATE NOCASE,
    prefixContainsYear YESNO DEFAULT FALSE,
    prefixContainsMonth YESNO DEFAULT FALSE,
    separator TEXT(5) COLLATE NOCASE,
    subject LONGTEXT COLLATE NOCASE,
    paymentTerms LONGTEXT COLLATE NOCASE,
    footer LONGTEXT COLLATE NOCASE
);

CREATE TABLE T_AuftragAufwand (
    auftragAufwandNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    auftragNr LONG NOT NULL,
    personalNr LONG NOT NULL,
    startZeit DATE NOT NULL,
    endZeit DATE,
    workingProcessStep TEXT(5) COLLATE NOCASE,
    processOnlyStartDate YESNO DEFAULT FALSE,
    customerName TEXT(100) COLLATE NOCASE,
    workingStepId INT
);

CREATE TABLE T_AuftragZeile (
    positionNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    auftragNr LONG,
    artikelNr LONG,
    einheit TEXT(255) COLLATE NOCASE,
    einzelpreis DOUBLE,
    menge DOUBLE,
    rabattProcent DOUBLE,
    mwstProcent DOUBLE,
    bruttoPreis CURRENCY,
    producerProductNr TEXT(255) COLLATE NOCASE,
    bezeichnung TEXT(255) COLLATE NOCASE,
    artikelKategorie TEXT(255) COLLATE NOCASE,
    beschreibung LONGTEXT COLLATE NOCASE,
    nettoPreis CURRENCY,
    rabattValue CURRENCY,
    mwstValue CURRENCY,
    purchasePrice CURRENCY,
    lagerNr LONG
);

CREATE TABLE T_CarDetailsOfDocuments (
    kindOfDocument INT NOT NULL,
    uniqueDocumentNr LONG NOT NULL,
    uniqueCarNr LONG NOT NULL,
    kennzeichen TEXT(15) COLLATE NOCASE,
    km_stand DOUBLE,
    erstmaligeZulassung DATE,
    identNr TEXT(20) COLLATE NOCASE,
    nationalerCode TEXT(20) COLLATE NOCASE,
    fabrikmarke TEXT(50) COLLATE NOCASE,
    handelsbezeichnung TEXT(50) COLLATE NOCASE,
    eigengewicht DOUBLE,
    gesamtgewicht DOUBLE,
    motornummer TEXT(50) COLLATE NOCASE,
    antriebsart TEXT(30) COLLATE NOCASE,
    hubraum DOUBLE,
    leistungKw DOUBLE,
    getriebeArt TEXT(30) COLLATE NOCASE,
    securityCode TEXT(50) COLLATE NOCASE,
    radioCode TEXT(50) COLLATE NOCASE,
    naechstesJahresService DATE,
    naechstesKlimaService DATE,
    truebungszahl DOUBLE,
    acceptanceDate DATE,
    mast TEXT(30) COLLATE NOCASE,
    cabin TEXT(15) COLLATE NOCASE,
    notice TEXT(255) COLLATE NOCASE,
    carLocation TEXT(100) COLLATE NOCASE,
    staplerId TEXT(20) COLLATE NOCASE,
    nextPickerlDate DATE,
    nextAuDate DATE,
    notice_2 TEXT(255) COLLATE NOCASE,
    baujahr DATE,
    lastLaermzertifikatCheck DATE,
    lastTachoCheck DATE,
    nextBatteryService DATE,
    batteryElectricityPower TEXT(7) COLLATE NOCASE,
    batteryElectricalVoltage TEXT(7) COLLATE NOCASE,
    batteryType TEXT(30) COLLATE NOCASE,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (kindOfDocument, uniqueDocumentNr)
);

CREATE TABLE T_CarServiceContract (
    carServiceContractNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    carNr LONG NOT NULL,
    startDate DATE,
    endDate DATE,
    linkedProductNrSmallService LONG,
    linkedProductNrBigService LONG,
    linkedProductNameSmallService TEXT(255) COLLATE NOCASE,
    linkedProductNameBigService TEXT(255) COLLATE NOCASE,
    serviceKleinKosten CURRENCY,
    serviceGrossKosten CURRENCY,
    contractText LONGTEXT COLLATE NOCASE
);

CREATE TABLE T_CarServiceContractProductList (
    carServiceContractProductListNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    carServiceContractNr LONG NOT NULL,
    smallService YESNO DEFAULT FALSE,
    productNr LONG NOT NULL,
    quantity DOUBLE,
    lagerNr LONG
);

CREATE TABLE T_CashRegisterDayEndClosing (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    createdOn DATE,
    employeeWholeName TEXT(50) COLLATE NOCASE,
    kassenIdentNr INTEGER,
    companyName TEXT(100) COLLATE NOCASE,
    zBonNumber INTEGER,
    countOfSaledProducts INTEGER,
    countOfBarBills INTEGER,
    sumOfTrainingBills CURRENCY,
    sumOfCanceledBills CURRENCY,
    sumOfRebatte CURRENCY,
    sumOfCreditNotes CURRENCY,
    sumOfNullSales CURRENCY,
    isPrinted YESNO DEFAULT FALSE,
    isEmptied YESNO DEFAULT FALSE,
    kassenStandStart CURRENCY,
    umsatzBarGeld CURRENCY,
    umsatzKarten CURRENCY,
    umsatzAndereBarZahlungsarten CURRENCY,
    summeEinlagen CURRENCY,
    summeEntnahmen CURRENCY,
    kassenStandSoll CURRENCY,
    kassenStandIst CURRENCY,
    differenzBetrag CURRENCY,
    zielBestandNaechsterTag CURRENCY,
    notice TEXT(255) COLLATE NOCASE,
    summeBankEntnahmen CURRENCY
);

CREATE TABLE T_CashRegisterDayEndClosingRows (
    rowNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    dayEndClosingUniqueNr LONG,
    taxPercent DOUBLE,
    salesVolume CURRENCY
);

CREATE TABLE T_CashRemovalDeposit (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    createdOn DATE,
    kassenIdentNr INTEGER,
    cashBillNr LONG,
    employeeNr LONG,
    employeeWholeName TEXT(50) COLLATE NOCASE,
    cashRegisterAction INTEGER,
    amount CURRENCY,
    description TEXT(255) COLLATE NOCASE,
    summeAlleBarBelege CURRENCY,
    isCanceled YESNO DEFAULT FALSE,
    isBankRemoval YESNO DEFAULT FALSE
);

CREATE TABLE T_CircularBills (
    circularBillNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    billNr LONG,
    timeInterval INTEGER,
    startDate DATE,
    countOfReplication INTEGER,
    countOfCreatedCircularBills INTEGER,
    lastCreationDate DATE
);

CREATE TABLE T_CreditNote (
    autoCreditNoteNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    prefix TEXT(20) COLLATE NOCASE,
    creditNoteNr LONG NOT NULL,
    prefixContainsYear YESNO DEFAULT FALSE,
    prefixContainsMonth YESNO DEFAULT FALSE,
    separator TEXT(5) COLLATE NOCASE,
    suffix TEXT(20) COLLATE NOCASE,
    reportName TEXT(100) COLLATE NOCASE,
    subject LONGTEXT COLLATE NOCASE,
    paymentTerms LONGTEXT COLLATE NOCASE,
    footer LONGTEXT COLLATE NOCASE,
    creationDate DATE NOT NULL,
    referenceText TEXT(20) COLLATE NOCASE,
    calculateTax YESNO DEFAULT TRUE,
    employeeNr LONG,
    employeeFirstName TEXT(30) COLLATE NOCASE,
    employeeLastName TEXT(30) COLLATE NOCASE,
    customerNr LONG,
    salutation TEXT(80) COLLATE NOCASE,
    customerName TEXT(100) COLLATE NOCASE,
    contactPerson TEXT(100) COLLATE NOCASE,
    titel TEXT(100) COLLATE NOCASE,
    uidNummer TEXT(50) COLLATE NOCASE,
    address TEXT(200) COLLATE NOCASE,
    zip TEXT(10) COLLATE NOCASE,
    place TEXT(100) COLLATE NOCASE,
    country TEXT(100) COLLATE NOCASE,
    zuHanden TEXT(255) COLLATE NOCASE,
    isCanceled YESNO DEFAULT FALSE,
    isPaid YESNO DEFAULT FALSE,
    isCopy YESNO DEFAULT FALSE,
    kassenIdentNr INTEGER,
    isBar YESNO DEFAULT FALSE,
    isTraining YESNO DEFAULT FALSE,
    sumAllCashBills CURRENCY,
    cashBillNr LONG,
    numberCycleYear INTEGER,
    numberCycleMonth INTEGER
);

CREATE TABLE T_CreditNoteRows (
    creditNoteRowNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    autoCreditNoteNr LONG NOT NULL,
    productNr LONG NOT NULL,
    producerProductNr TEXT(50) COLLATE NOCASE,
    productName TEXT(255) COLLATE NOCASE,
    categoryName TEXT(100) COLLATE NOCASE,
    description LONGTEXT COLLATE NOCASE,
    productPrice DOUBLE,
    quantity DOUBLE,
    unit TEXT(50) COLLATE NOCASE,
    rabatePercent SINGLE,
    taxPercent SINGLE,
    lagerNr LONG
);

CREATE TABLE T_CustomerCategory (
    customerCategoryNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    customerCategory TEXT(30) COLLATE NOCASE
);

CREATE TABLE T_CustomerDeliveryAddress (
    addressNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    customerNr LONG NOT NULL,
    address TEXT(255) COLLATE NOCASE,
    zip TEXT(50) COLLATE NOCASE,
    place TEXT(100) COLLATE NOCASE,
    country TEXT(100) COLLATE NOCASE,
    contactPerson TEXT(100) COLLATE NOCASE,
    positionInCompany TEXT(100) COLLATE NOCASE,
    contactPhone TEXT(70) COLLATE NOCASE,
    contactMail TEXT(70) COLLATE NOCASE,
    companyName TEXT(50) COLLATE NOCASE
);

CREATE TABLE T_DeliveryNote (
    autoDeliveryNoteNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    deliveryNoteNr LONG NOT NULL,
    creationDate DATE NOT NULL,
    shortDescription TEXT(100) COLLATE NOCASE,
    prefix TEXT(20) COLLATE NOCASE,
    suffix TEXT(20) COLLATE NOCASE,
    prefixContainsYear YESNO DEFAULT TRUE,
    prefixContainsMonth YESNO DEFAULT TRUE,
    separator TEXT(5) COLLATE NOCASE,
    reportName TEXT(50) COLLATE NOCASE,
    subject LONGTEXT COLLATE NOCASE,
    paymentTerms LONGTEXT COLLATE NOCASE,
    footer LONGTEXT COLLATE NOCASE,
    kindOfDocument INT,
    calculateTax YESNO DEFAULT TRUE,
    referenceDocument TEXT(50) COLLATE NOCASE,
    referenceNumber TEXT(20) COLLATE NOCASE,
    customerNr LONG NOT NULL,
    salutation TEXT(80) COLLATE NOCASE,
    customerName TEXT(100) COLLATE NOCASE,
    contactPerson TEXT(100) COLLATE NOCASE,
    title TEXT(100) COLLATE NOCASE,
    uidNumber TEXT(50) COLLATE NOCASE,
    address TEXT(200) COLLATE NOCASE,
    zip TEXT(10) COLLATE NOCASE,
    place TEXT(100) COLLATE NOCASE,
    country TEXT(100) COLLATE NOCASE,
    zuHanden TEXT(255) COLLATE NOCASE,
    isBillCreated YESNO DEFAULT FALSE,
    billNumber TEXT(20) COLLATE NOCASE,
    documentCopy YESNO DEFAULT FALSE,
    employeeNr LONG NOT NULL,
    employeeName TEXT(100) COLLATE NOCASE,
    isCanceled YESNO DEFAULT FALSE,
    numberCycleYear INTEGER,
    numberCycleMonth INTEGER
);

CREATE TABLE T_DeliveryNoteRows (
    autoDeliveryNoteRowNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    autoDeliveryNoteNr LONG NOT NULL,
    productNr LONG NOT NULL,
    producerProductNr TEXT(50) COLLATE NOCASE,
    productName TEXT(255) COLLATE NOCASE,
    productCategory TEXT(100) COLLATE NOCASE,
    description LONGTEXT COLLATE NOCASE,
    salesPrice CURRENCY NOT NULL,
    quantity DOUBLE NOT NULL,
    unit TEXT(50) COLLATE NOCASE,
    nettoPrice CURRENCY NOT NULL,
    rabattProcent DOUBLE NOT NULL,
    rabatValue CURRENCY NOT NULL,
    taxProcent DOUBLE NOT NULL,
    bruttoPrice CURRENCY NOT NULL,
    purchasePrice CURRENCY,
    lagerNr LONG
);

CREATE TABLE T_Dep (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    erstelltAm DATE NOT NULL,
    verlogVersion TEXT(15) COLLATE NOCASE NOT NULL,
    firmenName TEXT(100) COLLATE NOCASE NOT NULL,
    kassenIdentNr INT NOT NULL,
    kassenType TEXT(15) COLLATE NOCASE NOT NULL,
    softwareModus TEXT(20) COLLATE NOCASE NOT NULL,
    aktion INTEGER NOT NULL,
    bereich INTEGER NOT NULL,
    zahlungsart INTEGER,
    dokumentNr TEXT(55) COLLATE NOCASE,
    barrechnungNr LONG,
    dokumentDatum DATE,
    kundenNr LONG,
    kundenName TEXT(255) COLLATE NOCASE,
    adresse TEXT(100) COLLATE NOCASE,
    plz TEXT(20) COLLATE NOCASE,
    ort TEXT(50) COLLATE NOCASE,
    land TEXT(50) COLLATE NOCASE,
    uidNummer TEXT(20) COLLATE NOCASE,
    steuersatz_1 DOUBLE,
    betrag_steuersatz_1 CURRENCY,
    steuersatz_2 DOUBLE,
    betrag_steuersatz_2 CURRENCY,
    steuersatz_3 DOUBLE,
    betrag_steuersatz_3 CURRENCY,
    steuersatz_4 DOUBLE,
    betrag_steuersatz_4 CURRENCY,
    belegBetragNetto CURRENCY,
    belegBetragUst CURRENCY,
    belegBetragBrutto CURRENCY,
    summeAlleBarBelege CURRENCY,
    beschreibung_1 TEXT(255) COLLATE NOCASE,
    beschreibung_2 TEXT(255) COLLATE NOCASE,
    beschreibung_3 TEXT(255) COLLATE NOCASE,
    steuersatz_5 DOUBLE,
    betrag_steuersatz_5 CURRENCY
);

CREATE TABLE T_DepRow (
    positionNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    depNr LONG NOT NULL,
    aktion INTEGER NOT NULL,
    produktNr LONG NOT NULL,
    produktName TEXT(255) COLLATE NOCASE NOT NULL,
    menge DOUBLE NOT NULL,
    einzelPreis CURRENCY NOT NULL,
    rabattSatz DOUBLE NOT NULL,
    rabattBetrag CURRENCY NOT NULL,
    betragNetto CURRENCY NOT NULL,
    steuerSatz DOUBLE NOT NULL,
    steuerBetrag CURRENCY NOT NULL,
    betragBrutto CURRENCY NOT NULL
);

CREATE TABLE T_DocumentDeliveryAddress (
    uniqueDocumentNr LONG NOT NULL,
    kindOfDocument INT NOT NULL,
    customerNr LONG NOT NULL,
    address TEXT(255) COLLATE NOCASE,
    zip TEXT(50) COLLATE NOCASE,
    place TEXT(100) COLLATE NOCASE,
    country TEXT(100) COLLATE NOCASE,
    contactPerson TEXT(100) COLLATE NOCASE,
    positionInCompany TEXT(100) COLLATE NOCASE,
    contactPhone TEXT(70) COLLATE NOCASE,
    contactMail TEXT(70) COLLATE NOCASE,
    companyName TEXT(50) COLLATE NOCASE,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (uniqueDocumentNr, kindOfDocument)
);

CREATE TABLE T_EmployeeWorkingContract (
    employeeWorkingContracNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    contractName TEXT(100) COLLATE NOCASE,
    isDeleted YESNO DEFAULT FALSE
);

CREATE TABLE T_FahrzeugCabin (
    cabinNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    cabin TEXT(15) COLLATE NOCASE
);

CREATE TABLE T_Fahrzeuge (
    lfdNr LONG,
    kundenNr LONG,
    firmenbuchNr TEXT(255) COLLATE NOCASE,
    kennzeichen TEXT(255) COLLATE NOCASE,
    km_stand DOUBLE,
    zugelassenAm DATE,
    identNr TEXT(255) COLLATE NOCASE,
    erstmaligeZulassung DATE,
    genehmigungsgrundlage TEXT(255) COLLATE NOCASE,
    datumGenehmigung DATE,
    genehmigungNr TEXT(255) COLLATE NOCASE,
    nationalerCode TEXT(255) COLLATE NOCASE,
    fahrzeugArt TEXT(255) COLLATE NOCASE,
    fabrikmarke TEXT(255) COLLATE NOCASE,
    handelsbezeichnung TEXT(255) COLLATE NOCASE,
    fahrzeugType TEXT(255) COLLATE NOCASE,
    farbe TEXT(255) COLLATE NOCASE,
    farbeNr TEXT(255) COLLATE NOCASE,
    sitzplaetze LONG,
    eigengewicht DOUBLE,
    gesamtgewicht DOUBLE,
    reifenDimension TEXT(255) COLLATE NOCASE,
    motornummer TEXT(255) COLLATE NOCASE,
    antriebsart TEXT(255) COLLATE NOCASE,
    hoechstgeschwind DOUBLE,
    hubraum DOUBLE,
    leistungKw DOUBLE,
    kraftstoffverbrauchGesamt DOUBLE,
    co2Ausstoss_g_km DOUBLE,
    plaketteArt TEXT(255) COLLATE NOCASE,
    getriebeArt TEXT(255) COLLATE NOCASE,
    securityCode TEXT(255) COLLATE NOCASE,
    radioCode TEXT(255) COLLATE NOCASE,
    schluesselNr TEXT(255) COLLATE NOCASE,
    naechstesJahresService DATE,
    naechstesKlimaService DATE,
    reifenEinlagerung TEXT(255) COLLATE NOCASE,
    reifenAuslagerung TEXT(255) COLLATE NOCASE,
    truebungszahl DOUBLE,
    mast TEXT(30) COLLATE NOCASE,
    cabin TEXT(15) COLLATE NOCASE,
    notice TEXT(255) COLLATE NOCASE,
    notice_2 TEXT(255) COLLATE NOCASE,
    carLocation TEXT(100) COLLATE NOCASE,
    staplerId TEXT(20) COLLATE NOCASE,
    nextPickerlDate DATE,
    nextAuDate DATE,
    baujahr DATE,
    lastLaermzertifikatCheck DATE,
    lastTachoCheck DATE,
    nextBatteryService DATE,
    batteryElectricityPower TEXT(7) COLLATE NOCASE,
    batteryElectricalVoltage TEXT(7) COLLATE NOCASE,
    batteryType TEXT(30) COLLATE NOCASE,
    alertCompletedDate DATE,
    CONSTRAINT PrimaryKey PRIMARY KEY (lfdNr)
);

CREATE TABLE T_FahrzeugMast (
    mastNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    mast TEXT(30) COLLATE NOCASE
);

CREATE TABLE T_Felgen (
    felgenNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    reifenEinlagerungNr LONG,
    stahlFelgen YESNO DEFAULT FALSE,
    aluFelgen YESNO DEFAULT FALSE,
    bezeichnung TEXT(255) COLLATE NOCASE,
    groesse DOUBLE,
    radSchraubenBeimKunden YESNO DEFAULT FALSE,
    radSchraubenEingelagert YESNO DEFAULT FALSE,
    radSchraubenAmFahrzeug YESNO DEFAULT FALSE,
    isSommerReifen YESNO DEFAULT FALSE
);

CREATE TABLE T_GtSpeicherstand (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    speicherStand CURRENCY,
    kassenIdentNr INTEGER,
    cashRegisterAesKeyBase64 TEXT(255) COLLATE NOCASE,
    speicherStandCent LONG,
    tagesSpeicherStandCent LONG,
    monatsSpeicherStandCent LONG,
    jahresSpeicherStandCent LONG,
    gesamtKassenStandCent LONG,
    tagesSpeicherStand CURRENCY,
    monatsSpeicherStand CURRENCY,
    jahresSpeicherStand CURRENCY,
    cashBillNr LONG
);

CREATE TABLE T_Holidays (
    autoNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    holidayDate DATE,
    description TEXT(255) COLLATE NOCASE,
    variabel YESNO DEFAULT FALSE,
    isFix YESNO DEFAULT FALSE
);

CREATE TABLE T_Jahresbeleg (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    erstelltAm DATE,
    firmenName TEXT(100) COLLATE NOCASE,
    barrechnungNr LONG,
    jahr INTEGER,
    menge DOUBLE,
    bezeichnung TEXT(50) COLLATE NOCASE,
    betrag CURRENCY,
    summeAlleBarBelege CURRENCY,
    kassenIdentNr INTEGER,
    jahresSumme CURRENCY
);

CREATE TABLE T_Konfiguration (
    konfigNr LONG,
    cashRegisterAesKey TEXT(255) COLLATE NOCASE,
    cashRegisterUniqueNr INT,
    lastDBBackupDate DATE,
    globalId TEXT(255) COLLATE NOCASE,
    globalIdClear TEXT(255) COLLATE NOCASE,
    showQuidedConfigScreen YESNO DEFAULT FALSE,
    lastHolidayUpdate DATE,
    waehrung TEXT(255) COLLATE NOCASE,
    guiLanguage TEXT(50) COLLATE NOCASE,
    DBVersion TEXT(255) COLLATE NOCASE,
    mswt_1 DOUBLE,
    mwst_2 DOUBLE,
    standardMwSt DOUBLE,
    faelligkeitsDatumAnzeigen YESNO DEFAULT FALSE,
    dbBackupInterval LONG,
    activateDBBackup YESNO DEFAULT FALSE,
    low_19_in_use YESNO DEFAULT FALSE,
    activate_low_19 YESNO DEFAULT FALSE,
    skontoValue DOUBLE,
    skontoZahlungsziel LONG,
    showSkontoInBill YESNO DEFAULT FALSE,
    skontoActivated YESNO DEFAULT FALSE,
    deckungshaftRuecklasProcent LONG,
    deckungshaftRuecklasAktivieren YESNO DEFAULT FALSE,
    haftRuecklasProcent LONG,
    haftRuecklasAktivieren YESNO DEFAULT FALSE,
    haftRuecklasZurueckfordern YESNO DEFAULT FALSE,
    haftRuecklasZurueckfordernNachMonaten LONG,
    landName TEXT(255) COLLATE NOCASE,
    countOfYearlyHolidayDays LONG,
    searchMaskShowAllProducts YESNO DEFAULT FALSE,
    searchMaskShowAllCustomers YESNO DEFAULT FALSE,
    smallCompanyLow YESNO DEFAULT FALSE,
    smallCompanyLowText LONGTEXT COLLATE NOCASE,
    countOfBillPrintouts LONG,
    countOfRemaindPrintouts LONG,
    UseOutlookForDates YESNO DEFAULT FALSE,
    usePrePrintedReports YESNO DEFAULT FALSE,
    BGK_aktivieren YESNO DEFAULT FALSE,
    BGK_prozent DOUBLE,
    BV_aktivieren YESNO DEFAULT FALSE,
    BV_prozent DOUBLE,
    BSCH_aktivieren YESNO DEFAULT FALSE,
    BSCH_prozent DOUBLE,
    useCustomerRebate YESNO DEFAULT FALSE,
    useProductRebate YESNO DEFAULT FALSE,
    minCountOfOpenBillsForInfoCenter INT,
    lagerAbgleichMitRechnung YESNO DEFAULT FALSE,
    lagerAbgleichMitLieferschein YESNO DEFAULT FALSE,
    intraCommunitySupplyText TEXT(255) COLLATE NOCASE,
    minLengthOfPause INT,
    openingTimeStart DATE,
    openingTimeEnd DATE,
    mergeDeliveryNotePositions YESNO DEFAULT FALSE,
    nettoOfferIsDefault YESNO DEFAULT FALSE,
    kleinMaterialSatz DOUBLE,
    cashRegisterType TEXT(15) COLLATE NOCASE,
    trainingMode YESNO DEFAULT FALSE,
    companyName TEXT(100) COLLATE NOCASE,
    cashBillStartNr LONG,
    languageCode TEXT(10) COLLATE NOCASE,
    dealerId TEXT(10) COLLATE NOCASE,
    alertsOnlyForThisCarTradeMark TEXT(50) COLLATE NOCASE,
    activateMaterialAllowance YESNO DEFAULT FALSE,
    taxNormal SINGLE,
    taxReduced_1 SINGLE,
    taxReduced_2 SINGLE,
    taxNull SINGLE,
    taxExtra SINGLE,
    databaseBackupPath TEXT(255) COLLATE NOCASE,
    companyOwner TEXT(100) COLLATE NOCASE,
    companyLogo LONGBINARY,
    companyAddress TEXT(255) COLLATE NOCASE,
    companyZip TEXT(20) COLLATE NOCASE,
    companyPlace TEXT(100) COLLATE NOCASE,
    companyPhone TEXT(50) COLLATE NOCASE,
    companyMobile TEXT(50) COLLATE NOCASE,
    companyFax TEXT(50) COLLATE NOCASE,
    companyMail TEXT(50) COLLATE NOCASE,
    companyWeb TEXT(50) COLLATE NOCASE,
    companyBankName TEXT(100) COLLATE NOCASE,
    companyBankIban TEXT(50) COLLATE NOCASE,
    companyBankBic TEXT(30) COLLATE NOCASE,
    companyUstId TEXT(30) COLLATE NOCASE,
    companyId TEXT(30) COLLATE NOCASE,
    substractSkontoInPartBills YESNO DEFAULT FALSE,
    lastNameFirst YESNO DEFAULT FALSE,
    isDefaultCustomerInUse YESNO DEFAULT FALSE,
    defaultCustomerNr LONG,
    disableMessageBoxes YESNO DEFAULT FALSE,
    showTaxDetailsInReport YESNO DEFAULT FALSE,
    language TEXT(255) COLLATE NOCASE,
    cashRegisterJournalPath LONGTEXT COLLATE NOCASE,
    cashRegisterJournalBackupDate DATE,
    CONSTRAINT PrimaryKey PRIMARY KEY (konfigNr)
);

CREATE TABLE T_KonfigurationMahnung (
    mahnungStepNr LONG,
    bezeichnung TEXT(255) COLLATE NOCASE,
    vortext LONGTEXT COLLATE NOCASE,
    zahlungsbedingungen LONGTEXT COLLATE NOCASE,
    abTage LONG,
    mahnspesen CURRENCY,
    footer LONGTEXT COLLATE NOCASE,
    CONSTRAINT PrimaryKey PRIMARY KEY (mahnungStepNr)
);

CREATE TABLE T_Kunden (
    kundenNr LONG,
    kundenname TEXT(255) COLLATE NOCASE,
    telefonFirma TEXT(255) COLLATE NOCASE,
    telefonMobil TEXT(255) COLLATE NOCASE,
    telefonPrivat TEXT(255) COLLATE NOCASE,
    mailAdresse TEXT(255) COLLATE NOCASE,
    firstName TEXT(50) COLLATE NOCASE,
    lastName TEXT(50) COLLATE NOCASE,
    collectiveAgreement TEXT(40) COLLATE NOCASE,
    customerCategoryNr INTEGER,
    kontaktperson TEXT(255) COLLATE NOCASE,
    adresse TEXT(255) COLLATE NOCASE,
    plz TEXT(255) COLLATE NOCASE,
    ort TEXT(255) COLLATE NOCASE,
    kontoNummerBuchhaltung TEXT(15) COLLATE NOCASE,
    mergeDeliveryNotePositions YESNO DEFAULT FALSE,
    stundensatz CURRENCY,
    stundensatzWartung CURRENCY,
    anreiseKosten CURRENCY,
    reportLanguage INT,
    employeeAcquiredCustomer TEXT(65) COLLATE NOCASE,
    responsibleForCustomer TEXT(65) COLLATE NOCASE,
    commercialRegisterNr TEXT(30) COLLATE NOCASE,
    creationDate DATE,
    anrede TEXT(80) COLLATE NOCASE,
    titel TEXT(100) COLLATE NOCASE,
    positionInFirma TEXT(100) COLLATE NOCASE,
    zuHanden TEXT(255) COLLATE NOCASE,
    land TEXT(100) COLLATE NOCASE,
    fax TEXT(50) COLLATE NOCASE,
    webAdresse TEXT(100) COLLATE NOCASE,
    uidNummer TEXT(50) COLLATE NOCASE,
    uidText TEXT(50) COLLATE NOCASE,
    kommentar LONGTEXT COLLATE NOCASE,
    geburtsdatum DATE,
    mwStVerrechnen YESNO DEFAULT FALSE,
    allowMahnung YESNO DEFAULT FALSE,
    skonto DOUBLE,
    skontoZahlungsziel LONG,
    rabatt DOUBLE,
    CONSTRAINT PrimaryKey PRIMARY KEY (kundenNr)
);

CREATE TABLE T_Lager (
    lagerNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    lagerName TEXT(50) COLLATE NOCASE,
    shortDescription TEXT(255) COLLATE NOCASE,
    centralWarehouse YESNO DEFAULT FALSE,
    activ YESNO DEFAULT FALSE
);

CREATE TABLE T_ManufactureTradeMark (
    manufactureTradeMarkNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    manufactureTradeMark TEXT(25) COLLATE NOCASE
);

CREATE TABLE T_Monatsbeleg (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    erstelltAm DATE,
    firmenName TEXT(100) COLLATE NOCASE,
    barrechnungNr LONG,
    monat INTEGER,
    jahr INTEGER,
    menge DOUBLE,
    bezeichnung TEXT(50) COLLATE NOCASE,
    betrag CURRENCY,
    summeAlleBarBelege CURRENCY,
    monatsSumme CURRENCY,
    kassenIdentNr INTEGER,
    countOfSaledProducts INTEGER,
    countOfBarBills INTEGER,
    sumOfTrainingBills CURRENCY,
    sumOfCanceledBills CURRENCY,
    sumOfRebatte CURRENCY,
    isPrinted YESNO DEFAULT FALSE,
    umsatzBarGeld CURRENCY,
    umsatzKarten CURRENCY,
    umsatzAndereBarZahlungsarten CURRENCY
);

CREATE TABLE T_MonatsbelegProduktGruppen (
    produktGruppeNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    monatsBelegUniqueNr LONG,
    produktGruppe TEXT(100) COLLATE NOCASE
);

CREATE TABLE T_MonatsbelegProduktGruppenSteuerSaetze (
    steuerSatzNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    monatsProduktGruppeNr LONG,
    taxPercent DOUBLE,
    salesVolume CURRENCY
);

CREATE TABLE T_NumberCycles (
    numberCycleNr INT NOT NULL,
    kindOfDocument INT,
    prefixContainsYear YESNO DEFAULT FALSE,
    prefixContainsMonth YESNO DEFAULT FALSE,
    separator TEXT(5) COLLATE NOCASE,
    prefix TEXT(20) COLLATE NOCASE,
    startNr LONG,
    suffix TEXT(20) COLLATE NOCASE,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (numberCycleNr)
);

CREATE TABLE T_PauschalAngebotText (
    AngebotNr LONG,
    offerText LONGTEXT COLLATE NOCASE
);

CREATE TABLE T_Pause (
    pauseNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    pauseName TEXT(20) COLLATE NOCASE,
    startTime DATE NOT NULL,
    endTime DATE NOT NULL,
    notice TEXT(100) COLLATE NOCASE
);

CREATE TABLE T_PaymentTypes (
    lfdNr LONG,
    payment_type TEXT(255) COLLATE NOCASE,
    barType INTEGER,
    useForCashTrans YESNO DEFAULT FALSE,
    CONSTRAINT PrimaryKey PRIMARY KEY (lfdNr)
);

CREATE TABLE T_Personal (
    autoPersonalNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    isRegistered YESNO DEFAULT FALSE,
    isPotential YESNO DEFAULT FALSE,
    personalNr LONG,
    vorname TEXT(255) COLLATE NOCASE,
    nachname TEXT(255) COLLATE NOCASE,
    anrede TEXT(255) COLLATE NOCASE,
    titel TEXT(255) COLLATE NOCASE,
    erstEintritt DATE,
    anmeldeDatum DATE,
    abmeldeDatum DATE,
    department TEXT(70) COLLATE NOCASE,
    versicherungsNr TEXT(255) COLLATE NOCASE,
    geburtsdatum DATE,
    nationalitaet TEXT(255) COLLATE NOCASE,
    geschlecht LONG,
    familienStand LONG,
    telNr TEXT(255) COLLATE NOCASE,
    plz TEXT(255) COLLATE NOCASE,
    wohnort TEXT(255) COLLATE NOCASE,
    strasse TEXT(255) COLLATE NOCASE,
    beiUnfallVerstaendigen TEXT(255) COLLATE NOCASE,
    urlaubAnzahl DOUBLE,
    lastUrlaubUpdate DATE,
    balanceHours DOUBLE,
    employedAs TEXT(70) COLLATE NOCASE,
    workPermitionPeriod TEXT(30) COLLATE NOCASE,
    colectiveContractNr INT,
    pauseRegulation TEXT(100) COLLATE NOCASE,
    bankName TEXT(50) COLLATE NOCASE,
    bankCode TEXT(10) COLLATE NOCASE,
    bankAccountNr TEXT(30) COLLATE NOCASE,
    bankIban TEXT(50) COLLATE NOCASE,
    bankBic TEXT(20) COLLATE NOCASE,
    involvementInPercent DOUBLE,
    monthlyBruttoSalary YESNO DEFAULT FALSE,
    salaryBruttoAmount CURRENCY,
    isApprentice YESNO DEFAULT FALSE,
    periodOfApprenticeShip TEXT(70) COLLATE NOCASE,
    otherAgreements TEXT(255) COLLATE NOCASE,
    notice TEXT(255) COLLATE NOCASE,
    additionalFeeNr INT,
    arbTagMoActiv YESNO DEFAULT FALSE,
    arbTagDiActiv YESNO DEFAULT FALSE,
    arbTagMiActiv YESNO DEFAULT FALSE,
    arbTagDoActiv YESNO DEFAULT FALSE,
    arbTagFrActiv YESNO DEFAULT FALSE,
    arbTagSaActiv YESNO DEFAULT FALSE,
    arbTagSoActiv YESNO DEFAULT FALSE,
    arbZeitMo DOUBLE,
    arbZeitDi DOUBLE,
    arbZeitMi DOUBLE,
    arbZeitDo DOUBLE,
    arbZeitFr DOUBLE,
    arbZeitSa DOUBLE,
    arbZeitSo DOUBLE,
    workingHoursWeekly DOUBLE,
    removalReason TEXT(30) COLLATE NOCASE
);

CREATE TABLE T_PersonalKrankenstand (
    krankenstandNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    personalNr LONG,
    krankAb DATE,
    krankBis DATE,
    arbeitsunfall YESNO DEFAULT FALSE
);

CREATE TABLE T_PersonalQualifikationen (
    qualifikationNr LONG,
    personalNr LONG,
    bezeichnung TEXT(255) COLLATE NOCASE,
    kuerzel TEXT(255) COLLATE NOCASE,
    anmerkung LONGTEXT COLLATE NOCASE
);

CREATE TABLE T_PersonalRemovalReason (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    removalReason TEXT(30) COLLATE NOCASE,
    shortDescription TEXT(255) COLLATE NOCASE
);

CREATE TABLE T_PersonalUrlaub (
    urlaubsNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    personalNr LONG,
    urlaubsSummeVor DOUBLE,
    urlaubsAnspruch DOUBLE,
    urlaubAb DATE,
    urlaubBis DATE,
    urlaubsSummeNach DOUBLE
);

CREATE TABLE T_ProductOrder (
    productOrderNr INT NOT NULL,
    orderDate DATE NOT NULL,
    status INT,
    supplierNr INT NOT NULL,
    supplierName TEXT(50) COLLATE NOCASE,
    supplierAddress TEXT(255) COLLATE NOCASE,
    supplierZip TEXT(50) COLLATE NOCASE,
    supplierPlace TEXT(100) COLLATE NOCASE,
    supplierCountry TEXT(100) COLLATE NOCASE,
    supplierContactPerson TEXT(100) COLLATE NOCASE,
    supplierUidNr TEXT(50) COLLATE NOCASE,
    employeeNr INT,
    employeeFirstName TEXT(30) COLLATE NOCASE,
    employeeLastName TEXT(30) COLLATE NOCASE,
    reportSubjectText LONGTEXT COLLATE NOCASE,
    reportPaymentTermsText LONGTEXT COLLATE NOCASE,
    reportFooterText LONGTEXT COLLATE NOCASE,
    closed YESNO DEFAULT FALSE,
    shortDescription TEXT(100) COLLATE NOCASE,
    ownCustomerNr TEXT(20) COLLATE NOCASE,
    prefix TEXT(20) COLLATE NOCASE,
    suffix TEXT(20) COLLATE NOCASE,
    prefixContainsYear YESNO DEFAULT FALSE,
    prefixContainsMonth YESNO DEFAULT FALSE,
    separator TEXT(5) COLLATE NOCASE,
    reportName TEXT(50) COLLATE NOCASE,
    calculateTax YESNO DEFAULT FALSE,
    numberCycleYear INTEGER,
    numberCycleMonth INTEGER,
    supplierDeliverynoteNr TEXT(50) COLLATE NOCASE,
    isProductRetourDoc YESNO DEFAULT FALSE,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (productOrderNr)
);

CREATE TABLE T_ProductOrderRow (
    productOrderRowNr INT NOT NULL,
    productOrderNr INT NOT NULL,
    productNr INT NOT NULL,
    producerProductNr TEXT(50) COLLATE NOCASE,
    productName TEXT(255) COLLATE NOCASE,
    productCategory TEXT(255) COLLATE NOCASE,
    productDescription LONGTEXT COLLATE NOCASE,
    purchasePrice CURRENCY NOT NULL,
    purchaseQuantity DOUBLE NOT NULL,
    deliveredQuantity DOUBLE NOT NULL,
    productUnit TEXT(50) COLLATE NOCASE,
    nettoPrice CURRENCY NOT NULL,
    rebattePercent DOUBLE NOT NULL,
    taxPercent DOUBLE NOT NULL,
    taxPrice CURRENCY NOT NULL,
    bruttoPrice CURRENCY NOT NULL,
    closed YESNO DEFAULT FALSE,
    lagerNr LONG,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (productOrderRowNr)
);

CREATE TABLE T_Qualifikationen (
    qualifikationNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    bezeichnung TEXT(255) COLLATE NOCASE,
    kuerzel TEXT(255) COLLATE NOCASE,
    anmerkung LONGTEXT COLLATE NOCASE,
    isDeleted YESNO DEFAULT FALSE
);

CREATE TABLE T_Rechnung (
    autoRechnungNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    datum DATE,
    bezahlt YESNO DEFAULT FALSE,
    billFirstPart TEXT(255) COLLATE NOCASE,
    rechnungNr LONG,
    kundenname TEXT(255) COLLATE NOCASE,
    storniert YESNO DEFAULT FALSE,
    canceledBillCreated YESNO DEFAULT FALSE,
    trainingBill YESNO DEFAULT FALSE,
    mahnungStatus LONG,
    allowMahnung YESNO DEFAULT FALSE,
    nextMahnungDatum DATE,
    skontoUsed YESNO DEFAULT FALSE,
    kundenNr LONG,
    kindOfDocument INT,
    kassenIdentNr INTEGER,
    barBill YESNO DEFAULT FALSE,
    reportDescTextBill TEXT(255) COLLATE NOCASE,
    sumAllCashBills CURRENCY,
    shortDescription TEXT(30) COLLATE NOCASE,
    suffix TEXT(20) COLLATE NOCASE,
    prefixContainsYear YESNO DEFAULT FALSE,
    prefixContainsMonth YESNO DEFAULT FALSE,
    separator TEXT(5) COLLATE NOCASE,
    numberCycleYear INTEGER,
    typeOfBill INTEGER,
    numberCycleMonth INTEGER,
    mwStVerrechnen YESNO DEFAULT FALSE,
    kopie YESNO DEFAULT FALSE,
    traficPeriod DATE,
    anrede TEXT(255) COLLATE NOCASE,
    kontaktperson TEXT(255) COLLATE NOCASE,
    titel TEXT(255) COLLATE NOCASE,
    uidNummer TEXT(255) COLLATE NOCASE,
    adresse TEXT(255) COLLATE NOCASE,
    plz TEXT(255) COLLATE NOCASE,
    ort TEXT(255) COLLATE NOCASE,
    land TEXT(255) COLLATE NOCASE,
    zuHanden TEXT(255) COLLATE NOCASE,
    mahnSpessen CURRENCY,
    kopfText LONGTEXT COLLATE NOCASE,
    zahlungsbedingungText LONGTEXT COLLATE NOCASE,
    fusszeileText LONGTEXT COLLATE NOCASE,
    activate_low_19 YESNO DEFAULT FALSE,
    low_19_text LONGTEXT COLLATE NOCASE,
    orderNr TEXT(255) COLLATE NOCASE,
    skontoProcentValue DOUBLE,
    skontoCurrValue CURRENCY,
    personalNr LONG,
    mitarbeiterName TEXT(255) COLLATE NOCASE,
    billPaymentTime DATE,
    cashBillNr LONG,
    intraCommunitySupplyText TEXT(255) COLLATE NOCASE,
    showIntraCommunitySupplyTextInReport YESNO DEFAULT FALSE,
    showLow19TextInReport YESNO DEFAULT FALSE,
    canceledBillNr TEXT(50) COLLATE NOCASE
);

CREATE TABLE T_Rechnungsbuchungen (
    rechnungbuchungsNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    datum DATE,
    betrag CURRENCY,
    payment_type TEXT(255) COLLATE NOCASE,
    barType INTEGER,
    autoRechnungNr LONG,
    kassenIdentNr INTEGER,
    notice TEXT(255) COLLATE NOCASE,
    rksvTypeOfReceipt INTEGER,
    receiptNr LONG,
    signatureValuePreviousReceiptUtf8 TEXT(50) COLLATE NOCASE,
    cashRegisterAesKey TEXT(255) COLLATE NOCASE,
    betragSatzNormal CURRENCY,
    betragSatzErmaessigt_1 CURRENCY,
    betragSatzErmaessigt_2 CURRENCY,
    betragSatzNull CURRENCY,
    betragSatzExtra CURRENCY,
    isTraining YESNO DEFAULT FALSE,
    isCanceled YESNO DEFAULT FALSE,
    billDuplicateNotice TEXT(50) COLLATE NOCASE
);

CREATE TABLE T_RechnungStornoDetails (
    storno_nr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    billNr LONG,
    cancel_reason TEXT(255) COLLATE NOCASE,
    cancel_date DATE
);

CREATE TABLE T_Rechnungszeilen (
    rechnungszeilenNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    menge DOUBLE,
    autoRechnungNr LONG,
    rabattValue CURRENCY,
    mwstProcent DOUBLE,
    bruttoPreis CURRENCY,
    artikelNr LONG,
    einheit TEXT(255) COLLATE NOCASE,
    einzelpreis DOUBLE,
    rabattProcent DOUBLE,
    purchasePrice CURRENCY,
    producerProductNr TEXT(255) COLLATE NOCASE,
    bezeichnung TEXT(255) COLLATE NOCASE,
    nettoPreis CURRENCY,
    artikelKategorie TEXT(255) COLLATE NOCASE,
    beschreibung LONGTEXT COLLATE NOCASE,
    productGroupName TEXT(30) COLLATE NOCASE,
    lagerNr LONG
);

CREATE TABLE T_RegieDetails (
    regieDetailNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    regieReportNr LONG,
    kindOfRegieDetail INTEGER,
    nameOfRegieDetail TEXT(20) COLLATE NOCASE,
    description TEXT(255) COLLATE NOCASE
);

CREATE TABLE T_RegieEmployees (
    regieEmployeeNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    regieReportNr LONG,
    employeeName TEXT(100) COLLATE NOCASE,
    workingTimeFrom DATE,
    weorkingTimeTo DATE,
    pauseDuration DOUBLE,
    hoursSum DOUBLE
);

CREATE TABLE T_RegieFoto (
    lfdFotoNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    regieDetailNr LONG,
    description TEXT(255) COLLATE NOCASE,
    fotoPath TEXT(255) COLLATE NOCASE
);

CREATE TABLE T_RegieReports (
    regieReportNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    reportName TEXT(255) COLLATE NOCASE,
    customerName TEXT(100) COLLATE NOCASE,
    mailAddress TEXT(100) COLLATE NOCASE,
    creationDate DATE,
    kW TEXT(5) COLLATE NOCASE,
    titel TEXT(255) COLLATE NOCASE,
    kfz_1 TEXT(15) COLLATE NOCASE,
    kfz_2 TEXT(15) COLLATE NOCASE,
    kfz_3 TEXT(15) COLLATE NOCASE,
    anmerkung TEXT(255) COLLATE NOCASE,
    second_date DATE,
    second_KW TEXT(5) COLLATE NOCASE
);

CREATE TABLE T_Reifen (
    reifenNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    reifenEinlagerungNr LONG,
    hersteller INT,
    profil TEXT(20) COLLATE NOCASE,
    groesse TEXT(20) COLLATE NOCASE,
    komplettRaeder YESNO DEFAULT FALSE,
    mischbereifung YESNO DEFAULT FALSE,
    loseReifen YESNO DEFAULT FALSE,
    vorneGleichHinten YESNO DEFAULT FALSE,
    reifenArt TEXT(20) COLLATE NOCASE,
    anzahlReifenGesamt INT,
    profilTiefeVorneLinks DOUBLE,
    profilTiefeVorneRechts DOUBLE,
    profilTiefeHintenLinks DOUBLE,
    profilTiefeHintenRechts DOUBLE,
    isSommerReifen YESNO DEFAULT FALSE,
    reifenAlter TEXT(50) COLLATE NOCASE,
    vorderachse TEXT(50) COLLATE NOCASE,
    hinterachse TEXT(50) COLLATE NOCASE
);

CREATE TABLE T_ReifenDepot (
    depotNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    customerDepotNr INT,
    lagerNr INT,
    isFree YESNO DEFAULT FALSE
);

CREATE TABLE T_ReifenEinlagerung (
    reifenEinlagerungNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    depotNr INT,
    isReifenEingelagert YESNO DEFAULT FALSE,
    customerNr LONG,
    fahrzeugNr LONG,
    einlagerungDatum DATE,
    auslagerungDatum DATE,
    notiz TEXT(255) COLLATE NOCASE,
    kundenname TEXT(255) COLLATE NOCASE,
    ort TEXT(100) COLLATE NOCASE,
    kennzeichen TEXT(15) COLLATE NOCASE,
    profilTiefeVorneLinks DOUBLE,
    profilTiefeVorneRechts DOUBLE,
    profilTiefeHintenLinks DOUBLE,
    profilTiefeHintenRechts DOUBLE,
    reifenHerstellerName TEXT(100) COLLATE NOCASE,
    anzahlReifenGesamt INT,
    isSommerReifenInUse YESNO DEFAULT FALSE
);

CREATE TABLE T_ReifenHersteller (
    herstellerNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    name TEXT(100) COLLATE NOCASE
);

CREATE TABLE T_ReifenLager (
    reifenLagerNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    lagerName TEXT(100) COLLATE NOCASE,
    isFix YESNO DEFAULT FALSE,
    description TEXT(255) COLLATE NOCASE
);

CREATE TABLE T_Reminder (
    reminderNr LONG NOT NULL,
    autoBillNr LONG NOT NULL,
    prefix TEXT(20) COLLATE NOCASE,
    suffix TEXT(20) COLLATE NOCASE,
    prefixContainsYear YESNO DEFAULT FALSE,
    prefixContainsMonth YESNO DEFAULT FALSE,
    separator TEXT(5) COLLATE NOCASE,
    reminderDate DATE NOT NULL,
    customerNr LONG,
    customerTitle TEXT(100) COLLATE NOCASE,
    customerName TEXT(100) COLLATE NOCASE,
    customerAddress TEXT(200) COLLATE NOCASE,
    customerZip TEXT(10) COLLATE NOCASE,
    customerPlace TEXT(100) COLLATE NOCASE,
    customerCountry TEXT(100) COLLATE NOCASE,
    customerUidNr TEXT(50) COLLATE NOCASE,
    reminderStepNr INT NOT NULL,
    reminderName TEXT(150) COLLATE NOCASE,
    reminderSubject LONGTEXT COLLATE NOCASE,
    reminderPaymentTerms LONGTEXT COLLATE NOCASE,
    reminderFooter LONGTEXT COLLATE NOCASE,
    numberCycleYear INTEGER,
    numberCycleMonth INTEGER,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (reminderNr)
);

CREATE TABLE T_ReminderRow (
    reminderRowNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    reminderNr LONG NOT NULL,
    receiptNr TEXT(50) COLLATE NOCASE,
    receiptDate DATE,
    maturityDate DATE,
    reminderExpences CURRENCY,
    receiptAmount CURRENCY
);

CREATE TABLE T_RksvDep (
    rksvDepNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    kassenIdentNr INTEGER,
    cashRegisterAesKeyBase64 TEXT(100) COLLATE NOCASE,
    erstelltAm DATE NOT NULL,
    verlogVersion TEXT(15) COLLATE NOCASE NOT NULL,
    firmenName TEXT(100) COLLATE NOCASE NOT NULL,
    typeOfReceipt INTEGER,
    zeitbereich DATE,
    uniqueBillNr LONG,
    uniqueBookingNr LONG NOT NULL,
    uniqueReceiptNr LONG NOT NULL,
    dokumentNr TEXT(55) COLLATE NOCASE,
    paymentType INTEGER,
    summenSpeicherStandInCent LONG,
    kundenNr LONG,
    kundenName TEXT(255) COLLATE NOCASE,
    adresse TEXT(100) COLLATE NOCASE,
    plz TEXT(20) COLLATE NOCASE,
    ort TEXT(50) COLLATE NOCASE,
    land TEXT(50) COLLATE NOCASE,
    uidNummer TEXT(20) COLLATE NOCASE,
    beschreibung TEXT(100) COLLATE NOCASE,
    jwsCompactRepresentation LONGTEXT COLLATE NOCASE
);

CREATE TABLE T_RksvDepRows (
    positionNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    rksvDepNr LONG NOT NULL,
    produktNr LONG NOT NULL,
    produktName TEXT(255) COLLATE NOCASE NOT NULL,
    menge DOUBLE NOT NULL,
    einzelPreis CURRENCY NOT NULL,
    rabattSatz DOUBLE NOT NULL,
    rabattBetrag CURRENCY NOT NULL,
    betragNetto CURRENCY NOT NULL,
    steuerSatz DOUBLE NOT NULL,
    steuerBetrag CURRENCY NOT NULL,
    betragBrutto CURRENCY NOT NULL
);

CREATE TABLE T_RksvSeRegKasseAusfallZeitpunkt (
    lfdNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    kassenIdentNr INTEGER,
    cashRegisterAesKeyBase64 TEXT(100) COLLATE NOCASE,
    beginnAusfall DATE NOT NULL,
    endeAusfall DATE NOT NULL,
    isSeAusfall YESNO DEFAULT FALSE,
    isRegKasseAusfall YESNO DEFAULT FALSE,
    ausfallBegruendung TEXT(100) COLLATE NOCASE,
    ausfallReported YESNO DEFAULT FALSE,
    inBetriebNahmeReported YESNO DEFAULT FALSE
);

CREATE TABLE T_Salutation (
    salutationNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    salutation TEXT(80) COLLATE NOCASE
);

CREATE TABLE T_StartBeleg (
    startReceiptNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    cashBillNr LONG,
    creationDate DATE,
    receiptTitel TEXT(50) COLLATE NOCASE,
    kassenIdentNr INTEGER,
    sumAllCashBills CURRENCY
);

CREATE TABLE T_States (
    stateNr LONG,
    stateName TEXT(255) COLLATE NOCASE,
    uidText LONGTEXT COLLATE NOCASE,
    CONSTRAINT PrimaryKey PRIMARY KEY (stateNr)
);

CREATE TABLE T_StockTransactions (
    lagerbewegungNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    productNr LONG NOT NULL,
    bookingDate DATE NOT NULL,
    previousQuantity DOUBLE NOT NULL,
    previousPrice CURRENCY NOT NULL,
    productOrderQuantity DOUBLE NOT NULL,
    productOrderPrice CURRENCY NOT NULL,
    currentQuantity DOUBLE NOT NULL,
    currentPrice CURRENCY NOT NULL,
    currentStockAmountValue CURRENCY NOT NULL
);

CREATE TABLE T_Supplier (
    supplierNr LONG,
    activ YESNO DEFAULT FALSE,
    name TEXT(255) COLLATE NOCASE,
    kontakt_person TEXT(255) COLLATE NOCASE,
    titel TEXT(255) COLLATE NOCASE,
    position_in_firma TEXT(255) COLLATE NOCASE,
    uid_nr TEXT(255) COLLATE NOCASE,
    notiz LONGTEXT COLLATE NOCASE,
    adresse TEXT(255) COLLATE NOCASE,
    plz TEXT(255) COLLATE NOCASE,
    ort TEXT(255) COLLATE NOCASE,
    land TEXT(255) COLLATE NOCASE,
    tel TEXT(255) COLLATE NOCASE,
    mobil TEXT(255) COLLATE NOCASE,
    e_mail TEXT(255) COLLATE NOCASE,
    web TEXT(255) COLLATE NOCASE,
    ownCustomerNr TEXT(20) COLLATE NOCASE,
    CONSTRAINT PrimaryKey PRIMARY KEY (supplierNr)
);

CREATE TABLE T_Tagesbeleg (
    tagesBelegNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    receiptDate DATE,
    kassenIdentNr INTEGER,
    companyName TEXT(100) COLLATE NOCASE,
    countOfSaledProducts INTEGER,
    countOfBarBills INTEGER,
    sumOfTrainingBills CURRENCY,
    sumOfCanceledBills CURRENCY,
    sumOfRebatte CURRENCY,
    isPrinted YESNO DEFAULT FALSE,
    umsatzBarGeld CURRENCY,
    umsatzKarten CURRENCY,
    umsatzAndereBarZahlungsarten CURRENCY,
    menge DOUBLE,
    bezeichnung TEXT(50) COLLATE NOCASE,
    betrag CURRENCY,
    summeAlleBarBelege CURRENCY,
    tagesSumme CURRENCY
);

CREATE TABLE T_TagesbelegProduktGruppen (
    produktGruppeNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    tagesBelegUniqueNr LONG,
    produktGruppe TEXT(100) COLLATE NOCASE
);

CREATE TABLE T_TagesbelegProduktGruppenSteuerSaetze (
    steuerSatzNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    tagesProduktGruppeNr LONG,
    taxPercent DOUBLE,
    salesVolume CURRENCY
);

CREATE TABLE T_TeilrechnungDetails (
    lfdPartBillDetailNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    uniqueBillNr LONG NOT NULL,
    formattedBillNr TEXT(25) COLLATE NOCASE,
    uniqueChoosedBillNr LONG NOT NULL,
    formattedChoosedBillNr TEXT(25) COLLATE NOCASE,
    nettoAmountChoosedBill CURRENCY,
    customerOfChoosedBill TEXT(255) COLLATE NOCASE,
    dateOfChoosedBill DATE,
    kindOfBillStringChoosedBill TEXT(100) COLLATE NOCASE,
    taxPercent DOUBLE,
    taxAmount CURRENCY,
    bruttoAmount CURRENCY,
    skontoPercent DOUBLE,
    skontoNettoAmount CURRENCY,
    skontoTaxAmount CURRENCY,
    skontoBruttoAmount CURRENCY,
    shortDescriptionOfChoosedBill TEXT(30) COLLATE NOCASE,
    substractSkontoInPartBills YESNO DEFAULT FALSE
);

CREATE TABLE T_Teilrechnungen (
    lfdPartBillNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    uniqueBillNr LONG NOT NULL,
    deckungsRuecklassInUse YESNO DEFAULT FALSE,
    deckungsruecklassPercent SINGLE,
    haftRuecklassInUse YESNO DEFAULT FALSE,
    haftruecklassPercent SINGLE,
    haftRuecklasszurueckfordernInUse YESNO DEFAULT FALSE,
    haftruecklassDurationInMonths INTEGER,
    bauGemeinkostenInUse YESNO DEFAULT FALSE,
    baugemeinkostenPercent SINGLE,
    bauVersicherungInUse YESNO DEFAULT FALSE,
    bauversicherungPercent SINGLE,
    bauSchaedenInUse YESNO DEFAULT FALSE,
    bauschaedenPercent SINGLE,
    geleisteteZahlungen CURRENCY,
    haftruecklassAmountNetto CURRENCY,
    deckungsruecklassAmountNetto CURRENCY,
    deckungsruecklassAmountTax CURRENCY,
    deckungsruecklassAmountBrutto CURRENCY,
    haftruecklassAmountTax CURRENCY,
    haftruecklassAmountBrutto CURRENCY,
    baugemeinkostenAmountNetto CURRENCY,
    baugemeinkostenAmountTax CURRENCY,
    baugemeinkostenAmountBrutto CURRENCY,
    bauversicherungAmountNetto CURRENCY,
    bauversicherungAmountTax CURRENCY,
    bauversicherungAmountBrutto CURRENCY,
    bauschaedenAmountNetto CURRENCY,
    bauschaedenAmountTax CURRENCY,
    bauschaedenAmountBrutto CURRENCY
);

CREATE TABLE T_Termin (
    terminNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    termin_start DATE,
    closed YESNO DEFAULT FALSE,
    terminCycleNr LONG,
    datum DATE,
    termin_caption TEXT(255) COLLATE NOCASE,
    termin_place TEXT(255) COLLATE NOCASE,
    termin_duration LONG,
    customerNr LONG,
    customerName TEXT(255) COLLATE NOCASE,
    termin_text LONGTEXT COLLATE NOCASE,
    termin_cyclic YESNO DEFAULT FALSE,
    cycleStart DATE,
    cycleEnd DATE,
    serienTyp LONG,
    termin_end_date DATE,
    personalNr LONG,
    termin_canceled YESNO DEFAULT FALSE,
    textColor LONG,
    backGroundColor LONG,
    borderColor LONG
);

CREATE TABLE T_TextBlocks (
    textBlockNr INT NOT NULL,
    kindOfDocument INT,
    nameOfTextBlock TEXT(50) COLLATE NOCASE,
    textForReportName TEXT(50) COLLATE NOCASE,
    standardForThisDocument YESNO DEFAULT FALSE,
    subject LONGTEXT COLLATE NOCASE,
    paymentTerms LONGTEXT COLLATE NOCASE,
    footer LONGTEXT COLLATE NOCASE,
    CONSTRAINT PrimaryKeyS PRIMARY KEY (textBlockNr)
);

CREATE TABLE T_Units (
    lfdNr LONG,
    unitName TEXT(255) COLLATE NOCASE,
    CONSTRAINT PrimaryKey PRIMARY KEY (lfdNr)
);

CREATE TABLE T_WarehouseManagement (
    lagerNr LONG,
    productNr LONG,
    warehouseStock DOUBLE,
    minStock DOUBLE,
    warehousePlace TEXT(255) COLLATE NOCASE,
    CONSTRAINT PrimaryKey PRIMARY KEY (lagerNr, productNr)
);

CREATE TABLE T_WorkingHours (
    workingHoursNr INTEGER CONSTRAINT PrimaryKeyS PRIMARY KEY AUTOINCREMENT,
    employeeNr LONG NOT NULL,
    customerNr LONG,
    startTime DATE,
    endTime DATE,
    jobDescription TEXT(100) COLLATE NOCASE,
    dailyWorkingTime DOUBLE,
    countOfHours DOUBLE,
    balanceHours DOUBLE,
    additionalFeePercent DOUBLE,
    additionalFeeHours DOUBLE,
    bookingOperation TEXT(50) COLLATE NOCASE
);

CREATE TABLE T_WorkingProcessStep (
    absenceNr INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
    absenceName TEXT(50) COLLATE NOCASE,
    code TEXT(5) COLLATE NOCASE,
    isFix YESNO DEFAULT FALSE,
    workingStepId INT,
    processOnlyStartDate YESNO DEFAULT FALSE
);

CREATE INDEX "T_Felgen_reifenEinlagerungNr_IDX" ON T_Felgen (reifenEinlagerungNr);

CREATE INDEX "T_Reifen_reifenEinlagerungNr_IDX" ON T_Reifen (reifenEinlagerungNr);

CREATE INDEX "T_Reifen_hersteller_IDX" ON T_Reifen (hersteller);

CREATE INDEX "T_ReifenEinlagerung_depotNr_IDX" ON T_ReifenEinlagerung (depotNr);

CREATE INDEX "T_ReifenEinlagerung_customerNr_IDX" ON T_ReifenEinlagerung (customerNr);

CREATE INDEX "T_ReifenEinlagerung_fahrzeugNr_IDX" ON T_ReifenEinlagerung (fahrzeugNr);

CREATE INDEX "T_ReifenEinlagerung_einlagerungDatum_IDX" ON T_ReifenEinlagerung (einlagerungDatum);

CREATE INDEX "T_ReifenEinlagerung_isReifenEingelagert_IDX" ON T_ReifenEinlagerung (isReifenEingelagert);

CREATE INDEX "T_ReifenDepot_lagerNr_IDX" ON T_ReifenDepot (lagerNr);

CREATE INDEX "T_RegieEmployees_regieReportNr_IDX" ON T_RegieEmployees (regieReportNr);

CREATE INDEX "T_RegieDetails_regieReportNr_IDX" ON T_RegieDetails (regieReportNr);

CREATE INDEX "T_RegieFoto_regieDetailNr_IDX" ON T_RegieFoto (regieDetailNr);

CREATE INDEX "T_RksvSeRegKasseAusfallZeitpunkt_kassenIdentNr_IDX" ON T_RksvSeRegKasseAusfallZeitpunkt (kassenIdentNr);

CREATE INDEX "T_RksvDepRows_depNr_IDX" ON T_RksvDepRows (rksvDepNr);

CREATE INDEX "T_RksvDep_createDate_IDX" ON T_RksvDep (erstelltAm);

CREATE INDEX "T_RksvDep_uniqueBillNr_IDX" ON T_RksvDep (uniqueBillNr);

CREATE INDEX "T_RksvDep_uniqueReceiptNr_IDX" ON T_RksvDep (uniqueReceiptNr);

CREATE INDEX "T_Rechnungsbuchungen_datum_IDX" ON T_Rechnungsbuchungen (datum);

CREATE INDEX "T_Rechnungsbuchungen_kassenIdentNr_IDX" ON T_Rechnungsbuchungen (kassenIdentNr);

CREATE INDEX "T_Rechnungsbuchungen_rksvTypeOfReceipt_IDX" ON T_Rechnungsbuchungen (rksvTypeOfReceipt);

CREATE INDEX "T_Rechnungsbuchungen_receiptNr_IDX" ON T_Rechnungsbuchungen (receiptNr);

CREATE INDEX "T_MonatsbelegProduktGruppenSteuerSaetze_monatsProduktGruppeNr_IDX" ON T_MonatsbelegProduktGruppenSteuerSaetze (monatsProduktGruppeNr);

CREATE INDEX "T_MonatsbelegProduktGruppen_monatsBelegUniqueNr_IDX" ON T_MonatsbelegProduktGruppen (monatsBelegUniqueNr);

CREATE INDEX "T_Tagesbeleg_receiptDate_IDX" ON T_Tagesbeleg (receiptDate);

CREATE INDEX "T_Tagesbeleg_kassenIdentNr_IDX" ON T_Tagesbeleg (kassenIdentNr);

CREATE INDEX "T_TagesbelegProduktGruppen_tagesBelegUniqueNr_IDX" ON T_TagesbelegProduktGruppen (tagesBelegUniqueNr);

CREATE INDEX "T_ProductOrder_SupplierNr_IDX" ON T_ProductOrder (supplierNr);

CREATE INDEX "T_ProductOrderRow_productOrderNr_IDX" ON T_ProductOrderRow (productOrderNr);

CREATE INDEX "T_ProductOrderRow_productNr_IDX" ON T_ProductOrderRow (productNr);

CREATE INDEX "T_AuftragAufwand_auftragNr_IDX" ON T_AuftragAufwand (auftragNr);

CREATE INDEX "T_AuftragAufwand_personalNr_IDX" ON T_AuftragAufwand (personalNr);

CREATE INDEX "T_Reminder_CustomerNr_IDX" ON T_Reminder (customerNr);

CREATE INDEX "T_ReminderRow_reminderNr_IDX" ON T_ReminderRow (reminderNr);

CREATE INDEX "T_ReminderRow_receiptDate_IDX" ON T_ReminderRow (receiptDate);

CREATE INDEX "T_TagesbelegProduktGruppenSteuerSaetze_tagesProduktGruppeNr_IDX" ON T_TagesbelegProduktGruppenSteuerSaetze (tagesProduktGruppeNr);

CREATE INDEX "T_CashRegisterDayEndClosingRows_dayEndClosingUniqueNr_IDX" ON T_CashRegisterDayEndClosingRows (dayEndClosingUniqueNr);

CREATE INDEX "T_CashRegisterDayEndClosing_createdOn_IDX" ON T_CashRegisterDayEndClosing (createdOn);

CREATE INDEX "T_CashRegisterDayEndClosing_kassenIdentNr_IDX" ON T_CashRegisterDayEndClosing (kassenIdentNr);

CREATE INDEX "T_CashRemovalDeposit_createdOn_IDX" ON T_CashRemovalDeposit (createdOn);

CREATE INDEX "T_CashRemovalDeposit_kassenIdentNr_IDX" ON T_CashRemovalDeposit (kassenIdentNr);

CREATE INDEX "T_DepRow_depNr_IDX" ON T_DepRow (depNr);

CREATE INDEX "T_Dep_createDate_IDX" ON T_Dep (erstelltAm);

CREATE INDEX "T_Jahresbeleg_erstelltAm_IDX" ON T_Jahresbeleg (erstelltAm);

CREATE INDEX "T_Jahresbeleg_jahr_IDX" ON T_Jahresbeleg (jahr);

CREATE INDEX "T_Monatsbeleg_erstelltAm_IDX" ON T_Monatsbeleg (erstelltAm);

CREATE INDEX "T_Monatsbeleg_month_IDX" ON T_Monatsbeleg (monat);

CREATE INDEX "T_Monatsbeleg_jahr_IDX" ON T_Monatsbeleg (jahr);

CREATE INDEX "T_Teilrechnungen_uniqueBillNr_IDX" ON T_Teilrechnungen (uniqueBillNr);

CREATE INDEX "T_TeilrechnungDetails_uniqueBillNr_IDX" ON T_TeilrechnungDetails (uniqueBillNr);

CREATE INDEX "T_TeilrechnungDetails_uniqueChoosedBillNr_IDX" ON T_TeilrechnungDetails (uniqueChoosedBillNr);

CREATE INDEX "T_CarServiceContract_carNr_IDX" ON T_CarServiceContract (carNr);

CREATE INDEX "T_CarServiceContractProductList_carServiceContractNr_IDX" ON T_CarServiceContractProductList (carServiceContractNr);

CREATE INDEX "T_StockTransactions_productNr_IDX" ON T_StockTransactions (productNr);

CREATE INDEX "T_StockTransactions_bookingDate_IDX" ON T_StockTransactions (bookingDate);

CREATE INDEX "T_DeliveryNote_deliveryNoteNr_IDX" ON T_DeliveryNote (deliveryNoteNr);

CREATE INDEX "T_DeliveryNote_creationDate_IDX" ON T_DeliveryNote (creationDate);

CREATE INDEX "T_DeliveryNote_customerNr_IDX" ON T_DeliveryNote (customerNr);

CREATE INDEX "T_DeliveryNoteRows_autoDeliveryNoteNr_IDX" ON T_DeliveryNoteRows (autoDeliveryNoteNr);

CREATE INDEX "T_DeliveryNoteRows_productNr_IDX" ON T_DeliveryNoteRows (productNr);

CREATE INDEX "T_WorkingHours_employeeNr_IDX" ON T_WorkingHours (employeeNr);

CREATE INDEX "T_WorkingHours_customerNr_IDX" ON T_WorkingHours (customerNr);

CREATE INDEX "T_Pause_pauseNr_IDX" ON T_Pause (pauseNr);

CREATE INDEX "T_Pause_startTime_IDX" ON T_Pause (startTime);

CREATE INDEX "T_CircularBills_billNr_IDX" ON T_CircularBills (billNr);

CREATE INDEX "T_CircularBills_startDate_IDX" ON T_CircularBills (startDate);

CREATE INDEX "T_CustomerDeliveryAddress_customerNr_IDX" ON T_CustomerDeliveryAddress (customerNr);

CREATE INDEX "T_Kunden_customerCategoryNr_IDX" ON T_Kunden (customerCategoryNr);

CREATE INDEX "T_Rechnung_kundenNr_IDX" ON T_Rechnung (kundenNr);

CREATE INDEX "T_Rechnungszeilen_artikelNr_IDX" ON T_Rechnungszeilen (artikelNr);

CREATE INDEX "T_RechnungStornoDetails_billNr" ON T_RechnungStornoDetails (billNr);

CREATE INDEX "T_Artikel_artikelActiv_IDX" ON T_Artikel (artikelNr, activ);

CREATE INDEX "T_WorkingHours_startTime_IDX" ON T_WorkingHours (startTime);

CREATE INDEX "T_PersonalUrlaub_personalNrUrlaubAb_IDX" ON T_PersonalUrlaub (personalNr, urlaubAb);

CREATE INDEX "T_Auftrag_acceptanceDate_IDX" ON T_Auftrag (acceptanceDate);

CREATE INDEX "T_Angebot_datum_IDX" ON T_Angebot (datum);

CREATE INDEX "T_Rechnung_datum_IDX" ON T_Rechnung (datum);

CREATE INDEX "T_CreditNote_creationDate_IDX" ON T_CreditNote (creationDate);

CREATE INDEX "T_Reminder_reminderDate_IDX" ON T_Reminder (reminderDate);

-- ---------------------------------------------------------------------------------------------
-- Rows the program needs to start and work (what the update steps of 3.0.0 … 3.0.52 seed).
-- Dates are stored as 'yyyy-MM-dd HH:mm:ss', Yes/No as 1/0, as the stand-in stores them.
-- ---------------------------------------------------------------------------------------------

-- The settings row; every column that ReadDatabaseConfiguration reads without a fallback is set.
INSERT INTO T_Konfiguration (konfigNr, DBVersion, waehrung, guiLanguage, language, landName, companyName,
    mswt_1, mwst_2, standardMwSt, taxNormal, taxReduced_1, taxReduced_2, taxNull, taxExtra,
    faelligkeitsDatumAnzeigen, lastDBBackupDate, dbBackupInterval, activateDBBackup, databaseBackupPath,
    low_19_in_use, activate_low_19, skontoValue, skontoZahlungsziel, showSkontoInBill, skontoActivated,
    deckungshaftRuecklasProcent, deckungshaftRuecklasAktivieren, haftRuecklasProcent, haftRuecklasAktivieren,
    haftRuecklasZurueckfordern, haftRuecklasZurueckfordernNachMonaten,
    lastHolidayUpdate, countOfYearlyHolidayDays, searchMaskShowAllProducts, searchMaskShowAllCustomers,
    smallCompanyLow, smallCompanyLowText, countOfBillPrintouts, countOfRemaindPrintouts, UseOutlookForDates, usePrePrintedReports,
    BGK_aktivieren, BGK_prozent, BV_aktivieren, BV_prozent, BSCH_aktivieren, BSCH_prozent, useCustomerRebate, useProductRebate,
    minCountOfOpenBillsForInfoCenter, lagerAbgleichMitRechnung, lagerAbgleichMitLieferschein, intraCommunitySupplyText,
    minLengthOfPause, openingTimeStart, openingTimeEnd, mergeDeliveryNotePositions, nettoOfferIsDefault, kleinMaterialSatz,
    activateMaterialAllowance, alertsOnlyForThisCarTradeMark, cashRegisterType, trainingMode, cashBillStartNr, cashRegisterUniqueNr,
    cashRegisterAesKey, languageCode, dealerId, globalId, globalIdClear, showQuidedConfigScreen,
    companyOwner, companyAddress, companyZip, companyPlace, companyPhone, companyMobile, companyFax, companyMail, companyWeb,
    companyBankName, companyBankIban, companyBankBic, companyUstId, companyId,
    substractSkontoInPartBills, lastNameFirst, isDefaultCustomerInUse, defaultCustomerNr, disableMessageBoxes, showTaxDetailsInReport)
VALUES (1, '3.0.52', '€', 'Deutsch', 'Deutsch', 'Österreich', '',
    10, 20, 20, 20, 10, 13, 0, 19,
    1, '2024-01-01 00:00:00', 7, 0, '',
    0, 0, 2, 8, 0, 0,
    0, 0, 0, 0,
    0, 0,
    '2024-01-01 00:00:00', 25, 1, 1,
    0, '', 1, 1, 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0,
    5, 0, 0, '',
    30, '2024-01-01 07:00:00', '2024-01-01 17:00:00', 1, 0, 0,
    0, '', '', 0, 1, 0,
    '', '', '', 'INIT', 'INIT', 0,
    '', '', '', '', '', '', '', '', '',
    '', '', '', '', '',
    1, 1, 0, -1, 0, 0);

-- Number cycles, one per document kind (kindOfDocument = enum Documents: Rechnung 1, Angebot 2,
-- Auftrag 5, Mahnung 6, Kunden 7, Artikel 9, Bestellung 10, Gutschrift 11, Lieferschein 12).
INSERT INTO T_NumberCycles (numberCycleNr, kindOfDocument, prefixContainsYear, prefixContainsMonth, separator, prefix, startNr, suffix) VALUES
    (1, 1, 1, 0, '/', '', 1, ''),
    (2, 6, 1, 1, '/', 'MA-', 1, ''),
    (3, 11, 1, 1, '/', 'GU-', 1, ''),
    (4, 7, 0, 0, '', '', 1, ''),
    (5, 5, 1, 1, '/', 'AF-', 1, ''),
    (6, 2, 1, 0, '/', '', 1, ''),
    (7, 9, 0, 0, '', '', 1, ''),
    (8, 10, 1, 1, '/', 'BE-', 1, ''),
    (9, 12, 1, 1, '/', 'LI-', 1, '');

-- Standard text blocks.
INSERT INTO T_TextBlocks (textBlockNr, kindOfDocument, nameOfTextBlock, textForReportName, standardForThisDocument, subject, paymentTerms, footer) VALUES
    (1, 1, 'Rechnung Standard', 'Rechnung', 1, '', '', ''),
    (2, 2, 'Angebot Standard', 'Angebot', 1, '', '', ''),
    (3, 3, 'Text-Angebot Standard', 'Angebot', 1, '', '', ''),
    (4, 5, 'Auftrag Standard', 'Auftrag', 1, '', '', ''),
    (5, 11, 'Gutschrift Standard', 'Gutschrift', 1, 'Folgende zurückgenommen Produkte/Dienstleistungen werden gut geschrieben:', 'Mit freundlichen Grüßen', ''),
    (6, 10, 'Bestellung Standard', 'Bestellung', 1, 'Hiermit möchten wir bei Ihnen folgende Artikel bestellen:', 'Wir bitten um schnellstmögliche Lieferung.' || char(10) || char(10) || 'Mit freundlichen Grüßen', ''),
    (7, 9, 'Artikel Standard', 'Artikelliste', 1, '', '', ''),
    (8, 8, 'Kundenliste Standard', 'Kundenliste', 1, '', '', ''),
    (9, 4, 'Angebotsliste Standard', 'Angebotsliste', 1, '', '', ''),
    (10, 12, 'Lieferschein Standard', 'Lieferschein', 1, 'Kontrollieren Sie die Lieferung auf Vollständigkeit und Beschädigungen.', 'Die Ware bleibt bis zur vollständigen Bezahlung unser Eigentum', '');

-- Payment types (barType = enum BarPaymentType: None 0, Bargeld 1, Karten 2, Online 3, Andere 4).
INSERT INTO T_PaymentTypes (lfdNr, payment_type, barType, useForCashTrans) VALUES
    (1, 'Bar', 1, 1),
    (2, 'Bankomat', 2, 1),
    (3, 'Kreditkarte', 2, 1),
    (4, 'Überweisung', 0, 0),
    (5, 'Erlagschein', 0, 0),
    (6, 'Gutschein', 4, 1),
    (7, 'PayPal', 3, 1);

-- Dunning levels.
INSERT INTO T_KonfigurationMahnung (mahnungStepNr, bezeichnung, vortext, zahlungsbedingungen, abTage, mahnspesen, footer) VALUES
    (1, 'Zahlungserinnerung', 'Sicher haben Sie übersehen, dass die folgenden Rechnungen noch offen sind.', 'Wir bitten um Zahlung binnen 7 Tagen.', 14, 0, ''),
    (2, '1. Mahnung', 'Leider konnten wir für die folgenden Rechnungen noch keinen Zahlungseingang feststellen.', 'Wir bitten um Zahlung binnen 7 Tagen.', 28, 5, ''),
    (3, '2. Mahnung', 'Trotz unserer Mahnung sind die folgenden Rechnungen weiterhin offen.', 'Wir bitten um sofortige Zahlung.', 42, 10, '');

-- Countries.
INSERT INTO T_States (stateNr, stateName, uidText) VALUES
    (1, 'Österreich', 'UID-Nr.'),
    (2, 'Deutschland', 'USt-IdNr.'),
    (3, 'Schweiz', 'MWST-Nr.');

-- Units.
INSERT INTO T_Units (lfdNr, unitName) VALUES (1, 'Stk'), (2, 'Std');

-- Salutations, customer categories, warehouse.
INSERT INTO T_Salutation (salutation) VALUES ('Herrn'), ('Herr'), ('Frau'), ('Firma'), ('An die'), ('An das');
INSERT INTO T_CustomerCategory (customerCategory) VALUES ('Kunde'), ('Potenzieller Kunde');
INSERT INTO T_Lager (lagerName, shortDescription, centralWarehouse, activ) VALUES ('Zentrallager', 'Zentrallager', 1, 1);

-- Working-process steps (staff module).
INSERT INTO T_WorkingProcessStep (absenceName, code, isFix, workingStepId, processOnlyStartDate) VALUES
    ('Urlaub', 'UR', 1, 1, 0),
    ('Krankenstand', 'KR', 1, 2, 0),
    ('Zeitausgleich', 'ZA', 1, 3, 0),
    ('Arztbesuch', 'AZ', 1, 4, 0),
    ('Auftrag', 'AF', 1, 5, 0),
    ('Arbeitsbeginn', 'AB', 1, 6, 1),
    ('Arbeitsende', 'AE', 1, 7, 1),
    ('Pausenbeginn', 'PB', 1, 8, 1),
    ('Pausenende', 'PE', 1, 9, 1);

-- Cars: masts, cabins, makes.
INSERT INTO T_FahrzeugMast (mast) VALUES ('Duplex'), ('Duplex mit Freihub'), ('Ohne Mast'), ('Simplex'), ('Triplex'), ('Triplex mit Freihub'), ('Quatro Mast');
INSERT INTO T_FahrzeugCabin (cabin) VALUES ('Mit Kabine'), ('Ohne Kabine'), ('Teilkabine'), ('Vollkabine');
INSERT INTO T_ManufactureTradeMark (manufactureTradeMark) VALUES
    ('Alfa-Romeo'), ('Alpina'), ('Aston -Martin'), ('Audi'), ('Arden'), ('BMW'), ('Brilliance'), ('Buick'),
    ('Cadillac'), ('Chevrolet'), ('Citroen'), ('Chrysler'), ('Daewoo'), ('Daihatsu'), ('Dacia'), ('DeLorean'),
    ('DeTomaso'), ('Dodge'), ('Ferrari'), ('Fiat'), ('Ford'), ('GeneralMotors'), ('GMC'), ('Honda'),
    ('Hummer'), ('Hyundai'), ('Isuzu'), ('Jaguar'), ('Jeep'), ('Kia'), ('Lada'), ('Lamborghini'), ('Lancia'),
    ('Landrover'), ('Lexus'), ('Lincoln'), ('Lotus'), ('Marcos'), ('Maybach'), ('Maserati'), ('Mazda'),
    ('Mercedes-Benz'), ('Mercury'), ('MG'), ('MCC-Smart'), ('Morgan'), ('Mini'), ('Mitsubishi'), ('Nissan'),
    ('Oldsmobile'), ('Opel'), ('Peugeot'), ('Plymouth'), ('Porsche'), ('Proton'), ('Renault'),
    ('Rolls-Royce'), ('Rover'), ('Saab'), ('Seat'), ('Skoda'), ('Sangyong'), ('Subaru'), ('Suzuki'),
    ('Toyota'), ('Volkswagen'), ('Volvo');

-- Tyre storage: makers, one store, 2000 free depot places.
INSERT INTO T_ReifenHersteller (name) VALUES
    ('Avon Tyres'), ('Avonreifen'), ('Bridgestone'), ('Continental'), ('Cooper Tires'), ('Double Star'),
    ('Dunlop'), ('Falken'), ('Firestone'), ('Fortuna'), ('Fulda'), ('Goodyear'), ('Michelin'), ('Milestone'),
    ('Minerva'), ('Pirelli'), ('Platin'), ('Sava'), ('Semperit'), ('Silverstone'), ('Vredestein');
INSERT INTO T_ReifenLager (lagerName, isFix, description) VALUES ('Reifenlager-1', 1, 'Reifenlager-1');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 2000)
INSERT INTO T_ReifenDepot (customerDepotNr, lagerNr, isFree) SELECT i, 1, 1 FROM n;

-- Cash register totals counter of the register 1 (the settings file's CashRegisterUniqueNr), as the update
-- steps of 3.0.22 (the row), 3.0.23 (kassenIdentNr, counters, cashBillNr) and 3.0.33 (cent counters, key) leave it.
INSERT INTO T_GtSpeicherstand (speicherStand, kassenIdentNr, tagesSpeicherStand, monatsSpeicherStand, jahresSpeicherStand, cashBillNr,
    speicherStandCent, tagesSpeicherStandCent, monatsSpeicherStandCent, jahresSpeicherStandCent, cashRegisterAesKeyBase64, gesamtKassenStandCent)
VALUES (0, 1, 0, 0, 0, 0, 0, 0, 0, 0, '', 0);
