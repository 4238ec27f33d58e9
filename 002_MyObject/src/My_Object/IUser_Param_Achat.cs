/*
 * Declares IUser_Param_Achat as an interface with no members to implement.
 */
using System;

namespace My_Object
{
    public interface IUser_Param_Achat
    {

    }
}
