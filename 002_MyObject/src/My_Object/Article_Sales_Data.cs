/*
 * Holds one sales record for an article, linked to it by its ticket text, with a price, a
 * multiple, a comment and audit fields. It has the same shape as Article_Purchase_Data, with
 * sales_ names in place of purchase_. Properties store and return values unchanged. The class is
 * serializable, so its private field names form the serialized shape.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Article_Sales_Data : IArticle_Sales_Data
    {
        private int id;
        private int valide;
        /// <summary>
        /// Sales price and multiple are kept as strings; no parsing or range check happens here.
        /// </summary>
        private string article_ticket, sales_multiple, sales_price, comment, date_creation, date_modif, utilisateur_actuel;

        /// <summary>
        /// Presets id to -1 and valide to 1, starts the sales price at the text "0" and every other
        /// text field empty, so no field of a new object is null.
        /// </summary>
        public Article_Sales_Data()
        {
            this.id = -1;
            this.valide = 1;
            this.article_ticket = "";
            this.sales_multiple = "";
            this.sales_price = "0";
            this.comment = "";
            this.date_creation = "";
            this.date_modif = "";
            this.utilisateur_actuel = "";
        }
        public int _Id//article_sales_id
        {
            get { return id; }
            set { id = value; }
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
        public int _Valide//article_sales_valide
        {
            get { return valide; }
            set { valide = value; }
        }
        public string _Article_ticket//article_ticket
        {
            get { return article_ticket; }
            set { article_ticket = value; }
        }
        public string _Comment//article_sales_comment
        {
            get { return comment; }
            set { comment = value; }
        }
        public string _Sales_multiple//sales_multiple
        {
            get { return sales_multiple; }
            set { sales_multiple = value; }
        }
        public string _Sales_price//sales_price
        {
            get { return sales_price; }
            set { sales_price = value; }
        }
    }
}
