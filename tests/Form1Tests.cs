/*
 * Drives Form1 by finding its controls by name, setting text, clicking buttons and then checking
 * labels, colours, enabled flags and panel positions. Every test shares one WhitelistStub through
 * the class fixture, so keys and whitelist changes made by one test stay on the server for later
 * ones. Open and Click pump pending window messages before returning, so assertions see the form
 * after its handlers have run. A panel counts as shown when it sits at the origin and as hidden
 * once it has slid past the right edge.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace zalnerix.Tests
{
    // Each test opens the real Form1 under the display (Xvfb) and clicks its buttons.
    public class Form1Tests : IClassFixture<WhitelistStub>
    {
        /// <summary>
        /// The fixture instance xunit passes in, used to read keys and the whitelist from the
        /// server's state folder.
        /// </summary>
        readonly WhitelistStub stub;

        public Form1Tests(WhitelistStub stub)
        {
            this.stub = stub;
        }

        /// <summary>
        /// Show makes the form visible and DoEvents runs the messages that queues, so control
        /// positions are settled before any assertion.
        /// </summary>
        static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; it throws if no control has the name, and the cast
            // throws if the control has another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string button)
        {
            // PerformClick runs the button's Click handler, then DoEvents runs any window messages
            // that handler queued.
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        static void Type(Form form, string box, string text)
        {
            // Only sets Text, with no click or message pump, which is enough for the tests where
            // error marks clear as soon as a box is edited.
            Find<TextBox>(form, box).Text = text;
        }

        static string Text(Form form, string name)
        {
            // Untyped form of Find for reading the text of any control, such as a label.
            return form.Controls.Find(name, true)[0].Text;
        }

        static bool Hidden(Form form, Panel panel)
        {
            // Hidden means the left edge is at or beyond the client width, e.g. Left 400 on a
            // 400-pixel-wide client area; Visible is not checked.
            return panel.Left >= form.ClientSize.Width;
        }

        [Fact]
        public void StartsOnPanel1()
        {
            using (var form = Open())
            {
                Assert.Equal("Whitelist Changer", form.Text);
                // The first panel sits at the origin while the second waits off the right edge.
                Assert.Equal(Point.Empty, Find<Panel>(form, "panel1").Location);
                Assert.True(Hidden(form, Find<Panel>(form, "panel2")));
            }
        }

        [Fact]
        public void NextAndBackSwapThePanels()
        {
            using (var form = Open())
            {
                Panel panel1 = Find<Panel>(form, "panel1"), panel2 = Find<Panel>(form, "panel2");
                // nextButton slides panel2 to the origin and panel1 off the right edge; backButton
                // reverses both.
                Click(form, "nextButton");
                Assert.Equal(Point.Empty, panel2.Location);
                Assert.True(Hidden(form, panel1));
                Click(form, "backButton");
                Assert.Equal(Point.Empty, panel1.Location);
                Assert.True(Hidden(form, panel2));
            }
        }

        [Fact]
        public void RequestKeyShowsTheServersReply()
        {
            using (var form = Open())
            {
                // The server rejects 999, and the submit button stays enabled so another ID can be
                // tried.
                Type(form, "cidTextBox", "999");
                Click(form, "submitButton");
                Assert.Equal("ERROR", Text(form, "statusLabel"));
                Assert.Equal(Color.Red, Find<Label>(form, "statusLabel").ForeColor);
                Assert.Equal("User ID 999 is not on the whitelist.", Text(form, "statusExtraLabel"));
                Assert.True(Find<Button>(form, "submitButton").Enabled);

                // After 101 succeeds, the request cannot be repeated and the current-ID box on the
                // second panel is locked as well.
                Type(form, "cidTextBox", "101");
                Click(form, "submitButton");
                Assert.Equal("Success!", Text(form, "statusLabel"));
                Assert.Equal(Color.Green, Find<Label>(form, "statusLabel").ForeColor);
                Assert.Equal("A key was sent to the owner of user ID 101.", Text(form, "statusExtraLabel"));
                Assert.False(Find<TextBox>(form, "cuidTextBox1").Enabled);
                Assert.False(Find<Button>(form, "submitButton").Enabled);
            }
        }

        // Three requests in one session: each must get the server's own answer.
        [Fact]
        public void ChangeAccountMovesTheWhitelistPlace()
        {
            using (var form = Open())
            {
                // ID 102 gets a key here and cuidTextBox1 is never typed, so the reply naming 102
                // shows the requested ID carries over as the current ID.
                Type(form, "cidTextBox", "102");
                Click(form, "submitButton");
                Click(form, "nextButton");
                Type(form, "nuidTextBox", "202");
                Type(form, "cnuidTextBox", "202");
                // Thirty characters pass the form's length check, so this wrong key reaches the
                // server.
                Type(form, "codeTextBox", new string('x', 30));
                Click(form, "submitButton2");
                Assert.Equal("ERROR", Text(form, "statusLabel2"));
                Assert.Equal("Wrong key for user ID 102.", Text(form, "statusExtraLabel2"));

                // The real key is read from the server's keys.json, written when the key was
                // requested at the top of this test.
                Type(form, "codeTextBox", stub.Key(102));
                Click(form, "submitButton2");
                Assert.Equal("Success!", Text(form, "statusLabel2"));
                Assert.Equal("User ID 202 has taken the place of user ID 102 on the whitelist.", Text(form, "statusExtraLabel2"));
                // Whitelist lines are compared whole, so 102 must be gone as a line, not merely as
                // a substring.
                Assert.Contains("202", stub.Whitelist());
                Assert.DoesNotContain("102", stub.Whitelist());
            }
        }

        [Fact]
        public void ChangeAccountSendsTheCorrectedCurrentId()
        {
            using (var form = Open())
            {
                Click(form, "nextButton");
                // A lone "5" still fails because the new-ID boxes are empty, so the message covers
                // the whole form rather than this box.
                Type(form, "cuidTextBox1", "5");
                Click(form, "submitButton2");
                Assert.Equal("* integers expected", Text(form, "errorLabel2"));

                // Once the boxes are fixed, the reply names 103, so the form sends the corrected
                // value.
                Type(form, "cuidTextBox1", "103");
                Type(form, "nuidTextBox", "203");
                Type(form, "cnuidTextBox", "203");
                Type(form, "codeTextBox", new string('x', 30));
                Click(form, "submitButton2");
                Assert.Equal("Wrong key for user ID 103.", Text(form, "statusExtraLabel2"));
            }
        }

        [Fact]
        public void InputChecksMarkTheBadFieldsAndSendNothing()
        {
            using (var form = Open())
            {
                // A bad input puts a message on the panel's shared error label and a star beside
                // the bad box; the empty status label shows nothing went to the server.
                Type(form, "cidTextBox", "abc");
                Click(form, "submitButton");
                Assert.Equal("integer expected", Text(form, "errorLabel"));
                Assert.Equal("*", Text(form, "errorLabel1"));
                Assert.Equal("", Text(form, "statusLabel"));
                // Typing a valid value clears both marks without another click.
                Type(form, "cidTextBox", "1");
                Assert.Equal("", Text(form, "errorLabel") + Text(form, "errorLabel1"));

                Click(form, "nextButton");
                // "x" in the current-ID box and the empty new-ID box are starred, while the valid
                // confirm value 7 leaves its own star blank.
                Type(form, "cuidTextBox1", "x");
                Type(form, "cnuidTextBox", "7");
                Click(form, "submitButton2");
                Assert.Equal("* integers expected", Text(form, "errorLabel2"));
                Assert.Equal("*", Text(form, "errorLabel6"));
                Assert.Equal("*", Text(form, "errorLabel3"));
                Assert.Equal("", Text(form, "errorLabel4"));

                // The checks run in order: integers, then matching new IDs (8 against 7 stars both
                // boxes), then a key must be present, then it must be exactly 30 characters.
                Type(form, "cuidTextBox1", "5");
                Type(form, "nuidTextBox", "8");
                Click(form, "submitButton2");
                Assert.Equal("* id mismatch", Text(form, "errorLabel2"));
                Assert.Equal("**", Text(form, "errorLabel3") + Text(form, "errorLabel4"));

                Type(form, "nuidTextBox", "7");
                Click(form, "submitButton2");
                Assert.Equal("* key expected", Text(form, "errorLabel2"));
                Assert.Equal("*", Text(form, "errorLabel5"));

                Type(form, "codeTextBox", "short");
                Click(form, "submitButton2");
                Assert.Equal("* key must be 30 characters", Text(form, "errorLabel2"));
                Assert.Equal("*", Text(form, "errorLabel5"));
                // Editing the key box clears the message and its star even though "shorter" would
                // still fail the length check.
                Type(form, "codeTextBox", "shorter");
                Assert.Equal("", Text(form, "errorLabel2") + Text(form, "errorLabel5"));
                // No step of this test reached the server.
                Assert.Equal("", Text(form, "statusLabel2"));
            }
        }
    }
}
