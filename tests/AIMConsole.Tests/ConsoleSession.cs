using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AimHost;
using AIM_Console;

namespace AIMConsole.Tests
{
    /// <summary>
    /// Test helper: a host stand-in and a target stand-in started in-process on free ports, and
    /// Form_Main opened behind the licence check the way the program joins it after connecting:
    /// the form is constructed, its connection set and its own handlers called.
    /// </summary>
    public sealed class ConsoleSession : IDisposable
    {
        public const string SaPassword = "Host#1";
        public const string TargetPassword = "Target#1";
        public AimHostServer Host { get; } = AimHostServer.Start(0, "AIMHOST", SaPassword, null);
        public AimHostServer Target { get; } = AimHostServer.Start(0, "TARGET01", TargetPassword, null);
        public string XdgLog { get; } = Path.GetTempFileName();
        public Form_Main Main { get; private set; }

        public ConsoleSession()
        {
            string Stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ConsoleSession).Assembly.Location), "../../../../../stubs/bin"));
            Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("AIM_XDG_OPEN_LOG", XdgLog);
        }

        public string ConnString
        {
            get { return "Data Source=127.0.0.1," + Host.Port + ";Initial Catalog=AIM;User ID=sa;Password=" + SaPassword + ";"; }
        }

        /// <summary>
        /// Opens Form_Main with its handle only, or OnScreen: shown, its steps run from its Load as
        /// the program runs them.
        /// </summary>
        public Form_Main OpenMain(bool OnScreen = false)
        {
            Main = new Form_Main();
            Main.App_ConnString = ConnString;
            Main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Main, "Form_Main_Load");
            if (OnScreen)
            {
                Main.Load += (s, e) => Load_Steps();
                Main.Show();
                Pump(() => false, 1);
            }
            else
            {
                IntPtr Handle = Main.Handle;
                Load_Steps();
            }
            return Main;
        }

        /// <summary>
        /// Form_Main_Load and Do_Init, less the connect dialog and the licence check.
        /// </summary>
        private void Load_Steps()
        {
            Call(Main, "ConfigControlZ", Main);
            Call(Main, "SetIndexFilter");
            Call(Main, "Reset_Filters");
            Call(Main, "Do_Display");
        }

        /// <summary>
        /// Calls a method of the form, private ones included.
        /// </summary>
        public static object Call(object Target, string Method, params object[] Args)
        {
            MethodInfo M = Target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == Method && m.GetParameters().Length == Args.Length);
            try
            {
                return M.Invoke(M.IsStatic ? null : Target, Args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Calls an event handler of the form, as its control or menu item does.
        /// </summary>
        public static void Handle(object Target, string Handler)
        {
            Call(Target, Handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object Target, string Name)
        {
            Type T0 = Target.GetType();
            FieldInfo F = T0.GetField(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (F != null)
            {
                return (T)F.GetValue(Target);
            }
            return (T)T0.GetProperty(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Target);
        }

        /// <summary>
        /// Runs the message loop until the condition holds, at most Seconds.
        /// </summary>
        public static bool Pump(Func<bool> Until, int Seconds)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            while (!Until() && DateTime.Now < End)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return Until();
        }

        /// <summary>
        /// The host's row of a table whose column Key holds Value.
        /// </summary>
        public DataRow HostRow(string Table, string Key, string Value)
        {
            lock (Host.Data)
            {
                return Host.Data.Tables[Table].Rows.Cast<DataRow>().FirstOrDefault(r => r[Key].ToString() == Value);
            }
        }

        public void Dispose()
        {
            if (Main != null && !Main.IsDisposed)
            {
                Main.Dispose();
            }
            Host.Stop();
            Target.Stop();
            File.Delete(XdgLog);
        }
    }
}
