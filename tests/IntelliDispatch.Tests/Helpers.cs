using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IntelliDispatch.Tests
{
    /// <summary>
    /// The test database named in this project's App.config, made by the README's test command
    /// from db/schema.sql.
    /// </summary>
    static class Db
    {
        public static void Exec(string sql)
        {
            MySqlConnection conn = new MySqlConnection(Global.MyConString);
            conn.Open();
            new MySqlCommand(sql, conn).ExecuteNonQuery();
            conn.Close();
        }

        public static string Value(string sql)
        {
            MySqlConnection conn = new MySqlConnection(Global.MyConString);
            conn.Open();
            string value = Convert.ToString(new MySqlCommand(sql, conn).ExecuteScalar());
            conn.Close();
            return value;
        }

        /// <summary>
        /// The connections left open on the test database, and this one. The pool's idle
        /// connections are closed first, and the server is given time to see them go.
        /// </summary>
        public static int Connections()
        {
            MySqlConnection.ClearAllPools();
            Thread.Sleep(200);
            return int.Parse(Value("SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE DB = DATABASE()"));
        }

        /// <summary>
        /// Leaves only the placeholder rows (id 1) that the schema inserts.
        /// </summary>
        public static void Reset()
        {
            Exec("DELETE FROM drivers WHERE id != 1; DELETE FROM vehicles WHERE id != 1; DELETE FROM services WHERE id != 1; " +
                 "DELETE FROM trips; DELETE FROM customers; DELETE FROM address;");
        }
    }

    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        public static void Click(object target, string button)
        {
            Get<Button>(target, button).PerformClick();
        }

        public static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 20000, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Lets the window paint.
        /// </summary>
        public static void Settle()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 1000)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Shows a module's control in a window of its own, as the main window's panel does.
        /// </summary>
        public static Form Host(Control control)
        {
            Form form = new Form();
            form.ClientSize = new Size(1100, 700);
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Settle();
            return form;
        }

        /// <summary>
        /// Runs open, which shows modal windows. Each window that opens is handed to answer (when
        /// given) and then closed; the list holds their texts, a message box's message among them.
        /// </summary>
        public static List<string> Dialogs(Action open, Action<Form> answer = null)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => seen.Add(f)).ToList())
                {
                    FieldInfo message = form.GetType().GetField("msgbox_text", Members);
                    texts.Add(message != null ? (string)message.GetValue(form) : TextOf(form));
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (answer != null)
                            answer(form);
                        if (!form.IsDisposed)
                            form.Close();
                    }));
                }
            };
            timer.Start();
            open();
            timer.Stop();
            return texts;
        }

        static string TextOf(Control control)
        {
            return control.Text + "\n" + string.Join("", control.Controls.Cast<Control>().Select(TextOf));
        }
    }

    /// <summary>
    /// An SMTP server on this machine that takes one mail and keeps the whole conversation.
    /// </summary>
    class SmtpSink
    {
        readonly TcpListener listener;
        public string Received = "";

        public SmtpSink(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        void Serve()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                StreamReader reader = new StreamReader(client.GetStream());
                StreamWriter writer = new StreamWriter(client.GetStream());
                writer.AutoFlush = true;
                writer.NewLine = "\r\n";
                writer.WriteLine("220 localhost");
                bool data = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Received += line + "\n";
                    if (data)
                    {
                        if (line == ".")
                        {
                            data = false;
                            writer.WriteLine("250 queued");
                        }
                    }
                    else if (line.StartsWith("DATA"))
                    {
                        data = true;
                        writer.WriteLine("354 go ahead");
                    }
                    else if (line.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                        writer.WriteLine("250 ok");
                }
            }
            listener.Stop();
        }
    }
}
