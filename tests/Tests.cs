/*
 * Runs two console checks and returns 0 only when both pass. The first starts the application
 * through its entry point and reads the opening window's title and Win32 button text from an Idle
 * handler, then closes the form so Application.Run returns. The second calls GetComputerName and
 * compares the result with Environment.MachineName.
 */
namespace Demo1
{
    using System;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    static class Tests
    {
        static int passed, failed;

        static void Check(string name, bool ok, string seen)
        {
            Console.WriteLine(ok ? "PASS " + name : "FAIL " + name + ": " + seen);
            passed += ok ? 1 : 0;
            failed += ok ? 0 : 1;
        }

        [STAThread]
        static int Main()
        {
            string title = null, button = null;
            Application.Idle += delegate
            {
                // Idle fires repeatedly, so the null title check limits the work to the first pass
                // with an open form.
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
            Check("start opens the Tunidrone window", title == "Tunidrone" && button == "Win32 (P/Invoke)", title + ", " + button);

            StringBuilder sb = new StringBuilder(255);
            // The buffer's capacity is passed as its size; the check below expects it to come back
            // as the name's length.
            int size = sb.Capacity;
            bool ok = TunidroneForm.GetComputerName(sb, ref size);
            Check("GetComputerName reads this computer's name", ok && sb.ToString() == Environment.MachineName && size == sb.Length, ok + ", " + sb + ", " + size);

            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
