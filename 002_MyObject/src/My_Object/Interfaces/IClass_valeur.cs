/*
 * Declares a value class record: id, internal code, name, designation, description and an integer
 * valide value.
 */
namespace My_Object
{
    public interface IClass_valeur
    {
        int _valide { get; set; }
        string _designation { get; set; }
        string _nom { get; set; }
        string _description { get; set; }
        int _id { get; set; }
        string _code_interne { get; set; }
        
    }
}
