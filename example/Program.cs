/*
 * Starts a Windows Forms app whose single auto-sized window hosts one UserControl2 until the
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace KalenderTradisional
{
    static class Program
    {
        // A host form holding one UserControl2.
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.AutoSize = true;
            form.Controls.Add(new UserControl2());
            Application.Run(form);
        }
    }
}
