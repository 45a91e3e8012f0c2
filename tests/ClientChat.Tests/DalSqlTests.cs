/*
 * Checks the exact SQL text that tbl_History builds for an insert and an update, then runs both
 * statements against an in-memory SQLite table to show they execute and change the stored row.
 */
using System.Data.SQLite;
using ClientChat.Models.Solrirex.DAL;
using Xunit;

namespace ClientChat.Tests
{
    // The generated DAL classes write the accounting database's SQL: only the fields that were set,
    // text quoted and escaped, and the Where criteria as the WHERE clause.
    public class DalSqlTests
    {
        [Fact]
        public void HistoryInsertAndUpdateRunAgainstATable()
        {
            var history = new tbl_History { UserID = 1, HDate = "1403/01/05", Comment = "O'Brien", FactNum = 12 };
            string insert = history.Insert();
            // Columns come out in the class's own order (HDate before UserID), not the
            // initializer's; numbers are quoted as text, and the apostrophe is doubled.
            Assert.Equal("INSERT INTO tbl_History ( HDate , UserID , Comment , FactNum) VALUES ('1403/01/05' , '1' , 'O''Brien' , '12')", insert);

            var update = new tbl_History { Comment = "done" };
            update.Where.FactNum = 12;
            update.Where.UserID = 1;
            // Criteria come out in UserID-then-FactNum order although FactNum was set first, and
            // only Comment appears in SET.
            Assert.Equal("UPDATE tbl_History SET Comment='done' WHERE UserID='1' AND FactNum='12'", update.Update());

            using (var con = new SQLiteConnection("Data Source=:memory:"))
            {
                con.Open();
                new SQLiteCommand("CREATE TABLE tbl_History (ID INTEGER PRIMARY KEY, FactTitle INT, HTime TEXT, HDate TEXT, UserID INT, Comment TEXT, FactNum INT, OperID INT, DocNum INT)", con).ExecuteNonQuery();
                new SQLiteCommand(insert, con).ExecuteNonQuery();
                Assert.Equal("O'Brien", new SQLiteCommand("SELECT Comment FROM tbl_History", con).ExecuteScalar());
                // A count of 1 shows the WHERE clause matched the inserted row; SQLite's column
                // affinity lets '1' and '12' match the INT columns.
                Assert.Equal(1, new SQLiteCommand(update.Update(), con).ExecuteNonQuery());
                Assert.Equal("done", new SQLiteCommand("SELECT Comment FROM tbl_History", con).ExecuteScalar());
            }
        }
    }
}
