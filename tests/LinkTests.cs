/*
 * Tests the toolbar search button and the About box opened from the Help menu, each on a new
 * database that Dispose deletes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExpensesBook.Tests
{
    public class LinkTests : IDisposable
    {
        private readonly Ui ui = new Ui();

        public void Dispose()
        {
            ui.Dispose();
        }

        [Fact]
        public void ToolbarSearchOpensTheSearchPageOnlyForAText()
        {
            // The first click comes with an empty search box and must not throw; only the second
            // click, made after text is typed, gets as far as opening a page.
            ToolStrip toolbar = ui.Find<ToolStrip>(ui.Start(), "toolStrip1");
            toolbar.Items["toolStripButtonSearch"].PerformClick();
            toolbar.Items["toolStripTextBox2"].Text = "хлеб";
            // this Mono cannot open a page: reaching Process.Start is all that can be seen
            Assert.ThrowsAny<Exception>(() => toolbar.Items["toolStripButtonSearch"].PerformClick());
        }

        [Fact]
        public void AboutBoxShowsTheProgramAndItsVersion()
        {
            ToolStripMenuItem help = (ToolStripMenuItem)ui.Find<MenuStrip>(ui.Start(), "menuStrip1").Items["helpToolStripMenuItem"];
            string[] texts = null;
            Ui.Answer("AboutForm", about =>
            {
                // Collects the text of every top-level control on the About box, so that the
                // product name, the version line and the site path can be looked up in it.
                texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                about.Close();
            }, () => help.DropDownItems["aboutUsToolStripMenuItem"].PerformClick());
            Assert.Contains(Application.ProductName, texts);
            Assert.Contains("Версия:" + Application.ProductVersion, texts);
            Assert.Contains(Common.Params.SitePath, texts);
        }
    }
}
