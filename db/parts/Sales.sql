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
