/*
 * Shows a one-button window; clicking the button reads the local computer name through a kernel32
 * P/Invoke call and displays it in a message box.
 */
namespace Demo1
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public partial class TunidroneForm : Form
    {
        public TunidroneForm()
        {
            InitializeComponent();
        }
        [DllImport("kernel32.DLL", EntryPoint = "GetComputerName")]
        public static extern bool GetComputerName(System.Text.StringBuilder computerName, ref int size);

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void BtnWin32_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(255);
            // Passed by reference, this tells the call how many characters the buffer may hold,
            // which is 255 here from the capacity set above.
            int i = sb.Capacity;
            GetComputerName(sb, ref i);
            MessageBox.Show(sb.ToString());
        }
    }
}
