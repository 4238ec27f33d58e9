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
