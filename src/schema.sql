-- WELTETOR database (db.db): tables of the entity classes (table = class name, column = property)
-- and the rows the program needs. Make it with: sqlite3 db.db < schema.sql
-- Dates held as numbers are Utilities.ConvertToTimestamp values. No encryption.

PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

-------------------------------------------------------------------------------------------------
-- Users, roles, rights
-------------------------------------------------------------------------------------------------

-- Object_Tables_DB.User  (DbSet Users)  UserDB.cs, LoginForm.cs, EntryUSerForm.cs, LevelDB.cs
-- Login: UserDB.get_login_user: user_name = @u AND password = @p AND is_active AND NOT is_deleted
-- (plain-text, case-sensitive equality; EntryUSerForm stores Trim()med text; Sec.Encrypt unused).
CREATE TABLE "User" (
    ID            INTEGER PRIMARY KEY AUTOINCREMENT,     -- UserDB.save_user returns add.ID
    user_code     TEXT,
    user_name     TEXT,
    password      TEXT,                                  -- plain text
    country       TEXT,
    region        TEXT,
    phone         TEXT,
    mobile        TEXT,
    email_address TEXT,
    address       TEXT,
    role          INTEGER NOT NULL DEFAULT 0,            -- -> Level.ID (0 = none)
    is_active     BOOLEAN NOT NULL DEFAULT 1,
    is_deleted    BOOLEAN NOT NULL DEFAULT 0,            -- never set on insert -> must default 0
    date_added    TEXT
);

-- OBJECT.Level  (DbSet Level)  LevelDB.cs, EntryLevelForm.cs, EntryUSerForm.cs (role combo)
CREATE TABLE "Level" (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,       -- LevelDB.save_level returns ret.ID
    description TEXT,
    is_active   BOOLEAN NOT NULL DEFAULT 1,
    date_added  TEXT,
    added_by    INTEGER NOT NULL DEFAULT 0               -- -> User.ID
);

-- OBJECT.access_rights  (DbSet access_rights)  Access_RightDB.get_access_right (read only)
CREATE TABLE access_rights (
    ID          INTEGER PRIMARY KEY,
    description TEXT,
    code        TEXT                                     -- matched by access_rights_assignment.access_rights_code
);

-- OBJECT.access_rights_assignment  (DbSet access_rights_assignment)  Access_Right_Assignment_DB.cs
-- LoginForm loads rows where level = user.role AND is_active into GlobalData.list_access_right.
CREATE TABLE access_rights_assignment (
    ID                 INTEGER PRIMARY KEY AUTOINCREMENT, -- returns obj2.ID after Add
    level              INTEGER NOT NULL DEFAULT 0,        -- -> Level.ID
    is_active          BOOLEAN NOT NULL DEFAULT 1,
    date_added         TEXT,
    added_by           INTEGER NOT NULL DEFAULT 0,
    access_rights_code TEXT                               -- -> access_rights.code (string, not ID)
);

-------------------------------------------------------------------------------------------------
-- Settings / lookups (seeded, read-only in code)
-------------------------------------------------------------------------------------------------

