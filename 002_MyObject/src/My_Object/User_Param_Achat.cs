/*
 * An empty class implementing IUser_Param_Achat, with only a parameterless constructor and no
 * fields.
 */
namespace My_Object
{
    public class User_Param_Achat:IUser_Param_Achat
    {
        public User_Param_Achat()
        {

        }
       
    }
}
