using System;
using System.Windows.Forms;

namespace VellaNo.Global.Example
{
    /// <summary>
    /// Asks for exe parameters as the ERP's forms do, prints what was typed, then the idle time.
    /// Arguments: the parameter names, comma-separated (default FromDate,ToDate), and the table
    /// type H, D or B (default H).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string names = args.Length > 0 ? args[0] : "FromDate,ToDate";
            string tableType = args.Length > 1 ? args[1] : GlobalRepository.ExeConfigTableType.H.ToString();

            using (var dialog = new winfExeParameter(0, names, tableType))
            {
                dialog.ShowDialog();
                if (dialog.ParamValues.ContainsKey("IsApplyToAll"))
                {
                    foreach (string name in names.Split(','))
                    {
                        Console.WriteLine(name + "=" + dialog.ParamValues[name]);
                    }
                    Console.WriteLine("IsApplyToAll=" + dialog.ParamValues["IsApplyToAll"]);
                }
            }
            Console.WriteLine("Idle seconds: " + new AllInputSources().GetIdleTime());
        }
    }
}
