-- Archi Brabetra database: the tables and columns that the client's SQL and the services use,
-- and the least seed that lets a person work (company, group, user demo_user, menu, rights).

-- The client escapes ' as \' (MainForm.traite_chaine), as a database with standard_conforming_strings off reads it
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET standard_conforming_strings = off', current_database()); END $$;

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
	SELECT 'ADMIN', 'Menu', t FROM unnest(ARRAY['Article', 'Change company', 'Classe valeur', 'Commande Client', 'Commande Fournisseur', 'Conditions paiement', 'Configuration Client', 'Consultation TODO', 'Contrat Client', 'Contrat Fournisseur', 'Création TODO', 'Detail Stock', 'Devise', 'Entrée Marchandise', 'Incoterme', 'Line of Business', 'Magasin', 'Menu', 'Methode paiement', 'Raison', 'Sales price Groupe', 'Series', 'Service', 'Societe financiere', 'Sortie Marchandise', 'Structure commerciale', 'Taxe', 'Tiers', 'Transfert/Ajustement', 'Type Order', 'Type article', 'Type document', 'User Groupe', 'User Systeme', 'Classe Valeur', 'Fournisseur', 'Rechercher', 'Chercher', 'Ready to be invoiced']) AS t;
INSERT INTO groupe_transaction (groupe, module, transaction) VALUES
	('LECTURE', 'Menu', 'Article'), ('LECTURE', 'Menu', 'Devise'), ('LECTURE', 'Menu', 'Detail Stock');

-- ===== Articles =====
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

-- ===== Master Data =====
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

-- ===== Purchase =====
-- Purchase: supplier contracts and purchase orders with their lines.
-- The details of each document's lines (taxes/reductions, comment, delivery date) live in a table per ticket,
-- "<ticket>_CTRAT_FSSEUR" or "<ticket>_CMD_FSSEUR", that the server makes when the first line is added.

CREATE TABLE contrat_fournisseur (
	id serial PRIMARY KEY,
	ref_intern varchar(50) DEFAULT '',
	ref_client varchar(100) DEFAULT '',
	designation varchar(100) DEFAULT '',
	fournisseur varchar(50) DEFAULT '',
	type_contrat varchar(100) DEFAULT '',
	devise varchar(50) DEFAULT '',
	comment varchar(255) DEFAULT '',
	valide_du date,
	valide_au date,
	ticket varchar(20) DEFAULT '',
	lance int DEFAULT -1,
	utilisateur varchar(100) DEFAULT '',
	priorite varchar(10) DEFAULT '',
	user_security varchar(20) DEFAULT '',
	user_group_security varchar(20) DEFAULT '',
	societe varchar(100) DEFAULT '',
	struct_commerciale varchar(100) DEFAULT '',
	valide int DEFAULT 1
);

CREATE TABLE article_contrat_fsseur (
	id serial PRIMARY KEY,
	contrat_ref varchar(50) NOT NULL,
	article_ref varchar(100) NOT NULL,
	position varchar(50) DEFAULT '',
	quantite numeric NOT NULL DEFAULT 0,
	prix_unit numeric NOT NULL DEFAULT 0,
	pourcent numeric NOT NULL DEFAULT 0,
	quantite_utilise numeric NOT NULL DEFAULT 0,
	valide int DEFAULT 1
);

CREATE TABLE commande_fournisseur (
	id serial PRIMARY KEY,
	ref_intern varchar(50) DEFAULT '',
	ref_client varchar(100) DEFAULT '',
	designation varchar(100) DEFAULT '',
	fournisseur varchar(50) DEFAULT '',
	type_contrat varchar(100) DEFAULT '',
	type_order varchar(100) DEFAULT '',
	devise varchar(50) DEFAULT '',
	comment varchar(255) DEFAULT '',
	valide_du date,
	valide_au date,
	ticket varchar(20) DEFAULT '',
	lance int DEFAULT -1,
	utilisateur varchar(100) DEFAULT '',
	priorite varchar(10) DEFAULT '',
	mode_paiement varchar(100) DEFAULT '',
	adresse_paiement varchar(255) DEFAULT '',
	compte_paiement varchar(100) DEFAULT '',
	adresse_livraison varchar(255) DEFAULT '',
	incoterme varchar(100) DEFAULT '',
	purchase_office varchar(100) DEFAULT '',
	user_security varchar(20) DEFAULT '',
	user_group_security varchar(20) DEFAULT '',
	societe varchar(100) DEFAULT '',
	struct_commerciale varchar(100) DEFAULT '',
	date_creation date,
	date_modif date,
	valide int DEFAULT 1
);

