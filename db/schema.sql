-- Archi Brabetra database: the tables and columns that the client's SQL and the services use,
-- and the least seed that lets a person work (company, group, user demo_user, menu, rights).

-- Tickets that share the access to the database (Routine.Get_Ticket)
CREATE SEQUENCE sequence_partage_id_inc;

CREATE TABLE societe (
	id serial PRIMARY KEY,
	libelle varchar(100) NOT NULL,
	back_color varchar(20) DEFAULT '',
	description varchar(255) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE groupe_user (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	designation varchar(100) NOT NULL,
	nom_complet varchar(100) DEFAULT '',
	description varchar(255) DEFAULT '',
	niveau int DEFAULT 0,
	is_menu int DEFAULT 1,
	rang varchar(20) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE systeme_user (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	login varchar(100) NOT NULL,
	password varchar(100) DEFAULT '',
	civilite varchar(20) DEFAULT '',
	nom varchar(100) DEFAULT '',
	prenom varchar(100) DEFAULT '',
	prenom_usuel varchar(100) DEFAULT '',
	fonction varchar(100) DEFAULT '',
	groupe varchar(100) DEFAULT '',
	societe varchar(100) DEFAULT '',
	service varchar(100) DEFAULT '',
	soc_finance varchar(100) DEFAULT '',
	struct_com varchar(100) DEFAULT '',
	langue varchar(50) DEFAULT '',
	priorite varchar(10) DEFAULT '1',
	bloque int DEFAULT 0,
	adresse varchar(255) DEFAULT '',
	code_postal varchar(20) DEFAULT '',
	ville varchar(100) DEFAULT '',
	pays varchar(100) DEFAULT '',
	email varchar(100) DEFAULT '',
	fax varchar(50) DEFAULT '',
	tel_buro varchar(50) DEFAULT '',
	tel_port varchar(50) DEFAULT '',
	valable_du varchar(20) DEFAULT '',
	valable_au varchar(20) DEFAULT '',
	todo_table varchar(100) DEFAULT '',
	valide int DEFAULT 1
);

-- The menu tree that my_menu hands to the client: a row without pere is a module, the others its items
CREATE TABLE menu (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	designation varchar(100) NOT NULL,
	description varchar(255) DEFAULT '',
	comment varchar(255) DEFAULT '',
	pere varchar(100) DEFAULT '',
	module_pere_code_interne varchar(50) DEFAULT '',
	valide int DEFAULT 1
);

-- The transactions (menu item texts) that a group may use, per module
CREATE TABLE groupe_transaction (
	id serial PRIMARY KEY,
	groupe varchar(100) NOT NULL,
	module varchar(100) DEFAULT '',
	transaction varchar(100) NOT NULL,
	valide int DEFAULT 1
);

INSERT INTO societe (libelle, back_color, description) VALUES
	('Brabetra', '230:235:245', 'Societe de demonstration'),
	('Brabetra Services', '', 'Deuxieme societe');

INSERT INTO groupe_user (code_interne, designation, nom_complet, description, niveau, is_menu) VALUES
	('GRP0001', 'ADMIN', 'Administrateurs', 'Tous les droits', 9, 1),
	('GRP0002', 'LECTURE', 'Lecture seule', 'Recherches seulement', 1, 1);

-- demo_user, password <password> (the one the login panel's demo button types), stored as the client sends it: MD5 hex
INSERT INTO systeme_user (code_interne, login, password, nom, prenom, prenom_usuel, groupe, societe, priorite) VALUES
	('USR0001', 'demo_user', md5('<password>'), 'Demo', 'Utilisateur', 'Demo', 'ADMIN', 'Brabetra', '5'),
	('USR0002', 'lecteur', md5('lecteur'), 'Lecteur', 'Simple', 'Lecteur', 'LECTURE', 'Brabetra', '1');

INSERT INTO menu (code_interne, designation, pere) VALUES
	('MOD01', 'Articles', ''), ('MEN01', 'Article', 'Articles'), ('MEN02', 'Classe Valeur', 'Articles'),
	('MOD02', 'Achats', ''), ('MEN03', 'Fournisseur', 'Achats'), ('MEN04', 'Commande Fournisseur', 'Achats'), ('MEN05', 'Contrat Fournisseur', 'Achats');

-- ADMIN may use every menu item (the texts that User_Transaction_Access receives) and every item of the tree;
-- LECTURE only a few
INSERT INTO groupe_transaction (groupe, module, transaction)
	SELECT 'ADMIN', 'Menu', t FROM unnest(ARRAY['Article', 'Change company', 'Classe valeur', 'Commande Client', 'Commande Fournisseur', 'Conditions paiement', 'Configuration Client', 'Consultation TODO', 'Contrat Client', 'Contrat Fournisseur', 'Création TODO', 'Detail Stock', 'Devise', 'Entrée Marchandise', 'Incoterme', 'Line of Business', 'Magasin', 'Menu', 'Methode paiement', 'Raison', 'Sales price Groupe', 'Series', 'Service', 'Societe financiere', 'Sortie Marchandise', 'Structure commerciale', 'Taxe', 'Tiers', 'Transfert/Ajustement', 'Type Order', 'Type article', 'Type document', 'User Groupe', 'User Systeme', 'Classe Valeur', 'Fournisseur', 'Rechercher', 'Chercher']) AS t;
INSERT INTO groupe_transaction (groupe, module, transaction) VALUES
	('LECTURE', 'Menu', 'Article'), ('LECTURE', 'Menu', 'Devise'), ('LECTURE', 'Menu', 'Detail Stock');
