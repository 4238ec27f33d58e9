/*
 * Shows user-facing messages. When given the main form, it also records them in that form's
 * bounded file_message queue and redraws pere.sortie with the newest message first. All the work
 * happens in the constructors; callers use new Client_Exception(...) only for these side effects.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
    public class Client_Exception
    {
        public MainForm pere = null;

        public Client_Exception()
        {
            string message = "Une erreur système s'est produite, merci de contacter votre administrateur";

            MessageBox.Show(message, " Erreur système ",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public Client_Exception(string msg)
        {
            MessageBox.Show(msg, " Erreur système ",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Option 1 ignores msg and shows the mandatory-fields notice, 2 shows msg as information,
        /// and any other value shows nothing.
        /// </summary>
        public Client_Exception(string msg, int option)
        {
            if (option == 1)
            {
                MessageBox.Show("Renseignez les champs obligatoires ", "Stop",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (option == 2)
            {
                MessageBox.Show(msg, " Information ",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        public Client_Exception(MainForm pere, string msg, string option)
        {
            this.pere = pere;
            // At the NB_MES_QUEUE limit the oldest message is dropped before the new one is added.
            // With a limit of 3 and a queue of a, b, c, adding d leaves b, c, d, and sortie then
            // reads d, c, b on separate lines.
            int NB = this.pere.file_message.Count; ;
            if (NB >= this.pere.NB_MES_QUEUE)
            {
                pere.file_message.Dequeue();
            }

            pere.file_message.Enqueue(msg);
            object[] TabMsg;
            TabMsg = pere.file_message.ToArray();
         
            this.pere.sortie.Text = "";
            // The array runs oldest first, so walking it backward puts the newest line at the top.
            for (int i=TabMsg.Length-1; i>=0; i--)
            {
                this.pere.sortie.Text = this.pere.sortie.Text + TabMsg[i].ToString() + "\n";
            }

            // Always green here; error callers set ForeColor to red after the call returns.
            this.pere.sortie.ForeColor = Color.Green;
            this.pere.sortie.Show();

            // co shows the mandatory-fields notice, i and es show msg as information, mi shows msg
            // under an Erreur caption, and wf shows a fixed invalid-document notice; any other
            // code only updates sortie.
            if (option == "co")
            {
                MessageBox.Show("Renseignez les champs obligatoires ", "Stop",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (option == "i")
            {
                MessageBox.Show(msg, " Information ",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (option == "mi")
            {
                MessageBox.Show(msg, " Erreur ",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (option == "es")
            {
                MessageBox.Show(msg, " Information ",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (option == "wf")
            {
                MessageBox.Show("Ce document n'est pas valide pour ce flux ", "Stop",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        /// <summary>
        /// Same queue update with a fixed limit of 10, but no dialog is shown and ForeColor is left
        /// unchanged.
        /// </summary>
        public Client_Exception(MainForm pere, string mesg)
        {
            this.pere = pere;
            int NB = this.pere.file_message.Count;
            if (NB >= 10)
            {
                this.pere.file_message.Dequeue();
            }

            this.pere.file_message.Enqueue(mesg);
            object[] TabMsg;
            TabMsg = this.pere.file_message.ToArray();

            this.pere.sortie.Text = "";
            for (int i = TabMsg.Length - 1; i >= 0; i--)
            {
                this.pere.sortie.Text = this.pere.sortie.Text + TabMsg[i].ToString() + "\n";
            }
            this.pere.sortie.Show();

        }
    }
}