CREATE TABLE article_commande_fsseur (
	id serial PRIMARY KEY,
	commande_ref_intern varchar(50) NOT NULL,
	article_ref varchar(100) NOT NULL,
	position varchar(50) DEFAULT '',
	quantite varchar(50) DEFAULT '0', -- text like the quantite of the detail tables, that the printed order merges with it
	prix_unit numeric NOT NULL DEFAULT 0,
	contrat_ref_fournisseur varchar(100) DEFAULT '',
	contrat_ref_interne varchar(50) DEFAULT '',
	art_multiple numeric NOT NULL DEFAULT 1,
	art_ticket varchar(20) DEFAULT '',
	valide int DEFAULT 1
);

-- ===== Sales =====
-- Sales: customer contracts and orders, goods issues, customer invoices.
-- Each document being edited keeps the details of its lines in a table "<ticket>_CTRAT_CLIENT" or
-- "<ticket>_CMD_CLIENT" that Create_Ctrat_Client_Poste / Create_Commande_Client_Poste create.

CREATE TABLE contrat_client (
	id serial PRIMARY KEY,
	ref_intern text NOT NULL DEFAULT '',
	designation text NOT NULL DEFAULT '',
	ref_client text NOT NULL DEFAULT '',
	client text NOT NULL DEFAULT '',
	type_contrat text NOT NULL DEFAULT '',
	devise text NOT NULL DEFAULT '',
	valide_du date,
	valide_au date,
	comment text NOT NULL DEFAULT '',
	ticket text NOT NULL DEFAULT '-1',
	lance integer NOT NULL DEFAULT 0,
	valide integer NOT NULL DEFAULT 1,
	utilisateur text NOT NULL DEFAULT '',
	priorite text NOT NULL DEFAULT '',
	user_security text NOT NULL DEFAULT '',
	user_group_security text NOT NULL DEFAULT '',
	sales_price_groupe text NOT NULL DEFAULT '',
	line_of_business text NOT NULL DEFAULT '',
	soc_finance text NOT NULL DEFAULT '',
	societe text NOT NULL DEFAULT '',
	struct_commerciale text NOT NULL DEFAULT '',
	date_creation timestamp NOT NULL DEFAULT now(),
	date_modif timestamp
);

CREATE TABLE article_contrat_client (
	id serial PRIMARY KEY,
	contrat_ref text NOT NULL,
	article_ref text NOT NULL,
	position text NOT NULL DEFAULT '',
	quantite double precision NOT NULL DEFAULT 0,
	quantite_utilise double precision NOT NULL DEFAULT 0,
	prix_unit double precision NOT NULL DEFAULT 0,
	pourcent double precision NOT NULL DEFAULT 0,
	date_debut text NOT NULL DEFAULT '',
	date_fin text NOT NULL DEFAULT '',
	nature text NOT NULL DEFAULT '',
	art_multiple text NOT NULL DEFAULT '',
	article_pere_position text NOT NULL DEFAULT 'N/A',
	valide integer NOT NULL DEFAULT 1
);

