/*
 * Checks the forms' SQL helpers against the database that App sets up from TES.ini. A scalar read
 * gives null when there is no row and an empty string for a SQL null. A multi-row read joins every
 * cell with commas, and a parameterized query fills a DataTable. Every helper must give back its
 * connection, and parameters passed as text or as a decimal must land in typed columns.
 * App.Connections counts rows of pg_stat_activity, so these tests expect a PostgreSQL database.
 */
extern alias tes;
using System.Data;
using SqlParameter = tes::System.Data.SqlClient.SqlParameter;
using System.Reflection;
using Xunit;

namespace TES.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void ScalarsReadersAndAdaptersAnswerAsSqlClient()
        {
            App.Start("管理员", "insert into jbrtab values ('K1','示例一',null),('K2','示例二','x')");
            Assert.Equal("示例一", App.One("select mc from jbrtab where bx#='K1'"));
            // A three-part name with TES.dbo still reaches jbrtab, and K1's null jsr comes back as
            // an empty string, not null.
            Assert.Equal("", App.One("select jsr from TES.dbo.jbrtab where bx#='K1'"));
            Assert.Null(App.One("select mc from jbrtab where bx#='K9'"));
            // Cells and rows share one separator, so K1's null jsr leaves an empty slot between
            // two commas.
            Assert.Equal("K1,示例一,,K2,示例二,x", App.Multi("select * from jbrtab order by bx#"));
            // Form8's version gives just "x" for the same two rows, so its empty cells add no
            // separator.
            Assert.Equal("x", new Form8().RunSQLBackMulti("select jsr from jbrtab order by bx#"));
            Assert.Equal("", App.Multi("select mc from jbrtab where bx#='K9'"));
            DataTable table = Form1.Query("select bx#, mc from jbrtab where bx#=@bx", new SqlParameter("@bx", "K2"));
            Assert.Equal("示例二", table.Rows[0]["mc"]);
        }

        [Fact]
        public void EveryHelperGivesItsConnectionBack()
        {
            App.Start("管理员", "insert into jbrtab values ('K1','示例一',null)");
            Form8 form8 = new Form8();
            Form10 form10 = new Form10(default(System.Drawing.Point), default(System.Drawing.Size), 0, 0);
            Form11 form11 = new Form11(default(System.Drawing.Point), default(System.Drawing.Size));
            Form12 form12 = new Form12(default(System.Drawing.Point), default(System.Drawing.Size));
            // The non-public overload that takes the SQL and one key value, which it binds to
            // @key.
            MethodInfo keyed = typeof(Form11).GetMethod("RunSQLBackOne", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null);
            int open = App.Connections();
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal("示例一", form8.RunSQLBackMulti("select mc from jbrtab"));
                form10.RunSQLvoid("update jbrtab set jsr='a'");
                Assert.Equal("a", form10.RunSQLBackOne("select jsr from jbrtab"));
                Assert.Equal("K1,a", form10.RunSQLBackMulti("select bx#, jsr from jbrtab"));
                form11.RunSQLvoid("update jbrtab set jsr='b'");
                Assert.Equal("b", form11.RunSQLBackOne("select jsr from jbrtab"));
                Assert.Equal("示例一", keyed.Invoke(form11, new object[] { "select mc from jbrtab where bx#=@key", "K1" }));
                form12.RunSQLvoid("update jbrtab set jsr='c'");
                Assert.Equal("c", form12.RunSQLBackOne("select jsr from jbrtab"));
                Assert.Equal("K1,c", form12.RunSQLBackMulti("select bx#, jsr from jbrtab"));
            }
            // Only one connection above the starting count is allowed after ten helper calls a
            // pass over three passes, so the helpers must not leave connections open.
            Assert.InRange(App.Connections(), 0, open + 1);
        }

        [Fact]
        public void ParametersTakeTheTypeOfTheirColumn()
        {
            App.Start();
            Form9 form = new Form9("");
            // The non-public overload that takes an array of parameters, reached by reflection.
            MethodInfo run = typeof(Form9).GetMethod("RunSQLvoid", BindingFlags.Instance | BindingFlags.NonPublic);
            run.Invoke(form, new object[] { "insert into tes.dbo.jsptab (sx#, tm, jj) values (@sx, @tm, @jj)",
                new[] { new SqlParameter("@sx", "P1"), new SqlParameter("@tm", "100001"), new SqlParameter("@jj", "2.5") } });
            run.Invoke(form, new object[] { "update jsptab set jj=@jj where sx#=@sx", new[] { new SqlParameter("@jj", 3.25m), new SqlParameter("@sx", "P1") } });
            // jj was inserted from the text "2.5" and updated from the decimal 3.25m, and the
            // numeric comparison jj=3.25 finding P1 shows it was stored as a number.
            Assert.Equal("3.25", App.One("select jj from jsptab where tm='100001'"));
            Assert.Equal("P1", App.One("select sx# from jsptab where jj=3.25"));
        }
    }
}
