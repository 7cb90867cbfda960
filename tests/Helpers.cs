using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MicroFour.StrataFrame.UI.Windows.Forms;
using Mono.Data.Sqlite;
using SF_SAMPLE_APP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SFSample.Tests
{
    static class Helpers
    {
        /// <summary>Makes StrataFrameSample.db, the file App.config names, afresh from the schema, then runs extra SQL.</summary>
        public static void CreateDatabase(string extraSql = "")
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete("StrataFrameSample.db");
            using (SqliteConnection connection = new SqliteConnection("Data Source=StrataFrameSample.db"))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText("schema.sql") + extraSql;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>How many other forms, such as message boxes, the timer of the last Drive closed.</summary>
        public static int ClosedForms;

        /// <summary>Runs frmCust and, once it shows, the steps; a timer closes every other form that opens, such as message boxes.</summary>
        public static void Drive(Action<frmCust> steps)
        {
            ClosedForms = 0;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            frmCust form = new frmCust();
            Exception error = null;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(open => open != form).ToList().ForEach(open => { open.Close(); ClosedForms++; });
                form.Shown += (sender, e) =>
                {
                    closer.Start();
                    try { steps(form); }
                    catch (Exception ex) { error = ex; }
                    form.Close();
                };
                Application.Run(form);
            }
            if (error != null)
                throw error;
        }

        /// <summary>Types text into a Textbox as the user does.</summary>
        public static void Type(frmCust form, string textbox, string text)
        {
            Field<Textbox>(form, textbox).Text = text;
        }

        public static T Field<T>(frmCust form, string name)
        {
            return (T)typeof(frmCust).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(frmCust form, string button)
        {
            Field<MaintenanceFormToolStrip>(form, "MaintenanceFormToolStrip1").Items.Cast<ToolStripItem>().First(item => item.Text == button).PerformClick();
        }

        /// <summary>Ac No, Name, Address 1 and City as shown.</summary>
        public static string Customer(frmCust form)
        {
            return string.Join("|", new[] { "textbox1", "textbox5", "textbox3", "textbox6" }.Select(name => Field<Textbox>(form, name).Text));
        }

        /// <summary>Each row's texts, each under its column's header: "Header=Text,...".</summary>
        public static string[] Rows(frmCust form, string listView)
        {
            System.Windows.Forms.ListView list = Field<System.Windows.Forms.ListView>(form, listView);
            return list.Items.Cast<ListViewItem>().Select(item => string.Join(",", list.Columns.Cast<ColumnHeader>().Select(column => column.Text + "=" + item.SubItems[column.Index].Text))).ToArray();
        }
    }
}