CREATE TABLE commande_client (
	id serial PRIMARY KEY,
	ref_intern text NOT NULL DEFAULT '',
	designation text NOT NULL DEFAULT '',
	ref_client text NOT NULL DEFAULT '',
	client text NOT NULL DEFAULT '',
	type_order text NOT NULL DEFAULT '',
	type_contrat text NOT NULL DEFAULT '',
	devise text NOT NULL DEFAULT '',
	valide_du date,
	valide_au date,
	comment text NOT NULL DEFAULT '',
	ticket text NOT NULL DEFAULT '-1',
	lance integer NOT NULL DEFAULT 0,
	valide integer NOT NULL DEFAULT 1,
	utilisateur text NOT NULL DEFAULT '',
	priorite text NOT NULL DEFAULT '',
	mode_paiement text NOT NULL DEFAULT '',
	adresse_paiement text NOT NULL DEFAULT '',
	compte_paiement text NOT NULL DEFAULT '',
	adresse_livraison text NOT NULL DEFAULT '',
	incoterme text NOT NULL DEFAULT '',
	discount1 text NOT NULL DEFAULT '',
	discount2 text NOT NULL DEFAULT '',
	sales_office text NOT NULL DEFAULT '',
	profile_name text NOT NULL DEFAULT '',
	commande_initiale text NOT NULL DEFAULT '',
	return_raison text NOT NULL DEFAULT '',
	return_comment text NOT NULL DEFAULT '',
	invoiced text NOT NULL DEFAULT '0',
	soc_finance text NOT NULL DEFAULT '',
	next_type_doc text NOT NULL DEFAULT '',
	workflow_order text NOT NULL DEFAULT '',
	user_security text NOT NULL DEFAULT '',
	user_group_security text NOT NULL DEFAULT '',
	societe text NOT NULL DEFAULT '',
	struct_commerciale text NOT NULL DEFAULT '',
	date_creation timestamp NOT NULL DEFAULT now(),
	date_modif timestamp
);

CREATE TABLE article_commande_client (
	id serial PRIMARY KEY,
	commande_ref_intern text NOT NULL,
	article_ref text NOT NULL,
	position text NOT NULL DEFAULT '',
	quantite double precision NOT NULL DEFAULT 0,
	prix_unit double precision NOT NULL DEFAULT 0,
	contrat_ref_interne text NOT NULL DEFAULT '',
	contrat_ref_client text NOT NULL DEFAULT '',
	magasin text NOT NULL DEFAULT '',
	emplacement text NOT NULL DEFAULT '',
	nature text NOT NULL DEFAULT '',
	article_pere_position text NOT NULL DEFAULT 'N/A',
	back_order_sortie double precision NOT NULL DEFAULT 0,
	qtty_invoiced double precision NOT NULL DEFAULT 0,
	qtty_to_invoice double precision NOT NULL DEFAULT 0,
	qtty_return double precision NOT NULL DEFAULT 0,
	art_multiple text NOT NULL DEFAULT '1',
	art_ticket text NOT NULL DEFAULT '-1',
	valide integer NOT NULL DEFAULT 1
);

CREATE TABLE sortie_marchandise (
	id serial PRIMARY KEY,
	ref_intern text NOT NULL DEFAULT '',
	designation text NOT NULL DEFAULT '',
	commande text NOT NULL DEFAULT '',
	origine_order text NOT NULL DEFAULT '',
	date_sortie date,
	comment text NOT NULL DEFAULT '',
	ref_magasin text NOT NULL DEFAULT '',
	ticket integer NOT NULL DEFAULT -1,
	valide integer NOT NULL DEFAULT 1,
	next_type_doc text NOT NULL DEFAULT '',
	workflow_order text NOT NULL DEFAULT '',
	user_security text NOT NULL DEFAULT '',
	user_group_security text NOT NULL DEFAULT '',
	societe text NOT NULL DEFAULT '',
	struct_commerciale text NOT NULL DEFAULT '',
	date_creation timestamp NOT NULL DEFAULT now()
);

CREATE TABLE article_sortie_marchandise (
	id serial PRIMARY KEY,
	sortie_marchandise_ref_intern text NOT NULL,
	article_ref text NOT NULL,
	position text NOT NULL DEFAULT '',
	quantite_cmd double precision NOT NULL DEFAULT 0,
	quantite_recu double precision NOT NULL DEFAULT 0,
	backorder double precision NOT NULL DEFAULT 0,
	prix_unit double precision NOT NULL DEFAULT 0,
	contrat_ref_interne text NOT NULL DEFAULT '',
	ref_magasin text NOT NULL DEFAULT '',
	emplacement text NOT NULL DEFAULT '',
	valide integer NOT NULL DEFAULT 1
);

