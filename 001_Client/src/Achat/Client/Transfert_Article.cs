/*
 * Windows Forms screen that records a stock movement of articles, either a transfer between two
 * store/location pairs or an adjustment with no origin, and sends it through the parent MainForm's
 * purchase service. The user fills origin, destination, currency, date and comment fields and an
 * article grid, using lookup dialogs that receive this form and a mode number. On save,
 * EmpileArticle turns each grid row into a colon-separated string on a Stack, and EnregClick
 * passes the header object and that stack to Add_Transfert when code_interne is empty or
 * Update_Transfert otherwise. LanceClick then launches a saved transfer, Control_Line checks
 * origin stock while quantities are edited, and Nettoie_Champs and AnnuleClick reset the screen.
 * Combo_ajust_trans drives the mode: index 0 locks the origin to "N/A", index 1 reopens it, and
 * both clear the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
    public class Transfert_Article : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parent form supplying services, Client_Param_Gle, traite_chaine, my_routine and the
        /// sortie output box; it stays null with the parameterless constructor.
        /// </summary>
        public  MainForm pere = null;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox Combo_ajust_trans;
        private System.Windows.Forms.DataGridViewTextBoxColumn position;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button lance;
        public System.Windows.Forms.ComboBox combo_devise_v;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button rech_mag_orig;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.RichTextBox comment_v;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.Button annule;
        public System.Windows.Forms.Button enreg;
        private System.Windows.Forms.DataGridViewTextBoxColumn unite_de_mesure;
        private System.Windows.Forms.DataGridViewTextBoxColumn classe_de_valeur;
        private System.Windows.Forms.DataGridViewTextBoxColumn prix_unitaire;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantite;
        private System.Windows.Forms.DataGridViewTextBoxColumn nom_Complet;
        private System.Windows.Forms.DataGridViewTextBoxColumn article;
        private System.Windows.Forms.DataGridViewButtonColumn supprimer;
        private System.Windows.Forms.DataGridViewButtonColumn ajouter;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Label titre;
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// Empty means the next save creates a new transfer; any other value makes EnregClick
        /// update that transfer and is what LanceClick sends to the launch service.
        /// </summary>
        public string code_interne = "";
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox mag_orig_v;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox location_orig_v;
        public System.Windows.Forms.Button cherch_loc_orig;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox mag_dest_v;
        public System.Windows.Forms.Button cherch_mag_des;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox loc_des_v;
        public System.Windows.Forms.Button cherch_loc_des;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox transfert_v;
        public System.Windows.Forms.Button recherche_transfert;
        public System.Windows.Forms.DateTimePicker date_v;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Only cleared in AnnuleClick; nothing in this class reads it.
        /// </summary>
        public String ref_transfert="";
        /// <summary>
        /// Set to -1 after a grid row is deleted and on reset.
        /// </summary>
        public int lance_value = -1;
        /// <summary>
        /// Obtained from Service_Admin.Get_Ticket when the form is built and again on reset; sent
        /// as a string with every saved transfer, so one ticket covers all saves made between
        /// resets.
        /// </summary>
        public int ticket = -1;
        private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Leaves pere null, yet the Load handler calls Charge_combo, which dereferences pere, so
		/// the form needs the MainForm constructor to open.
		/// </summary>
		public Transfert_Article()
		{
    		InitializeComponent();
   		}
		
		public Transfert_Article(MainForm pere)
		{
    		InitializeComponent();
    		this.pere= pere;
    		// The ticket is fetched once here; Nettoie_Champs after a successful save does not
    		// renew it, only AnnuleClick does.
    		this.ticket=this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle);
    		this.code_interne="";
   		}
		
   		#region DEV_AREA
    	/// <summary>
    	/// Validates the header, builds a Transfert and the article stack, then creates or updates
    	/// depending on code_interne; every exception, including one rethrown by EmpileArticle,
    	/// ends up in the catch below.
    	/// </summary>
    	private void EnregClick(object sender, System.EventArgs e)
    	{
    		 try
        	{	
    		 	
    			// Both store names are required; the message text is empty and the "co" code is
    			// passed to Client_Exception.
    			if (mag_orig_v.Text.ToString()=="" ||mag_dest_v.Text.ToString()=="")
    			{
    				new Client_Exception(pere,"", "co");
    				return;
    			}
    			// Refuses a movement onto itself only when store and location both match, so two
    			// locations in the same store are accepted.
    			if (mag_orig_v.Text.ToString()==mag_dest_v.Text.ToString() 
    			    && location_orig_v.Text.ToString()==loc_des_v.Text.ToString())
    			{
    				new Client_Exception(pere,"Verifiez les magasins et locations", "mi");
    				return;
    			}
    			
    			 My_Object.Transfert   transfert =new My_Object.Transfert();
    			 transfert._ticket=ticket.ToString();
    			 // Free-text values go through pere.traite_chaine before being sent; the ticket
    			 // and the date converted by Make_Date do not.
    			 transfert._comment=pere.traite_chaine(comment_v.Text);
    			 transfert._date=pere.my_routine.Make_Date(date_v.Value.ToString());
    			 transfert._magasin_dest=pere.traite_chaine(mag_dest_v.Text.ToString());
    			 transfert._location_dest=pere.traite_chaine(loc_des_v.Text.ToString());
    			 transfert._magasin_orig=pere.traite_chaine(mag_orig_v.Text.ToString());
    			 transfert._location_orig=pere.traite_chaine(location_orig_v.Text.ToString());
    			 
    			// Index 1 gives "TRFT" and index 0 gives "ADJ"; with no selection (-1) _type is
    			// left as the Transfert default.
    			if (Combo_ajust_trans.SelectedIndex==1)
    				transfert._type ="TRFT";
    			else  
    			if (Combo_ajust_trans.SelectedIndex==0)
    				transfert._type ="ADJ";
    			 
    			 // Index 0 is the "Choisissez" placeholder added by Charge_combo, so only an index
    			 // above 0 is a real currency; otherwise "N/A" is sent.
    			 int index = combo_devise_v.SelectedIndex;
    			
    			 if (index>0)
    			 {
    			 	transfert._devise =pere.traite_chaine(   combo_devise_v.Items[index].ToString());
    			 }
    			else
    			{
    			 	transfert._devise ="N/A";
    			}
    			 
    			 My_Object.Obj_Return  retval = new My_Object.Obj_Return();
    			 // The stack is filled before either branch, so an exception in EmpileArticle
    			 // stops the save before any service call.
    			 System.Collections.Stack Pile_Article=new System.Collections.Stack();   			 
    			 EmpileArticle( Pile_Article);
    			 
    			 // Nouveau transfert
    			if (code_interne=="")
    			{
    			   // An _int_retval of -1 means failure and the message is shown in red; any other
    			   // value shows the message in green and clears the screen for the next entry.
    			   retval  =pere.Service_Achat.Add_Transfert(transfert,Pile_Article,pere.Client_Param_Gle);
    			  
    			   if (retval._int_retval==-1)
    			   {
    			   	   new Client_Exception(pere,(String) retval._string_retval, "mi");
    			   	   pere.sortie.ForeColor=System.Drawing.Color.Red;
    			   	   pere.sortie.Show();
    				   return;
    			   }
    			   else
    			   {
    			   	new Client_Exception(pere,(String) retval._string_retval, "mi");
    			   	pere.sortie.Show();
    			   	pere.sortie.ForeColor=System.Drawing.Color.Green;
    			   	Nettoie_Champs();
    			   	return;
    			   }
    			}
    			// Update path: the stored code_interne is copied into the object so the service
    			// knows which transfer to replace.
    			if (code_interne!="")
    			{
    				//un post
    				transfert._code_interne = code_interne;
    				retval  =pere.Service_Achat.Update_Transfert(transfert,Pile_Article,pere.Client_Param_Gle);
    			  
    			   if (retval._int_retval==-1)
    			   {
    			   	   new Client_Exception(pere,(String) retval._string_retval, "mi");
    			   	  pere.sortie.ForeColor=System.Drawing.Color.Red;
    			   	  pere.sortie.Show();
    				   return;
    			   }
    			   else
    			   {
    			   	new Client_Exception(pere,(String) retval._string_retval, "mi");
    			   	pere.sortie.Show();
    			   	 pere.sortie.ForeColor=System.Drawing.Color.Green;
    			   	Nettoie_Champs();
    			   	return;
    			   }
    				
    			}
    			
    			
    			
    			
    		  
          	}//fin try
          	catch (Exception s)
          	{
             	// Message and stack trace are joined into one string for Client_Exception.
             	String chaine="Error :" + s.Message+"\n"+s.StackTrace;
             	new Client_Exception(pere,chaine,"mi");
          	}//Fin catch
		
    	}

    	/// <summary>
    	/// Builds one row string in the same format as EmpileArticle but without the destination
    	/// fields, ignoring the incoming chaine; returns "" when the row index is outside the data
    	/// rows or on any exception.
    	/// </summary>
    	private string Get_Article_Poste(string chaine, int index_ligne)
    	{
    			chaine="";
    			
    			try
    			{
    			int col_article_index  = dataGridView1.Columns["article"].Index;
        		int col_nomcomplet_index  = dataGridView1.Columns["nom_Complet"].Index;
        		int col_quantite_index  = dataGridView1.Columns["quantite"].Index;
        		int col_prix_unitaire_index  = dataGridView1.Columns["prix_unitaire"].Index;
        		int col_classe_de_valeur_index  = dataGridView1.Columns["classe_de_valeur"].Index;
        		int col_unite_de_mesure_index  = dataGridView1.Columns["unite_de_mesure"].Index;        		
        		int col_position_index  = dataGridView1.Columns["position"].Index;
        		        		   			
    			// Rows.Count - 2 is the last data row because the grid keeps its trailing new-row
    			// entry (AllowUserToAddRows is left at its default).
    			int last_row_index=	dataGridView1.Rows.Count-2;
    			if ( ( index_ligne >=0 ) && ( index_ligne <= last_row_index ))
    			{
        		  		// Example: article A1, quantity 5, price 2.5, position 3 gives
        		  		// "A1:5:2.5:3:"; an empty quantity gives "A1: :2.5:3:".
        		  		chaine=   dataGridView1.Rows[index_ligne].Cells[col_article_index].Value.ToString() +  ":" ;
        		  		
        		  		if (dataGridView1.Rows[index_ligne].Cells[col_quantite_index].Value!="")
        		  			chaine=chaine +   dataGridView1.Rows[index_ligne].Cells[col_quantite_index].Value.ToString() +  ":" ;
        		  		 else
        		  		 	chaine+=" :";
        		  		
        		  		if (dataGridView1.Rows[index_ligne].Cells[col_prix_unitaire_index].Value!="")
        		  			chaine=chaine +   dataGridView1.Rows[index_ligne].Cells[col_prix_unitaire_index].Value.ToString() +  ":" ;
        		  		else
        		  			chaine+=" :";

        		  		
        		  		if (dataGridView1.Rows[index_ligne].Cells[col_position_index].Value!="")
        		  			chaine=chaine +   dataGridView1.Rows[index_ligne].Cells[col_position_index].Value.ToString() +  ":" ;
        		  		else
        		  			chaine+=" :";
    			}
    			}
    			catch (Exception e)
    			{
    				new Client_Exception(pere,e.Message+"\n"+e.StackTrace);
    				chaine="";
    			return chaine;
    			}
    		return chaine;
    	}
    	
    	/// <summary>
    	/// Walks rows from the last data row down to row 0 and pushes one string each, so row 0
    	/// ends on top of the stack and is popped first.
    	/// </summary>
    	private void EmpileArticle(System.Collections.Stack pile)
    	{
    		try
    		{
    		int col_article_index  = dataGridView1.Columns["article"].Index;
        		int col_nomcomplet_index  = dataGridView1.Columns["nom_Complet"].Index;
        		int col_quantite_index  = dataGridView1.Columns["quantite"].Index;
        		int col_prix_unitaire_index  = dataGridView1.Columns["prix_unitaire"].Index;
        		int col_classe_de_valeur_index  = dataGridView1.Columns["classe_de_valeur"].Index;
        		int col_unite_de_mesure_index  = dataGridView1.Columns["unite_de_mesure"].Index;        		
        		int col_position_index  = dataGridView1.Columns["position"].Index;
		
    		// The pushes reach the caller only through the reference it passed; EnregClick always
    		// passes its own stack.
    		if (pile == null)
    			pile=new System.Collections.Stack();
    	
    		  		// Count - 2 skips the grid's trailing new-row entry; with only that row the
    		  		// loop does not run and an empty stack is sent.
    		  		int indexmax=	dataGridView1.Rows.Count-2;
    		  		String chaine="";
    		  		
    		  		while (indexmax >=0)
    		  		{
    		  		// A row with no article value throws here; the error is displayed and rethrown
    		  		// so EnregClick aborts the save.
    		  		chaine=   dataGridView1.Rows[indexmax].Cells[col_article_index].Value.ToString() +  ":" ;
    		  		
    		  		// Convert.ToString turns a null cell into "", so a blank quantity or price
    		  		// becomes a single space between the colons.
    		  		if (Convert.ToString(dataGridView1.Rows[indexmax].Cells[col_quantite_index].Value)!="")
    		  			chaine=chaine +   dataGridView1.Rows[indexmax].Cells[col_quantite_index].Value.ToString() +  ":" ;
    		  		 else
    		  		 	chaine+=" :";
    		  		
    		  		if (Convert.ToString(dataGridView1.Rows[indexmax].Cells[col_prix_unitaire_index].Value)!="")
    		  			chaine=chaine +   dataGridView1.Rows[indexmax].Cells[col_prix_unitaire_index].Value.ToString() +  ":" ;
    		  		else
    		  			chaine+=" :";
    		  		
    		  		if (dataGridView1.Rows[indexmax].Cells[col_position_index].Value!="")
    		  			chaine=chaine +   dataGridView1.Rows[indexmax].Cells[col_position_index].Value.ToString() +  ":" ;
    		  		else
    		  			chaine+=" :";
	
    		  		// Every line carries the destination, giving for example "A1:5:2.5:3:L2:M2:"
    		  		// with destination location L2 and store M2.
    		  		chaine=chaine +   loc_des_v.Text+ ":" ;
    		  		chaine=chaine +   mag_dest_v.Text + ":" ;
    		  		pile.Push(chaine);
    		  		indexmax--;
    		  		
    		  		}
    		}catch(Exception e)
    		{
    			new Client_Exception(pere,e.Message+"\n"+e.StackTrace);
    			throw;
    		}
    	}
    
    	/// <summary>
    	/// Passes 1 so Recherche_Magasin fills the origin; both origin lookup buttons stay disabled
    	/// until something re-enables them.
    	/// </summary>
    	private void Cherif_mag_origClick(object sender, System.EventArgs e)
    	{
    		rech_mag_orig.Enabled=false;
    		cherch_loc_orig.Enabled=false;
    		Recherche_Magasin recherche =new Recherche_Magasin(this,1);
    		recherche.StartPosition=FormStartPosition.CenterScreen;
    		recherche.Show();
    	}
    	/// <summary>
    	/// Same lookup with mode 2 for the destination side.
    	/// </summary>
    	void Cherch_mag_desClick(object sender, System.EventArgs e)
    	{
    		cherch_mag_des.Enabled=false;
    		cherch_loc_des.Enabled=false;
    		Recherche_Magasin recherche =new Recherche_Magasin(this,2);
    		recherche.StartPosition=FormStartPosition.CenterScreen;
    		recherche.Show();
    	}
    	
    	/// <summary>
    	/// Handles the two button columns, working on CurrentRow rather than the row carried in the
    	/// event arguments.
    	/// </summary>
    	void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
    	{
    		try
    		{
    		int index_ligne = dataGridView1.CurrentRow.Index;
    		if (index_ligne <0)
    			return;
    		
    		int col_ajouter_index  = dataGridView1.Columns["ajouter"].Index;
    		int col_supprimer_index  = dataGridView1.Columns["supprimer"].Index;
    		int col_article_index  = dataGridView1.Columns["article"].Index;
    		int col_nomcomplet_index  = dataGridView1.Columns["nom_Complet"].Index;
    		int col_quantite_index  = dataGridView1.Columns["quantite"].Index;
    		int col_prix_unitaire_index  = dataGridView1.Columns["prix_unitaire"].Index;
    		int col_classe_de_valeur_index  = dataGridView1.Columns["classe_de_valeur"].Index;
    		int col_unite_de_mesure_index  = dataGridView1.Columns["unite_de_mesure"].Index;
    		
    		int col_position_index  = dataGridView1.Columns["position"].Index;
    		
    		
    		if (dataGridView1.CurrentCell.ColumnIndex==col_supprimer_index)
    		{
    			if (dataGridView1.Rows[index_ligne].Cells[col_article_index].Value==(object)"")
    					return;
    			
    			// The last row is the grid's new-row entry, which cannot be removed, so only
    			// earlier rows are deleted.
    			if ((index_ligne+1) < dataGridView1.Rows.Count )
    					{
    				dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
    				lance_value=-1;
    					}   			
    			return;
    		}//fin supprimer
    			
    		// Opens the article search for this row index; the whole grid is disabled while that
    		// dialog is open.
    		if (dataGridView1.CurrentCell.ColumnIndex==col_ajouter_index)
    		{	
    			if (dataGridView1.Rows[index_ligne].Cells[col_article_index].Value==(object)"")
					return;

    			dataGridView1.Enabled=false;
    			Recherche_Article rarticle =new Recherche_Article(this,index_ligne);
        		rarticle.StartPosition=FormStartPosition.CenterScreen;
        		rarticle.Show();
        	
    				
    		}//fin ajouter
    		}catch (Exception ex)
    		{
    			new Client_Exception(pere,ex.Message+"\n"+ex.StackTrace);
    		}
    		
    	}
    	
    	/// <summary>
    	/// Runs after a successful save: clears fields and grid and empties code_interne so the
    	/// next save creates a new transfer; unlike AnnuleClick it keeps the ticket, both combo
    	/// selections and the launch button state, and re-enables only two search buttons.
    	/// </summary>
    	private void Nettoie_Champs()
    	{
    	
    		rech_mag_orig.Enabled=true;
    		recherche_transfert.Enabled =true;
    		loc_des_v.Text="";
    		location_orig_v.Text="";
    		mag_dest_v.Text="";
    		mag_orig_v.Text="";
    		comment_v.Text="";
    		code_interne="";
    		transfert_v.Text="";
    		dataGridView1.Rows.Clear();
    		
    	}
    	
    	/// <summary>
    	/// The button stays disabled until Nettoie_Champs or AnnuleClick turns it back on.
    	/// </summary>
    	void Recherche_transfertClick(object sender, System.EventArgs e)
    	{	recherche_transfert.Enabled =false;
    		Recherche_Transfert rt =new Recherche_Transfert(this);
    		rt.StartPosition=FormStartPosition.CenterScreen;
    		rt.Show();
    	}
    	
    	/// <summary>
    	/// Mode 1 targets the origin location; the dialog's store field is made read-only before it
    	/// is shown.
    	/// </summary>
    	void Cherch_loc_origClick(object sender, System.EventArgs e)
    	{
    		cherch_loc_orig.Enabled=false;
    		Recherche_Location rl =new Recherche_Location(this,1);
    		rl.StartPosition=FormStartPosition.CenterScreen;
    		rl.magasin_v.ReadOnly=true;
    		rl.Show();
    	}
    	
    	/// <summary>
    	/// Mode 2 targets the destination location, with the same read-only store field.
    	/// </summary>
    	void Cherch_loc_desClick(object sender, System.EventArgs e)
    	{
    		cherch_loc_des.Enabled=false;
    		Recherche_Location rl =new Recherche_Location(this,2);
    		rl.StartPosition=FormStartPosition.CenterScreen;
    		rl.magasin_v.ReadOnly=true;
    		rl.Show();
    	}
    	
    	/// <summary>
    	/// Replaces the designer's three placeholder items with "Choisissez" at index 0 followed by
    	/// every currency designation flagged valid.
    	/// </summary>
    	private void Charge_combo()
    	{
    		combo_devise_v.Items.Clear();
    		combo_devise_v.Items.Add("Choisissez");
			combo_devise_v.SelectedIndex=0;
			
			String requete =   "SELECT designation FROM devise " +
				  "WHERE valide='1' " +
				  "ORDER BY  designation DESC" ;
				  
			System.Collections.Stack pile =new System.Collections.Stack();
			pile= pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle,  pile,requete);
			int nbr_pile = pile.Count;
			
			String chaine="";
			// Pops exactly the count taken before the loop, adding each popped entry in pop order.
			for (;nbr_pile>0;nbr_pile--)
			{
				chaine = pile.Pop().ToString();
				combo_devise_v.Items.Add(chaine.ToString());
			}
			
			// Setting index 1 fires Combo_ajust_transSelectedIndexChanged, so the form opens in
			// transfer mode with an editable origin and an empty grid.
			Combo_ajust_trans.SelectedIndex=1;
			
    	}
    	void Transfert_ArticleLoad(object sender, EventArgs e)
    	{
    		this.Charge_combo();
    	}
    	
    	/// <summary>
    	/// Only a transfer shown in transfert_v can be launched; the service answers 1 on success,
    	/// which turns the button lime with "Lancé", and any other value displays its message.
    	/// </summary>
    	private void LanceClick(object sender, System.EventArgs e)
    	{
    		if (this.transfert_v.Text.Trim()=="")
    				return;
    		  My_Object.Obj_Return retval =new My_Object.Obj_Return();
    		  My_Object.Transfert transfert =new My_Object.Transfert();
    		  transfert._code_interne=code_interne;
    		  
    		  // "ADJ" is sent only when adjustment mode is selected and the origin still reads
    		  // "N/A"; every other combination launches as "TRFT".
    		  if (Combo_ajust_trans.SelectedIndex==0 && mag_orig_v.Text.Trim()=="N/A")
    		  {
    		  	transfert._type="ADJ";
    		  }
    		  else
    		  {
    		  	transfert._type="TRFT";
    		  }
    		  
    		  retval =this.pere.Service_Achat.Tansafert_Lancement(transfert, this.pere.Client_Param_Gle);
    		  if (retval._int_retval==1)
    		  {
    		  	lance.BackColor=System.Drawing.Color.Lime;
    		  	lance.Text="Lancé";
    		  	lance.ForeColor=System.Drawing.SystemColors.WindowText;
 	
    		  }
    		  else
    		  {
    		  	new Client_Exception(this.pere,retval._string_retval, "mi");
    		  }
    		
    	}
    	
    	
    	/// <summary>
    	/// Runs when a grid cell finishes editing; in transfer mode, after a quantity edit, it
    	/// compares the quantity with the stock reported for that article at the origin store and
    	/// location.
    	/// </summary>
    	private void Control_Line(object sender, EventArgs s)
    	{
      		try
    		{		
    		int index_ligne = dataGridView1.CurrentRow.Index;
    		int col_article_index  = dataGridView1.Columns["article"].Index;
    		int col_quantite_index  = dataGridView1.Columns["quantite"].Index;
    		String val_article = dataGridView1.Rows[index_ligne].Cells[col_article_index].Value.ToString();
    		// A null article or quantity cell throws here, and the catch appends the error to
    		// sortie instead of checking.
    		String val_quantite = dataGridView1.Rows[index_ligne].Cells[col_quantite_index].Value.ToString();
    		int index_ligne_save=index_ligne;
    		
    		// Si on clique sur quantite et que c'est un transfert
    		if (dataGridView1.CurrentCell.ColumnIndex==col_quantite_index && 
    		    this.Combo_ajust_trans.SelectedIndex==1)
    		{
    			My_Object.Obj_Return obj_r = this.pere.Service_Vente.Quantity_Item_Magasin_Emplacement(this.mag_orig_v.Text, this.location_orig_v.Text, val_article, this.pere.Client_Param_Gle);
    			  if (obj_r._int_retval==-1)
    			  {
    			  	new Client_Exception(this.pere,obj_r._string_retval,"i");
    			  	this.pere.sortie.Text+=obj_r._string_retval + '\n';
    			  	this.pere.sortie.ForeColor=System.Drawing.Color.Red;
    			  	this.pere.sortie.Show();
    			  	return;
    			  }
    			  double delta=0;
    			  double val_stock=0;
    			  double val_quantite2=0;
    			  String saisie_info = obj_r._string_retval;
    			  // Both values must parse as double, with the current culture, or the line is
    			  // reported as not checkable.
    			  if ( !(double.TryParse(saisie_info, out val_stock) && double.TryParse(val_quantite, out val_quantite2))   )
    			  {
    			  	this.pere.sortie.Text+="Impossible de controler la ligne " + '\n';
    			  	this.pere.sortie.ForeColor=System.Drawing.Color.Red;
    			  	this.pere.sortie.Show();
    			  	return;
    			  }
    			  // Example: stock 10 and quantity 12 give delta -2 and a shortage warning; stock
    			  // 12 and quantity 12 give 0 and no message. The cell value is left as typed
    			  // either way.
    			  delta =val_stock-val_quantite2;
    			  if (delta <0)
    			  {
    			  	this.pere.sortie.Text+="Vous n'avez pas suffisemment stock pour ce article : '" +
    			  	val_article + "' : " + "DELTA = "+delta  + " \n" ;
    			  	this.pere.sortie.ForeColor=System.Drawing.Color.Red;
    			  	this.pere.sortie.Show();
    			  	return;
    			  }
    			  
    		}
    		
    		}catch (Exception e)
    		{       
    			this.pere.sortie.Text+= e.Message +"\n" +  e.StackTrace  + "\n" ;
    			this.pere.sortie.ForeColor=System.Drawing.Color.Red;
    			this.pere.sortie.Show();
    			
    		}
        return;
  }
        #endregion
  		

        /// <summary>
        /// Index 0, adjustment, sets the origin to "N/A" and locks it with its lookups; index 1
        /// empties and unlocks it. Both branches clear the grid and comment, so switching mode
        /// discards entered lines.
        /// </summary>
        private void Combo_ajust_transSelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (Combo_ajust_trans.SelectedIndex == 0)
            {
                mag_orig_v.Text = "N/A";
                location_orig_v.Text = "N/A";
                pere.my_routine.Clear_Datagrid(dataGridView1);
                comment_v.Text = "";
                mag_orig_v.ReadOnly = true;
                location_orig_v.ReadOnly = true;
                rech_mag_orig.Enabled = false;
                cherch_loc_orig.Enabled = false;
            }
            else
            {
                mag_orig_v.Text = "";
                location_orig_v.Text = "";
                pere.my_routine.Clear_Datagrid(dataGridView1);
                comment_v.Text = "";
                mag_orig_v.ReadOnly = false;
                location_orig_v.ReadOnly = false;
                rech_mag_orig.Enabled = true;
                cherch_loc_orig.Enabled = true;
            }
        }

        private void Mag_orig_vTextChanged(object sender, System.EventArgs e)
        {

        }

        private void Mag_dest_vTextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Full reset: fresh ticket, empty grid and fields, placeholder currency and the red
        /// "Lancement" button.
        /// </summary>
        private void AnnuleClick(object sender, System.EventArgs e)
        {
            code_interne = "";
            ref_transfert = "";
            lance_value = -1;
            ticket = pere.Service_Admin.Get_Ticket(pere.Client_Param_Gle);
            pere.my_routine.Clear_Datagrid(dataGridView1);
            cherch_loc_des.Enabled = true;
            cherch_loc_orig.Enabled = true;
            cherch_mag_des.Enabled = true;
            rech_mag_orig.Enabled = true;
            transfert_v.Text = "";
            mag_dest_v.Text = "";
            mag_orig_v.Text = "";
            loc_des_v.Text = "";
            location_orig_v.Text = "";
            combo_devise_v.SelectedIndex = 0;
            // This fires the mode handler, which sets the origin to "N/A" and disables its two
            // lookup buttons, overriding the earlier empty text and enable lines above, so a reset
            // leaves the form in adjustment mode.
            Combo_ajust_trans.SelectedIndex = 0;
            Combo_ajust_trans.Enabled = true;
            comment_v.Text = "";
            recherche_transfert.Enabled = true;
            lance.Text = "Lancement";
            lance.BackColor = Color.Red;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the components container before the base form releases
            // its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transfert_Article));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Combo_ajust_trans = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lance = new System.Windows.Forms.Button();
            this.recherche_transfert = new System.Windows.Forms.Button();
            this.transfert_v = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cherch_loc_des = new System.Windows.Forms.Button();
            this.loc_des_v = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cherch_mag_des = new System.Windows.Forms.Button();
            this.mag_dest_v = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cherch_loc_orig = new System.Windows.Forms.Button();
            this.location_orig_v = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rech_mag_orig = new System.Windows.Forms.Button();
            this.mag_orig_v = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.date_v = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.combo_devise_v = new System.Windows.Forms.ComboBox();
            this.comment_v = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.titre = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
            this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.article = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nom_Complet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prix_unitaire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classe_de_valeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unite_de_mesure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enreg = new System.Windows.Forms.Button();
            this.annule = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.Combo_ajust_trans);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.lance);
            this.tabPage1.Controls.Add(this.recherche_transfert);
            this.tabPage1.Controls.Add(this.transfert_v);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(975, 250);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations generales";
            // 
            // Combo_ajust_trans
            // 
            this.Combo_ajust_trans.AutoCompleteCustomSource.AddRange(new string[] {
            "Ajustement",
            "Transfert"});
            this.Combo_ajust_trans.BackColor = System.Drawing.Color.Cornsilk;
            this.Combo_ajust_trans.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Combo_ajust_trans.FormattingEnabled = true;
            this.Combo_ajust_trans.Items.AddRange(new object[] {
            "Ajustement",
            "Transfert"});
            this.Combo_ajust_trans.Location = new System.Drawing.Point(187, 68);
            this.Combo_ajust_trans.Name = "Combo_ajust_trans";
            this.Combo_ajust_trans.Size = new System.Drawing.Size(200, 24);
            this.Combo_ajust_trans.TabIndex = 17;
            this.Combo_ajust_trans.SelectedIndexChanged += new System.EventHandler(this.Combo_ajust_transSelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(18, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 16);
            this.label9.TabIndex = 72;
            this.label9.Text = "Ajustement/Transfert";
            // 
            // lance
            // 
            this.lance.BackColor = System.Drawing.Color.Red;
            this.lance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lance.Location = new System.Drawing.Point(667, 22);
            this.lance.Name = "lance";
            this.lance.Size = new System.Drawing.Size(191, 25);
            this.lance.TabIndex = 70;
            this.lance.Text = "Lancement";
            this.lance.UseVisualStyleBackColor = false;
            this.lance.Click += new System.EventHandler(this.LanceClick);
            // 
            // recherche_transfert
            // 
            this.recherche_transfert.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.recherche_transfert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_transfert.BackgroundImage")));
            this.recherche_transfert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_transfert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_transfert.Location = new System.Drawing.Point(393, 19);
            this.recherche_transfert.Name = "recherche_transfert";
            this.recherche_transfert.Size = new System.Drawing.Size(37, 23);
            this.recherche_transfert.TabIndex = 15;
            this.recherche_transfert.Text = "?";
            this.recherche_transfert.UseVisualStyleBackColor = true;
            this.recherche_transfert.Click += new System.EventHandler(this.Recherche_transfertClick);
            // 
            // transfert_v
            // 
            this.transfert_v.BackColor = System.Drawing.Color.White;
            this.transfert_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transfert_v.Location = new System.Drawing.Point(187, 19);
            this.transfert_v.Name = "transfert_v";
            this.transfert_v.ReadOnly = true;
            this.transfert_v.Size = new System.Drawing.Size(200, 23);
            this.transfert_v.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(18, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 16);
            this.label7.TabIndex = 68;
            this.label7.Text = "Code Tranfert";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cherch_loc_des);
            this.groupBox2.Controls.Add(this.loc_des_v);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cherch_mag_des);
            this.groupBox2.Controls.Add(this.mag_dest_v);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(489, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(369, 117);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destination";
            // 
            // cherch_loc_des
            // 
            this.cherch_loc_des.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cherch_loc_des.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherch_loc_des.BackgroundImage")));
            this.cherch_loc_des.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cherch_loc_des.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cherch_loc_des.Location = new System.Drawing.Point(305, 80);
            this.cherch_loc_des.Name = "cherch_loc_des";
            this.cherch_loc_des.Size = new System.Drawing.Size(37, 23);
            this.cherch_loc_des.TabIndex = 65;
            this.cherch_loc_des.Text = "?";
            this.cherch_loc_des.UseVisualStyleBackColor = true;
            this.cherch_loc_des.Click += new System.EventHandler(this.Cherch_loc_desClick);
            // 
            // loc_des_v
            // 
            this.loc_des_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loc_des_v.BackColor = System.Drawing.Color.White;
            this.loc_des_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loc_des_v.Location = new System.Drawing.Point(99, 80);
            this.loc_des_v.Name = "loc_des_v";
            this.loc_des_v.ReadOnly = true;
            this.loc_des_v.Size = new System.Drawing.Size(200, 23);
            this.loc_des_v.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(18, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 16);
            this.label3.TabIndex = 79;
            this.label3.Text = "Location";
            // 
            // cherch_mag_des
            // 
            this.cherch_mag_des.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cherch_mag_des.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherch_mag_des.BackgroundImage")));
            this.cherch_mag_des.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cherch_mag_des.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cherch_mag_des.Location = new System.Drawing.Point(306, 18);
            this.cherch_mag_des.Name = "cherch_mag_des";
            this.cherch_mag_des.Size = new System.Drawing.Size(37, 23);
            this.cherch_mag_des.TabIndex = 55;
            this.cherch_mag_des.Text = "?";
            this.cherch_mag_des.UseVisualStyleBackColor = true;
            this.cherch_mag_des.Click += new System.EventHandler(this.Cherch_mag_desClick);
            // 
            // mag_dest_v
            // 
            this.mag_dest_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mag_dest_v.BackColor = System.Drawing.Color.Cornsilk;
            this.mag_dest_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mag_dest_v.Location = new System.Drawing.Point(100, 18);
            this.mag_dest_v.Name = "mag_dest_v";
            this.mag_dest_v.ReadOnly = true;
            this.mag_dest_v.Size = new System.Drawing.Size(200, 23);
            this.mag_dest_v.TabIndex = 50;
            this.mag_dest_v.TextChanged += new System.EventHandler(this.Mag_dest_vTextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(19, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 16);
            this.label4.TabIndex = 77;
            this.label4.Text = "Magasin";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cherch_loc_orig);
            this.groupBox1.Controls.Add(this.location_orig_v);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rech_mag_orig);
            this.groupBox1.Controls.Add(this.mag_orig_v);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(27, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 120);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Origine";
            // 
            // cherch_loc_orig
            // 
            this.cherch_loc_orig.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cherch_loc_orig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherch_loc_orig.BackgroundImage")));
            this.cherch_loc_orig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cherch_loc_orig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cherch_loc_orig.Location = new System.Drawing.Point(326, 81);
            this.cherch_loc_orig.Name = "cherch_loc_orig";
            this.cherch_loc_orig.Size = new System.Drawing.Size(37, 23);
            this.cherch_loc_orig.TabIndex = 45;
            this.cherch_loc_orig.Text = "?";
            this.cherch_loc_orig.UseVisualStyleBackColor = true;
            this.cherch_loc_orig.Click += new System.EventHandler(this.Cherch_loc_origClick);
            // 
            // location_orig_v
            // 
            this.location_orig_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.location_orig_v.BackColor = System.Drawing.Color.White;
            this.location_orig_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.location_orig_v.Location = new System.Drawing.Point(120, 81);
            this.location_orig_v.Name = "location_orig_v";
            this.location_orig_v.ReadOnly = true;
            this.location_orig_v.Size = new System.Drawing.Size(200, 23);
            this.location_orig_v.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(39, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 73;
            this.label2.Text = "Location";
            // 
            // rech_mag_orig
            // 
            this.rech_mag_orig.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rech_mag_orig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rech_mag_orig.BackgroundImage")));
            this.rech_mag_orig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rech_mag_orig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_mag_orig.Location = new System.Drawing.Point(327, 19);
            this.rech_mag_orig.Name = "rech_mag_orig";
            this.rech_mag_orig.Size = new System.Drawing.Size(37, 23);
            this.rech_mag_orig.TabIndex = 35;
            this.rech_mag_orig.Text = "?";
            this.rech_mag_orig.UseVisualStyleBackColor = true;
            this.rech_mag_orig.Click += new System.EventHandler(this.Cherif_mag_origClick);
            // 
            // mag_orig_v
            // 
            this.mag_orig_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mag_orig_v.BackColor = System.Drawing.Color.Cornsilk;
            this.mag_orig_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mag_orig_v.Location = new System.Drawing.Point(121, 19);
            this.mag_orig_v.Name = "mag_orig_v";
            this.mag_orig_v.ReadOnly = true;
            this.mag_orig_v.Size = new System.Drawing.Size(200, 23);
            this.mag_orig_v.TabIndex = 30;
            this.mag_orig_v.TextChanged += new System.EventHandler(this.Mag_orig_vTextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(40, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 71;
            this.label1.Text = "Magasin";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(145, 131);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(983, 276);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.date_v);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.combo_devise_v);
            this.tabPage2.Controls.Add(this.comment_v);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(975, 250);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Informations Generales 2";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 16);
            this.label5.TabIndex = 73;
            this.label5.Text = "Date";
            // 
            // date_v
            // 
            this.date_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.date_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.date_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.date_v.Location = new System.Drawing.Point(126, 83);
            this.date_v.Name = "date_v";
            this.date_v.Size = new System.Drawing.Size(200, 23);
            this.date_v.TabIndex = 72;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 16);
            this.label8.TabIndex = 46;
            this.label8.Text = "Devise";
            // 
            // combo_devise_v
            // 
            this.combo_devise_v.BackColor = System.Drawing.Color.Cornsilk;
            this.combo_devise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.combo_devise_v.FormattingEnabled = true;
            this.combo_devise_v.Items.AddRange(new object[] {
            "Tout",
            "Actif",
            "Inactif"});
            this.combo_devise_v.Location = new System.Drawing.Point(126, 27);
            this.combo_devise_v.Name = "combo_devise_v";
            this.combo_devise_v.Size = new System.Drawing.Size(200, 24);
            this.combo_devise_v.TabIndex = 45;
            // 
            // comment_v
            // 
            this.comment_v.BackColor = System.Drawing.Color.DarkGray;
            this.comment_v.Location = new System.Drawing.Point(497, 29);
            this.comment_v.Name = "comment_v";
            this.comment_v.Size = new System.Drawing.Size(224, 77);
            this.comment_v.TabIndex = 13;
            this.comment_v.Text = "";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(398, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Commentaire";
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre.Location = new System.Drawing.Point(145, 63);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(983, 23);
            this.titre.TabIndex = 31;
            this.titre.Text = "Transfert d\'article";
            this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ajouter,
            this.supprimer,
            this.position,
            this.article,
            this.nom_Complet,
            this.quantite,
            this.prix_unitaire,
            this.classe_de_valeur,
            this.unite_de_mesure});
            this.dataGridView1.Location = new System.Drawing.Point(145, 434);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Size = new System.Drawing.Size(979, 249);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 70;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
            // 
            // ajouter
            // 
            this.ajouter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ajouter.Frozen = true;
            this.ajouter.HeaderText = "++";
            this.ajouter.Name = "ajouter";
            this.ajouter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ajouter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ajouter.Text = "++";
            this.ajouter.UseColumnTextForButtonValue = true;
            this.ajouter.Width = 30;
            // 
            // supprimer
            // 
            this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.supprimer.Frozen = true;
            this.supprimer.HeaderText = "--";
            this.supprimer.Name = "supprimer";
            this.supprimer.Text = "--";
            this.supprimer.UseColumnTextForButtonValue = true;
            this.supprimer.Width = 30;
            // 
            // position
            // 
            this.position.Frozen = true;
            this.position.HeaderText = "Position";
            this.position.Name = "position";
            this.position.ReadOnly = true;
            this.position.Width = 30;
            // 
            // article
            // 
            this.article.Frozen = true;
            this.article.HeaderText = "Article";
            this.article.Name = "article";
            this.article.ReadOnly = true;
            this.article.ToolTipText = "Article";
            // 
            // nom_Complet
            // 
            this.nom_Complet.Frozen = true;
            this.nom_Complet.HeaderText = "Nom";
            this.nom_Complet.Name = "nom_Complet";
            this.nom_Complet.ReadOnly = true;
            this.nom_Complet.ToolTipText = "Nom";
            this.nom_Complet.Width = 150;
            // 
            // quantite
            // 
            this.quantite.HeaderText = "Quantité";
            this.quantite.Name = "quantite";
            this.quantite.ToolTipText = "Quantité";
            this.quantite.Width = 80;
            // 
            // prix_unitaire
            // 
            this.prix_unitaire.HeaderText = "Prix Unitaire";
            this.prix_unitaire.Name = "prix_unitaire";
            this.prix_unitaire.ToolTipText = "Prix Unitaire";
            // 
            // classe_de_valeur
            // 
            this.classe_de_valeur.HeaderText = "Classe de Valeur";
            this.classe_de_valeur.Name = "classe_de_valeur";
            this.classe_de_valeur.ReadOnly = true;
            this.classe_de_valeur.ToolTipText = "Classe de Valeur";
            // 
            // unite_de_mesure
            // 
            this.unite_de_mesure.HeaderText = "Unite de Mesure";
            this.unite_de_mesure.Name = "unite_de_mesure";
            this.unite_de_mesure.ReadOnly = true;
            this.unite_de_mesure.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unite_de_mesure.ToolTipText = "Unite de Mesure";
            // 
            // enreg
            // 
            this.enreg.BackColor = System.Drawing.Color.Lavender;
            this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enreg.Location = new System.Drawing.Point(142, 704);
            this.enreg.Name = "enreg";
            this.enreg.Size = new System.Drawing.Size(136, 24);
            this.enreg.TabIndex = 91;
            this.enreg.Text = "Enregistrer";
            this.enreg.UseVisualStyleBackColor = false;
            this.enreg.Click += new System.EventHandler(this.EnregClick);
            // 
            // annule
            // 
            this.annule.BackColor = System.Drawing.Color.MediumBlue;
            this.annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annule.Location = new System.Drawing.Point(985, 704);
            this.annule.Name = "annule";
            this.annule.Size = new System.Drawing.Size(136, 24);
            this.annule.TabIndex = 92;
            this.annule.Text = "RAZ";
            this.annule.UseVisualStyleBackColor = false;
            this.annule.Click += new System.EventHandler(this.AnnuleClick);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(581, 729);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 47);
            this.panel1.TabIndex = 93;
            // 
            // Transfert_Article
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1194, 759);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.enreg);
            this.Controls.Add(this.annule);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.titre);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Transfert_Article";
            this.Text = "Transfert Article";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Transfert_ArticleLoad);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
