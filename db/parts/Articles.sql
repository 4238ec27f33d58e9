-- Articles: units, article types, value classes, articles and their bill of materials, instances,
-- designations by language, sales and purchase data, taxes and price schemas.

CREATE TABLE unit_mesure (
	id serial PRIMARY KEY,
	designation varchar(50) NOT NULL,
	valide int DEFAULT 1
);

CREATE TABLE type_article (
	id serial PRIMARY KEY,
	designation varchar(100) NOT NULL,
	nom varchar(100) DEFAULT '',
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE class_valeur (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	designation varchar(100) NOT NULL,
	nom varchar(100) DEFAULT '',
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

-- qtte_reservee, qtte_vendue: quantities reserved and sold (the stock itself is the stock domain's article_stock)
CREATE TABLE article (
	id serial PRIMARY KEY,
	code_interne varchar(150) NOT NULL,
	ticket varchar(50) DEFAULT '',
	nom varchar(150) DEFAULT '',
	designation varchar(100) NOT NULL,
	description text DEFAULT '',
	comment text DEFAULT '',
	unite_mesure varchar(50) DEFAULT '',
	type_article varchar(100) DEFAULT '',
	class_valeur varchar(100) DEFAULT '',
	nature varchar(20) DEFAULT 'Simple',
	magasin varchar(100) DEFAULT '',
	emplacement varchar(100) DEFAULT '',
	code_barre varchar(100) DEFAULT '',
	stocker int DEFAULT 0,
	stock_mini varchar(20) DEFAULT '',
	controle_dispo int DEFAULT 0,
	status int DEFAULT 1,
	qtte_reservee numeric DEFAULT 0,
	qtte_vendue numeric DEFAULT 0,
	locker varchar(100) DEFAULT '',
	utilisateur varchar(100) DEFAULT '',
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide int DEFAULT 1
);

CREATE TABLE article_compo (
	id serial PRIMARY KEY,
	code_interne_art_pere varchar(150) NOT NULL,
	code_interne_art_fils varchar(150) NOT NULL,
	quantite varchar(20) DEFAULT '1',
	unite_mesure varchar(50) DEFAULT '',
	valide int DEFAULT 1
);

-- date_debut, date_fin: yyyy-mm-dd as the client writes and reads them
CREATE TABLE article_instance (
	id serial PRIMARY KEY,
	code_interne_article varchar(150) NOT NULL,
	code_barre varchar(100) NOT NULL,
	designation varchar(100) DEFAULT '',
	status int DEFAULT 0,
	magasin varchar(100) DEFAULT '',
	emplacement varchar(100) DEFAULT '',
	date_debut varchar(20) DEFAULT '',
	date_fin varchar(20) DEFAULT '',
	inst_pere_code_barre varchar(100) DEFAULT '',
	comment text DEFAULT '',
	utilisateur varchar(100) DEFAULT '',
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide int DEFAULT 1
);

CREATE TABLE article_designation_langue (
	id serial PRIMARY KEY,
	code_interne_article varchar(150) NOT NULL,
	code_langue varchar(10) DEFAULT '',
	designation varchar(100) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE article_sales_data (
	id serial PRIMARY KEY,
	article_ticket varchar(50) NOT NULL,
	sales_multiple varchar(20) DEFAULT '',
	sales_price varchar(20) DEFAULT '',
	comment text DEFAULT '',
	utilisateur varchar(100) DEFAULT '',
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide int DEFAULT 1
);

CREATE TABLE article_purchase_data (
	id serial PRIMARY KEY,
	article_ticket varchar(50) NOT NULL,
	purchase_multiple varchar(20) DEFAULT '',
	purchase_price varchar(20) DEFAULT '',
	comment text DEFAULT '',
	utilisateur varchar(100) DEFAULT '',
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide int DEFAULT 1
);

-- A tax, and an element of a price schema (a reduction or an increase), on a value class
CREATE TABLE taxe (
	id serial PRIMARY KEY,
	designation varchar(100) NOT NULL,
	nom varchar(100) DEFAULT '',
	description varchar(255) DEFAULT '',
	comment text DEFAULT '',
	valeur varchar(20) DEFAULT '0',
	type varchar(50) DEFAULT 'Taxe',
	class_val_code_interne varchar(50) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE schema_prix (
	id serial PRIMARY KEY,
	designation varchar(100) NOT NULL,
	nom varchar(100) DEFAULT '',
	description varchar(255) DEFAULT '',
	comment text DEFAULT '',
	valeur varchar(20) DEFAULT '0',
	type varchar(50) DEFAULT '',
	class_val_code_interne varchar(50) DEFAULT '',
	valide int DEFAULT 1
);

INSERT INTO unit_mesure (designation) VALUES ('Unite'), ('Kg'), ('L'), ('M2');
INSERT INTO type_article (designation, nom) VALUES ('Marchandise', 'Marchandise');
INSERT INTO class_valeur (code_interne, designation, nom) VALUES ('CV000001', 'Standard', 'Standard');
INSERT INTO article (code_interne, ticket, nom, designation, unite_mesure, type_article, class_valeur, stocker)
	VALUES ('VISM6', 'ART1', 'Vis M6 inox', 'VIS-M6', 'Unite', 'Marchandise', 'Standard', 1);
INSERT INTO article_sales_data (article_ticket, sales_multiple, sales_price) VALUES ('ART1', '1', '0.5');
INSERT INTO article_purchase_data (article_ticket, purchase_multiple, purchase_price) VALUES ('ART1', '100', '0.2');
INSERT INTO taxe (designation, nom, valeur, type, class_val_code_interne) VALUES ('TVA20', 'TVA 20 %', '20', 'Taxe', 'CV000001');
INSERT INTO schema_prix (designation, nom, valeur, type, class_val_code_interne) VALUES ('REMISE5', 'Remise 5 %', '5', 'Reduction', 'CV000001');