CREATE TABLE facture_client (
	id serial PRIMARY KEY,
	ref_intern text NOT NULL DEFAULT '',
	designation text NOT NULL DEFAULT '',
	date_facture date,
	commande_ref_interne text NOT NULL DEFAULT '',
	origine_order text NOT NULL DEFAULT '',
	type_facture text NOT NULL DEFAULT '',
	comment text NOT NULL DEFAULT '',
	client text NOT NULL DEFAULT '',
	client_designation text NOT NULL DEFAULT '',
	devise text NOT NULL DEFAULT '',
	montant_ht double precision NOT NULL DEFAULT 0,
	montant_ttc double precision NOT NULL DEFAULT 0,
	reduction_ht double precision NOT NULL DEFAULT 0,
	payment_condition text NOT NULL DEFAULT '',
	payment_method text NOT NULL DEFAULT '',
	adress_facturation text NOT NULL DEFAULT '',
	compte_facturation text NOT NULL DEFAULT '',
	sales_office text NOT NULL DEFAULT '',
	sales_price_grp text NOT NULL DEFAULT '',
	client_reduction1 text NOT NULL DEFAULT '',
	client_reduction2 text NOT NULL DEFAULT '',
	soc_finance text NOT NULL DEFAULT '',
	workflow_order text NOT NULL DEFAULT '',
	valide integer NOT NULL DEFAULT 1,
	societe text NOT NULL DEFAULT '',
	struct_commerciale text NOT NULL DEFAULT '',
	date_creation timestamp NOT NULL DEFAULT now()
);

CREATE TABLE article_facture_client (
	id serial PRIMARY KEY,
	facture_ref_intern text NOT NULL,
	commande_ref_intern text NOT NULL DEFAULT '',
	article_ref text NOT NULL,
	position text NOT NULL DEFAULT '',
	quantite double precision NOT NULL DEFAULT 0,
	prix_unit double precision NOT NULL DEFAULT 0,
	montant double precision NOT NULL DEFAULT 0,
	valide integer NOT NULL DEFAULT 1
);

-- The transactions that Commande_Client asks for from its context menu (invoicing, order profiles), for the administrators
INSERT INTO groupe_transaction (groupe, module, transaction) VALUES ('ADMIN', 'Vente', 'Facture'), ('ADMIN', 'Vente', 'Commande profil');

-- ===== Settings =====
-- Settings: order types and their transactions, contract types, document types, numbering series,
-- reasons, commercial structures, services, financial companies.

CREATE TABLE type_order (
	id serial PRIMARY KEY,
	nom_complet varchar(100) NOT NULL DEFAULT '',
	designation varchar(100) NOT NULL DEFAULT '',
	description text NOT NULL DEFAULT '',
	module varchar(50) NOT NULL DEFAULT '',
	location varchar(1) NOT NULL DEFAULT '0',
	-- the documents that follow one another for this order type: CMD_CLIENT:SORTIE_MDISE:INV
	list_transaction text NOT NULL DEFAULT '',
	valide int NOT NULL DEFAULT 1
);

CREATE TABLE transactions_order_type (
	id serial PRIMARY KEY,
	order_type_designation varchar(100) NOT NULL DEFAULT '',
	module varchar(50) NOT NULL DEFAULT '',
	transcation_code_interne varchar(100) NOT NULL DEFAULT '',
	valide int NOT NULL DEFAULT 1
);

CREATE TABLE type_contrat (
	id serial PRIMARY KEY,
	designation varchar(100) NOT NULL DEFAULT '',
	description text NOT NULL DEFAULT '',
	valide int NOT NULL DEFAULT 1
);

CREATE TABLE type_document (
	id serial PRIMARY KEY,
	designation varchar(100) NOT NULL DEFAULT '',
	nom_complet varchar(100) NOT NULL DEFAULT '',
	description text NOT NULL DEFAULT '',
	doc_table varchar(100) NOT NULL DEFAULT '',
	comment text NOT NULL DEFAULT '',
	societe varchar(100) NOT NULL DEFAULT '',
	rang varchar(10) NOT NULL DEFAULT '',
	by_cpny int NOT NULL DEFAULT 0,
	secure int NOT NULL DEFAULT 0,
	valide int NOT NULL DEFAULT 1
);

