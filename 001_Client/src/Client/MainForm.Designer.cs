#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Client
{
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.sortie = new System.Windows.Forms.RichTextBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.articleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.articleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.classeValeurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.typeArticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transfertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fournisseurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fournisseurToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.rechercherToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.lineOfBusinessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.salesPriceGroupeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fournisseurToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.contratFournisseurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.commandeFournisseurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clientToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.contratClientToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.commandeClientToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.readyToBeInvoicedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.factureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outilsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.journalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectionnerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.masquerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.taxeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.assignationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.créationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.créationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.docTrackerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.incotermeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.methodePaiementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.conditionsPaiementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.typeOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configurationClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changeCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.seriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.outilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.structureCommercialeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.serviceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.magasinToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.userSystemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.userGroupeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rechercherToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.rechercherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chercherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rechercherToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.typeDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.societeFinanciereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.raisonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.maintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.instanceDarticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.venteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.locationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sAVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.specifiqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.magasinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.entréeMarchandiseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sortieMarchandiseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.stockToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.detailStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// sortie
			// 
			this.sortie.BackColor = System.Drawing.SystemColors.Control;
			this.sortie.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sortie.Location = new System.Drawing.Point(0, 640);
			this.sortie.Name = "sortie";
			this.sortie.ReadOnly = true;
			this.sortie.Size = new System.Drawing.Size(1024, 470);
			this.sortie.TabIndex = 11;
			this.sortie.Text = "";
			this.sortie.DoubleClick += new System.EventHandler(this.affiche_Menu_bas);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.articleToolStripMenuItem,
									this.fournisseurToolStripMenuItem,
									this.outilsToolStripMenuItem,
									this.administrationToolStripMenuItem,
									this.logoutToolStripMenuItem,
									this.testToolStripMenuItem,
									this.maintenanceToolStripMenuItem,
									this.specifiqueToolStripMenuItem,
									this.magasinToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1063, 24);
			this.menuStrip1.TabIndex = 20;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// articleToolStripMenuItem
			// 
			this.articleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.articleToolStripMenuItem1,
									this.classeValeurToolStripMenuItem,
									this.typeArticleToolStripMenuItem,
									this.chercherToolStripMenuItem,
									this.transfertToolStripMenuItem});
			this.articleToolStripMenuItem.Name = "articleToolStripMenuItem";
			this.articleToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
			this.articleToolStripMenuItem.Text = "Article";
			// 
			// articleToolStripMenuItem1
			// 
			this.articleToolStripMenuItem1.Name = "articleToolStripMenuItem1";
			this.articleToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
			this.articleToolStripMenuItem1.Text = "Article";
			this.articleToolStripMenuItem1.Click += new System.EventHandler(this.ArticleToolStripMenuItem1Click);
			// 
			// classeValeurToolStripMenuItem
			// 
			this.classeValeurToolStripMenuItem.Name = "classeValeurToolStripMenuItem";
			this.classeValeurToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.classeValeurToolStripMenuItem.Text = "Classe valeur";
			this.classeValeurToolStripMenuItem.Click += new System.EventHandler(this.ClasseValeurToolStripMenuItemClick);
			// 
			// typeArticleToolStripMenuItem
			// 
			this.typeArticleToolStripMenuItem.Name = "typeArticleToolStripMenuItem";
			this.typeArticleToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.typeArticleToolStripMenuItem.Text = "Type article";
			this.typeArticleToolStripMenuItem.Click += new System.EventHandler(this.TypeArticleToolStripMenuItemClick);
			this.chercherToolStripMenuItem.Name = "chercherToolStripMenuItem";
			this.chercherToolStripMenuItem.Text = "Chercher";
			this.chercherToolStripMenuItem.Click += new System.EventHandler(this.ChercherToolStripMenuItemClick);
			// 
			// transfertToolStripMenuItem
			// 
			this.transfertToolStripMenuItem.Name = "transfertToolStripMenuItem";
			this.transfertToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.transfertToolStripMenuItem.Text = "Transfert/Ajustement";
			this.transfertToolStripMenuItem.Click += new System.EventHandler(this.TransfertToolStripMenuItemClick);
			// 
			// fournisseurToolStripMenuItem
			// 
			this.fournisseurToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fournisseurToolStripMenuItem1,
									this.rechercherToolStripMenuItem2,
									this.lineOfBusinessToolStripMenuItem,
									this.salesPriceGroupeToolStripMenuItem,
									this.fournisseurToolStripMenuItem2,
									this.clientToolStripMenuItem1});
			this.fournisseurToolStripMenuItem.Name = "fournisseurToolStripMenuItem";
			this.fournisseurToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
			this.fournisseurToolStripMenuItem.Text = "Tiers";
			// 
			// fournisseurToolStripMenuItem1
			// 
			this.fournisseurToolStripMenuItem1.Name = "fournisseurToolStripMenuItem1";
			this.fournisseurToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
			this.fournisseurToolStripMenuItem1.Text = "Tiers";
			this.fournisseurToolStripMenuItem1.Click += new System.EventHandler(this.FournisseurToolStripMenuItem1Click);
			this.rechercherToolStripMenuItem2.Name = "rechercherToolStripMenuItem2";
			this.rechercherToolStripMenuItem2.Text = "Rechercher";
			this.rechercherToolStripMenuItem2.Click += new System.EventHandler(this.RechercherToolStripMenuItem2Click);
			// 
			// lineOfBusinessToolStripMenuItem
			// 
			this.lineOfBusinessToolStripMenuItem.Name = "lineOfBusinessToolStripMenuItem";
			this.lineOfBusinessToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.lineOfBusinessToolStripMenuItem.Text = "Line of Business";
			this.lineOfBusinessToolStripMenuItem.Click += new System.EventHandler(this.LineOfBusinessToolStripMenuItemClick);
			// 
			// salesPriceGroupeToolStripMenuItem
			// 
			this.salesPriceGroupeToolStripMenuItem.Name = "salesPriceGroupeToolStripMenuItem";
			this.salesPriceGroupeToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.salesPriceGroupeToolStripMenuItem.Text = "Sales price Groupe";
			this.salesPriceGroupeToolStripMenuItem.Click += new System.EventHandler(this.SalesPriceGroupeToolStripMenuItemClick);
			// 
			// fournisseurToolStripMenuItem2
			// 
			this.fournisseurToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.contratFournisseurToolStripMenuItem,
									this.commandeFournisseurToolStripMenuItem});
			this.fournisseurToolStripMenuItem2.Name = "fournisseurToolStripMenuItem2";
			this.fournisseurToolStripMenuItem2.Size = new System.Drawing.Size(174, 22);
			this.fournisseurToolStripMenuItem2.Text = "Fournisseur";
			// 
			// contratFournisseurToolStripMenuItem
			// 
			this.contratFournisseurToolStripMenuItem.Name = "contratFournisseurToolStripMenuItem";
			this.contratFournisseurToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
			this.contratFournisseurToolStripMenuItem.Text = "Contrat Fournisseur";
			this.contratFournisseurToolStripMenuItem.Click += new System.EventHandler(this.ContratFournisseurToolStripMenuItemClick);
			// 
			// commandeFournisseurToolStripMenuItem
			// 
			this.commandeFournisseurToolStripMenuItem.Name = "commandeFournisseurToolStripMenuItem";
			this.commandeFournisseurToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
			this.commandeFournisseurToolStripMenuItem.Text = "Commande Fournisseur";
			this.commandeFournisseurToolStripMenuItem.Click += new System.EventHandler(this.CommandeFournisseurToolStripMenuItemClick);
			// 
			// clientToolStripMenuItem1
			// 
			this.clientToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.contratClientToolStripMenuItem1,
									this.commandeClientToolStripMenuItem1,
									this.readyToBeInvoicedToolStripMenuItem,
									this.factureToolStripMenuItem});
			this.clientToolStripMenuItem1.Name = "clientToolStripMenuItem1";
			this.clientToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
			this.clientToolStripMenuItem1.Text = "Client";
			// 
			// contratClientToolStripMenuItem1
			// 
			this.contratClientToolStripMenuItem1.Name = "contratClientToolStripMenuItem1";
			this.contratClientToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
			this.contratClientToolStripMenuItem1.Text = "Contrat Client";
			this.contratClientToolStripMenuItem1.Click += new System.EventHandler(this.ContratClientToolStripMenuItem1Click);
			// 
			// commandeClientToolStripMenuItem1
			// 
			this.commandeClientToolStripMenuItem1.Name = "commandeClientToolStripMenuItem1";
			this.commandeClientToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
			this.commandeClientToolStripMenuItem1.Text = "Commande Client";
			this.commandeClientToolStripMenuItem1.Click += new System.EventHandler(this.CommandeClientToolStripMenuItem1Click);
			// 
			// readyToBeInvoicedToolStripMenuItem
			// 
			this.readyToBeInvoicedToolStripMenuItem.Name = "readyToBeInvoicedToolStripMenuItem";
			this.readyToBeInvoicedToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.readyToBeInvoicedToolStripMenuItem.Text = "Ready to be invoiced";
			this.readyToBeInvoicedToolStripMenuItem.Click += new System.EventHandler(this.ReadyToBeInvoicedToolStripMenuItemClick);
			// 
			// factureToolStripMenuItem
			// 
			this.factureToolStripMenuItem.Name = "factureToolStripMenuItem";
			this.factureToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.factureToolStripMenuItem.Text = "Facture";
			this.factureToolStripMenuItem.Click += new System.EventHandler(this.FactureToolStripMenuItemClick);
			// 
			// outilsToolStripMenuItem
			// 
			this.outilsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.journalToolStripMenuItem,
									this.taxeToolStripMenuItem,
									this.rechercherToolStripMenuItem4,
									this.assignationToolStripMenuItem,
									this.docTrackerToolStripMenuItem,
									this.incotermeToolStripMenuItem,
									this.methodePaiementToolStripMenuItem,
									this.conditionsPaiementToolStripMenuItem,
									this.hideMenuToolStripMenuItem});
			this.outilsToolStripMenuItem.Name = "outilsToolStripMenuItem";
			this.outilsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
			this.outilsToolStripMenuItem.Text = "Outils";
			// 
			// journalToolStripMenuItem
			// 
			this.journalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.SelectionnerToolStripMenuItem,
									this.masquerToolStripMenuItem});
			this.journalToolStripMenuItem.Name = "journalToolStripMenuItem";
			this.journalToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.journalToolStripMenuItem.Text = "Journal";
			// 
			// SelectionnerToolStripMenuItem
			// 
			this.SelectionnerToolStripMenuItem.Name = "SelectionnerToolStripMenuItem";
			this.SelectionnerToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.SelectionnerToolStripMenuItem.Text = "Afficher Journal";
			this.SelectionnerToolStripMenuItem.Click += new System.EventHandler(this.SelectionnerToolStripMenuItemClick);
			// 
			// masquerToolStripMenuItem
			// 
			this.masquerToolStripMenuItem.Name = "masquerToolStripMenuItem";
			this.masquerToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.masquerToolStripMenuItem.Text = "Masquer Journal";
			this.masquerToolStripMenuItem.Click += new System.EventHandler(this.MasquerToolStripMenuItemClick);
			// 
			// taxeToolStripMenuItem
			// 
			this.taxeToolStripMenuItem.Name = "taxeToolStripMenuItem";
			this.taxeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.taxeToolStripMenuItem.Text = "Taxe";
			this.taxeToolStripMenuItem.Click += new System.EventHandler(this.TaxeToolStripMenuItemClick);
			this.rechercherToolStripMenuItem4.Name = "rechercherToolStripMenuItem4";
			this.rechercherToolStripMenuItem4.Text = "Rechercher";
			this.rechercherToolStripMenuItem4.Click += new System.EventHandler(this.RechercherToolStripMenuItem4Click);
			// 
			// assignationToolStripMenuItem
			// 
			this.assignationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.créationToolStripMenuItem,
									this.créationToolStripMenuItem1});
			this.assignationToolStripMenuItem.Name = "assignationToolStripMenuItem";
			this.assignationToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.assignationToolStripMenuItem.Text = "TODO";
			// 
			// créationToolStripMenuItem
			// 
			this.créationToolStripMenuItem.Name = "créationToolStripMenuItem";
			this.créationToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.créationToolStripMenuItem.Text = "Consultation TODO";
			this.créationToolStripMenuItem.Click += new System.EventHandler(this.CréationToolStripMenuItemClick);
			// 
			// créationToolStripMenuItem1
			// 
			this.créationToolStripMenuItem1.Name = "créationToolStripMenuItem1";
			this.créationToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
			this.créationToolStripMenuItem1.Text = "Création TODO";
			this.créationToolStripMenuItem1.Click += new System.EventHandler(this.CréationToolStripMenuItem1Click);
			// 
			// docTrackerToolStripMenuItem
			// 
			this.docTrackerToolStripMenuItem.Name = "docTrackerToolStripMenuItem";
			this.docTrackerToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.docTrackerToolStripMenuItem.Text = "Doc Tracker";
			this.docTrackerToolStripMenuItem.Click += new System.EventHandler(this.DocTrackerToolStripMenuItemClick);
			// 
			// incotermeToolStripMenuItem
			// 
			this.incotermeToolStripMenuItem.Name = "incotermeToolStripMenuItem";
			this.incotermeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.incotermeToolStripMenuItem.Text = "Incoterme";
			this.incotermeToolStripMenuItem.Click += new System.EventHandler(this.IncotermeToolStripMenuItemClick);
			// 
			// methodePaiementToolStripMenuItem
			// 
			this.methodePaiementToolStripMenuItem.Name = "methodePaiementToolStripMenuItem";
			this.methodePaiementToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.methodePaiementToolStripMenuItem.Text = "Methode paiement";
			this.methodePaiementToolStripMenuItem.Click += new System.EventHandler(this.MethodePaiementToolStripMenuItemClick);
			// 
			// conditionsPaiementToolStripMenuItem
			// 
			this.conditionsPaiementToolStripMenuItem.Name = "conditionsPaiementToolStripMenuItem";
			this.conditionsPaiementToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.conditionsPaiementToolStripMenuItem.Text = "Conditions paiement";
			this.conditionsPaiementToolStripMenuItem.Click += new System.EventHandler(this.ConditionsPaiementToolStripMenuItemClick);
			// 
			// hideMenuToolStripMenuItem
			// 
			this.hideMenuToolStripMenuItem.Name = "hideMenuToolStripMenuItem";
			this.hideMenuToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.hideMenuToolStripMenuItem.Text = "Hide/Unhide Menu";
			this.hideMenuToolStripMenuItem.Click += new System.EventHandler(this.HideMenuToolStripMenuItemClick);
			// 
			// administrationToolStripMenuItem
			// 
			this.administrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.menuToolStripMenuItem,
									this.typeOrderToolStripMenuItem,
									this.configurationClientToolStripMenuItem,
									this.changeCompanyToolStripMenuItem,
									this.deviseToolStripMenuItem,
									this.seriesToolStripMenuItem,
									this.outilToolStripMenuItem,
									this.userToolStripMenuItem,
									this.typeDocumentToolStripMenuItem,
									this.societeFinanciereToolStripMenuItem,
									this.raisonToolStripMenuItem});
			this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
			this.administrationToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.administrationToolStripMenuItem.Text = "Société";
			// 
			// menuToolStripMenuItem
			// 
			this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
			this.menuToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.menuToolStripMenuItem.Text = "Menu";
			this.menuToolStripMenuItem.Click += new System.EventHandler(this.MenuToolStripMenuItemClick);
			// 
			// typeOrderToolStripMenuItem
			// 
			this.typeOrderToolStripMenuItem.Name = "typeOrderToolStripMenuItem";
			this.typeOrderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.typeOrderToolStripMenuItem.Text = "Type Order";
			this.typeOrderToolStripMenuItem.Click += new System.EventHandler(this.TypeOrderToolStripMenuItemClick);
			// 
			// configurationClientToolStripMenuItem
			// 
			this.configurationClientToolStripMenuItem.Name = "configurationClientToolStripMenuItem";
			this.configurationClientToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.configurationClientToolStripMenuItem.Text = "Configuration Client";
			this.configurationClientToolStripMenuItem.Click += new System.EventHandler(this.ConfigurationClientToolStripMenuItemClick);
			// 
			// changeCompanyToolStripMenuItem
			// 
			this.changeCompanyToolStripMenuItem.Name = "changeCompanyToolStripMenuItem";
			this.changeCompanyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.changeCompanyToolStripMenuItem.Text = "Change company";
			this.changeCompanyToolStripMenuItem.Click += new System.EventHandler(this.ChangeCompanyToolStripMenuItemClick);
			// 
			// deviseToolStripMenuItem
			// 
			this.deviseToolStripMenuItem.Name = "deviseToolStripMenuItem";
			this.deviseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.deviseToolStripMenuItem.Text = "Devise";
			this.deviseToolStripMenuItem.Click += new System.EventHandler(this.DeviseToolStripMenuItemClick);
			// 
			// seriesToolStripMenuItem
			// 
			this.seriesToolStripMenuItem.Name = "seriesToolStripMenuItem";
			this.seriesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.seriesToolStripMenuItem.Text = "Series";
			this.seriesToolStripMenuItem.Click += new System.EventHandler(this.SeriesToolStripMenuItemClick);
			// 
			// outilToolStripMenuItem
			// 
			this.outilToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.structureCommercialeToolStripMenuItem1,
									this.serviceToolStripMenuItem1,
									this.magasinToolStripMenuItem1});
			this.outilToolStripMenuItem.Name = "outilToolStripMenuItem";
			this.outilToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.outilToolStripMenuItem.Text = "Outil";
			// 
			// structureCommercialeToolStripMenuItem1
			// 
			this.structureCommercialeToolStripMenuItem1.Name = "structureCommercialeToolStripMenuItem1";
			this.structureCommercialeToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
			this.structureCommercialeToolStripMenuItem1.Text = "Structure commerciale";
			this.structureCommercialeToolStripMenuItem1.Click += new System.EventHandler(this.StructureCommercialeToolStripMenuItem1Click);
			// 
			// serviceToolStripMenuItem1
			// 
			this.serviceToolStripMenuItem1.Name = "serviceToolStripMenuItem1";
			this.serviceToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
			this.serviceToolStripMenuItem1.Text = "Service";
			this.serviceToolStripMenuItem1.Click += new System.EventHandler(this.ServiceToolStripMenuItem1Click);
			// 
			// magasinToolStripMenuItem1
			// 
			this.magasinToolStripMenuItem1.Name = "magasinToolStripMenuItem1";
			this.magasinToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
			this.magasinToolStripMenuItem1.Text = "Magasin";
			this.magasinToolStripMenuItem1.Click += new System.EventHandler(this.MagasinToolStripMenuItem1Click);
			// 
			// userToolStripMenuItem
			// 
			this.userToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.userSystemeToolStripMenuItem,
									this.rechercherToolStripMenuItem1,
									this.userGroupeToolStripMenuItem,
									this.rechercherToolStripMenuItem});
			this.userToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("userToolStripMenuItem.Image")));
			this.userToolStripMenuItem.Name = "userToolStripMenuItem";
			this.userToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.userToolStripMenuItem.Text = "User";
			// 
			// userSystemeToolStripMenuItem
			// 
			this.userSystemeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("userSystemeToolStripMenuItem.Image")));
			this.userSystemeToolStripMenuItem.Name = "userSystemeToolStripMenuItem";
			this.userSystemeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.userSystemeToolStripMenuItem.Text = "User Systeme";
			this.userSystemeToolStripMenuItem.Click += new System.EventHandler(this.UserSystemeToolStripMenuItemClick);
			this.rechercherToolStripMenuItem1.Name = "rechercherToolStripMenuItem1";
			this.rechercherToolStripMenuItem1.Text = "Rechercher";
			this.rechercherToolStripMenuItem1.Click += new System.EventHandler(this.RechercherToolStripMenuItem1Click);
			// 
			// userGroupeToolStripMenuItem
			// 
			this.userGroupeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("userGroupeToolStripMenuItem.Image")));
			this.userGroupeToolStripMenuItem.Name = "userGroupeToolStripMenuItem";
			this.userGroupeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.userGroupeToolStripMenuItem.Text = "User Groupe";
			this.userGroupeToolStripMenuItem.Click += new System.EventHandler(this.UserGroupeToolStripMenuItemClick);
			this.rechercherToolStripMenuItem.Name = "rechercherToolStripMenuItem";
			this.rechercherToolStripMenuItem.Text = "Rechercher";
			this.rechercherToolStripMenuItem.Click += new System.EventHandler(this.RechercherToolStripMenuItemClick);
			// 
			// typeDocumentToolStripMenuItem
			// 
			this.typeDocumentToolStripMenuItem.Name = "typeDocumentToolStripMenuItem";
			this.typeDocumentToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.typeDocumentToolStripMenuItem.Text = "Type document";
			this.typeDocumentToolStripMenuItem.Click += new System.EventHandler(this.TypeDocumentToolStripMenuItemClick);
			// 
			// societeFinanciereToolStripMenuItem
			// 
			this.societeFinanciereToolStripMenuItem.Name = "societeFinanciereToolStripMenuItem";
			this.societeFinanciereToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.societeFinanciereToolStripMenuItem.Text = "Societe financiere";
			this.societeFinanciereToolStripMenuItem.Click += new System.EventHandler(this.SocieteFinanciereToolStripMenuItemClick);
			// 
			// raisonToolStripMenuItem
			// 
			this.raisonToolStripMenuItem.Name = "raisonToolStripMenuItem";
			this.raisonToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.raisonToolStripMenuItem.Text = "Raison";
			this.raisonToolStripMenuItem.Click += new System.EventHandler(this.RaisonToolStripMenuItemClick);
			// 
			// logoutToolStripMenuItem
			// 
			this.logoutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("logoutToolStripMenuItem.Image")));
			this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
			this.logoutToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
			this.logoutToolStripMenuItem.Text = "Logout";
			this.logoutToolStripMenuItem.Click += new System.EventHandler(this.LogoutToolStripMenuItemClick);
			// 
			// testToolStripMenuItem
			// 
			this.testToolStripMenuItem.Name = "testToolStripMenuItem";
			this.testToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
			this.testToolStripMenuItem.Text = "test";
			this.testToolStripMenuItem.Click += new System.EventHandler(this.TestToolStripMenuItemClick);
			// 
			// maintenanceToolStripMenuItem
			// 
			this.maintenanceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.instanceDarticleToolStripMenuItem,
									this.venteToolStripMenuItem});
			this.maintenanceToolStripMenuItem.Name = "maintenanceToolStripMenuItem";
			this.maintenanceToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
			this.maintenanceToolStripMenuItem.Text = "Maintenance";
			// 
			// instanceDarticleToolStripMenuItem
			// 
			this.instanceDarticleToolStripMenuItem.Name = "instanceDarticleToolStripMenuItem";
			this.instanceDarticleToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.instanceDarticleToolStripMenuItem.Text = "Instance d\'article";
			// 
			// venteToolStripMenuItem
			// 
			this.venteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.locationToolStripMenuItem,
									this.sAVToolStripMenuItem});
			this.venteToolStripMenuItem.Name = "venteToolStripMenuItem";
			this.venteToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.venteToolStripMenuItem.Text = "Vente";
			// 
			// locationToolStripMenuItem
			// 
			this.locationToolStripMenuItem.Name = "locationToolStripMenuItem";
			this.locationToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.locationToolStripMenuItem.Text = "Location";
			// 
			// sAVToolStripMenuItem
			// 
			this.sAVToolStripMenuItem.Name = "sAVToolStripMenuItem";
			this.sAVToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.sAVToolStripMenuItem.Text = "SAV";
			// 
			// specifiqueToolStripMenuItem
			// 
			this.specifiqueToolStripMenuItem.Name = "specifiqueToolStripMenuItem";
			this.specifiqueToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
			this.specifiqueToolStripMenuItem.Text = "Specifique";
			this.specifiqueToolStripMenuItem.Click += new System.EventHandler(this.SpecifiqueToolStripMenuItemClick);
			// 
			// magasinToolStripMenuItem
			// 
			this.magasinToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.entréeMarchandiseToolStripMenuItem1,
									this.sortieMarchandiseToolStripMenuItem1,
									this.stockToolStripMenuItem2});
			this.magasinToolStripMenuItem.Name = "magasinToolStripMenuItem";
			this.magasinToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.magasinToolStripMenuItem.Text = "Magasin";
			// 
			// entréeMarchandiseToolStripMenuItem1
			// 
			this.entréeMarchandiseToolStripMenuItem1.Name = "entréeMarchandiseToolStripMenuItem1";
			this.entréeMarchandiseToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
			this.entréeMarchandiseToolStripMenuItem1.Text = "Entrée Marchandise";
			this.entréeMarchandiseToolStripMenuItem1.Click += new System.EventHandler(this.EntréeMarchandiseToolStripMenuItem1Click);
			// 
			// sortieMarchandiseToolStripMenuItem1
			// 
			this.sortieMarchandiseToolStripMenuItem1.Name = "sortieMarchandiseToolStripMenuItem1";
			this.sortieMarchandiseToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
			this.sortieMarchandiseToolStripMenuItem1.Text = "Sortie Marchandise";
			this.sortieMarchandiseToolStripMenuItem1.Click += new System.EventHandler(this.SortieMarchandiseToolStripMenuItem1Click);
			// 
			// stockToolStripMenuItem2
			// 
			this.stockToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.detailStockToolStripMenuItem});
			this.stockToolStripMenuItem2.Name = "stockToolStripMenuItem2";
			this.stockToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
			this.stockToolStripMenuItem2.Text = "Stock";
			// 
			// detailStockToolStripMenuItem
			// 
			this.detailStockToolStripMenuItem.Name = "detailStockToolStripMenuItem";
			this.detailStockToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.detailStockToolStripMenuItem.Text = "Detail Stock";
			this.detailStockToolStripMenuItem.Click += new System.EventHandler(this.DetailStockToolStripMenuItemClick);
			// 
			// treeView1
			// 
			this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.treeView1.ForeColor = System.Drawing.SystemColors.InfoText;
			this.treeView1.Location = new System.Drawing.Point(0, 27);
			this.treeView1.Name = "treeView1";
			this.treeView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.treeView1.ShowLines = false;
			this.treeView1.Size = new System.Drawing.Size(114, 196);
			this.treeView1.TabIndex = 12;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1AfterSelect);
			this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(1063, 547);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.sortie);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Archi Brabetra";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public System.Windows.Forms.RichTextBox sortie;
		public System.Windows.Forms.TreeView treeView1;
		public System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ToolStripMenuItem sAVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem locationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem venteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem raisonToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem societeFinanciereToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem factureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem typeDocumentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem detailStockToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stockToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem sortieMarchandiseToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem readyToBeInvoicedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem entréeMarchandiseToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem magasinToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem commandeClientToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem contratClientToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem clientToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem commandeFournisseurToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contratFournisseurToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fournisseurToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem userGroupeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem userSystemeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem magasinToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem serviceToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem structureCommercialeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem outilToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideMenuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem specifiqueToolStripMenuItem;
		public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem instanceDarticleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem maintenanceToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem conditionsPaiementToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem methodePaiementToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem incotermeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem salesPriceGroupeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lineOfBusinessToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem seriesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deviseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem docTrackerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changeCompanyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem configurationClientToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem typeOrderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem administrationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transfertToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem créationToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem créationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem assignationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem taxeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem typeArticleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem classeValeurToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem articleToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem masquerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SelectionnerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem journalToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem outilsToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem fournisseurToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem rechercherToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem fournisseurToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem articleToolStripMenuItem;
		public System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem rechercherToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem rechercherToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem chercherToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rechercherToolStripMenuItem4;
	
		public Npgsql.NpgsqlConnection Connexion = null;
		public Npgsql.NpgsqlTransaction transaction=null;
		public Npgsql.NpgsqlCommand command=null;
		public My_Interface.Archi_Brabetra_Service_Admin Service_Admin = null;
		public My_Interface.Archi_Brabetra_Service_Achat Service_Achat = null;
		public My_Interface.Archi_Brabetra_Service_Vente Service_Vente = null;
		public My_Interface.Archi_Brabetra_Service_Finance Service_Finance = null;
		//****
		public bool retval=false;
		public bool treewiew_display=false;
		public bool launched=false;
		public string user_security = "0";
		public string user_group_security = "0";
		public bool user_connect=false;
		public System.Windows.Forms.Form User_Form_Actif = null;
		public System.Windows.Forms.UserControl user_controle_tmp=null;
		public System.Windows.Forms.UserControl user_controle_preced=null;
		public int pos_x=20,pos_y=20;
		public int menu_large_x=140;
		public int menu_large_y=444;
		public int menu_petit_x=100;
		public int menu_petit_y=40;
		public login my_login = null;
		public bool booltmp = false;
		public Type_Article type_article= null;
		public Recherche_User_Grpe reche_user_grp = null;
		public Rechercher_User_Sys rech_user_sys= null;
		public Article article=null;
		public Class_Valeur class_valeur_form=null;
		public Rechercher_Classe_valeur rech_class_val=null;
		public Rechercher_Type_Article rech_type_art = null;
		public Add_User user = null;
		public User_Groupe user_grp = null;
		public Add_Fournisseur fournisseur = null;
		public Recherche_Fournisseur rech_fournisseur = null;
		public routine_client my_routine = new routine_client();
		public string SERVER_ROOT="";
		public string SERVER_PURCHASE="";
		public string SERVER_FINANCE="";
		public string SERVER_SALES="";
		public string PORT="";
		public string SERVICE="";
		public int TRANSACTION_PAR_RANGER =0;
		public test my_test=null;
		public System.Data.DataSet ds = null;
		public bool isOk = true;
		public string explication_text="";
		public Explication explication_form=null;
		public string entete_erreur = "";
		public  Taxe taxe_form = null;
		public Recherche_Taxe recherche_taxe = null;
		public Contrat_Fournisseur contrat_fsseur = null;
		public string login = "";
		public string login_priorite="";
		public Commande_Fournisseur cmd_fsseur = null;
		public TODO todo;
		public Affiche_TODO affiche_todo;
		public bool sortie_bas = false;
		public string code_interne = "";
		public int menu_largeur = 200;
		public My_Object.General_Param Client_Param_Gle = null;
		public string back_color = "";
		public bool menu_hiden = false;
		public bool treeview_large = false;
		public System.Collections.Queue file_message = null;
		public int NB_MES_QUEUE = 0;
		public string client_version = "0.6.a";
		public MainForm()
		{
			try {
				this.setStringConnect();
				Client_Param_Gle = new My_Object.General_Param();
				this.menu_hiden = false;
				my_routine = new routine_client(this);
				launched = lancement2();
				my_login = new login(this);
				this.Controls.Add(my_login);
				my_login.Location = new System.Drawing.Point(0,0);
				my_login.Show();
				//
				// The InitializeComponent() call is required for Windows Forms designer support.
				//
				InitializeComponent();
				file_message = new System.Collections.Queue();
				
			}
			catch(Exception exx) {
				System.Windows.Forms.MessageBox.Show("Init impossible "+exx.Message);
				base.Dispose();
				
			}
		}
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.Run(new MainForm());
		}
		
		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		
		private void double_click_mivilix(object sender, System.EventArgs e)
		{
			if(!this.treeview_large) {
				this.Agrandir_menu();
			}
			else {
				this.Retrecir_Menu();
			}
		}
		/// <summary>
		/// Contruction du menu de l'utilisateur
		/// </summary>
		public int make_user_menu()
		{
			My_Object.CNode my_node;
			try {
				System.Windows.Forms.TreeNode mynode = new System.Windows.Forms.TreeNode("Agrandir");
				this.treeView1.Nodes.Add(mynode);
				
				System.Windows.Forms.TreeNode logout = new System.Windows.Forms.TreeNode("Logout");
				this.treeView1.Nodes.Add(logout);
				mynode = new System.Windows.Forms.TreeNode("");
				this.treeView1.Nodes.Add(mynode);
				//
				My_Object.Obj_Return retval = new My_Object.Obj_Return();
				retval = this.Service_Admin.my_menu(this.Client_Param_Gle);
				if(retval._int_retval == -1) {
					new Client_Exception(this,retval._string_retval);
					return -1;
				}
				else my_node = (My_Object.CNode) retval._obj_retval;
				
				My_Object.CNode tmpn = my_node._pFirstChild;
				while(tmpn!=null) {
					
					System.Windows.Forms.TreeNode tmp = new System.Windows.Forms.TreeNode("");
					System.Windows.Forms.TreeNode tmp2 = new System.Windows.Forms.TreeNode(tmpn._designation);
					
					while(tmpn._pFirstChild!=null) {
						System.Windows.Forms.TreeNode tmp3 = new System.Windows.Forms.TreeNode(tmpn._pFirstChild._designation);
						tmp2.Nodes.Add(tmp3);
						
						
						tmpn._pFirstChild = tmpn._pFirstChild._frere;
					}
					this.treeView1.Nodes.Add(tmp);
					
					this.treeView1.Nodes.Add(tmp2);
					
					tmpn = tmpn.frere;
				}
				
			}
			catch(Exception s) {
				new Client_Exception(this,"Impossible d'initialiser votre menu : "+s.Message +"\n "+s.StackTrace);
				return -1;
			}
			return 1;
		}
		public void Button1Click(object sender, System.EventArgs e)
		{
			this.ds = this.Service_Admin.check_datagrid(this.Client_Param_Gle,"");
			if(ds==null)System.Windows.Forms.MessageBox.Show("imposs de recupt ds ");
			else {
				this.my_test = new test(this);
				this.my_test.Show();
			}
		}
		
		private void Change_SplitContainer_size(object sender, System.EventArgs e)
		{
		}
		
		private void MainFormLoad(object sender, System.EventArgs e)
		{
			if(!this.isOk) this.Close();
			sortie.Hide();
			System.Drawing.Rectangle workingRectangle =  Screen.PrimaryScreen.WorkingArea;
			this.Size = new System.Drawing.Size(workingRectangle.Width-10,workingRectangle.Height-10);
			int y = this.Size.Height - 90;
			int x = this.Size.Width;
			sortie.Width = this.Size.Width-10;
			sortie.Height = 90;
			sortie.Location = new System.Drawing.Point(0,y);
		}
		public void setStringConnect()
		{
			try {
				char[] rep = {':'};
				try {
					
					System.Collections.Hashtable tmp = (System.Collections.Hashtable)System.Configuration.ConfigurationManager.GetSection("Easy_cmd/Easy_cmd_section");
					System.Console.WriteLine(tmp["Easy_cmd_service_1"]);
					
					SERVER_ROOT = System.Configuration.ConfigurationManager.AppSettings["SERVER_ROOT"];
					SERVER_PURCHASE = System.Configuration.ConfigurationManager.AppSettings["SERVER_PURCHASE"];
					SERVER_SALES = System.Configuration.ConfigurationManager.AppSettings["SERVER_SALES"];
					SERVER_FINANCE = System.Configuration.ConfigurationManager.AppSettings["SERVER_FINANCE"];
					PORT = System.Configuration.ConfigurationManager.AppSettings["PORT"];
					SERVICE = System.Configuration.ConfigurationManager.AppSettings["MAIN_SERVICE"];
					TRANSACTION_PAR_RANGER = int.Parse( System.Configuration.ConfigurationManager.AppSettings["TRANSACTION_PAR_RANGER"].ToString()); 
					NB_MES_QUEUE = int.Parse(System.Configuration.ConfigurationManager.AppSettings["NB_MES_QUEUE"].ToString());
				}
				catch(Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("Impossible de trouver le fichier de configuration : "+ex.Message);
				}
			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Verifer vos paramètres de connexion : "+ex.Message,"Erreur de configuration ",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

		}	
		public bool lancement2() 
		{
			try {
				System.Collections.Hashtable tmp = (System.Collections.Hashtable)System.Configuration.ConfigurationManager.GetSection("Easy_cmd/Easy_cmd_section");
				if( tmp["Service_Admin"].ToString() == "1" ){
					this.Service_Admin =(My_Interface.Archi_Brabetra_Service_Admin) 
						Activator.GetObject( 
						typeof(My_Interface.Archi_Brabetra_Service_Admin), 
						"tcp://"+this.SERVER_ROOT+":"+this.PORT+"/Archi_Brabetra_Service_Admin" );
					if( Service_Admin == null ) {
						System.Windows.Forms.MessageBox.Show( "Client:  Impossible d'activer le service administrateur  " );
						return false;
					}
				}
				
				
				else {
					new Client_Exception(this,"Impossible de lancer le service admin");
					return false;
				}
			}
			catch( Exception err) {
				new Client_Exception(this, "ERREUR : Impossible de lancer le serveur" + err.Message + "\n" + err.StackTrace);
				return false;
			}
			return true;
		}
		private void affiche_Menu_bas(object sender, System.EventArgs e)
		{
			sortie_bas = true;
			this.sortie.Hide();
		}
		
		private void treeView1_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			if(sortie_bas) {
				sortie_bas = false;
			}
			else {
				if(e.Node!=null && e.Node!=null) {
					switch(e.Node.Text)	{
						case "Agrandir":
							Agrandir_menu();
							break;
						case "Reduire":
							Retrecir_Menu();
							break;
						case "Logout":{
							object tmp = new object();
							System.EventArgs tmp2 = new EventArgs();
							this.LogoutToolStripMenuItemClick(tmp,tmp2);
							}
							break;
						default:
							break;
					
					}
				}
				if(e.Node!=null && e.Node.Parent!=null) {
					switch(e.Node.Text)	{
						case "Article":
							Add_Article();
							break;
						case "Type Article":
							System.Windows.Forms.MessageBox.Show("Type Article");
							break;
						case "Classe Valeur":
							Classe_Valeur();
							break;
						case "Fournisseur":
							this.add_fournisseur();
							break;
						case "Facture Fournisseur":
							System.Windows.Forms.MessageBox.Show("Facture Fournisseur");
							break;
						case "Commande Fournisseur":
							this.Commande_Fournisseur();
							break;
						case "Contrat Fournisseur":
							this.Contrat_Fourniseur();
							break;
						default:
							System.Windows.Forms.MessageBox.Show("  "+ e.Node.Text+" Est cours de construction");
							break;
					}
				}
			}
		}
		
		private void mivilix()
		{
			System.Windows.Forms.MessageBox.Show("mivilix");
		}
		public void Retrecir_Menu()
		{
			if(this.treeview_large) {
				int x = this.treeView1.Size.Width;
				int y=0;
				y = this.treeView1.Nodes.Count * 10;
				while(x>menu_petit_x) {
					this.treeView1.Size = new System.Drawing.Size(x,y);
					x--;
				}
				while(y>menu_petit_y)	{
					this.treeView1.Size = new System.Drawing.Size(x,y);
					y--;
				}
				this.treewiew_display=false;
				this.treeview_large = false;
				System.Windows.Forms.TreeNode mynode = this.treeView1.Nodes[0];
				mynode.Text = "Agrandir";
			}
		}
		public void Agrandir_menu() 
		{
			if(!this.treeview_large) {
				int x = menu_petit_x;
				int y=menu_petit_y;
				y = this.treeView1.Nodes.Count * 10;
				while(x<menu_large_x+70) {
					this.treeView1.Size = new System.Drawing.Size(x,y);
					x++;
				}
				while(y<menu_large_y) {
					this.treeView1.Size = new System.Drawing.Size(x,y);
					y++;
				}
				this.treewiew_display=true;
				this.treeview_large = true;
				System.Windows.Forms.TreeNode mynode = this.treeView1.Nodes[0];
				mynode.Text="Reduire";
			}
		}
		
		private void treeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			this.DoDragDrop(e.Item,System.Windows.Forms.DragDropEffects.Move);
		}
		
		public string traite_chaine(string chaine)
		{
			if(chaine.Contains("\\'")) {
				return chaine;
			
			}
			else {
				chaine = chaine.Replace("'","\\'");
				return chaine;
			}
		}
		void AjouterToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),this.Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else { 
				user = new Add_User(this);
				user.MdiParent = this;
				this.User_Form_Actif = user;
				user.Show();
				user.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}

		}
		void AjouterToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),this.Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else { 
				this.user_grp = new User_Groupe(this);
				user_grp.MdiParent = this;
				this.User_Form_Actif = user_grp;
				user_grp.Show();
				user_grp.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}

		}
		void RechercherToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),this.Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else { 
				rech_user_sys = new Rechercher_User_Sys(this);
				rech_user_sys.MdiParent = this;
				this.User_Form_Actif = rech_user_sys;
				rech_user_sys.Show();
				rech_user_sys.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void RechercherToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else {
				this.reche_user_grp = new Recherche_User_Grpe(this);
				reche_user_grp.MdiParent = this;
				this.User_Form_Actif = reche_user_grp;
				reche_user_grp.Show();
				reche_user_grp.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void SelectionnerToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			sortie.Show();
		}
		
		void MasquerToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			sortie.Hide();
		}
		
		public void add_fournisseur()
		{
			this.fournisseur = new Add_Fournisseur(this);
			fournisseur.MdiParent = this;
			this.User_Form_Actif = fournisseur;
			this.fournisseur.Show();
			fournisseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
			this.Heritage();
		}
		
		void AjouterToolStripMenuItem2Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			this.add_fournisseur();
		}
		
		void AjouterToolStripMenuItem3Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				class_valeur_form = new Class_Valeur(this);
				class_valeur_form.MdiParent = this;
				this.User_Form_Actif = class_valeur_form;
				class_valeur_form.Show();
				class_valeur_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		
		public void Classe_Valeur()
		{
			rech_class_val = new Rechercher_Classe_valeur(this);
			rech_class_val.MdiParent = this;
			this.User_Form_Actif = rech_class_val;
			rech_class_val.Show();
			rech_class_val.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
			this.Heritage();
		}
		
		void RechercherToolStripMenuItem3Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			this.Classe_Valeur();
		}
		
		void AjouterToolStripMenuItem4Click(object sender, System.EventArgs e)
		{
					type_article = new Type_Article(this);
					type_article.MdiParent = this;
					this.User_Form_Actif = type_article;
					type_article.Show();
					type_article.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					this.Heritage();
		}
		
		void ChercherToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				rech_type_art = new Rechercher_Type_Article(this);
				rech_type_art.MdiParent = this;
				this.User_Form_Actif = rech_type_art;
				rech_type_art.Show();
				rech_type_art.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void RechercherToolStripMenuItem2Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
						rech_fournisseur = new Recherche_Fournisseur(this);
						rech_fournisseur.MdiParent = this;
						this.User_Form_Actif = rech_fournisseur;
						rech_fournisseur.Show();
						rech_fournisseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						this.Heritage();
			}
		}
		
		void SortieDouleClick_OLD(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("la '"+this.explication_text);
			this.explication_form = new Explication(this);
			this.explication_form.MdiParent = this;
			this.explication_form.entete.Text=this.entete_erreur;
			this.explication_form.corps.Text=this.explication_text;
			this.explication_form.entete.ForeColor = System.Drawing.Color.Red;
			this.explication_form.Show();
		}
		
		void AjouterToolStripMenuItem5Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
						taxe_form = new Taxe(this);
						taxe_form.MdiParent = this;
						this.User_Form_Actif = taxe_form;
						taxe_form.Show();
						taxe_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						this.Heritage();
			}
		}
		void RechercherToolStripMenuItem4Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				recherche_taxe = new Recherche_Taxe(this);
				recherche_taxe.MdiParent = this;
				this.User_Form_Actif = this.recherche_taxe;
				recherche_taxe.Show();
				recherche_taxe.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		
		void LogoutToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			if(System.Windows.Forms.MessageBox.Show("Souhaitez-vous vous deconnecter ? ","Confirmation",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question) 
			   == System.Windows.Forms.DialogResult.Yes) {
			  try {
					this.CloseChild();
					
					this.launched = false;
					
					this.Service_Admin = null;
					this.menuStrip1.Hide();
					this.treeView1.Nodes.Clear();
					
					launched = lancement2();
					my_login = new login(this);
					this.Controls.Add(my_login);
					my_login.Location = new System.Drawing.Point(0,0);
					my_login.Show();
					treeView1.Hide();
					char[] rep2 = {'['};
					string[] tmp2 = this.Text.ToString().Split(rep2);
					this.Text = tmp2[0].ToString();
					this.sortie.Text="";
					this.sortie.Hide();
				}
				catch(Exception ec) {
					System.Windows.Forms.MessageBox.Show("Init impossible "+ec.Message);
					base.Dispose();
				}
			}
		}
		void CloseChild()
		{
			int i=0;
			System.Windows.Forms.Form[] children = this.MdiChildren;
			int max = children.Length;
			while(i<max && children[i]!=null) {
				children[i++].Close();
			}
		}	
		
		void AjouterToolStripMenuItem6Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval != 1) {
				new Client_Exception(this,retour._string_retval ,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				article = new Article(this);
				article.MdiParent = this;
				this.User_Form_Actif = article;
				this.article.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				article.Show();
				article.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				}
		}
		void Heritage()
		{
			this.User_Form_Actif.BackColor = this.BackColor;
			this.User_Form_Actif.FormBorderStyle = this.FormBorderStyle
				;
		}	
		
		void GroupeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval != 1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				user_grp = new User_Groupe(this);
				user_grp.MdiParent = this;
				this.User_Form_Actif = user_grp;
				user_grp.Show();
				user_grp.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void SdsToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval != 1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				user = new Add_User(this);
				user.MdiParent = this;
				this.User_Form_Actif = user;
				user.Show();
				user.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void ClasseValeurToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else {
				class_valeur_form = new Class_Valeur(this);
				this.User_Form_Actif = class_valeur_form;
				class_valeur_form.Show();
				class_valeur_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				this.Heritage();
			}
		}
		void TypeArticleToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval != 1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				type_article = new Type_Article(this);
				this.User_Form_Actif = type_article;
				type_article.Show();
				type_article.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void FournisseurToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				fournisseur = new Add_Fournisseur(this);
				fournisseur.MdiParent = this;
				this.User_Form_Actif = fournisseur;
				this.fournisseur.Show();
				fournisseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void TaxeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				taxe_form = new Taxe(this);
				taxe_form.MdiParent = this;
				this.User_Form_Actif = taxe_form;
				taxe_form.Show();
				taxe_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		private void Add_Article()
		{
			article = new Article(this);
			article.MdiParent = this;
			this.User_Form_Actif = article;
			article.Show();
			article.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
		}
		void ArticleToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			this.Add_Article();
		}
		public void Contrat_Fourniseur()
		{
			this.contrat_fsseur = new Contrat_Fournisseur(this);
			contrat_fsseur.MdiParent = this;
			this.User_Form_Actif = contrat_fsseur;
			contrat_fsseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
			contrat_fsseur.Show();
		}
		void ContratToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Contrat_Fourniseur();
			}
		}
		public void Commande_Fournisseur()
		{
			this.cmd_fsseur = new Commande_Fournisseur(this);
			this.cmd_fsseur.MdiParent = this;
			this.User_Form_Actif = this.cmd_fsseur;
			this.cmd_fsseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
			this.cmd_fsseur.Show();
		}
		void CommandeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				this.Commande_Fournisseur();
			}
		}
		
		public void Creation_TODO()
		{
			this.todo = new TODO(this);
			todo.MdiParent = this;
			this.User_Form_Actif = this.todo;
			this.todo.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
			this.todo.Show();
		}
		void CréationToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			this.Creation_TODO();
		}
		
		public void Affiche_TODO()
		{
			affiche_todo = new Affiche_TODO(this);
			affiche_todo.MdiParent = this;
			this.User_Form_Actif = this.affiche_todo;
			affiche_todo.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
			this.affiche_todo.Show();
		}
		void CréationToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			this.Affiche_TODO();
		}
		void StructureCommercialeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Structure_Commerciale struts = new Structure_Commerciale(this);
				struts.MdiParent = this;
				this.User_Form_Actif = struts;
				struts.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				struts.Show();
			}
		}
		
		void ServiceToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Service connection_service = new Service(this);
				connection_service.MdiParent = this;
				this.User_Form_Actif = connection_service;
				connection_service.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				connection_service.Show();
			}
		}
		
		void MagasinToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Magasin mag_form = new Magasin(this);
				mag_form.MdiParent = this;
				this.User_Form_Actif = mag_form;
				mag_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				mag_form.Show();
			}
		}
		
		void EntréeMarchandiseToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Entree_Marchandise emts = new Entree_Marchandise(this);
				emts.MdiParent = this;
				this.User_Form_Actif = emts;
				emts.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				emts.Show();
			}
		}
		void TransfertToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Transfert_Article trans = new Transfert_Article(this);
				trans.MdiParent = this;
				this.User_Form_Actif = trans;
				trans.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				trans.Show();
			}
		}
		
		void MenuToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Menu manager = new Menu(this);
				manager.MdiParent = this;
				this.User_Form_Actif = manager;
				manager.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				manager.Show();
			}
		}
		void TestToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			test my_test_tmp = new test(this);
			my_test_tmp.MdiParent = this;
			this.User_Form_Actif = my_test_tmp;
			my_test_tmp.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			my_test_tmp.Show();
		}
		
		void ContratClientToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval ,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Contrat_Client cnt = new Contrat_Client(this);
				cnt.MdiParent = this;
				this.User_Form_Actif = cnt;
				cnt.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				cnt.Show();
			}
		}
		
		void TypeOrderToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Type_Order tod = new Type_Order(this);
				tod.MdiParent = this;
				this.User_Form_Actif = tod;
				tod.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				tod.Show();
			}
		}
		
		void SortieMarchandiseToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Sortie_Marchandise smg = new Sortie_Marchandise(this);
				smg.MdiParent = this;
				this.User_Form_Actif = smg;
				smg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				smg.Show();
				
			}
		}
		
		void ConfigurationClientToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Client_Forms_Config config = new Client_Forms_Config(this);
				config.MdiParent = this;
				this.User_Form_Actif = config;
				config.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				config.Show();
			}
		}
		
		void CommandeClientToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Commande_Client cmt = new Commande_Client(this);
				cmt.MdiParent = this;
				this.User_Form_Actif = cmt;
				cmt.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				cmt.Show();
			}
		}
		
		void ChangeCompanyToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Change_Data_Base base_de_donnees = new Change_Data_Base(this);
				this.User_Form_Actif = base_de_donnees;
				base_de_donnees.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				base_de_donnees.Show();
			}
		}
		
		void DocTrackerToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			Recherche_Doc tracker=null;
			tracker = new Recherche_Doc(this);
			tracker.MdiParent = this;
			this.User_Form_Actif = tracker;
			tracker.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Heritage();
			tracker.Show();
			
			
		}
		
		void DeviseToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Devise devise_form=null;
				devise_form = new Devise(this);
				devise_form.MdiParent = this;
				this.User_Form_Actif = devise_form;
				devise_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				devise_form.Show();
				
			}
		}
		
		void SeriesToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Series_Parameters series_form=null;
				series_form = new Series_Parameters(this);
				series_form.MdiParent = this;
				this.User_Form_Actif = series_form;
				series_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				series_form.Show();
				
			}
		}
		
		void ReadyToBeInvoicedToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			Ready_To_Invoice ready_form=null;
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				ready_form = new Ready_To_Invoice(this);
				ready_form.MdiParent = this;
				this.User_Form_Actif = ready_form;
				ready_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				this.contextMenuStrip1 = ready_form.contextMenuStrip1;
				ready_form.Show();
			}
				
		}
		
		void SalesPriceGroupeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Sales_Price_Grp sp_grp_form=null;
				sp_grp_form = new Sales_Price_Grp(this);
				sp_grp_form.MdiParent = this;
				this.User_Form_Actif = sp_grp_form;
				sp_grp_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				sp_grp_form.Show();
				
			}
		}
		
		void LineOfBusinessToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval, "i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Line_of_Business lob_form=null;
				lob_form = new Line_of_Business(this);
				lob_form.MdiParent = this;
				this.User_Form_Actif = lob_form;
				lob_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				lob_form.Show();
				
			}
		}
		
		void IncotermeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval != 1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Incoterme incoterm_form=null;
				incoterm_form = new Incoterme(this);
				incoterm_form.MdiParent = this;
				this.User_Form_Actif = incoterm_form;
				incoterm_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				incoterm_form.Show();
				
			}
		}
		
		void MethodePaiementToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Methode_Paiement meth_pay_form=null;
				meth_pay_form = new Methode_Paiement(this);
				meth_pay_form.MdiParent = this;
				this.User_Form_Actif = meth_pay_form;
				meth_pay_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				meth_pay_form.Show();
				
			}
		}
		
		void ConditionsPaiementToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Condition_Payment cond_pay_form=null;
				cond_pay_form = new Condition_Payment(this);
				cond_pay_form.MdiParent = this;
				this.User_Form_Actif = cond_pay_form;
				cond_pay_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				cond_pay_form.Show();
				
			}
		}
		
		void StockToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Details_Stock det_stock=null;
				det_stock = new Details_Stock(this);
				det_stock.MdiParent = this;
				this.User_Form_Actif = det_stock;
				det_stock.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				det_stock.Show();
				
			}
		}
		
		void HideMenuToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			if(this.menu_hiden) {
				this.treeView1.Show();
				menu_hiden = false;
			}
			else {
				this.treeView1.Hide();
				menu_hiden = true;
			}
		}
		
		void SpecifiqueToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			this.contextMenuStrip1.Show();
		}
		
		void StructureCommercialeToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Structure_Commerciale struts = new Structure_Commerciale(this);
				struts.MdiParent = this;
				this.User_Form_Actif = struts;
				struts.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				struts.Show();
			}
		}
		void ServiceToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Service connection_service = new Service(this);
				connection_service.MdiParent = this;
				this.User_Form_Actif = connection_service;
				connection_service.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				connection_service.Show();
			}
		}
		
		void MagasinToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Magasin mag_form = new Magasin(this);
				mag_form.MdiParent = this;
				this.User_Form_Actif = mag_form;
				mag_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				mag_form.Show();
			}
		}
		
		void ReadyToBeInvoicedToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			Ready_To_Invoice ready_form=null;
				ready_form = new Ready_To_Invoice(this);
				ready_form.MdiParent = this;
				this.User_Form_Actif = ready_form;
				ready_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				this.contextMenuStrip1 = ready_form.contextMenuStrip1;
				ready_form.Show();
				
		}
		void UserSystemeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval != 1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				user = new Add_User(this);
				user.MdiParent = this;
				this.User_Form_Actif = user;
				user.Show();
				user.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		void UserGroupeToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval != 1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				user_grp = new User_Groupe(this);
				user_grp.MdiParent = this;
				this.User_Form_Actif = user_grp;
				user_grp.Show();
				user_grp.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
			}
		}
		
		void ContratFournisseurToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
				Contrat_Fourniseur();
		}
		
		void CommandeFournisseurToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Commande_Fournisseur();
			}
		}
		
		void EntréeMarchandiseToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Entree_Marchandise emts = new Entree_Marchandise(this);
				emts.MdiParent = this;
				this.User_Form_Actif = emts;
				emts.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				emts.Show();
			}
		}
		
		void CommandeClientToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Commande_Client cmt = new Commande_Client(this);
				cmt.MdiParent = this;
				this.User_Form_Actif = cmt;
				cmt.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				cmt.Show();
			}
		}
		
		void ContratClientToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Contrat_Client cnt = new Contrat_Client(this);
				cnt.MdiParent = this;
				this.User_Form_Actif = cnt;
				cnt.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				cnt.Show();
			}
		}
		
		void SortieMarchandiseToolStripMenuItem1Click(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Sortie_Marchandise smg = new Sortie_Marchandise(this);
				smg.MdiParent = this;
				this.User_Form_Actif = smg;
				smg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				smg.Show();
				
			}
		}
		
		void DetailStockToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Details_Stock det_stock=null;
				det_stock = new Details_Stock(this);
				det_stock.MdiParent = this;
				this.User_Form_Actif = det_stock;
				det_stock.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				det_stock.Show();
				
			}
		}
		
		void TypeDocumentToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Type_Document type_form=null;
				type_form = new Type_Document(this);
				type_form.MdiParent = this;
				this.User_Form_Actif = type_form;
				type_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				type_form.Show();
				
			}
		}
		void FactureToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Facture_Client fact_c=null;
				fact_c = new Facture_Client(this);
				fact_c.MdiParent = this;
				this.User_Form_Actif = fact_c;
				fact_c.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				fact_c.Show();
			}
		}
		
		void SocieteFinanciereToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Societe_Financiere sf_form=null;
				sf_form = new Societe_Financiere(this);
				sf_form.MdiParent = this;
				this.User_Form_Actif = sf_form;
				sf_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				sf_form.Show();
				
			}
		}
		
		void RaisonToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = this.Service_Admin.User_Transaction_Access(sender.ToString(),Client_Param_Gle);
			if(retour._int_retval!=1) {
				new Client_Exception(this,retour._string_retval,"i");
				sortie.Text=sortie.Text+retour._string_retval+"\n";
				sortie.ForeColor = System.Drawing.Color.Red;
				sortie.Show();
			}
			else		
			{
				Raison raison_form=null;
				raison_form = new Raison(this);
				raison_form.MdiParent = this;
				this.User_Form_Actif = raison_form;
				raison_form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Heritage();
				raison_form.Show();
				
			}
		}
		void TreeView1AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			
		}
	}
}
#pragma warning restore 1591
