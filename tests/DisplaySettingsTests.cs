/*
 * Checks that a category tree view stores its column settings only once. The same link is made
 * twice on one new database, and the ColumnSettings rows for vCategories must number 3 after each
 * link.
 */
using System;
using System.IO;
using expensesbook;
using ExpensesBook.Forms;
using Xunit;

namespace ExpensesBook.Tests
{
    public class DisplaySettingsTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public void Dispose()
        {
            File.Delete(file);
        }

        /// <summary>
        /// Links the categories to a tree view and rethrows any link error so that it fails the
        /// test. It then returns how many ColumnSettings rows belong to vCategories.
        /// </summary>
        private int LinkCategoriesTree()
        {
            DataExpb categories = new DataExpb();
            categories.Open("vCategories", "Categories", file);
            expbDataViewControl view = new expbDataViewControl();
            view.AbstractDataView = new expbDataTreeView();
            linkData link = new linkData(view, categories);
            link.OnErrorOccured += (s, e) => { throw e.ExpbException; };
            link.InitLink();
            DataExpbSettings columns = new DataExpbSettings(categories.CONN);
            columns.Open("ColumnSettings");
            return columns.Table.Select("TableName = 'vCategories'").Length;
        }

        [Fact]
        public void ColumnSettingsOfAViewAreSavedOnceAndFoundAgain()
        {
            Assert.True(DatabaseSelectForm.CreateBase(file));
            Assert.Equal(3, LinkCategoriesTree());
            Assert.Equal(3, LinkCategoriesTree());
        }
    }
}
