using ProcessCleaner2.Forms;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ProcessCleaner2
{
  static class Program
  {
    [STAThread]
    static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      var isShowInTasTray = args.Contains("/tray");
      var mainForm = new MainForm(isShowInTasTray);
      // Mono shows a form normal whatever WindowState it was given before, and raises Load again when
      // ShowInTaskbar changes once shown: show it in the taskbar, then minimize it to the tray once active
      if (isShowInTasTray)
      {
        mainForm.ShowInTaskbar = true;
        mainForm.WindowState = FormWindowState.Normal;
        EventHandler minimize = null;
        minimize = (sender, e) =>
        {
          mainForm.Activated -= minimize;
          mainForm.WindowState = FormWindowState.Minimized;
        };
        mainForm.Activated += minimize;
      }
      Application.Run(mainForm);
    }
  }
}
