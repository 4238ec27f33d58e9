/*
 * Stores the fifteen inst_ values of one Article_Instance in private fields behind get/set
 * properties, on top of whatever Article already carries. The constructor gives every field
 * declared here a starting value: strings start empty, inst_id starts at -1, and inst_valide and
 * inst_status start at 1. Each property reads or writes its field directly, with no parsing,
 * checks or conversion, so dates and codes stay as the exact text a caller assigns. The class is
 * marked serializable, so the runtime serializer copies every field, private ones included.
 */
using System;
using System.Data.Common;

namespace My_Object
{
    [Serializable]
    public class Article_Instance : Article, IArticle_Instance
    {
        

        /// <summary>
        /// Runs after Article's parameterless constructor and sets every field declared in this
        /// class, so none of these properties returns null on a fresh object unless a caller
        /// assigns null.
        /// </summary>
        public Article_Instance()
        {
            inst_code_barre_Instance = "";
            inst_designation = "";
            inst_date_debut = "";
            inst_date_fin = "";
            inst_instance_pere = "";
            // Uses -1 instead of the int default 0, so inst_id reads -1 until a caller assigns an
            // id.
            inst_id = -1;
            inst_valide = 1;
            inst_emplacement = "";
            inst_magasin = "";
            inst_utilisateur_actuel = ""; 
	        inst_comment="";
            inst_date_ceation = "";
            inst_date_modif = ""; 
	        inst_pere_code_barre="";
            // inst_status starts at 1 like inst_valide; both are ints, so a fresh object reads 1
            // from _inst_status and from _inst_valide.
            inst_status = 1; 
        }
        public string _inst_date_ceation
        {
            get
            {
                return inst_date_ceation;
            }
            set
            {
                inst_date_ceation = value;
            }
        }
        /// <summary>
        /// inst_pere_code_barre is stored apart from inst_instance_pere, and setting one never
        /// updates the other, so keeping the two consistent is up to the caller.
        /// </summary>
        public  string _inst_pere_code_barre
        {
            get
            {
                 return inst_pere_code_barre;
            }
            set
            {
                 inst_pere_code_barre = value;
            }
        }
        public string _inst_date_modif
        {
            get
            {
                return inst_date_modif;
            }
            set
            {
                inst_date_modif = value;
            }
        }
        public string _inst_comment
        {
            get
            {
                return inst_comment;
            }
            set
            {
                inst_comment = value;
            }
        }
        public string _inst_magasin
        {
            get
            {
                return inst_magasin;
            }
            set
            {
                inst_magasin = value;
            }
        }
        public string _inst_emplacement
        {
            get
            {
                return inst_emplacement;
                
            }
            set
            {
                inst_emplacement = value;
                
            }
        }
        public string _inst_utilisateur_actuel
        {
            get
            {
                return inst_utilisateur_actuel;

            }
            set
            {
                inst_utilisateur_actuel = value;

            }
        }
        public  int _inst_id
       {
            get
            {
                return  inst_id;

            }
            set
            {
                 inst_id = value;

            }
        }
        public  int _inst_status
        {
            get
            {
                 return inst_status;
            }
            set
            {
                 inst_status = value;
            }
        }
        public int _inst_valide
        {
            get
            {
                return inst_valide;
            }
            set
            {
                inst_valide = value;
            }
        }
        public string _inst_code_barre_Instance
        {
            get
            {
                return inst_code_barre_Instance;
            }
            set
            {
                inst_code_barre_Instance = value;
            }
        }
        public string _inst_designation
        {
            get
            {
                return inst_designation;
            }
            set
            {
                inst_designation = value;
            }
        }
        /// <summary>
        /// inst_date_debut and inst_date_fin are plain strings, so nothing here parses them or
        /// checks that one comes before the other.
        /// </summary>
        public string _inst_date_debut
        {
            get
            {
                return inst_date_debut;
            }
            set
            {
                inst_date_debut = value;
            }
        }
        public string _inst_date_fin
        {
            get
            {
                return inst_date_fin;
            }
            set
            {
                inst_date_fin = value;
            }
        }
        public string _inst_instance_pere
        {
            get
            {
                return inst_instance_pere;
            }
            set
            {
                inst_instance_pere = value;
            }
        }

        /// <summary>
        /// Private backing fields, reached only through the properties above or by serialization.
        /// </summary>
        private string inst_code_barre_Instance;
        private string inst_designation;
        private string inst_date_debut;
        private string inst_date_fin;        
        private string inst_instance_pere;        
        private int inst_id;
        private int inst_valide;
        private string inst_utilisateur_actuel; 
	    private string inst_magasin;
        private string inst_emplacement;
        private string inst_comment;
        private string inst_date_ceation;
        private string inst_date_modif; 
	    private string inst_pere_code_barre;
        private int inst_status; 
	   
    }
}
