-- Users, groups, rights and tasks (issues 4 and 6): the tables of this domain and their least seed.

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
	('Tiers', 'Commande Fournisseur'), ('Tiers', 'Contrat Client'), ('Tiers', 'Commande Client'),
	('Outils', 'Taxe'), ('Outils', 'Consultation TODO'), ('Outils', 'Création TODO'), ('Outils', 'Incoterme'),
	('Outils', 'Methode paiement'), ('Outils', 'Conditions paiement'),
	('Société', 'Menu'), ('Société', 'Type Order'), ('Société', 'Configuration Client'), ('Société', 'Change company'),
	('Société', 'Devise'), ('Société', 'Series'), ('Société', 'Structure commerciale'), ('Société', 'Service'),
	('Société', 'Magasin'), ('Société', 'User Systeme'), ('Société', 'User Groupe'), ('Société', 'Type document'),
	('Société', 'Societe financiere'), ('Société', 'Raison'),
	('Magasin', 'Entrée Marchandise'), ('Magasin', 'Sortie Marchandise'), ('Magasin', 'Detail Stock');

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
