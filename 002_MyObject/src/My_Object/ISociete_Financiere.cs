using System;

namespace My_Object
{
    /// <summary>
    /// The summaries below describe column rules that this interface does not enforce, so a null or
    /// over-20-character _Nom is still accepted at this level.
    /// </summary>
    public interface ISociete_Financiere
    {


        /// <summary>
        /// Id (clé primaire)
        /// </summary>
        int _Id { get; set; }
        /// <summary>
        /// Nom (varchar(20) not null)
        /// </summary>
        String _Nom { get; set; }
        /// <summary>
        /// Date de moficiation (auto)
        /// </summary>
        String _Date_modif { get; set; }
        /// <summary>
        /// Utilisateur qui a fait la modif (auto)
        /// </summary>
        String _Utilisateur_actuel { get; set; }
        /// <summary>
        /// Société lié (affecté auto)
        /// </summary>
        String _Societe { get; set; }
        /// <summary>
        /// Date de création
        /// </summary>
        String _Date_creation { get; set; }
        /// <summary>
        /// Nom de la société financière
        /// </summary>
        String _Designation { get; set; }
        /// <summary>
        /// Description de la société financière
        /// </summary>
        String _Description { get; set; }
        /// <summary>
        /// 1 si valide 0 sinon
        /// </summary>
        int _Valide { get; set; }




    }
}