-- OBJECT.Global_params  (DbSet Global_params)  Global_paramsDB.cs, MigrationDB.cs, LoginForm.cs
-- MigrationDB does "insert into global_params values(2,@description,0)": exactly 3 columns, this order.
CREATE TABLE Global_params (
    ID          INTEGER PRIMARY KEY,
    description TEXT,
    value       INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.Status (DbSet Status)  StatusDB.get_all_status; lookups DisplayMember=description, ValueMember=ID
CREATE TABLE Status (
    ID          INTEGER PRIMARY KEY,                     -- = item_purchase.status values
    description TEXT
);

-- OBJECT.Toner_basic_unit (DbSet Toner_basic_unit)  JobDB.cs, EntryUnitTonerForm.cs (Find frm_unit/to_unit)
CREATE TABLE Toner_basic_unit (
    ID       INTEGER PRIMARY KEY,
    frm_unit INTEGER NOT NULL DEFAULT 0,                 -- 1 = liter, 2 = quart
    to_unit  INTEGER NOT NULL DEFAULT 0,
    formula  DECIMAL NOT NULL DEFAULT 0                  -- amount_to = amount_from * formula (decimal)
);

-- Object_Tables_DB.Type_Add_Sundry (DbSet Type_Add_Sundry)  Type_SundryDB.cs, Add_Sundry_To_Job.cs, JobForm.cs
CREATE TABLE Type_Add_Sundry (
    ID          INTEGER PRIMARY KEY,                     -- 1 = single sundry, 2 = kit (Add_Sundry_JobDB)
    description TEXT
);

-- Object_Tables_DB.Transaction_Type (DbSet Transaction_Type)  Transaction_Type_DB.cs, Sundry_Statment_Form.cs
CREATE TABLE Transaction_Type (
    ID          INTEGER PRIMARY KEY,                     -- = transaction_item_stock_header.transaction_type
    description TEXT
);

-- OBJECT.transaction_serial (DbSet transaction_serial)  generate_trasnaction_code in JobDB, Add_Sundry_JobDB,
-- item_stock_in_DB, item_stock_out_DB, item_delivery_DB, Delivery_Toner_Sundry_DB:
--   code = first_code + year.ToString() + serial.ToString("0000"); serial += 1.  Missing row -> code "".
CREATE TABLE transaction_serial (
    ID         INTEGER PRIMARY KEY,                      -- = transaction type code
    first_code TEXT,
    year       INTEGER NOT NULL DEFAULT 0,               -- only ToString()'d; string would also compile
    serial     INTEGER NOT NULL DEFAULT 1
);

-- Object_Tables_DB.languages (DbSet language)  languages_DB.cs, LoginForm.cs, CompanyForm.cs
CREATE TABLE languages (
    ID            INTEGER PRIMARY KEY,
    code          TEXT,                                  -- culture name, compared with Config.language / InstalledUICulture.Name
    file          TEXT,                                  -- Translation\<file>.txt
    right_to_left BOOLEAN NOT NULL DEFAULT 0
);

-- Object_Tables_DB (or OBJECT).check_times_open_app (DbSet check_count_open_app)  check_times_open_app_DB.cs
-- Empty table => first login asks liters/quarts and inserts count=1.
CREATE TABLE check_times_open_app (
    ID    INTEGER PRIMARY KEY AUTOINCREMENT,             -- row added by code without an ID
    count INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.currency (DbSet Currency)  currencyDB.cs, CompanyForm.cs, purchase forms
CREATE TABLE currency (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    description TEXT,
    date_added  TEXT,
    symbol      TEXT,                                    -- unique among active rows (currencyDB)
    is_active   BOOLEAN NOT NULL DEFAULT 1,
    added_by    INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.Company (DbSet Company)  CompanyDB.cs: "delete from[Company]" then Add -> at most one row
CREATE TABLE Company (
    ID        INTEGER PRIMARY KEY AUTOINCREMENT,
    name      TEXT,
    address   TEXT,
    email     TEXT,
    mobile    TEXT,
    phone     TEXT,
    currency  INTEGER NOT NULL DEFAULT 0,                -- -> currency.ID (0 = none)
    signature TEXT                                       -- image file path
);

-------------------------------------------------------------------------------------------------
-- Master data
-------------------------------------------------------------------------------------------------

-- OBJECT.Category (DbSet Category)  CategoryDB.cs (type 1 = toner, 2 = sundry)
CREATE TABLE Category (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    description TEXT,
    is_active   BOOLEAN NOT NULL DEFAULT 1,
    date_added  TEXT,
    added_by    INTEGER NOT NULL DEFAULT 0,
    type        INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.Supplier (DbSet Supplier)  SupplierDB.cs, EntrySupplierForm.cs (type 1 toner, 2 sundry; -1 = all in queries)
CREATE TABLE Supplier (
    ID                    INTEGER PRIMARY KEY AUTOINCREMENT,
    company_name          TEXT,                          -- unique among active rows
    contact_name          TEXT,
    contact_number        TEXT,
    multiple_phone_number TEXT,
    email_address         TEXT,
    fax                   TEXT,
    website               TEXT,
    pobox                 TEXT,
    zip_code              TEXT,
    city                  TEXT,
    region                TEXT,
    country               TEXT,
    tax_number            TEXT,
    terms                 INTEGER NOT NULL DEFAULT 0,    -- Convert.ToInt64(text)
    custom_id             TEXT,                          -- only read (TonerPricelistForm report)
    type                  INTEGER NOT NULL DEFAULT 0,
    is_active             BOOLEAN NOT NULL DEFAULT 1,
    date_added            TEXT,
    added_by              INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.customer (DbSet Customer)  CustomerDB.cs, EntryCustomerForm.cs, JobForm.cs (XML import)
CREATE TABLE customer (
    ID                       INTEGER PRIMARY KEY AUTOINCREMENT, -- JobForm sets ID=-1, EF must ignore it (identity)
    contact_name             TEXT,
    company_name             TEXT,
    manager                  TEXT,
    owner                    TEXT,
    address1                 TEXT,
    address2                 TEXT,
    state                    TEXT,
    city                     TEXT,
    zip_code                 TEXT,
    fax                      TEXT,
    website                  TEXT,
    email_address            TEXT,
    multiple_phone_number    TEXT,
    date_added               TEXT,
    is_active                BOOLEAN NOT NULL DEFAULT 1,
    added_by                 INTEGER NOT NULL DEFAULT 0,
    related_id               INTEGER NOT NULL DEFAULT 0, -- id of the customer in the imported XML
    pobox                    TEXT,
    country                  TEXT,
    car_manufacturer         TEXT,
    car_model                TEXT,
    license_plate            TEXT,
    year                     TEXT,
    vin_number               TEXT,
    policy_number            TEXT,
    custom_identifier        TEXT,
    insurance_name           TEXT,
    insurance_address        TEXT,
    insurance_contact_name   TEXT,
    insurance_contact_number TEXT
);

-- OBJECT.item (DbSet item)  item_DB.cs; toners (type 1) and sundries (type 2) share the table
CREATE TABLE item (
    ID              INTEGER PRIMARY KEY AUTOINCREMENT,
    description     TEXT,
    code            TEXT,                                -- unique among active items of a type
    type            INTEGER NOT NULL DEFAULT 0,          -- 1 toner, 2 sundry
    category_id     INTEGER NOT NULL DEFAULT 0,          -- -> Category.ID
    max_order_point DECIMAL NOT NULL DEFAULT 0,
    min_order_point DECIMAL NOT NULL DEFAULT 0,
    date_added      TEXT,
    is_active       BOOLEAN NOT NULL DEFAULT 1,
    added_by        INTEGER NOT NULL DEFAULT 0,
    obsolete        BOOLEAN NOT NULL DEFAULT 0
);

-- OBJECT.Unit_Toner (DbSet Unit_Toner)  UnitTonerDB.cs, EntryUnitTonerForm.cs; one active base_uom
CREATE TABLE Unit_Toner (
    ID               INTEGER PRIMARY KEY AUTOINCREMENT,  -- save returns unit.ID; must not clash with Unit_Sundry.ID
    description      TEXT,
    code             TEXT,
    amount_in_liter  DECIMAL NOT NULL DEFAULT 0,
    amount_in_quarts DECIMAL NOT NULL DEFAULT 0,
    base_uom         BOOLEAN NOT NULL DEFAULT 0,
    is_active        BOOLEAN NOT NULL DEFAULT 1,
    added_by         INTEGER NOT NULL DEFAULT 0,
    date_added       TEXT
);

-- OBJECT.Unit_Sundry (DbSet Unit_Sundry)  UnitSundryDB.cs; units of one sundry item (sundry_id)
CREATE TABLE Unit_Sundry (
    ID              INTEGER PRIMARY KEY AUTOINCREMENT,   -- must not clash with Unit_Toner.ID (see seed)
    sundry_id       INTEGER NOT NULL DEFAULT 0,          -- -> item.ID (type 2)
    description     TEXT,
    amount_in_piece DECIMAL NOT NULL DEFAULT 0,          -- pieces per unit
    base_uom        BOOLEAN NOT NULL DEFAULT 0,
    is_active       BOOLEAN NOT NULL DEFAULT 1,
    added_by        INTEGER NOT NULL DEFAULT 0,
    date_added      TEXT,
    barcode         VARCHAR(15) NULL                     -- MigrationDB.UpdateDB; no property uses it
);

-- OBJECT.Kit (DbSet Kit)  KitDB.cs
CREATE TABLE Kit (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    description TEXT,
    date_added  TEXT,
    is_active   BOOLEAN NOT NULL DEFAULT 1,
    category_id INTEGER NOT NULL DEFAULT 0               -- -> Category.ID (type 2)
);

-- OBJECT.Kit_Details (DbSet KitDetails)  KitDB.cs, Add_Sundry_JobDB.cs
CREATE TABLE Kit_Details (
    ID         INTEGER PRIMARY KEY AUTOINCREMENT,
    kit_id     INTEGER NOT NULL DEFAULT 0,               -- -> Kit.ID
    item_id    INTEGER NOT NULL DEFAULT 0,               -- -> item.ID (sundry)
    item_unit  INTEGER NOT NULL DEFAULT 0,               -- -> Unit_Sundry.ID
    qty        DECIMAL NOT NULL DEFAULT 0,
    date_added TEXT,
    is_active  BOOLEAN NOT NULL DEFAULT 1
);

-- OBJECT.pricelist_item (DbSet pricelist_item)  pricelist_item_DB.cs (one active list per supplier+type)
CREATE TABLE pricelist_item (
    ID          INTEGER PRIMARY KEY AUTOINCREMENT,
    supplier_id INTEGER NOT NULL DEFAULT 0,              -- -> Supplier.ID
    date        TEXT,                                    -- 'dd/MM/yyyy' string (EntryPricelistForm)
    date_added  TEXT,
    is_active   BOOLEAN NOT NULL DEFAULT 1,
    added_by    INTEGER NOT NULL DEFAULT 0,
    type        INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.pricelist_item_details (DbSet pricelist_item_details)
CREATE TABLE pricelist_item_details (
    ID                INTEGER PRIMARY KEY AUTOINCREMENT,
    pricelist_item_id INTEGER NOT NULL DEFAULT 0,        -- -> pricelist_item.ID
    item_id           INTEGER NOT NULL DEFAULT 0,
    unit_id           INTEGER NOT NULL DEFAULT 0,        -- Unit_Toner.ID or Unit_Sundry.ID
    item_code         TEXT,
    type              INTEGER NOT NULL DEFAULT 0,
    price             DECIMAL NOT NULL DEFAULT 0,
    added_by          INTEGER NOT NULL DEFAULT 0,
    date_added        TEXT,
    is_active         BOOLEAN NOT NULL DEFAULT 1,
    barcode           INTEGER DEFAULT 0                  -- MigrationDB.UpdateDB; no property uses it
);

-------------------------------------------------------------------------------------------------
-- Purchasing
-------------------------------------------------------------------------------------------------

-- OBJECT.item_purchase (DbSet item_purchase)  item_purchase_DB.cs, *Purchase*.cs forms, Delivery_Toner_Sundry_DB.cs
CREATE TABLE item_purchase (
    ID                INTEGER PRIMARY KEY AUTOINCREMENT, -- save_item_purchase returns bal.ID
    supplier_id       INTEGER NOT NULL DEFAULT 0,
    type              INTEGER NOT NULL DEFAULT 0,        -- 1 toner, 2 sundry (others for mixed forms)
    status            INTEGER NOT NULL DEFAULT 1,        -- -> Status.ID
    date              INTEGER NOT NULL DEFAULT 0,        -- timestamp (long)
    expected_delivery INTEGER NULL,                      -- timestamp; long or long? both compile
    delivery_date     INTEGER NULL,                      -- long? (code assigns null)
    total             DECIMAL NOT NULL DEFAULT 0,
    note              TEXT,
    date_added        TEXT,
    is_active         BOOLEAN NOT NULL DEFAULT 1,
    added_by          INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.item_purchase_details (DbSet item_purchase_details)
CREATE TABLE item_purchase_details (
    ID               INTEGER PRIMARY KEY AUTOINCREMENT,  -- save_item_purchase_details returns bal.ID
    item_purchase_id INTEGER NOT NULL DEFAULT 0,         -- -> item_purchase.ID
    item_id          INTEGER NOT NULL DEFAULT 0,
    item_code        TEXT,
    unit_id          INTEGER NOT NULL DEFAULT 0,         -- Unit_Toner.ID or Unit_Sundry.ID
    type             INTEGER NOT NULL DEFAULT 0,
    initial_qty      DECIMAL NOT NULL DEFAULT 0,
    remaining_qty    DECIMAL NOT NULL DEFAULT 0,         -- decremented by deliveries
    price            DECIMAL NOT NULL DEFAULT 0,
    total            DECIMAL NOT NULL DEFAULT 0,
    status           INTEGER NOT NULL DEFAULT 1,
    delivery_date    INTEGER NULL,                       -- only copied, never set
    date_added       INTEGER NOT NULL DEFAULT 0,         -- long timestamp (= item_purchase.date), not text
    is_active        BOOLEAN NOT NULL DEFAULT 1,
    added_by         INTEGER NOT NULL DEFAULT 0,
    barcode          INTEGER DEFAULT 0                   -- MigrationDB.UpdateDB; no property uses it
);

-------------------------------------------------------------------------------------------------
-- Stock movements
-------------------------------------------------------------------------------------------------

-- OBJECT.transaction_item_stock_header (DbSet transaction_item_stock_header)  every stock-in/out/delivery/job path
CREATE TABLE transaction_item_stock_header (
    ID                  INTEGER PRIMARY KEY,             -- app-assigned yyMMddHHmmssff+random (18-19 digits)
    transaction_type    INTEGER NOT NULL DEFAULT 0,      -- -> Transaction_Type.ID / transaction_serial.ID
    transaction_code    TEXT,                            -- from generate_trasnaction_code
    date                INTEGER NOT NULL DEFAULT 0,      -- timestamp
    date_added          TEXT,                            -- 'dd/MM/yyyy' or 'yyMMddHHmmssff'
    supplier_id         INTEGER NOT NULL DEFAULT 0,      -- 0 = none
    related_transaction INTEGER NOT NULL DEFAULT 0,      -- purchase ID, job ID or reversed header ID
    status              INTEGER NOT NULL DEFAULT 1,      -- always 1 in code
    reason              TEXT,
    type                INTEGER NOT NULL DEFAULT 0,      -- written once (item_delivery_DB.delete_delivery_toner); mapped or [NotMapped] - unknown
    is_active           BOOLEAN NOT NULL DEFAULT 1,
    added_by            INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.transaction_stock_details (DbSet transaction_stock_details)
CREATE TABLE transaction_stock_details (
    ID                       INTEGER PRIMARY KEY,        -- app-assigned (timestamp+random+counter)
    transaction_id           INTEGER NOT NULL DEFAULT 0, -- -> transaction_item_stock_header.ID
    item_id                  INTEGER NOT NULL DEFAULT 0, -- -> item.ID
    item_unit                INTEGER NOT NULL DEFAULT 0, -- Unit_Toner.ID (type 1) / Unit_Sundry.ID (type 2)
    type                     INTEGER NOT NULL DEFAULT 0, -- item type 1 toner / 2 sundry
    qty                      DECIMAL NOT NULL DEFAULT 0,
    related_transaction_body INTEGER NOT NULL DEFAULT 0, -- purchase detail / job detail / Add_Sundries_To_Job / reversed detail ID
    stock_processed          BOOLEAN NOT NULL DEFAULT 0,
    is_deleted               BOOLEAN NOT NULL DEFAULT 0,
    date_added               INTEGER NOT NULL DEFAULT 0, -- long timestamp (= header.date), not text
    added_by                 INTEGER NOT NULL DEFAULT 0,
    barcode                  INTEGER DEFAULT 0           -- MigrationDB.UpdateDB; no property uses it
);

-- OBJECT.item_stock_history (DbSet item_stock_history)  toner_statment_DB / sundry_statment_Db read it
CREATE TABLE item_stock_history (
    ID                        INTEGER PRIMARY KEY AUTOINCREMENT, -- never assigned by code
    item_id                   INTEGER NOT NULL DEFAULT 0,
    item_type                 INTEGER NOT NULL DEFAULT 0,        -- 1 toner, 2 sundry
    related_transaction       INTEGER NOT NULL DEFAULT 0,        -- -> transaction_stock_details.ID
    previous_amount_in_liter  DECIMAL NOT NULL DEFAULT 0,
    previous_amount_in_quarts DECIMAL NOT NULL DEFAULT 0,
    previous_amount_in_piece  DECIMAL NOT NULL DEFAULT 0,
    current_amount_in_liter   DECIMAL NOT NULL DEFAULT 0,
    current_amount_in_quarts  DECIMAL NOT NULL DEFAULT 0,
    current_amount_in_piece   DECIMAL NOT NULL DEFAULT 0,
    date_added                INTEGER NOT NULL DEFAULT 0,        -- long timestamp
    added_by                  INTEGER NOT NULL DEFAULT 0
);

-- OBJECT.item_current_stock (DbSet item_current_stock)  one row per item (not enforced; code may duplicate)
CREATE TABLE item_current_stock (
    ID               INTEGER PRIMARY KEY AUTOINCREMENT,  -- never referenced; EF needs a key
    item_id          INTEGER NOT NULL DEFAULT 0,
    item_type        INTEGER NOT NULL DEFAULT 0,
    amount_in_liter  DECIMAL NOT NULL DEFAULT 0,
    amount_in_quarts DECIMAL NOT NULL DEFAULT 0,
    amount_in_piece  DECIMAL NOT NULL DEFAULT 0
);

-------------------------------------------------------------------------------------------------
-- Jobs (paint-mixer XML import) and sundries booked to jobs
-------------------------------------------------------------------------------------------------

-- OBJECT.job (DbSet job)  JobDB.cs, JobForm.cs, Job_Consumption_Form.cs
CREATE TABLE job (
    ID             INTEGER PRIMARY KEY,                  -- app-assigned ([DatabaseGenerated(None)] in OBJECT/job.cs)
    job_id         INTEGER NOT NULL DEFAULT 0,           -- MIX/id from the XML; unique among active jobs
    job_number     TEXT,
    date           INTEGER NOT NULL DEFAULT 0,           -- timestamp
    time           TEXT,                                 -- 'HH:mm'
    date_added     TEXT,
    auto           BOOLEAN NOT NULL DEFAULT 0,
    added_by       INTEGER NOT NULL DEFAULT 0,
    transaction_id INTEGER NOT NULL DEFAULT 0,           -- -> transaction_item_stock_header.ID (type 3)
    source_path    TEXT,
    dist_path      TEXT,
    customer_id    INTEGER NOT NULL DEFAULT 0,           -- -> customer.ID (0 = none)
    is_active      BOOLEAN NOT NULL DEFAULT 1,
    cost           REAL NULL,                            -- MigrationDB / AddCostColumnToJobTable (decimal?)
    code           VARCHAR(10) NULL,                     -- MigrationDB
    make           VARCHAR(20) NULL,                     -- MigrationDB
    paintline      VARCHAR(10) NULL,                     -- MigrationDB
    license_plate  VARCHAR(30) NULL                      -- MigrationDB
);

-- OBJECT.job_details (DbSet job_detail)
CREATE TABLE job_details (
    ID                     INTEGER PRIMARY KEY,          -- app-assigned ([DatabaseGenerated(None)])
    job_id                 INTEGER NOT NULL DEFAULT 0,   -- -> job.ID
    code                   TEXT,                         -- toner item.code
    make                   TEXT,
    mixername              TEXT,
    amount_in_liter        DECIMAL NOT NULL DEFAULT 0,
    amount_in_quarts       DECIMAL NOT NULL DEFAULT 0,
    transaction_details_id INTEGER NOT NULL DEFAULT 0,   -- -> transaction_stock_details.ID
    date_added             TEXT,
    is_active              BOOLEAN NOT NULL DEFAULT 1,
    cost                   REAL NULL,                    -- MigrationDB (decimal?)
    density                REAL NULL                     -- MigrationDB; decimal? (.HasValue/.Value in Toner_Consumption_Report_Form)
);

-- Object_Tables_DB.Add_Sundries_To_Job (DbSet Add_Sundries_To_Job)  Add_Sundry_JobDB.cs, Add_Sundry_To_Job.cs
CREATE TABLE Add_Sundries_To_Job (
    ID                       INTEGER PRIMARY KEY,        -- Add_Sundry_To_Job.cs assigns timestamp+random
    job_id                   INTEGER NOT NULL DEFAULT 0, -- -> job.ID
    job_number               TEXT,
    Type_Add_Sundry          INTEGER NOT NULL DEFAULT 0, -- -> Type_Add_Sundry.ID (1 sundry, 2 kit)
    sundry_kit_ID            INTEGER NOT NULL DEFAULT 0, -- item.ID (type 1) or Kit.ID (type 2)
    unit_id                  INTEGER NOT NULL DEFAULT 0, -- Unit_Sundry.ID (type 1)
    qty                      DECIMAL NOT NULL DEFAULT 0,
    related_trasnaction_body INTEGER NOT NULL DEFAULT 0, -- (sic) -> transaction_stock_details.ID
    date                     INTEGER NOT NULL DEFAULT 0, -- timestamp
    date_added               TEXT,
    is_active                BOOLEAN NOT NULL DEFAULT 1,
    added_by                 INTEGER NOT NULL DEFAULT 0
);

-- No views are referenced anywhere in the code (all reads go through the DbSets above).

-------------------------------------------------------------------------------------------------
-- Seed data: REQUIRED for the program to start / log in / post stock
-------------------------------------------------------------------------------------------------

-- LoginForm_Load closes the app ("message_error_delete_db") when Global_params is empty.
-- ID 1 = toner unit of measure (Object_Values.Params.UOM_TONER; value 2 = quarts, 1 or 3 = liters;
--        Global_paramsDB.set_uom_toner / CompanyForm / first-login prompt write it).
-- ID 2 is NOT seeded: MigrationDB.UpdateDB looks it up by description = Global_paramsDB.
--        IS_OLD_JOBS_UPDATED_description and, if absent, runs
--        "insert into global_params values(2,@description,0)".  A pre-seeded ID 2 with another
--        description would make that insert fail on the primary key.  Nothing else reads ID 2.
-- The description text of ID 1 is never read (lookups are by ID); 'UOM_TONER' is a label.
INSERT INTO Global_params (ID, description, value) VALUES (1, 'UOM_TONER', 1);

-- JobDB.save_job/delete_job and EntryUnitTonerForm Find(frm_unit==1 && to_unit==2) / (2 -> 1).
INSERT INTO Toner_basic_unit (ID, frm_unit, to_unit, formula) VALUES (1, 1, 2, 1.05669);   -- liter -> US quart
INSERT INTO Toner_basic_unit (ID, frm_unit, to_unit, formula) VALUES (2, 2, 1, 0.946353);  -- quart -> liter

-- Add_Sundry_JobDB / Add_Sundry_To_Job.cs: Type_Add_Sundry == 1 (single sundry + unit) or == 2 (kit).
INSERT INTO Type_Add_Sundry (ID, description) VALUES (1, 'Sundry');
INSERT INTO Type_Add_Sundry (ID, description) VALUES (2, 'Kit');

-- item_purchase.status values (purchase grids look up description by ID; delivery allowed for 1 or 2):
-- Statics.item_purchase_status, OBJECT.purchase_status and Utilities.purchase_status.
INSERT INTO Status (ID, description) VALUES (1, 'Approved');
INSERT INTO Status (ID, description) VALUES (2, 'Partially delivered');
INSERT INTO Status (ID, description) VALUES (3, 'Delivered');
INSERT INTO Status (ID, description) VALUES (4, 'Closed');

-- Transaction type codes written by the code.  (D) = in GlobalData.list_delete_transaction_code
-- {4,6,7,8,12,13,15,17,18,20,23}: such headers do not count as "item in use".  Code 1 is never written.
INSERT INTO Transaction_Type (ID, description) VALUES ( 2, 'Toner delivery');                 -- EntryTonerDeliveryForm, item_delivery_DB.save_delivery_toner
INSERT INTO Transaction_Type (ID, description) VALUES ( 3, 'Import job');                     -- JobDB.save_job
INSERT INTO Transaction_Type (ID, description) VALUES ( 4, 'Delete job');                     -- (D) JobDB.delete_job
INSERT INTO Transaction_Type (ID, description) VALUES ( 5, 'Stock in');                       -- EntryToner_Stock_IN_Form, EntrySundryToner_Stock_IN_Form
INSERT INTO Transaction_Type (ID, description) VALUES ( 6, 'Delete toner delivery');          -- (D) Utilities.transaction_type.delete_stock_in_toner
INSERT INTO Transaction_Type (ID, description) VALUES ( 7, 'Delete stock in');                -- (D) item_stock_in_DB toner/item
INSERT INTO Transaction_Type (ID, description) VALUES ( 8, 'Delete stock out');               -- (D) item_stock_out_DB toner/item
INSERT INTO Transaction_Type (ID, description) VALUES ( 9, 'Stock out');                      -- EntryToner_Stock_OUT_Form, EntrySundryToner_Stock_OUT_Form (transaction_type.Toner_stock_Out)
INSERT INTO Transaction_Type (ID, description) VALUES (10, 'Sundry stock in');                -- EntrySundry_Stock_IN_Form, Sundry_StockINForm
INSERT INTO Transaction_Type (ID, description) VALUES (11, 'Sundry stock out');               -- EntrySundry_Stock_Out_Form (transaction_type.GOODS_OUT_SUNDRY)
INSERT INTO Transaction_Type (ID, description) VALUES (12, 'Delete sundry stock in');         -- (D) item_stock_in_DB.delete_stock_in_sundry
INSERT INTO Transaction_Type (ID, description) VALUES (13, 'Delete sundry stock out');        -- (D) item_stock_out_DB.delete_stock_out_sundry
INSERT INTO Transaction_Type (ID, description) VALUES (14, 'Sundry delivery');                -- EntrySundryDeliveryForm (Utilities.transaction_type.delivery_sundry)
INSERT INTO Transaction_Type (ID, description) VALUES (15, 'Delete sundry delivery');         -- (D) Utilities.transaction_type.delete_stock_in
INSERT INTO Transaction_Type (ID, description) VALUES (16, 'Add sundries to job');            -- Add_Sundry_JobDB.save_add_sundry_to_job
INSERT INTO Transaction_Type (ID, description) VALUES (17, 'Delete sundries from job');       -- (D) Add_Sundry_JobDB delete paths
INSERT INTO Transaction_Type (ID, description) VALUES (18, 'Reset stock out (sundry)');       -- (D) Sundry_ResetStock_Form, Sundry_Inventory_Form
INSERT INTO Transaction_Type (ID, description) VALUES (19, 'Reset stock in (sundry)');        -- Sundry_ResetStock_Form, Sundry_Inventory_Form
INSERT INTO Transaction_Type (ID, description) VALUES (20, 'Reset stock out (toner)');        -- (D) Toner_ResetStock_Form
INSERT INTO Transaction_Type (ID, description) VALUES (21, 'Reset stock in (toner)');         -- Toner_ResetStock_Form
INSERT INTO Transaction_Type (ID, description) VALUES (22, 'Delivery (toner + sundry)');      -- EntrySundryTonerDeliveryForm (TransactionType.Delivery)
INSERT INTO Transaction_Type (ID, description) VALUES (23, 'Delete delivery (toner + sundry)'); -- (D) TransactionType.deliveryDelete

-- One serial per transaction type (prefixes and year are free choices; code = prefix+year+0000-serial).
INSERT INTO transaction_serial (ID, first_code, year, serial) VALUES
 ( 2,'TD',26,1),( 3,'IJ',26,1),( 4,'DJ',26,1),( 5,'SI',26,1),( 6,'DTD',26,1),( 7,'DSI',26,1),( 8,'DSO',26,1),
 ( 9,'SO',26,1),(10,'SSI',26,1),(11,'SSO',26,1),(12,'DSSI',26,1),(13,'DSSO',26,1),(14,'SD',26,1),(15,'DSD',26,1),
 (16,'AS',26,1),(17,'DAS',26,1),(18,'RSO',26,1),(19,'RSI',26,1),(20,'RTO',26,1),(21,'RTI',26,1),(22,'DL',26,1),(23,'DDL',26,1);

-- LoginForm: languages.Find(code == Config.language or InstalledUICulture.Name); else GlobalData.lan = "en-US";
-- translation file = Translation\<file>.txt; reports = <Name><GlobalData.lan>.repx.
INSERT INTO languages (ID, code, file, right_to_left) VALUES (1, 'en-US', 'en', 0);

-- Access-right catalogue: every code the forms test with list_access_right.Find(x => x.access_rights_code == "...").

INSERT INTO access_rights (ID, description, code) VALUES
 ( 1,'Purchase orders: new/edit/delete',     'purchase'),
 ( 2,'Create purchase order from shortage',  'creat_po'),
 ( 3,'Show prices on purchase orders',       'show_price_purchase_order'),
 ( 4,'Close purchase order',                 'close_purchase_order'),
 ( 5,'Re-open purchase order',               'open_purchase_order'),
 ( 6,'Toner delivery',                       'delivery_toner'),
 ( 7,'Sundry delivery',                      'delivery_sundry'),
 ( 8,'Add/edit price list',                  'add_edit_price'),
 ( 9,'Bulk price list',                      'add_edit_price_bulk'),
 (10,'Delete price list',                    'delete_price_list'),
 (11,'Import/export price list',             'import_export_pricelist'),
 (12,'Print price list',                     'print_price_list'),
 (13,'Print reports',                        'print_reports'),
 (14,'Job operations',                       'job_operations'),
 (15,'Change toner base unit',               'update_base_uom_toner');

-- First role and first user.  Login with user_name 'admin', password 'admin' (plain text).
-- Optional: set appSettings superuser=1 (Config.superuser) to hide this user from the user list and
-- let it edit locked toner/sundry fields (EntryTonerForm, EntrySundryForm).
INSERT INTO "Level" (ID, description, is_active, date_added, added_by) VALUES (1, 'Administrator', 1, '01/01/2026', 0);
INSERT INTO access_rights_assignment (level, is_active, date_added, added_by, access_rights_code)
    SELECT 1, 1, '01/01/2026', 0, code FROM access_rights;
INSERT INTO "User" (ID, user_code, user_name, password, country, region, phone, mobile, email_address, address,
                    role, is_active, is_deleted, date_added)
    VALUES (1, 'ADMIN', 'admin', 'admin', '', '', '', '', '', '', 1, 1, 0, '01/01/2026');

-------------------------------------------------------------------------------------------------
-- Seed data: RECOMMENDED (code paths fail or misbehave without them)
-------------------------------------------------------------------------------------------------

-- JobDB.save_job: UnitTonerDB.get_all_unit_toner().Find(base_uom && is_active).ID -> NullReference
-- (job import returns -2) when no base toner unit exists.
INSERT INTO Unit_Toner (ID, description, code, amount_in_liter, amount_in_quarts, base_uom, is_active, added_by, date_added)
    VALUES (1, 'Liter', 'L', 1, 1.05669, 1, 1, 1, '01/01/2026');

-- UnitSundryDB.save_unit_sundry / UnitTonerDB.save_unit_toner reject (-3) a new unit whose ID exists in
-- the other unit table.  Separate AUTOINCREMENT sequences would collide from ID 1; start sundry units high.
INSERT INTO sqlite_sequence (name, seq) VALUES ('Unit_Sundry', 100000);

-- Company/currency used by reports and CompanyForm (null company_data is tolerated inside try blocks).
INSERT INTO currency (ID, description, date_added, symbol, is_active, added_by) VALUES (1, 'US Dollar', '01/01/2026', 'USD', 1, 1);
INSERT INTO Company (ID, name, address, email, mobile, phone, currency, signature) VALUES (1, 'Company', '', '', '', '', 1, '');

-- The toner screens (orders, deliveries, stock, price lists) list suppliers of type 1 only, and EntrySupplierForm
-- makes suppliers of type 2 (sundries): the toner supplier ships with the data.
INSERT INTO Supplier (ID, company_name, contact_name, contact_number, multiple_phone_number, email_address, fax, website,
    pobox, zip_code, city, region, country, tax_number, terms, custom_id, type, is_active, date_added, added_by)
    VALUES (1, 'Toner supplier', 'Toner supplier', '', '', '', '', '', '', '', '', '', '', '', 0, '', 1, 1, '01/01/2026', 1);

COMMIT;