-- The numbering series of a document (nom_doc: type_document.nom_complet, type_doc: its designation);
-- compteur: the last number given
CREATE TABLE series_parameters (
	id serial PRIMARY KEY,
	nom_doc varchar(100) NOT NULL DEFAULT '',
	type_doc varchar(100) NOT NULL DEFAULT '',
	taille int NOT NULL DEFAULT 0,
	compteur varchar(50) NOT NULL DEFAULT '0',
	debut_serie varchar(50) NOT NULL DEFAULT '',
	valide int NOT NULL DEFAULT 1
);

CREATE TABLE raison (
	id serial PRIMARY KEY,
	libelle varchar(100) NOT NULL DEFAULT '',
	designation varchar(100) NOT NULL DEFAULT '',
	description text NOT NULL DEFAULT '',
	-- the document type it is given on (type_document.doc_table)
	code_doc_prop varchar(100) NOT NULL DEFAULT '',
	struct_commerciale varchar(100) NOT NULL DEFAULT '',
	societe varchar(100) NOT NULL DEFAULT '',
	utilisateur_actuel varchar(100) NOT NULL DEFAULT '',
	user_security varchar(10) NOT NULL DEFAULT '0',
	group_security varchar(10) NOT NULL DEFAULT '0',
	time_to_lock timestamp,
	date_creation timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,
	date_modif timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,
	valide int NOT NULL DEFAULT 1
);

CREATE TABLE structure_commerciale (
	id serial PRIMARY KEY,
	code_interne varchar(100) NOT NULL DEFAULT '',
	nom varchar(100) NOT NULL DEFAULT '',
	designation varchar(100) NOT NULL DEFAULT '',
	-- designation of the structure above it
	str_com_mere varchar(100) NOT NULL DEFAULT '',
	description text NOT NULL DEFAULT '',
	comment text NOT NULL DEFAULT '',
	valide int NOT NULL DEFAULT 1
);

CREATE TABLE service (
	id serial PRIMARY KEY,
	code_interne varchar(100) NOT NULL DEFAULT '',
	nom varchar(100) NOT NULL DEFAULT '',
	designation varchar(100) NOT NULL DEFAULT '',
	struct_com_code_interne varchar(100) NOT NULL DEFAULT '',
	contact_code_interne varchar(100) NOT NULL DEFAULT '',
	description text NOT NULL DEFAULT '',
	comment text NOT NULL DEFAULT '',
	valide int NOT NULL DEFAULT 1
);

CREATE TABLE societe_financiere (
	id serial PRIMARY KEY,
	nom varchar(100) NOT NULL DEFAULT '',
	designation varchar(100) NOT NULL DEFAULT '',
	description text NOT NULL DEFAULT '',
	societe varchar(100) NOT NULL DEFAULT '',
	utilisateur_actuel varchar(100) NOT NULL DEFAULT '',
	date_creation timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,
	date_modif timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,
	valide int NOT NULL DEFAULT 1
);

