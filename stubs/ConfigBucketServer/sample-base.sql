-- The sample inventory base that the Config Bucket stand-in offers as an InventoryBase document.
-- sqlite3 turns it into the database; the app adds its own tables when it opens it.
CREATE TABLE article (
    ArtNo varchar PRIMARY KEY NOT NULL, Name varchar, Name_x varchar, ShortName varchar,
    ArticleGroup varchar, ArticleGroupName varchar, Stock_Goods integer, Unit_Code varchar,
    Sort_Order varchar, Q_In_Stock float, Q_Reserved float, Q_Ordered float, Q_Disposable float,
    Place_In_Stock varchar, Remark1 varchar, Remark2 varchar, Closing_fl integer, Inactive integer,
    Price float, Barcode varchar, Package_barcode varchar, Pallet_barcode varchar,
    Items_in_package integer, Batchnumber_required varchar, Serialnumber_required varchar,
    Bestbefore_required varchar, Inv_Quantity float, Note varchar);
INSERT INTO article (ArtNo, Name, Stock_Goods, Unit_Code, Q_In_Stock, Q_Disposable, Price, Barcode, Package_barcode, Pallet_barcode, Items_in_package, Batchnumber_required, Serialnumber_required, Bestbefore_required, Inv_Quantity) VALUES
    ('1001', 'Skruv M6', 1, 'st', 120, 120, 0.5, '7310001000016', '17310001000013', NULL, 12, 'E', 'E', 'E', 0),
    ('1002', 'Mutter M6', 1, 'st', 80, 80, 0.3, '7310001000023', NULL, NULL, NULL, 'E', 'E', 'E', 0),
    ('2001', 'Mjölk 1 l', 1, 'st', 24, 24, 15.9, '07310865000019', NULL, NULL, NULL, 'A', 'E', 'F', 0),
    ('3001', 'Borrmaskin', 1, 'st', 3, 3, 1299, '7310003000014', NULL, '27310003000011', NULL, 'E', 'F', 'E', 0),
    ('9001', 'Frakt', 0, 'st', 0, 0, 99, NULL, NULL, NULL, NULL, 'E', 'E', 'E', 0);
CREATE TABLE warehouses (Id integer PRIMARY KEY AUTOINCREMENT NOT NULL, Warehouse varchar, WarehouseLocation varchar, Barcode varchar);
INSERT INTO warehouses (Warehouse, WarehouseLocation, Barcode) VALUES
    ('Huvudlager', 'A1', 'LOC-A1'), ('Huvudlager', 'B2', 'LOC-B2'), ('Butik', '', 'LOC-BUTIK');
CREATE TABLE configfiles (FileName varchar PRIMARY KEY NOT NULL, Data varchar);
INSERT INTO configfiles (FileName, Data) VALUES ('AIConfiguration.config',
    '<AIConfiguration><Mappings><AIMapping AI="01" Property="Bar_code" /><AIMapping AI="02" Property="Bar_code" /><AIMapping AI="10" Property="Batch_number" /><AIMapping AI="15" Property="Best_before" /><AIMapping AI="17" Property="Best_before" /><AIMapping AI="21" Property="Serial_number" /></Mappings></AIConfiguration>');
