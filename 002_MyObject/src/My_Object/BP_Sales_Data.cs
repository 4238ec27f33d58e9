/*
 * Holds one set of sales settings, such as sales_office, currency, price_group, role and two
 * discounts, in private fields behind get/set properties. The constructor sets id to -1, valide to
 * the text "1", both discounts to the text "0" and the other settings to empty strings;
 * date_creation and date_modif are left null. Every property reads or writes its field as is, with
 * no parsing or checks. The serializable mark lets the whole object, private fields included, be
 * serialized.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class BP_Sales_Data
    {
        /// <summary>
        /// Sets every field except the two dates.
        /// </summary>
        public BP_Sales_Data()
        {
            // id holds -1 until a caller assigns one.
            id = -1;            
            // valide is a string flag, so the starting value is the text "1".
            valide = "1";
            bp_code_interne = "";
            sales_office = "";            
            currency = "";            
            price_group = "";            
            utilisateur_actuel = "";
            time_to_lock = "";
            structure_com = "";
            role = "";
            // Discounts start as the text "0", while BP_Purchase_Data starts its discounts as
            // empty text, so code that reads both kinds cannot assume the same default.
            discount1 = "0";
            discount2 = "0";
        }
        private int id;
        private string bp_code_interne;
        private string sales_office;        
        private string currency;                
        private string price_group;        
        private string utilisateur_actuel;
        private string time_to_lock;
        private string structure_com;
        private string discount1;
        private string discount2;
        private string role;
        private string valide;
        /// <summary>
        /// Not set by the constructor, so both dates read null on a fresh object.
        /// </summary>
        private string date_creation;
        private string date_modif;
        #region Properties

        public int _Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string _Bp_code_interne
        {
            get
            {
                return bp_code_interne;
            }
            set
            {
                bp_code_interne = value;
            }
        }


        /// <summary>
        /// Returns null until assigned; the other string properties start empty or "0".
        /// </summary>
        public string _Date_creation
        {
            get
            {
                return date_creation;
            }
            set
            {
                date_creation = value;
            }
        }

        public string _Date_modif
        {
            get
            {
                return date_modif;
            }
            set
            {
                date_modif = value;
            }
        }

        public string _Sales_office
        {
            get
            {
                return sales_office;
            }
            set
            {
                sales_office = value;
            }
        }
        

        public string _Price_group
        {
            get
            {
                return price_group;
            }
            set
            {
                price_group = value;
            }
        }

        public string _Currency
        {
            get
            {
                return currency;
            }
            set
            {
                currency = value;
            }
        }

        public string _Utilisateur_actuel
        {
            get
            {
                return utilisateur_actuel;
            }
            set
            {
                utilisateur_actuel = value;
            }
        }

        /// <summary>
        /// Kept as plain text that starts empty; nothing here interprets or compares it.
        /// </summary>
        public string _Time_to_lock
        {
            get
            {
                return time_to_lock;
            }
            set
            {
                time_to_lock = value;
            }
        }

        public string _Structure_com
        {
            get
            {
                return structure_com;
            }
            set
            {
                structure_com = value;
            }
        }

        public string _Role
        {
            get
            {
                return role;
            }
            set
            {
                role = value;
            }
        }

        public string _Valide
        {
            get
            {
                return valide;
            }
            set
            {
                valide = value;
            }
        }

        /// <summary>
        /// Stores any string unchanged, so a value such as "abc" is accepted as readily as "10".
        /// </summary>
        public string _Discount1
        {
            get
            {
                return discount1;
            }
            set
            {
                discount1 = value;
            }
        }

        public string _Discount2
        {
            get
            {
                return discount2;
            }
            set
            {
                discount2 = value;
            }
        }
        #endregion
    }
}
