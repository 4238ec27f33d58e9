/*
 * Declares one article instance, with every member prefixed _inst_. It holds its own barcode, its
 * parent's barcode and parent instance, start and end dates, store and location, and integer id,
 * status and valide values.
 */
namespace My_Object
{
    public interface IArticle_Instance
    {
        string _inst_code_barre_Instance { get; set; }
        string _inst_pere_code_barre { get; set; }
        string _inst_date_ceation { get; set; }
        int _inst_status { get; set; }
        string _inst_date_modif { get; set; }
        string _inst_designation { get; set; }
        string _inst_date_debut { get; set; }
        string _inst_date_fin { get; set; }
        string _inst_instance_pere { get; set; }
        int _inst_id { get; set; }
        string _inst_magasin { get; set; }
        string _inst_emplacement { get; set; }
        string _inst_utilisateur_actuel { get; set; }
        int _inst_valide { get; set; }
        string _inst_comment { get; set; }
        
    }
}
