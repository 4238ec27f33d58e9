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
