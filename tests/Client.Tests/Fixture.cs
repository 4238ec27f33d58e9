using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using Client;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Tests
{
	// A fresh database loaded from the shipped schema, and the stand-in server in this process,
	// reached through remoting as the client reaches it.
	public static class Env
	{
		/// <summary>
		/// Start runs once per process. The lock keeps two calls from dropping the database twice.
		/// </summary>
		static readonly object verrou = new object();
		static bool started;

		public static string Connect_String { get { return ConfigurationManager.AppSettings["CONNECT_STRING"]; } }

		public static void Start()
		{
			lock (verrou)
			{
				if (started) return;
				NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(Connect_String);
				string db = builder.Database;
				// PostgreSQL cannot drop the database a connection is using, so DROP and CREATE
				// run from the postgres database.
				builder.Database = "postgres";
				using (NpgsqlConnection conn = new NpgsqlConnection(builder.ConnectionString))
				{
					conn.Open();
					new NpgsqlCommand("DROP DATABASE IF EXISTS " + db, conn).ExecuteNonQuery();
					new NpgsqlCommand("CREATE DATABASE " + db, conn).ExecuteNonQuery();
				}
				string root = Root();
				Sql(File.ReadAllText(Path.Combine(root, "db", "schema.sql")));
				NpgsqlConnection.ClearAllPools(); // the database's settings (standard_conforming_strings) hold from the next connections
				// The server starts only after the schema is loaded, on the configured port.
				Archi_Brabetra_Server.Program.Start(int.Parse(ConfigurationManager.AppSettings["PORT"]), Connect_String);
				started = true;
			}
		}

		static string Root()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "db", "schema.sql"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
			return dir;
		}

		// Runs SQL on the test database (seeds and checks)
		public static void Sql(string req)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
			{
				conn.Open();
				// The whole text is one command, so several statements separated by ';' run
				// together.
				new NpgsqlCommand(req, conn).ExecuteNonQuery();
			}
		}

		public static object Scalar(string req)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
			{
				conn.Open();
				// Returns the first column of the first row: null when there is no row, DBNull for
				// a NULL value.
				return new NpgsqlCommand(req, conn).ExecuteScalar();
			}
		}
	}

	// All the windows live on one thread, as in the program
	public static class Ui
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		static Thread thread;

		public static void Run(Action action)
		{
			Env.Start();
			if (thread == null)
			{
				// One STA thread runs every queued action in order; WinForms needs STA. As a
				// background thread it does not keep the process alive.
				thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
				thread.IsBackground = true;
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
			}
			Exception error = null;
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				// The exception is kept and rethrown on the test's thread. done is set in finally,
				// so the wait always ends.
				queue.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
				if (!done.WaitOne(TimeSpan.FromSeconds(120)))
					throw new TimeoutException("UI blocked; open windows: " + string.Join(" | ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Text)));
			}
			// The program's exception is kept as InnerException.
			if (error != null) throw new Exception(error.Message, error);
		}

		// Runs an action and answers every message box it shows; returns their texts
		public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
		{
			List<string> texts = new List<string>();
			// This WinForms timer ticks on the UI thread while a modal box runs its own loop, so
			// it can close the box from inside the action.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += (s, e) =>
			{
				// Boxes are found by type name. The list is copied first because closing a form
				// changes OpenForms.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
				{
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					// Uses the box's private message text when that field exists, otherwise its
					// caption.
					texts.Add(text == null ? f.Text : (string)text.GetValue(f));
					f.DialogResult = answer;
					f.Close();
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return texts;
		}

		public static void Pump()
		{
			// About 50 ms in all: five rounds of DoEvents with a 10 ms sleep after each.
			for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
		}

		// A control or field that the form keeps private
		public static T Get<T>(object form, string name)
		{
			// An unknown name throws NullReferenceException; a wrong T throws
			// InvalidCastException.
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
		}

		// Calls a handler or method that the form keeps private
		public static object Call(object form, string name, params object[] args)
		{
			MethodInfo method = form.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.First(m => m.Name == name && m.GetParameters().Length == args.Length);
			try { return method.Invoke(form, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		// A double-click on the grid's current row as Mono runs a real one: the grid's own OnDoubleClick
		public static void Double_Click(DataGridView grid)
		{
			try { typeof(DataGridView).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty }); }
			catch (TargetInvocationException e) { throw e.InnerException; }
			Pump();
		}

		public static void Click(object form, string handler)
		{
			// Handlers take (sender, EventArgs); the form itself is passed as the sender.
			Call(form, handler, form, EventArgs.Empty);
		}

		// The program's start, then a login through its panel; answers the message boxes it shows
		public static MainForm Login(string login = "demo_user", string passwd = "<password>")
		{
			MainForm pere = null;
			List<string> start = Answer(() => { pere = new MainForm(); pere.Show(); Pump(); });
			// Any box at start fails before the login is tried.
			if (start.Count > 0) throw new Exception("The program's start showed: " + string.Join(" | ", start));
			Get<TextBox>(pere.my_login, "login_v").Text = login;
			Get<TextBox>(pere.my_login, "passwd_v").Text = passwd;
			Answer(() => Click(pere.my_login, "Button1Click"));
			return pere;
		}
	}
}
