/*
 * Extends Modules_Metier with one extra text code, inheriting its fields and its id -1, valide 1
 * starting values through the empty constructor.
 */
namespace My_Object
{
    /*
     * CLasse herite de la table module_metier
     */
    public class Transactions_Modules_Metier : Modules_Metier
    {
        private string modules_metier_code_interne;

        public Transactions_Modules_Metier()
        {

        }
        public string _Modules_metier_code_interne
        {
            get { return modules_metier_code_interne; }
            set { modules_metier_code_interne = value; }
        }


    }
}
