-- Master data: currencies, incoterms, lines of business, payment methods and terms, sales price groups
-- (the client's SQL and the orders read their designation), and the addresses of the partners and stores.

CREATE TABLE devise (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	nom_complet varchar(100) DEFAULT '',
	designation varchar(100) NOT NULL,
	description varchar(255) DEFAULT '',
	ratio varchar(50) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE incoterme (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	nom_complet varchar(100) DEFAULT '',
	designation varchar(100) NOT NULL,
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE line_of_business (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	nom_complet varchar(100) DEFAULT '',
	designation varchar(100) NOT NULL,
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE paiment_method (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	nom_complet varchar(100) DEFAULT '',
	designation varchar(100) NOT NULL,
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE term_of_paiement (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	nom_complet varchar(100) DEFAULT '',
	designation varchar(100) NOT NULL,
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE sales_price_grp (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	nom_complet varchar(100) DEFAULT '',
	designation varchar(100) NOT NULL,
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);


-- code_prop: FN (business partner, table fournisseur) or MAG (store); code_interne_prop: the owner's code
CREATE TABLE adresse (
	id serial PRIMARY KEY,
	code_prop varchar(20) DEFAULT '',
	code_interne_prop varchar(50) DEFAULT '',
	type varchar(100) DEFAULT '',
	designation varchar(100) DEFAULT '',
	adresse varchar(255) DEFAULT '',
	code_postal varchar(20) DEFAULT '',
	ville varchar(100) DEFAULT '',
	etat varchar(100) DEFAULT '',
	pays varchar(100) DEFAULT '',
	comment varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

INSERT INTO devise (code_interne, nom_complet, designation, description, ratio) VALUES
	('DEV0000001', 'Euro', 'EUR', 'Monnaie de reference', '1'),
	('DEV0000002', 'Dollar americain', 'USD', '', '1.08');
INSERT INTO incoterme (code_interne, nom_complet, designation) VALUES
	('INC0000001', 'Ex works', 'EXW'), ('INC0000002', 'Free on board', 'FOB');
INSERT INTO line_of_business (code_interne, nom_complet, designation) VALUES
	('LOB0000001', 'Distribution', 'DISTRIBUTION'), ('LOB0000002', 'Industrie', 'INDUSTRIE');
INSERT INTO paiment_method (code_interne, nom_complet, designation) VALUES
	('PMT0000001', 'Virement bancaire', 'Virement'), ('PMT0000002', 'Cheque', 'Cheque');
INSERT INTO term_of_paiement (code_interne, nom_complet, designation) VALUES
	('TOP0000001', 'Comptant', 'COMPTANT'), ('TOP0000002', '30 jours fin de mois', '30JFM');
INSERT INTO sales_price_grp (code_interne, nom_complet, designation) VALUES
	('SPG0000001', 'Prix public', 'PUBLIC'), ('SPG0000002', 'Prix grossiste', 'GROSSISTE');
