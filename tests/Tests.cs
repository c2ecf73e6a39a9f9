namespace Demo1
{
    using System;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    static class Tests
    {
        static int passed, failed;

        static void Check(string name, Func<string> fault)
        {
            string seen;
            try
            {
                seen = fault();
            }
            catch (Exception e)
            {
                seen = e.GetType().Name;
            }
            Console.WriteLine(seen == null ? "PASS " + name : "FAIL " + name + ": " + seen);
            if (seen == null)
            {
                passed++;
            }
            else
            {
                failed++;
            }
        }

        [STAThread]
        static int Main()
        {
            Check("start opens the Tunidrone window", delegate
            {
                string title = null, button = null;
                Application.Idle += delegate
                {
                    if (title != null || Application.OpenForms.Count == 0)
                    {
                        return;
                    }
                    Form form = Application.OpenForms[0];
                    title = form.Text;
                    button = ((Button)typeof(TunidroneForm).GetField("BtnWin32", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
                    form.Close();
                };
                typeof(TunidroneForm).Assembly.EntryPoint.Invoke(null, null);
                return title == "Tunidrone" && button == "Win32 (P/Invoke)" ? null : title + ", " + button;
            });
            Check("GetComputerName reads this computer's name", delegate
            {
                StringBuilder sb = new StringBuilder(255);
                int size = sb.Capacity;
                bool ok = TunidroneForm.GetComputerName(sb, ref size);
                return ok && sb.ToString() == Environment.MachineName && size == sb.Length ? null : ok + ", " + sb + ", " + size;
            });
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
