/*
 * Calls the server's admin service directly over remoting. Each test gets a proxy on the TCP port
 * from the PORT app setting and logs in with an MD5-hashed password. It then passes the returned
 * General_Param to later queries.
 */
using System;
using System.Collections;
using System.Configuration;
using My_Interface;
using My_Object;
using Xunit;

namespace Client.Tests
{
	// The stand-in server reached through remoting, as the client reaches it
	public class ServerTests
	{
		static Archi_Brabetra_Service_Admin Admin()
		{
			// Env.Start runs before every proxy is built, so each Admin() call goes through it.
			Env.Start();
			return (Archi_Brabetra_Service_Admin)Activator.GetObject(typeof(Archi_Brabetra_Service_Admin),
				"tcp://localhost:" + ConfigurationManager.AppSettings["PORT"] + "/Archi_Brabetra_Service_Admin");
		}

		[Fact]
		public void Login_gives_the_user_and_refuses_a_wrong_password()
		{
			// A good login returns 5 and puts the General_Param, with the current user, in
			// _obj_retval. A wrong hash returns -1.
			Obj_Return ok = Admin().my_login("demo_user", Md5("<password>"));
			Assert.Equal(5, ok._int_retval);
			Assert.Equal("USR0001", ((General_Param)ok._obj_retval)._Actual_User._code_interne);
			Assert.Equal(-1, Admin().my_login("demo_user", Md5("faux"))._int_retval);
		}

		[Fact]
		public void Pile_gives_the_values_of_each_row_and_charge_query_changes_data()
		{
			General_Param param = (General_Param)Admin().my_login("demo_user", Md5("<password>"))._obj_retval;
			// charge_query returns 1 for this one-row update and -1 when the table does not exist.
			Assert.Equal(1, Admin().charge_query("UPDATE societe SET description = 'changee' WHERE libelle = 'Brabetra Services'", param)._int_retval);
			// Columns are pushed in select order, so the first Pop gives the last column,
			// description.
			Stack pile = Admin().charge_Pile_req(param, new Stack(), "SELECT libelle, description FROM societe WHERE libelle = 'Brabetra Services'");
			Assert.Equal("changee", pile.Pop());
			Assert.Equal("Brabetra Services", pile.Pop());
			Assert.Equal(-1, Admin().charge_query("UPDATE table_absente SET x = 1", param)._int_retval);
			Assert.Null(Admin().check_datagrid(param, "SELECT * FROM table_absente"));
		}

		static string Md5(string text)
		{
			return new routine_client().getMd5Hash(text);
		}
	}
}
