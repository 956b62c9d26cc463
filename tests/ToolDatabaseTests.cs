/*
 * Runs SQL through Funkcije.Upit on a fresh tool database for each test. The tests cover an insert
 * with a join, an Access-style DELETE *, the error text for a bad column, and refusal to delete a
 * category in use. Upit returns rows as string arrays in an ArrayList. Its out overload reports an
 * error text that is empty on success.
 */
using System.Collections;
using System.IO;
using CommonClasses;
using Xunit;

namespace Tests
{
    // Funkcije.Upit on a tool database that the OleDb stand-in builds from ToolDatabase.sql.
    public class ToolDatabaseTests
    {
        static string NewDatabase()
        {
            // Each call returns a new folder, so tests never see each other's rows.
            return Ui.NewToolDatabase() + "\\ToolDatabase.accdb";
        }

        [Fact]
        public void InsertedToolIsListedWithItsCategory()
        {
            string db = NewDatabase();
            string err;
            Funkcije.Upit(db, "INSERT INTO Tools (TOOL_ID,ToolName,Category_ID,ToolType_ID,ToolRepresentation_ID,CoolingType_ID) VALUES(12,'New Tool',2,1,1,1)", out err);
            Assert.Equal("", err);
            ArrayList rows = Funkcije.Upit(db, "Select TOOL_ID,ToolName,Category_Name from Tools,ToolCategories WHERE Tools.Category_ID=ToolCategories.Category_ID AND TOOL_ID LIKE '%2%' ORDER BY TOOL_ID");
            // The join turns Category_ID 2 into the name "Turning", and only tool 12 matches
            // '%2%'.
            Assert.Equal(new[] { "12", "New Tool", "Turning" }, (string[])Assert.Single(rows));
        }

        [Fact]
        public void AccessDeleteStarFormDeletes()
        {
            string db = NewDatabase();
            Funkcije.Upit(db, "INSERT INTO Tools (TOOL_ID,ToolName,Category_ID,ToolType_ID,ToolRepresentation_ID,CoolingType_ID) VALUES(3,'Drill',1,1,1,1)");
            Funkcije.Upit(db, "INSERT INTO CorrectionData (TOOL_ID,D_number,Radius,Length1,Length2,Length3,P) VALUES(3,1,2.5,40,0,0,0)");
            Assert.Equal(2.5, Funkcije.FindToolRadius(3, 1, db));
            string err;
            // The Access form "DELETE * from" is accepted with no error, and afterwards tool 3 has
            // no correction numbers left.
            Funkcije.Upit(db, "DELETE * from CorrectionData WHERE TOOL_ID=3", out err);
            Assert.Equal("", err);
            Assert.Empty(Funkcije.ToolCorrectionNumbers(3, db));
        }

        [Fact]
        public void BadQueryGivesSQLiteMessage()
        {
            string err;
            ArrayList rows = Funkcije.Upit(NewDatabase(), "Select Nonsense from Tools", out err);
            Assert.Empty(rows);
            // A failing query returns no rows, and the error text carries SQLite's message.
            Assert.Contains("no such column: Nonsense", err);
        }

        [Fact]
        public void CategoryInUseCannotBeDeleted()
        {
            string db = NewDatabase();
            Funkcije.Upit(db, "INSERT INTO Tools (TOOL_ID,ToolName,Category_ID,ToolType_ID,ToolRepresentation_ID,CoolingType_ID) VALUES(1,'Mill',1,1,1,1)");
            string err;
            Funkcije.Upit(db, "DELETE FROM ToolCategories WHERE Category_Name='Rotating'", out err);
            Assert.NotEqual("", err);
            // Tool 1 refers to category 1, so deleting it gives an error and both categories
            // remain.
            Assert.Equal(2, Funkcije.Upit(db, "Select Category_Name from ToolCategories").Count);
        }
    }
}
