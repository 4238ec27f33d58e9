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

