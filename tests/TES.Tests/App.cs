using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TES;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TES.Tests
{
    /// <summary>
    /// Starts the program's state as Program.Main does (settings from TES.ini), runs SQL through
    /// the forms' own RunSQLvoid, and calls the forms' handlers as their controls do.
    /// </summary>
    static class App
    {
        static App()
        {
            PublicValue.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TES.ini"));
        }

        static readonly string[] Tables = { "jygtab", "jdhtab", "jbrtab", "POCode", "customer", "jsptab", "jdstab", "t_xsds", "t_xsd",
            "SGSPO", "SGSPOEX", "SGSLIST", "SGSLISTEX", "PELSARAList", "PELSARAListEX", "PELSARAInitial" };

        public static void Sql(params string[] statements)
        {
            Form9 db = new Form9("");
            foreach (string s in statements) db.RunSQLvoid(s);
        }

        public static string One(string sql) { return new Form9("").RunSQLBackOne(sql); }

        /// <summary>The database's open connections, the pooled idle ones included.</summary>
        public static int Connections() { return int.Parse(One("select count(*) from pg_stat_activity where datname=current_database()")); }

        public static string Multi(string sql) { return new Form12(default(System.Drawing.Point), default(System.Drawing.Size)).RunSQLBackMulti(sql); }

        /// <summary>Empties the tables, sets the user, and opens the main window.</summary>
        public static Form1 Start(string function = "管理员", params string[] statements)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Sql(Tables.Select(t => "delete from " + t).ToArray());
            Sql(statements);
            PublicValue.function = function;
            PublicValue.basicparameter = "7,0,0,0,0,1,5,12,0";
            PublicValue.viewday = "7"; PublicValue.refresh = "5"; PublicValue.jobnumber = "12"; PublicValue.print = "0";
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        /// <summary>Today less n days as yyMMdd, as PODate holds it.</summary>
        public static string Day(int n) { return DateTime.Today.AddDays(-n).ToString("yyMMdd"); }

        public static void Call(object form, string handler, object args = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                m.Invoke(form, new[] { null, args ?? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Raises a control event the way Windows Forms does (OnMouseDown, OnKeyDown, …).</summary>
        public static void Raise(object control, string on, EventArgs args)
        {
            control.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>The texts of the message dialogs (Form3) on screen.</summary>
        public static string[] Messages()
        {
            return Application.OpenForms.OfType<Form3>().Where(f => f.Visible).Select(f => f.uiLabel1.Text).ToArray();
        }

        /// <summary>Lets queued window messages and awaited continuations run.</summary>
        public static void Pump(Func<bool> until, int ms = 5000)
        {
            for (int t = 0; t < ms && !until(); t += 50) BasicCall.Delay(50);
        }
    }
}
