using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Telmenex;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Starts the SQL Server stand-in on a database of its own.</summary>
    public class StandIn
    {
        public readonly string Connection;

        public StandIn()
        {
            // Binding to port 0 makes the system choose a free port, which is read back and
            // released so the server can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string db = Path.Combine(Path.GetTempPath(), "enterprise-" + Guid.NewGuid().ToString("N") + ".db");
            string[] args = { port.ToString(), db, Path.Combine(UI.Root, "db", "schema.sql") };
            // Main loops forever accepting clients, so it runs on a background thread that ends
            // with the test process; the loop below then tries to connect up to 100 times, 100 ms
            // apart, until the port answers.
            new Thread(() => TdsServer.Program.Main(args)) { IsBackground = true }.Start();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Connection = "Data Source=127.0.0.1," + port + ";User ID=payroll;Password=payroll";
        }
    }

    public class DatabaseTests : IClassFixture<StandIn>, IDisposable
    {
        readonly StandIn server;
        readonly salary form;

        public DatabaseTests(StandIn server)
        {
            this.server = server;
            // The fixture is shared by the whole class, so all tests see one database; only the
            // working directory and the form are new for each test.
            UI.WorkIn(server.Connection);
            form = new salary();
            form.Show();
        }

        public void Dispose()
        {
            UI.CloseAll();
        }

        TextBox Box(string name)
        {
            return UI.Get<TextBox>(form, name);
        }

        string Fetch(string empid)
        {
            Box("eid").Text = empid;
            // Fetching is a mouse click on panel3; the result is the text of the message box it
            // shows, or null when none appeared.
            return UI.MessageOf(() => UI.MouseClick(UI.Get<Panel>(form, "panel3")));
        }

        [Fact]
        public void FetchFillsTheBoxesFromBothTables()
        {
            Assert.Null(Fetch("E002"));
            Assert.Equal(new[] { "Priya Nair", "60000", "2500", "600", "120", "female", "Payroll" },
                new[] { "ename", "currentsal", "hra", "ta", "da", "textBox1", "projname" }.Select(n => Box(n).Text));
        }

        [Fact]
        public void FetchOfAMissingEmployeeShowsTheErrorAndLeavesTheBoxes()
        {
            Box("ename").Text = "unchanged";
            Assert.NotNull(Fetch("E404"));
            Assert.Equal("unchanged", Box("ename").Text);
        }

        [Fact]
        public void UpdateWritesTheCostToTheEmployee()
        {
            Assert.Null(Fetch("E001"));
            UI.MouseClick(UI.Get<Panel>(form, "getresult"));
            Assert.Null(UI.MessageOf(() => UI.Click(UI.Get<Button>(form, "button3"))));
            using (var cn = new SqlConnection(server.Connection))
            using (var cmd = new SqlCommand("select COST_OF_EMP_TO_FIRM from salary where EMPID=@eid", cn))
            {
                cmd.Parameters.AddWithValue("@eid", "E001");
                cn.Open();
                // Read back over a separate SqlClient connection, so the check sees what the
                // update stored rather than what the form displays.
                Assert.Equal(10208L, Convert.ToInt64(cmd.ExecuteScalar()));
            }
            // After a fresh fetch with no get result, update has to refuse again.
            Assert.Null(Fetch("E002"));
            Assert.Equal("First Click on get result", UI.MessageOf(() => UI.Click(UI.Get<Button>(form, "button3"))));
        }
    }
}
