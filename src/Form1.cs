/*
 * Runs a two-step account change against a web service. The first panel sends the current user ID
 * to ask for a key, and the second sends the current ID, a confirmed new ID and a 30-character
 * key. Both panels share the client area: TogglePanels moves one to the origin and the other just
 * off the right edge, and CurrentPanel records which one is shown. Each request handler checks its
 * inputs into red marker labels, disables its button, makes a blocking HTTP GET, decodes the JSON
 * reply and reads its IsError and Message fields. UserId carries a key-requested ID from the first
 * panel to the second.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net;
using System.IO;

namespace zalnerix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts as panel1 in the constructor and flips on each TogglePanels call.
        /// </summary>
        protected Panel CurrentPanel;
        /// <summary>
        /// Set by the constructor to the panel width as scaled, which equals the client width, so
        /// a panel placed here sits just outside the visible area.
        /// </summary>
        protected Point HidePosition;
        protected Point OpenPosition = new Point(0, 0);
        /// <summary>
        /// Stays 0 until a key request succeeds or submitButton2_Click reads it from cuidTextBox1.
        /// </summary>
        protected int UserId;

        /// <summary>
        /// With no target type, Newtonsoft returns a JObject for a JSON object, so callers hold the
        /// result as dynamic to reach IsError and Message.
        /// </summary>
        protected object JsonDecode(string s)
        {
            return JsonConvert.DeserializeObject(s);
        }

        /// <summary>
        /// Gives -1 for blank text, 0 for text that is not an Int32, and otherwise the parsed
        /// value. For example, "  " gives -1, "abc" gives 0, "99999999999" gives 0 because it
        /// overflows, and "42" gives 42. Callers treat any result of 0 or less as invalid, so a
        /// typed 0 or negative ID is rejected too.
        /// </summary>
        protected int ParseTextBox(TextBox b)
        {
            if (string.IsNullOrWhiteSpace(b.Text)) return -1;
            int n;
            if (!Int32.TryParse(b.Text, out n)) return 0;
            return n;
        }

        /// <summary>
        /// Labels not passed here keep their old text, so the TextChanged handlers clear every
        /// marker on the panel.
        /// </summary>
        protected void MakeErrors(string message, Label lab, params Label[] labels)
        {
            lab.Text = message;
            foreach (Label l in labels) l.Text = "*";
        }

        protected void SetPanel1Status(string message, Color col)
        {
            statusLabel.Text = message;
            statusLabel.ForeColor = col;
        }

        protected void SetPanel2Status(string message, Color col)
        {
            statusLabel2.Text = message;
            statusLabel2.ForeColor = col;
        }

        protected void SetPanel1Error(string message)
        {
            SetPanel1Status("ERROR", Color.Red);
            statusExtraLabel.Text = message;
        }

        protected void SetPanel2Error(string message)
        {
            SetPanel2Status("ERROR", Color.Red);
            statusExtraLabel2.Text = message;
        }

        protected void ClearPanel1Errors()
        {
            errorLabel.Text = "";
            errorLabel1.Text = "";
        }

        /// <summary>
        /// Wired to every text box on panel 2, so editing any one field wipes the markers on all of
        /// them.
        /// </summary>
        protected void ClearPanel2Errors()
        {
            errorLabel2.Text = "";
            errorLabel3.Text = "";
            errorLabel4.Text = "";
            errorLabel5.Text = "";
            errorLabel6.Text = "";
        }

        /// <summary>
        /// With panels 285 wide, the hidden panel sits at (285,0), just past the 285-wide client
        /// area. That matches the designer's starting spot for panel2.
        /// </summary>
        protected void TogglePanels()
        {
            if (CurrentPanel != null)
            {
                if (CurrentPanel == panel1)
                {
                    panel1.Location = HidePosition;
                    panel2.Location = OpenPosition;
                    CurrentPanel = panel2;
                }
                else
                {
                    panel2.Location = HidePosition;
                    panel1.Location = OpenPosition;
                    CurrentPanel = panel1;
                }
            }
        }

        public Form1()
        {
            InitializeComponent();
            HidePosition = new Point(panel1.Width, 0);
            CurrentPanel = panel1;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            int current_id = ParseTextBox(cidTextBox);
            if (current_id <= 0)
            {
                MakeErrors("integer expected", errorLabel, errorLabel1);
                return;
            }

            // Every failure path below turns the button back on. Success leaves it off, so a key
            // is requested only once per run.
            submitButton.Enabled = false;

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://whitelist.example/nk.php?id=" + current_id);
            // A WebProxy with no address sends the request directly instead of through the system
            // default proxy.
            req.Proxy = new WebProxy();
            HttpWebResponse res;
            try
            {
                // Blocks the UI thread until the reply arrives. A non-success HTTP status throws
                // WebException and so lands in the catch below.
                res = (HttpWebResponse)req.GetResponse();
            }
            catch (Exception ex)
            {
                SetPanel1Error("An exception occured while sending the request.\r\n(" + ex.GetType().Name + ")");
                submitButton.Enabled = true;
                return;
            }

            StreamReader sr = new StreamReader(res.GetResponseStream());
            // The whole reply is read, however long and in however many pieces it comes; the
            // response is closed then, which frees its connection for later requests.
            string data = sr.ReadToEnd();
            res.Close();
            // A reply with an empty body counts as a failure before any JSON parsing.
            if (data.Length <= 0)
            {
                SetPanel1Error("No data received.");
                submitButton.Enabled = true;
                return;
            }

            dynamic jdata;
            try
            { 
                jdata = JsonDecode(data);
            }
            catch (Exception ex)
            {
                SetPanel1Error("Failed to parse response.");
                MessageBox.Show(ex.Message);
                submitButton.Enabled = true;
                return;
            }

            // The reply must be a JSON object with a boolean IsError and a string Message.
            if ((bool)jdata.IsError)
            {
                SetPanel1Error((string)jdata.Message);
                submitButton.Enabled = true;
                return;
            }

            SetPanel1Status("Success!", Color.Green);
            statusExtraLabel.Text = jdata.Message;
            // Locking the second panel's ID box makes submitButton2_Click reuse this ID instead of
            // reading the box.
            UserId = current_id;
            cuidTextBox1.Enabled = false;
        }

        private void cidTextBox_TextChanged(object sender, EventArgs e)
        {
            ClearPanel1Errors();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void errorLabel3_Click(object sender, EventArgs e)
        {

        }

        private void submitButton2_Click(object sender, EventArgs e)
        {
            int nuid = ParseTextBox(nuidTextBox);
            int cnuid = ParseTextBox(cnuidTextBox);

            // Reads the ID from the second panel on every click, unless the first panel has
            // supplied one and disabled the box.
            if (cuidTextBox1.Enabled)
            {
                UserId = ParseTextBox(cuidTextBox1);
            }

            // The checks run in order: all three IDs, then the two new IDs match, then the key is
            // present, then its length. The first failure stops the method.
            if (UserId <= 0 || nuid <= 0 || cnuid <= 0)
            {
                // These parallel arrays pair each value with its marker. For example, UserId 5,
                // nuid -1 and cnuid 0 star errorLabel3 and errorLabel4 only.
                int[] ints = { UserId, nuid, cnuid };
                Label[] labels = { errorLabel6, errorLabel3, errorLabel4 };
                for (int i = 0; i < ints.Length; i++)
                {
                    if (ints[i] <= 0)
                        labels[i].Text = "*"; 
                }
                errorLabel2.Text = "* integers expected";
                return;
            }

            if (nuid != cnuid)
            {
                MakeErrors("* id mismatch", errorLabel2, errorLabel3, errorLabel4);
                return;
            }

            if (string.IsNullOrWhiteSpace(codeTextBox.Text))
            {
                MakeErrors("* key expected", errorLabel2, errorLabel5);
                return;
            }

            // The designer's MaxLength of 30 stops longer input, so this check rejects short keys,
            // such as one of 29 characters.
            if (codeTextBox.TextLength != 30)
            {
                MakeErrors("* key must be 30 characters", errorLabel2, errorLabel5);
                return;
            }

            // As on panel 1, success leaves this button disabled.
            submitButton2.Enabled = false;

            // Only the key is escaped, because the two IDs are integers and contain no characters
            // that need escaping in a URL.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://whitelist.example/creq.php?id=" + UserId + "&nid=" + nuid + "&c=" + Uri.EscapeDataString(codeTextBox.Text));
            req.Proxy = new WebProxy();
            HttpWebResponse res;
            try
            {
                res = (HttpWebResponse)req.GetResponse();
            }
            catch (Exception ex)
            {
                SetPanel2Error("An exception occured while sending the request.\r\n(" + ex.GetType().Name + ")");
                submitButton2.Enabled = true;
                return;
            }

            StreamReader sr = new StreamReader(res.GetResponseStream());
            string data = sr.ReadToEnd();
            res.Close();
            if (data.Length <= 0)
            {
                SetPanel2Error("No data received.");
                submitButton2.Enabled = true;
                return;
            }

            dynamic jdata;
            try
            {
                jdata = JsonDecode(data);
            }
            catch (Exception)
            {
                // Unlike the first panel, a parse failure here shows no message box with the
                // exception text.
                SetPanel2Error("Failed to parse response.");
                submitButton2.Enabled = true;
                return;
            }

            if ((bool)jdata.IsError)
            {
                SetPanel2Error((string)jdata.Message);
                submitButton2.Enabled = true;
                return;
            }

            SetPanel2Status("Success!", Color.Green);
            statusExtraLabel2.Text = jdata.Message;
        }

        private void nuidTextBox_TextChanged(object sender, EventArgs e)
        {
            ClearPanel2Errors();
        }

        private void cnuidTextBox_TextChanged(object sender, EventArgs e)
        {
            ClearPanel2Errors();
        }

        private void codeTextBox_TextChanged(object sender, EventArgs e)
        {
            ClearPanel2Errors();
        }

        /// <summary>
        /// Next and Back both call the same toggle, so each one flips whichever panel is currently
        /// shown.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            TogglePanels();
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            TogglePanels();
        }

        private void statusLabel2_Click(object sender, EventArgs e)
        {

        }

        private void cuidTextBox1_TextChanged(object sender, EventArgs e)
        {
            ClearPanel2Errors();
        }
    }
}
