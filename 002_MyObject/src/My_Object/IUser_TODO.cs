using System;

namespace My_Object
{
    /// <summary>
    /// Declares read-write properties for a task entry. It has sender, recipient, copy, task text,
    /// posting and end dates, linked document code, name and id, and old and current table lists.
    /// Only _id and _realiser are ints.
    /// </summary>
    public interface IUser_TODO
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _id { get; set; }
        int _realiser { get; set; }
        String _comment_perso { get; set; }
        String _list_old_table { get; set; }
        /// <summary>
        /// _expediteur_id and _document_id are Strings even though this record's own _id is an int.
        /// </summary>
        String _expediteur_id { get; set; }
        String _ref_intern { get; set; }
        String _identifiant_globale { get; set; }
        String _liste_table { get; set; }
        String _copie { get; set; }
        String _expediteur { get; set; }
        String _destinataire { get; set; }
        String _tache { get; set; }
        String _date_poste { get; set; }
        String _date_fin { get; set; }
        String _document_code_prop { get; set; }
        String _document_nom_prop { get; set; }
        String _document_id { get; set; }
        String _comment { get; set; }



    }
}
