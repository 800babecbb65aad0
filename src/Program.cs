using System;
using System.Windows.Forms;
using foxit.pdf.actions;

namespace FoxitViewer.UI
{
    public static class Program
    {
        /// <summary>
        /// Hands the action callback to the engine, then shows the document named on the command line.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            ActionCallback.Register(new ActionHander());
            Application.Run(new MainForm(args));
        }
    }
}
