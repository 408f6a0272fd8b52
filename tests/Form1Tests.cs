using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace zalnerix.Tests
{
    // Each test opens the real Form1 under the display (Xvfb) and clicks its buttons.
    public class Form1Tests
    {
        static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        static bool Hidden(Form form, Panel panel)
        {
            return panel.Left >= form.ClientSize.Width;
        }

        [Fact]
        public void StartsOnPanel1()
        {
            using (var form = Open())
            {
                Assert.Equal("Whitelist Changer", form.Text);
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
                Click(form, "nextButton");
                Assert.Equal(Point.Empty, panel2.Location);
                Assert.True(Hidden(form, panel1));
                Click(form, "backButton");
                Assert.Equal(Point.Empty, panel1.Location);
                Assert.True(Hidden(form, panel2));
            }
        }
    }
}
