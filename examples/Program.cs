using System;
using tsCrmrivalsUI;

namespace tsCrmrivalsExample
{
    /// <summary>
    /// Plays the calling screen: sets the dialog's Where, opens it, prints the Where it hands back.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            frmBrow frm = new frmBrow();
            frm.Where = args.Length > 0 ? args[0] : "1";
            frm.ShowDialog();
            Console.WriteLine(frm.Where);
        }
    }
}
