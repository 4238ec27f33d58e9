-- Suppliers (business partners: suppliers and customers), their contacts, subsidiaries, bank accounts
-- and their financial, sales and purchase data

CREATE TABLE fournisseur (
	id serial PRIMARY KEY,
	code_interne varchar(255) NOT NULL DEFAULT '',
	raison_social varchar(100) DEFAULT '',
	nom varchar(255) DEFAULT '',
	adresse varchar(255) DEFAULT '',
	ville varchar(100) DEFAULT '',
	code_postal varchar(20) DEFAULT '',
	pays varchar(100) DEFAULT '',
	tel1 varchar(50) DEFAULT '',
	tel2 varchar(50) DEFAULT '',
	fax varchar(50) DEFAULT '',
	email varchar(255) DEFAULT '',
	site varchar(255) DEFAULT '',
	identifiant_national varchar(100) DEFAULT '',
	comment text DEFAULT '',
	langue varchar(50) DEFAULT '',
	structure_com varchar(255) DEFAULT '',
	role integer DEFAULT 0,          -- 0 client, 1 fournisseur, 2 client et fournisseur
	status integer DEFAULT 0,        -- 0 actif, 1 inactif
	utilisateur_actuel varchar(255) DEFAULT '',
	time_to_lock timestamp DEFAULT now(),
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide integer DEFAULT 1
);

CREATE TABLE personne (
	id serial PRIMARY KEY,
	code_prop varchar(50) DEFAULT '',
	id_prop integer DEFAULT 0,
	nom_prop varchar(255) DEFAULT '',
	civilite varchar(20) DEFAULT '',
	nom varchar(255) DEFAULT '',
	prenom varchar(255) DEFAULT '',
	adresse varchar(255) DEFAULT '',
	code_postal varchar(20) DEFAULT '',
	ville varchar(100) DEFAULT '',
	pays varchar(100) DEFAULT '',
	tel_buro varchar(50) DEFAULT '',
	tel_port varchar(50) DEFAULT '',
	email varchar(255) DEFAULT '',
	fax varchar(50) DEFAULT '',
	service varchar(255) DEFAULT '',
	fonction varchar(255) DEFAULT '',
	valide integer DEFAULT 1
);

CREATE TABLE filiale (
	id serial PRIMARY KEY,
	code_prop varchar(50) DEFAULT '',
	nom_prop varchar(255) DEFAULT '',
	nom varchar(255) DEFAULT '',
	type varchar(100) DEFAULT '',
	adresse varchar(255) DEFAULT '',
	code_postal varchar(20) DEFAULT '',
	ville varchar(100) DEFAULT '',
	pays varchar(100) DEFAULT '',
	tel varchar(50) DEFAULT '',
	email varchar(255) DEFAULT '',
	fax varchar(50) DEFAULT '',
	site varchar(255) DEFAULT '',
	identifiant_national varchar(100) DEFAULT '',
	comment text DEFAULT '',
	valide integer DEFAULT 1
);

CREATE TABLE banque (
	id serial PRIMARY KEY,
	id_prop integer DEFAULT 0,
	code_prop varchar(50) DEFAULT '',
	nom_prop varchar(255) DEFAULT '',
	nom_banque varchar(255) DEFAULT '',
	num_compte varchar(100) DEFAULT '',
	iban varchar(100) DEFAULT '',
	swift varchar(50) DEFAULT '',
	pays varchar(100) DEFAULT '',
	devise varchar(50) DEFAULT '',
	valide integer DEFAULT 1
);

CREATE TABLE bp_financial_data (
	id serial PRIMARY KEY,
	bp_code_interne varchar(255) NOT NULL,
	sales_office varchar(255) DEFAULT '',
	purchase_office varchar(255) DEFAULT '',
	currency varchar(50) DEFAULT '',
	credit_limit varchar(50) DEFAULT '',
	controler_code_intern varchar(255) DEFAULT '',
	payment_method varchar(255) DEFAULT '',
	term_of_payement varchar(255) DEFAULT '',
	line_of_business varchar(255) DEFAULT '',
	incoterme varchar(255) DEFAULT '',
	structure_com varchar(255) DEFAULT '',
	role varchar(50) DEFAULT '',
	utilisateur_actuel varchar(255) DEFAULT '',
	time_to_lock timestamp DEFAULT now(),
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide integer DEFAULT 1
);

CREATE TABLE bp_sales_data (
	id serial PRIMARY KEY,
	bp_code_interne varchar(255) NOT NULL,
	sales_office varchar(255) DEFAULT '',
	currency varchar(50) DEFAULT '',
	price_group varchar(255) DEFAULT '',
	discount1 varchar(50) DEFAULT '0',
	discount2 varchar(50) DEFAULT '0',
	structure_com varchar(255) DEFAULT '',
	role varchar(50) DEFAULT '',
	utilisateur_actuel varchar(255) DEFAULT '',
	time_to_lock timestamp DEFAULT now(),
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide integer DEFAULT 1
);

CREATE TABLE bp_purchase_data (
	id serial PRIMARY KEY,
	bp_code_interne varchar(255) NOT NULL,
	purchase_office varchar(255) DEFAULT '',
	currency varchar(50) DEFAULT '',
	price_group varchar(255) DEFAULT '',
	discount1 varchar(50) DEFAULT '0',
	discount2 varchar(50) DEFAULT '0',
	structure_com varchar(255) DEFAULT '',
	role varchar(50) DEFAULT '',
	utilisateur_actuel varchar(255) DEFAULT '',
	time_to_lock timestamp DEFAULT now(),
	date_creation timestamp DEFAULT now(),
	date_modif timestamp DEFAULT now(),
	valide integer DEFAULT 1
);

-- Seed: a supplier and a customer that the searches find (orders and contracts of the other domains name them)
INSERT INTO fournisseur (code_interne, raison_social, nom, adresse, ville, code_postal, pays, tel1, site, langue, role, status)
VALUES ('FSSEUR_ACME', 'SA', 'ACME Fournitures', '1 rue des Forges', 'Lyon', '69001', 'France', '0400000000', 'www.acme.fr', 'Français', 1, 0),
	('CLIENT_DUPONT', 'SARL', 'Dupont Distribution', '2 avenue du Port', 'Marseille', '13002', 'France', '0491000000', 'www.dupont.fr', 'Français', 0, 0);
INSERT INTO bp_purchase_data (bp_code_interne, purchase_office, currency, price_group, discount1, discount2)
VALUES ('FSSEUR_ACME', 'Achats Lyon', 'EUR', 'N/A', '0', '0');
INSERT INTO bp_financial_data (bp_code_interne, currency, payment_method, term_of_payement, incoterme)
VALUES ('FSSEUR_ACME', 'EUR', '', '', ''), ('CLIENT_DUPONT', 'EUR', '', '', '');
INSERT INTO bp_sales_data (bp_code_interne, sales_office, currency, price_group, discount1, discount2)
VALUES ('CLIENT_DUPONT', 'Ventes Sud', 'EUR', '', '0', '0');
