/*
 * Holds one record of order reference, article, order type, magasin and location codes as plain
 * get/set properties over private fields, plus an integer id and valide flag; it is serializable,
 * implements IArticle_Transaction and has no logic beyond storing what callers assign.
 */
using System;

namespace My_Object
{
    [System.SerializableAttribute()]
    public class Article_Transaction : IArticle_Transaction
    {
        private int id;
        private int valide;

        private string order_ref;
        private string article_code_interne;
        private string order_type;
        private string magasin_code_interne;
        private string location_code_interne;

        /// <summary>
        /// Every new instance starts with id -1 and valide 1; Routine's Try_Lock and Try_Save run
        /// no query for a negative id_row, so an object still at -1 is never locked.
        /// </summary>
        public Article_Transaction()
        {
            // Valeur par defaut lors dune creation de table 
            _Id = -1;
            _Valide = 1;
        }

        public int _Id
        {
            get { return id; }
            set { id = value; }
        }

        public int _Valide
        {
            get { return valide; }
            set { valide = value; }
        }

        public string _Order_ref
        {
            get { return order_ref; }
            set { order_ref = value; }
        }

        public string _Article_code_interne
        {
            get { return article_code_interne; }
            set { article_code_interne = value; }
        }

        public string _Order_type
        {
            get { return order_type; }
            set { order_type = value; }
        }

        public string _Magasin_code_interne
        {
            get { return magasin_code_interne; }
            set { magasin_code_interne = value; }
        }

        public string _Location_code_interne
        {
            get { return location_code_interne; }
            set { location_code_interne = value; }
        }


    }
}
