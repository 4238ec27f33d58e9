/*
 * Holds one purchase record for an article, linked to it by its ticket text. The record carries a
 * price, a multiple, a comment, and creation, update and current-user fields. Each property stores
 * and returns its value unchanged, with no checks. The class is marked serializable, so its
 * private fields, not its properties, make up the serialized shape; renaming a field changes that
 * shape.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Article_Purchase_Data : IArticle_Purchase_Data
    {
        private int id;
        private int valide;
        /// <summary>
        /// Price and multiple are held as text, not numbers. Nothing here parses or validates them,
        /// so any format a caller writes is kept as given.
        /// </summary>
        private string article_ticket, purchase_multiple, purchase_price, comment, date_creation, date_modif, utilisateur_actuel;

        /// <summary>
        /// A new object starts with id -1 and valide 1, and no field is null. Every text field
        /// starts empty except the price, which starts as the text "0".
        /// </summary>
        public Article_Purchase_Data()
        {
            this.id = -1;
            this.valide = 1;
            this.article_ticket = "";
            this.purchase_multiple = "";
            this.purchase_price = "0";
            this.comment = "";
            this.date_creation = "";
            this.date_modif = "";
            this.utilisateur_actuel = "";
        }
        public string _Date_creation//date_user_creation
        {
            get { return date_creation; }
            set { date_creation = value; }
        }
        public string _Date_modif//date_user_update
        {
            get { return date_modif; }
            set { date_modif = value; }
        }
        public string _Utilisateur_actuel//current_user
        {
            get { return utilisateur_actuel; }
            set { utilisateur_actuel = value; }
        }
        public int _Id//article_purchase_id
        {
            get { return id; }
            set { id = value; }
        }
        public int _Valide//article_purchase_valide
        {
            get { return valide; }
            set { valide = value; }
        }
        public string _Comment//article_purchase_comment
        {
            get { return comment; }
            set { comment = value; }
        }
        public string _Article_ticket//article_ticket
        {
            get { return article_ticket; }
            set { article_ticket = value; }
        }
        public string _Purchase_multiple//purchase_multiple
        {
            get { return purchase_multiple; }
            set { purchase_multiple = value; }
        }
        public string _Purchase_price//purchase_price
        {
            get { return purchase_price; }
            set { purchase_price = value; }
        }
    }
}