-- The documents of the company, in the order of their flows (Recherche_Doc, Type_Order's transactions)
INSERT INTO type_document (designation, nom_complet, doc_table, societe, rang) VALUES
	('FOURNISSEUR', 'Fournisseur', 'fournisseur', 'Brabetra', '00'),
	('CTRAT_FN', 'Contrat fournisseur', 'contrat_fournisseur', 'Brabetra', '01'),
	('CMD_FN', 'Commande fournisseur', 'commande_fournisseur', 'Brabetra', '02'),
	('ENTREE_MDISE', 'Entree marchandise', 'entree_marchandise', 'Brabetra', '03'),
	('TRANSFERT', 'Transfert magasin', 'transfert_magasin', 'Brabetra', '04'),
	('CTRAT_CLIENT', 'Contrat client', 'contrat_client', 'Brabetra', '05'),
	('CMD_CLIENT', 'Commande client', 'commande_client', 'Brabetra', '06'),
	('SORTIE_MDISE', 'Sortie marchandise', 'sortie_marchandise', 'Brabetra', '07'),
	('INV', 'Facture client', 'facture', 'Brabetra', '08');

INSERT INTO type_contrat (designation, description) VALUES ('Standard', 'Contrat standard'), ('Cadre', 'Contrat cadre');

-- Order types that the orders and contracts can take
INSERT INTO type_order (nom_complet, designation, description, module, location, list_transaction) VALUES
	('Vente standard', 'VENTE_STD', 'Commande, sortie, facture', 'Vente', '0', 'CMD_CLIENT:SORTIE_MDISE:INV'),
	('Location', 'LOCATION', 'Contrat de location', 'Vente', '1', 'CTRAT_CLIENT:CMD_CLIENT:SORTIE_MDISE:INV'),
	('Achat standard', 'ACHAT_STD', 'Commande, entree', 'Achat', '0', 'CMD_FN:ENTREE_MDISE');
INSERT INTO transactions_order_type (order_type_designation, module, transcation_code_interne) VALUES
	('VENTE_STD', 'Vente', 'CMD_CLIENT'), ('VENTE_STD', 'Vente', 'SORTIE_MDISE'), ('VENTE_STD', 'Vente', 'INV'),
	('LOCATION', 'Vente', 'CTRAT_CLIENT'), ('LOCATION', 'Vente', 'CMD_CLIENT'), ('LOCATION', 'Vente', 'SORTIE_MDISE'), ('LOCATION', 'Vente', 'INV'),
	('ACHAT_STD', 'Achat', 'CMD_FN'), ('ACHAT_STD', 'Achat', 'ENTREE_MDISE');

-- The numbering of the orders: CC00000001, CF00000001...
INSERT INTO series_parameters (nom_doc, type_doc, taille, compteur, debut_serie) VALUES
	('Commande client', 'CMD_CLIENT', 10, '0', 'CC'),
	('Commande fournisseur', 'CMD_FN', 10, '0', 'CF');

INSERT INTO structure_commerciale (code_interne, nom, designation, description) VALUES ('STR0001', 'Siege', 'SIEGE', 'Structure principale');
INSERT INTO service (code_interne, nom, designation, struct_com_code_interne, contact_code_interne, description) VALUES
	('SRV0001', 'Service ventes', 'VENTES', 'STR0001', 'USR0001', 'Bureau de vente'),
	('SRV0002', 'Service achats', 'ACHATS', 'STR0001', 'USR0001', 'Bureau d''achat');
INSERT INTO societe_financiere (nom, designation, description, societe) VALUES ('Banque Brabetra', 'BQ_BRA', 'Societe financiere de demonstration', 'Brabetra');
INSERT INTO raison (libelle, designation, description, code_doc_prop, societe) VALUES ('Article defectueux', 'DEFECT', 'Retour pour defaut', 'commande_client', 'Brabetra');

-- ===== Stock =====
-- Stock: stores, their sub-stores and locations, goods receipts, transfers, and the stock by article,
-- store and location (article_stock: the receipts make it grow, the issues make it fall).

CREATE TABLE magasin (
	id serial PRIMARY KEY,
	code_interne varchar(100) NOT NULL,
	nom varchar(100) NOT NULL,
	raison_sociale varchar(100) DEFAULT '',
	adresse varchar(255) DEFAULT '',
	code_postal varchar(20) DEFAULT '',
	ville varchar(100) DEFAULT '',
	pays varchar(100) DEFAULT '',
	tel1 varchar(50) DEFAULT '',
	tel2 varchar(50) DEFAULT '',
	email varchar(100) DEFAULT '',
	fax varchar(50) DEFAULT '',
	site varchar(255) DEFAULT '',
	comment text DEFAULT '',
	langue varchar(50) DEFAULT '',
	structure_com varchar(100) DEFAULT '',
	bloque varchar(5) DEFAULT '0',
	valide int DEFAULT 1
);

-- The sub-stores of a store (code_prop), in rank
CREATE TABLE magasin_list (
	id serial PRIMARY KEY,
	code_prop varchar(100) NOT NULL,
	magasin_code_intern varchar(100) NOT NULL,
	rang int DEFAULT 0,
	valide int DEFAULT 1
);

-- The locations of a store (code_prop: its code, nom_prop: its name)
CREATE TABLE magasin_location (
	id serial PRIMARY KEY,
	code_interne varchar(100) NOT NULL,
	code_prop varchar(100) NOT NULL,
	nom_prop varchar(100) DEFAULT '',
	emplacement_des varchar(100) NOT NULL,
	nom_complet varchar(100) DEFAULT '',
	description varchar(255) DEFAULT '',
	comment text DEFAULT '',
	entree int DEFAULT 0,
	sortie int DEFAULT 0,
	stock int DEFAULT 0,
	bloque varchar(5) DEFAULT '0',
	valide int DEFAULT 1
);

-- A goods receipt of a purchase order (origine_order CMD_FN) or of a transfer (TRFT) whose reference is commande
CREATE TABLE entree_marchandise (
	id serial PRIMARY KEY,
	ref_intern varchar(50) DEFAULT '',
	code_interne varchar(50) DEFAULT '',
	designation varchar(100) DEFAULT '',
	commande varchar(50) DEFAULT '',
	origine_order varchar(20) DEFAULT '',
	type_order varchar(100) DEFAULT '',
	date_entree date DEFAULT current_date,
	receipt_office varchar(100) DEFAULT '',
	ref_magasin varchar(100) DEFAULT '',
	comment text DEFAULT '',
	workflow_order varchar(100) DEFAULT '',
	struct_commerciale varchar(100) DEFAULT '',
	utilisateur varchar(100) DEFAULT '',
	ticket int DEFAULT -1,
	valide int DEFAULT 1
);

CREATE TABLE article_entree_marchandise (
	id serial PRIMARY KEY,
	entree_marchandise_ref_intern varchar(50) NOT NULL,
	article_ref varchar(100) NOT NULL,
	quantite_cmd double precision DEFAULT 0,
	quantite_recu double precision DEFAULT 0,
	backorder double precision DEFAULT 0,
	prix_unit double precision DEFAULT 0,
	contrat_ref_interne varchar(50) DEFAULT '',
	ref_magasin varchar(100) DEFAULT '',
	emplacement varchar(100) DEFAULT '',
	position varchar(20) DEFAULT '',
	valide int DEFAULT 1
);

-- A transfer (type TRFT) or an adjustment (ADJ, no origin); next_type_doc: the document it waits for
CREATE TABLE transfert_magasin (
	id serial PRIMARY KEY,
	code_interne varchar(50) DEFAULT '',
	designation varchar(100) DEFAULT '',
	date date DEFAULT current_date,
	devise varchar(50) DEFAULT '',
	comment text DEFAULT '',
	ticket varchar(20) DEFAULT '',
	magasin_orig varchar(100) DEFAULT '',
	location_orig varchar(100) DEFAULT '',
	magasin_dest varchar(100) DEFAULT '',
	location_dest varchar(100) DEFAULT '',
	type varchar(10) DEFAULT 'TRFT',
	lance int DEFAULT 0,
	next_type_doc varchar(20) DEFAULT '',
	struct_commerciale varchar(100) DEFAULT '',
	valide int DEFAULT 1
);

-- back_order_sortie / back_order_receipt: what remains to issue / to receive
CREATE TABLE article_transfert_magasin (
	id serial PRIMARY KEY,
	transfert_code_interne varchar(50) NOT NULL,
	article_ref varchar(100) NOT NULL,
	quantite double precision DEFAULT 0,
	prix_unit double precision DEFAULT 0,
	position varchar(20) DEFAULT '',
	back_order double precision DEFAULT 0,
	back_order_receipt double precision DEFAULT 0,
	back_order_sortie double precision DEFAULT 0,
	valide int DEFAULT 1
);

CREATE TABLE article_stock (
	id serial PRIMARY KEY,
	article_ref varchar(100) NOT NULL,
	magasin varchar(100) NOT NULL,
	emplacement varchar(100) NOT NULL,
	quantite double precision DEFAULT 0,
	date_modif timestamp DEFAULT now(),
	UNIQUE (article_ref, magasin, emplacement)
);

-- A store and its receiving location, for the searches of the other forms
INSERT INTO magasin (code_interne, nom, ville, pays) VALUES ('DEPOT_CENTRAL', 'Depot Central', 'Paris', 'France');
INSERT INTO magasin_location (code_interne, code_prop, nom_prop, emplacement_des, nom_complet, entree, sortie, stock) VALUES
	('QUAI_CENTRAL', 'DEPOT_CENTRAL', 'Depot Central', 'Quai', 'Quai de reception', 1, 1, 1);


-- ===== Suppliers =====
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

-- ===== Users =====
-- Users, groups, rights and tasks: the tables of this domain and their least seed.

-- The sub-groups of a group (Recherche_User_Grpe, Enreg_Sous_Groupe_User): codes of groupe_user
CREATE TABLE groupe_list (
	id serial PRIMARY KEY,
	id_prop varchar(50) NOT NULL,
	id_fils varchar(50) NOT NULL,
	rang varchar(20) DEFAULT '',
	valide int DEFAULT 1
);

-- The transactions (menu item texts that the client hands to User_Transaction_Access) of each module,
-- that User_Groupe grants to a group in groupe_transaction (Get_Modules_Transactions)
CREATE TABLE transaction_module (
	id serial PRIMARY KEY,
	module varchar(100) NOT NULL,
	transaction varchar(100) NOT NULL,
	valide int DEFAULT 1
);

INSERT INTO transaction_module (module, transaction) VALUES
	('Article', 'Article'), ('Article', 'Classe valeur'), ('Article', 'Type article'), ('Article', 'Transfert/Ajustement'),
	('Tiers', 'Tiers'), ('Tiers', 'Line of Business'), ('Tiers', 'Sales price Groupe'), ('Tiers', 'Contrat Fournisseur'),
	('Tiers', 'Commande Fournisseur'), ('Tiers', 'Contrat Client'), ('Tiers', 'Commande Client'), ('Tiers', 'Ready to be invoiced'),
	('Outils', 'Taxe'), ('Outils', 'Consultation TODO'), ('Outils', 'Création TODO'), ('Outils', 'Incoterme'),
	('Outils', 'Methode paiement'), ('Outils', 'Conditions paiement'),
	('Société', 'Menu'), ('Société', 'Type Order'), ('Société', 'Configuration Client'), ('Société', 'Change company'),
	('Société', 'Devise'), ('Société', 'Series'), ('Société', 'Structure commerciale'), ('Société', 'Service'),
	('Société', 'Magasin'), ('Société', 'User Systeme'), ('Société', 'User Groupe'), ('Société', 'Type document'),
	('Société', 'Societe financiere'), ('Société', 'Raison'),
	('Magasin', 'Entrée Marchandise'), ('Magasin', 'Sortie Marchandise'), ('Magasin', 'Detail Stock');
-- the search items, invoicing and order profiles, in the modules whose menus hold them
INSERT INTO transaction_module (module, transaction) VALUES
	('Article', 'Chercher'), ('Tiers', 'Rechercher'), ('Tiers', 'Facture'), ('Tiers', 'Commande profil'), ('Outils', 'Rechercher'), ('Société', 'Rechercher');

-- The tasks (TODO, Affiche_TODO): one row per task; destinataire and copie hold the addressees' logins, separated by ';'
CREATE TABLE todo (
	id serial PRIMARY KEY,
	ref_intern varchar(50) DEFAULT '',
	expediteur varchar(200) DEFAULT '',
	expediteur_id varchar(50) DEFAULT '',
	destinataire text DEFAULT '',
	copie text DEFAULT '',
	tache text DEFAULT '',
	date_poste varchar(20) DEFAULT '',
	date_fin varchar(20) DEFAULT '',
	document_code_prop varchar(100) DEFAULT '',
	document_nom_prop varchar(100) DEFAULT '',
	document_id varchar(50) DEFAULT '',
	comment text DEFAULT '',
	comment_perso text DEFAULT '',
	liste_table text DEFAULT '',
	realiser int DEFAULT 0,
	valide int DEFAULT 1
);
