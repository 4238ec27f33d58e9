// Stand-in for the Archi Brabetra application server, which this project does not hold:
// it serves the four services of My_Interface over .NET Remoting TCP and works on PostgreSQL.
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Lifetime;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public class Program
	{
		public static void Main(string[] args)
		{
			Start(int.Parse(ConfigurationManager.AppSettings["PORT"]), ConfigurationManager.AppSettings["CONNECT_STRING"]);
			Console.WriteLine("Archi Brabetra stand-in server listening on port " + ConfigurationManager.AppSettings["PORT"]);
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}

		// Registers the channel and the four services as well-known singletons
		public static void Start(int port, string connect_string)
		{
			Service_Base.Connect_String = connect_string;
			// The connection that open_connexion hands out lives as long as the client holds it
			LifetimeServices.LeaseTime = TimeSpan.Zero;
			Hashtable props = new Hashtable();
			props["port"] = port;
			props["bindTo"] = "127.0.0.1";
			ChannelServices.RegisterChannel(new TcpChannel(props, null, new BinaryServerFormatterSinkProvider { TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Full }), false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(Service_Admin), "Archi_Brabetra_Service_Admin", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(Service_Achat), "Archi_Brabetra_Service_Achat", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(Service_Vente), "Archi_Brabetra_Service_Vente", WellKnownObjectMode.Singleton);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(Service_Finance), "Archi_Brabetra_Service_Finance", WellKnownObjectMode.Singleton);
		}
	}

	public partial class Service_Admin : Service_Base, My_Interface.Archi_Brabetra_Service_Admin { }
	public partial class Service_Achat : Service_Base, My_Interface.Archi_Brabetra_Service_Achat { }
	public partial class Service_Vente : Service_Base, My_Interface.Archi_Brabetra_Service_Vente { }
	public partial class Service_Finance : Service_Base, My_Interface.Archi_Brabetra_Service_Finance { }

	// What the four services share: the database of this server and the helpers that query it
	public class Service_Base : MarshalByRefObject
	{
		public static string Connect_String = "";
		protected Routine routine = new Routine("server.log");

		public override object InitializeLifetimeService()
		{
			return null;
		}

		// The connection that the client sends back may be gone: each call works on one of this server
		protected General_Param Param(General_Param param_gle)
		{
			if (param_gle == null) param_gle = new General_Param();
			param_gle._Connexion = new NpgsqlConnection(Connect_String);
			return param_gle;
		}

		protected static NpgsqlCommand Command(NpgsqlConnection conn, string req, object[] args)
		{
			NpgsqlCommand command = new NpgsqlCommand(req, conn);
			for (int i = 0; i < args.Length; i++)
				command.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
			return command;
		}

		// Rows of a query whose parameters are @p0, @p1...
		protected DataTable Query(string req, params object[] args)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
			{
				conn.Open();
				DataTable table = new DataTable();
				new NpgsqlDataAdapter(Command(conn, req, args)).Fill(table);
				return table;
			}
		}

		// First column of the first row, or null
		protected object Scalar(string req, params object[] args)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
			{
				conn.Open();
				object val = Command(conn, req, args).ExecuteScalar();
				return val == DBNull.Value ? null : val;
			}
		}

		// Number of rows that a statement changes
		protected int Execute(string req, params object[] args)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
			{
				conn.Open();
				return Command(conn, req, args).ExecuteNonQuery();
			}
		}

		// A column of a row as the client reads it ("" when missing, dates as yyyy-mm-dd)
		public static string Str(DataRow row, string col)
		{
			if (!row.Table.Columns.Contains(col) || row[col] == DBNull.Value) return "";
			return row[col] is DateTime ? ((DateTime)row[col]).ToString("yyyy-MM-dd") : row[col].ToString();
		}

		protected static Obj_Return Answer(int int_retval, string string_retval, object obj_retval)
		{
			Obj_Return ret = new Obj_Return();
			ret._int_retval = int_retval;
			ret._string_retval = string_retval;
			ret._obj_retval = obj_retval;
			return ret;
		}
	}
}
