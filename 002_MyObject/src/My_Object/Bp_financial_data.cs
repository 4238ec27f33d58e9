/*
 * Holds one set of financial settings, such as sales and purchase offices, currency, credit_limit,
 * payment_method, term_of_payement, line_of_business and incoterme, in private fields behind the
 * get/set properties of IBp_financial_data. The constructor sets every field: id to -1, valide to
 * the text "1" and each other string to empty, so no property returns null on a fresh object.
 * Properties read and write their fields directly, without parsing or checks, so numeric values
 * such as the credit limit stay as text. The class is marked serializable, so all fields travel
 * with the object.
 */
using System;

namespace My_Object
{    
    [Serializable]
    public class Bp_financial_data:IBp_financial_data
    {
        /// <summary>
        /// Sets all sixteen fields declared below, so a fresh object has no null field.
        /// </summary>
        public Bp_financial_data()
        {
            // id holds -1 until a caller assigns one.
            id = -1;            
            // valide is a string, so it starts as the text "1".
            valide = "1";
	        bp_code_interne = "";
	        sales_office = "";
	        purchase_office = "";
	        currency = "";
	        // The credit limit is text and starts empty, so a numeric parse of a fresh object gets
	        // an empty string, not zero.
	        credit_limit = "";
	        controler_code_intern = "";
	        payment_method = "";
	        term_of_payement ="";
	        utilisateur_actuel = "";
            time_to_lock = "";
            structure_com = "";
            role = "";
	        line_of_business = "";
	        incoterme = "";
        }


        private int id;
        private string bp_code_interne;
        private string sales_office;
        private string purchase_office;
        private string currency;
        private string credit_limit;
        private string controler_code_intern;
        private string payment_method;
        private string term_of_payement;
        private string utilisateur_actuel;
        private string time_to_lock;
        private string structure_com;
        private string role;
        private string valide;
        private string line_of_business;
        private string incoterme;
        #region IBp_financial_data Members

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
        /// The sales and purchase offices are kept in separate fields, and setting one does not
        /// touch the other.
        /// </summary>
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

        public string _Purchase_office
        {
            get
            {
                return purchase_office;
            }
            set
            {
                purchase_office = value;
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

        /// <summary>
        /// Stores any string, with no check that it is a number or that it is not negative.
        /// </summary>
        public string _Credit_limit
        {
            get
            {
                return credit_limit;
            }
            set
            {
                credit_limit = value;
            }
        }

        public string _Controler_code_intern
        {
            get
            {
                return controler_code_intern;
            }
            set
            {
                controler_code_intern = value;
            }
        }

        public string _Payment_method
        {
            get
            {
                return payment_method;
            }
            set
            {
                payment_method = value;
            }
        }

        /// <summary>
        /// term_of_payement and payment_method are separate strings, and nothing here links one to
        /// the other.
        /// </summary>
        public string _Term_of_payement
        {
            get
            {
                return term_of_payement;
            }
            set
            {
                term_of_payement = value;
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

        /// <summary>
        /// valide is a text flag that reads "1" on a fresh object, so a caller comparing it must
        /// compare strings, not ints.
        /// </summary>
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
        /// Starts empty like the other strings, and any text is accepted.
        /// </summary>
        public string _Line_Of_Business
        {
            get
            {
                return line_of_business;
            }
            set
            {
                line_of_business = value;
            }
        }

        /// <summary>
        /// Starts empty and is stored and returned as is.
        /// </summary>
        public string _Incoterme
        {
            get
            {
                return incoterme;
            }
            set
            {
                incoterme = value;
            }
        }

        #endregion
    }
}
