/*
 * Groups helpers the client forms share through a MainForm reference, pere: numeric input checks
 * that reset a bad entry to "0", grid row lookup and clearing, file dialogs returning an
 * Obj_Return, a workflow check against the admin service, date-string builders, a PostgreSQL
 * sequence read on pere.Connexion and apostrophe doubling for SQL literals. The helpers that
 * report errors or reach the database or services do so through pere, so they need the MainForm
 * constructor; the parameterless one leaves pere null.
 */
namespace Client
{
    using My_Object;
    using Npgsql;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public class routine_client
    {
        public MainForm pere = null;

        public routine_client()
        {
        }

        public routine_client(MainForm pere)
        {
            this.pere = pere;
        }

        /// <summary>
        /// A null connection is ignored, so callers can pass one that was never created.
        /// </summary>
        public void close_connexion(NpgsqlConnection Connexion)
        {
            if (Connexion != null)
            {
                Connexion.Close();
            }
        }

        /// <summary>
        /// Removes rows bottom-up from Count - 2, keeping the last row; in an editable grid that
        /// row is the new-row placeholder, which RemoveAt refuses. With 3 rows, indexes 1 then 0
        /// go. Deletion is allowed only during the loop and switched off afterwards, even if the
        /// grid allowed it before.
        /// </summary>
        public void Clear_Datagrid(DataGridView dataGridView)
        {
            if (dataGridView.Rows.Count > 0)
            {
                int index = dataGridView.Rows.Count - 2;
                dataGridView.AllowUserToDeleteRows = true;
                while (index >= 0)
                {
                    dataGridView.Rows.RemoveAt(index);
                    index--;
                }
                dataGridView.AllowUserToDeleteRows = false;
            }
        }

        /// <summary>
        /// Takes the text after the last ':' of sender.ToString(); for a TextBox that string ends
        /// in "Text: " plus its contents, so "Text: 3.5" yields " 3.5". Dots become commas so the
        /// value parses where the current culture uses a decimal comma, and blank input counts as
        /// 0. An unparsable value is reported and the control reset to "0"; any exception resets it
        /// without a report.
        /// </summary>
        public void Controle_Saisie_Double(object sender)
        {
            try
            {
                string str;
                char[] separator = new char[] { ':' };
                string[] strArray = sender.ToString().Split(separator);
                str = strArray[strArray.Length - 1].ToString().Replace('.', ',');
                if (str.Trim() == "")
                {
                    str = "0";
                }
                double result = 0.0;
                if (!double.TryParse(str, out result))
                {
                    new Client_Exception(this.pere, "ATTENTION : La valeur saisie n'est pas correcte ", "i");
                    Control control = sender as Control;
                    if (control != null)
                    {
                        control.Text = "0";
                    }
                }
            }
            catch (Exception)
            {
                Control control2 = sender as Control;
                if (control2 != null)
                {
                    control2.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same parse as Controle_Saisie_Double using int.TryParse and no dot replacement, so "1.5"
        /// or a value beyond int range is rejected and reset to "0".
        /// </summary>
        public void Controle_Saisie_Integer(object sender)
        {
            try
            {
                int num;
                string str;
                char[] separator = new char[] { ':' };
                string[] strArray = sender.ToString().Split(separator);
                str = strArray[strArray.Length - 1].ToString();
                if (str.Trim() == "")
                {
                    str = "0";
                }
                if (!int.TryParse(str, out num))
                {
                    new Client_Exception(this.pere, "ATTENTION : La valeur saisie n'est pas correcte ", "i");
                    Control control = sender as Control;
                    if (control != null)
                    {
                        control.Text = "0";
                    }
                }
            }
            catch (Exception)
            {
                Control control2 = sender as Control;
                if (control2 != null)
                {
                    control2.Text = "0";
                }
            }
        }

        /// <summary>
        /// Fifteen days before now with the time of day kept; Date_Fin gives twenty-five days after
        /// now in the same way.
        /// </summary>
        public DateTime Date_Depart()
        {
            return DateTime.Now.AddDays(-15.0);
        }

        public DateTime Date_Fin()
        {
            return DateTime.Now.AddDays(25.0);
        }

        /// <summary>
        /// Cell variant of Controle_Saisie_Double: reads cell.Value instead of a control's
        /// ToString, so a value without ':' is taken whole. A null Value throws inside the try and
        /// the catch sets the cell to "0".
        /// </summary>
        public void DataGridCell_Controle_Saisie_Double(object sender)
        {
            DataGridViewCell cell = sender as DataGridViewCell;
            try
            {
                string str;
                char[] separator = new char[] { ':' };
                string[] strArray = cell.Value.ToString().Split(separator);
                str = strArray[strArray.Length - 1].ToString().Replace('.', ',');
                if (str.Trim() == "")
                {
                    str = "0";
                }
                double result = 0.0;
                if (!double.TryParse(str, out result))
                {
                    new Client_Exception(this.pere, "ATTENTION : La valeur saisie n'est pas correcte ", "i");
                    cell.Value = "0";
                }
            }
            catch (Exception)
            {
                cell.Value = "0";
            }
        }

        /// <summary>
        /// Integer cell variant, with the same null and failure handling as the double one.
        /// </summary>
        public void DataGridCell_Controle_Saisie_Integer(object sender)
        {
            DataGridViewCell cell = sender as DataGridViewCell;
            try
            {
                int num;
                string str;
                char[] separator = new char[] { ':' };
                string[] strArray = cell.Value.ToString().Split(separator);
                str = strArray[strArray.Length - 1].ToString();
                if (str.Trim() == "")
                {
                    str = "0";
                }
                if (!int.TryParse(str, out num))
                {
                    new Client_Exception(this.pere, "ATTENTION : La valeur saisie n'est pas correcte ", "i");
                    cell.Value = "0";
                }
            }
            catch (Exception)
            {
                cell.Value = "0";
            }
        }

        /// <summary>
        /// Resolves the grid's CurrencyManager for its DataSource and DataMember and returns the
        /// DataRow behind the current position. Any failure there, such as no current item or one
        /// that is not a DataRowView, returns null, as does a row whose first column is null or
        /// blank, so null means no usable selection and column 0 can be read as the key.
        /// </summary>
        public DataRow getCurrentRow(DataGrid aGrid)
        {
            CurrencyManager manager = null;
            DataRowView current = null;
            try
            {
                manager = (CurrencyManager)aGrid.BindingContext[aGrid.DataSource, aGrid.DataMember];
                current = (DataRowView)manager.Current;
            }
            catch
            {
                return null;
            }
            if (((current.Row == null) || (current.Row.ItemArray[0] == null)) || (current.Row.ItemArray[0].ToString().Trim() == ""))
            {
                return null;
            }
            return current.Row;
        }

        /// <summary>
        /// Same lookup for a DataGridView; Affiche_OM returns early on its null.
        /// </summary>
        public DataRow getCurrentRow(DataGridView aGrid)
        {
            CurrencyManager manager = null;
            DataRowView current = null;
            try
            {
                manager = (CurrencyManager)aGrid.BindingContext[aGrid.DataSource, aGrid.DataMember];
                current = (DataRowView)manager.Current;
            }
            catch
            {
                return null;
            }
            if (((current.Row == null) || (current.Row.ItemArray[0] == null)) || (current.Row.ItemArray[0].ToString().Trim() == ""))
            {
                return null;
            }
            return current.Row;
        }

        /// <summary>
        /// Returns the MD5 of the input's Encoding.Default bytes as 32 lowercase hex digits, two
        /// per byte via "x2"; it matches only hashes computed over the same byte encoding of the
        /// text.
        /// </summary>
        public string getMd5Hash(string input)
        {
            MD5 md = MD5.Create();
            byte[] buffer = md.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                builder.Append(buffer[i].ToString("x2"));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns 1 with the chosen path, and also 1 with an empty string when the dialog is
        /// cancelled, so callers must test for "" too; -1 with a message only when the dialog
        /// throws.
        /// </summary>
        public Obj_Return Get_File_Name()
        {
            Obj_Return return2 = new Obj_Return();
            return2._string_retval = "";
            try
            {
                OpenFileDialog dialog = new OpenFileDialog
                {
                    InitialDirectory = "c:\\",
                    Filter = "All Files|*.*",
                    AddExtension = true
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return2._string_retval = dialog.FileName;
                }
            }
            catch (Exception)
            {
                return2._string_retval = "Imopossible d'aller chercher le nom du fichier";
                return2._int_retval = -1;
                return return2;
            }
            return2._int_retval = 1;
            return return2;
        }

        /// <summary>
        /// Asks the service for the next document type after doc_appellant within
        /// type_order_doc_appelant. Returns -1 on a service error or exception, 0 when the reply is
        /// blank or its part after the first ':' differs from doc_appellant, and 1 when it matches:
        /// reply "A:B" gives 1 for "B" and 0 for "C", while a reply without ':' throws on
        /// strArray[1] and gives -1.
        /// </summary>
        public int Is_Workflow(string type_order_doc_appelant, string doc_appellant, string next_doc)
        {
            int num = -1;
            try
            {
                Obj_Return return2 = this.pere.Service_Admin.Get_Next_Type_Doc(this.pere.Client_Param_Gle, type_order_doc_appelant, doc_appellant);
                if (return2._int_retval == -1)
                {
                    new Client_Exception(this.pere, return2._string_retval, "mi");
                    RichTextBox sortie = this.pere.sortie;
                    sortie.Text = sortie.Text + return2._string_retval + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return -1;
                }
                if (return2._string_retval.Trim() == "")
                {
                    new Client_Exception(this.pere, "", "wf");
                    return 0;
                }
                char[] separator = new char[] { ':' };
                string[] strArray = new string(return2._string_retval.ToCharArray()).Split(separator);
                // next_doc is a by-value parameter, so this assignment is not seen by the caller.
                next_doc = strArray[1].Trim();
                if (next_doc.Trim() != doc_appellant.Trim())
                {
                    new Client_Exception(this.pere, "", "wf");
                    return 0;
                }
            }
            catch (Exception exception)
            {
                new Client_Exception(this.pere, exception.Message + "\n" + exception.StackTrace);
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Appends to origine the first three pieces of DateTime.Now.ToString() split on space, '/'
        /// and ':'; in a culture printing dd/MM/yyyy HH:mm:ss these are day, month and year, so the
        /// result is origine followed by ddMMyyyy and two calls with the same origine on the same
        /// day give the same code. The piece order follows the current culture's date format.
        /// </summary>
        public string Make_Code_Interne(string origine)
        {
            DateTime now = DateTime.Now;
            char[] separator = new char[] { ' ', '/', ':' };
            string[] strArray = now.ToString().Split(separator);
            string str = strArray[0] + strArray[1] + strArray[2];
            string str2 = origine + str;
            return this.pere.traite_chaine(str2);
        }

        /// <summary>
        /// Turns a "dd/MM/yyyy..." string into "yyyy-MM-dd" by swapping the first and third pieces;
        /// input with fewer than three pieces throws IndexOutOfRangeException.
        /// </summary>
        public string Make_Date(string date_origine)
        {
            char[] separator = new char[] { ' ', '/', ':' };
            string[] strArray = date_origine.Split(separator);
            return (strArray[2] + "-" + strArray[1] + "-" + strArray[0]);
        }

        /// <summary>
        /// Swaps the visible user control kept on pere. The first call, when pere.user_controle_tmp
        /// and the passed user_controle_preced are both null, records actual as current and
        /// previous without hiding or showing anything; later calls move the current control to
        /// previous, hide it and show actual. Passing the control already current hides and then
        /// shows it again.
        /// </summary>
        public void My_click(UserControl user_controle_tmp, UserControl user_controle_preced, UserControl actual)
        {
            if ((this.pere.user_controle_tmp == null) && (user_controle_preced == null))
            {
                this.pere.user_controle_tmp = actual;
                this.pere.user_controle_preced = actual;
            }
            else
            {
                this.pere.user_controle_preced = this.pere.user_controle_tmp;
                this.pere.user_controle_tmp = actual;
                this.pere.user_controle_preced.Hide();
                this.pere.user_controle_tmp.Show();
            }
        }

        public void My_close(Form user_controle_tmp, Form user_controle_preced, Form actual)
        {
        }

        /// <summary>
        /// Like Get_File_Name but always appends ".xml", so a chosen "out.xml" becomes
        /// "out.xml.xml"; cancelling still returns 1 with an empty string.
        /// </summary>
        public Obj_Return Save_File_Name()
        {
            Obj_Return return2 = new Obj_Return();
            return2._string_retval = "";
            try
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    InitialDirectory = "c:\\",
                    Filter = "All Files|*.*",
                    AddExtension = true
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return2._string_retval = dialog.FileName + ".xml";
                }
            }
            catch (Exception)
            {
                return2._string_retval = "Imopossible d'aller chercher le nom du fichier";
                return2._int_retval = -1;
                return return2;
            }
            return2._int_retval = 1;
            return return2;
        }

        /// <summary>
        /// Reads nextval of the named sequence over pere.Connexion, which must already be open; the
        /// name goes in as a parameter cast to regclass, so an unknown sequence raises a database
        /// error. The value is parsed with int.Parse, so one beyond int range also throws; every
        /// exception shows a message box and returns -1, and the reader is closed in finally on
        /// each path.
        /// </summary>
        public int valeurNextval(string sequence)
        {
            string cmdText = "SELECT  nextval( CAST(@sequence AS regclass))";
            NpgsqlDataReader reader = null;
            int num = -1;
            try
            {
                NpgsqlCommand command = new NpgsqlCommand(cmdText, this.pere.Connexion);
                command.Parameters.AddWithValue("sequence", sequence);
                reader = command.ExecuteReader();
                object[] values = null;
                while (reader.Read())
                {
                    if (values == null)
                    {
                        values = new object[reader.FieldCount];
                    }
                    reader.GetValues(values);
                    num = int.Parse(values[0].ToString());
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Impossible d'acceder aux données utilisateur " + exception.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
            finally
            {
                if ((reader != null) && (!reader.IsClosed))
                {
                    reader.Close();
                }
            }
            return num;
        }

        /// <summary>
        /// Doubles each apostrophe so the text can sit inside a single-quoted SQL literal: "l'an"
        /// becomes "l''an", and text without an apostrophe is returned unchanged. A null argument
        /// throws.
        /// </summary>
        public string traite_chaine(string chaine)
        {
            if (!chaine.Contains("'"))
            {
                return chaine;
            }
            chaine = chaine.Replace("'", "''");
            return chaine;
        }
    }
}
