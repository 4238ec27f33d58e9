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
